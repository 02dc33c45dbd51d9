/*
 * ABP module that registers embedded files, the Workflow localization resource and the error-code
 * mapping that other workflow modules build on.
 */
using Volo.Abp.Localization;
using Volo.Abp.Modularity;
using Volo.Abp.VirtualFileSystem;
using Volo.Abp.Validation;
using Volo.Abp.Validation.Localization;
using IxvoLio.Abp.Workflow.Localization;
using Volo.Abp.Localization.ExceptionHandling;


namespace IxvoLio.Abp.Workflow
{
    /// <summary>
    /// Depends on the validation module because the resource below takes AbpValidationResource as a
    /// base type and inherits its texts.
    /// </summary>
    [DependsOn(typeof(AbpValidationModule))]
    public class WorkflowDomainSharedModule : AbpModule
    {
        public override void ConfigureServices(ServiceConfigurationContext context)
        {
            //配置虚拟文件系统
            Configure<AbpVirtualFileSystemOptions>(options =>
            {
                // Puts this assembly's embedded resource files into the virtual file system, which
                // is where the JSON path added below is looked up.
                options.FileSets.AddEmbedded<WorkflowDomainSharedModule>();
            });

            //本地化资源配置
            Configure<AbpLocalizationOptions>(options =>
            {
                //将Workflow资源添加到选项的Resources集合中，并将默认语言或区域文化设置为"en"（英语）
                options.Resources
                    .Add<WorkflowResource>("en")
                    .AddBaseTypes(typeof(AbpValidationResource))
                    .AddVirtualJson("/IxvoLio/Abp/Workflow/Localization/Workflow");
            });

            //错误地域本地化资源配置
            Configure<AbpExceptionLocalizationOptions>(options =>
            {
                // Error codes that start with the IxvoLio.Abp.Workflow namespace get their
                // messages from WorkflowResource.
                options.MapCodeNamespace("IxvoLio.Abp.Workflow", typeof(WorkflowResource));
            });
        }
    }
}
