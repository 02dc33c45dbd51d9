/*
 * Event payload sent when a workflow instance starts, with its id, a From Guid and a title.
 */
using System;
using Volo.Abp.EventBus;

namespace IxvoLio.Abp.Workflow.Etos
{
    [EventName("IxvoLio.Abp.Workflow.WorkflowStarted")]
    public class WorkflowStartedEto
    {
        public Guid InstanceId { get; set; }

        public Guid From { get; set; }

        public string Title { get; set; }


    }
}
