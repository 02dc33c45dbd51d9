// Stands in for the ABP Framework's validation module (Volo.Abp.Validation) and its localization resource.
using Volo.Abp.Localization;
using Volo.Abp.Modularity;

namespace Volo.Abp.Validation
{
    /// <summary>
    /// This module configures nothing, while ABP's module registers the AbpValidation localization
    /// resource.
    /// </summary>
    public class AbpValidationModule : AbpModule
    {
    }
}

namespace Volo.Abp.Validation.Localization
{
    [LocalizationResourceName("AbpValidation")]
    public class AbpValidationResource
    {
    }
}
