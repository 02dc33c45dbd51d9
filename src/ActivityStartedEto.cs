/*
 * Event payload sent on the ABP event bus when an activity starts, naming its pointer, instance,
 * step and step type.
 */
using System;
using Volo.Abp.EventBus;

namespace IxvoLio.Abp.Workflow.Etos
{
    [EventName("IxvoLio.Abp.Workflow.ActivityStarted")]
    public class ActivityStartedEto
    {

        public Guid ExecutionPointerId { get; set; }

        public Guid InstanceId { get; set; }

        public Guid StepId { get; set; }

        public StepType StepType { get; set; }

    }
}
