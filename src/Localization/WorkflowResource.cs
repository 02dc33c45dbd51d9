/*
 * Marker type for the localization resource registered under the name Workflow.
 */
using Volo.Abp.Localization;

namespace IxvoLio.Abp.Workflow.Localization
{
	[LocalizationResourceName("Workflow")]
	public class WorkflowResource
	{

	}
}
