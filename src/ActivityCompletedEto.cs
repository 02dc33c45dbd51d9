/*
 * Event payload for a finished workflow activity, sent on the ABP event bus with its pointer,
 * instance and step ids, plus a flag and a result code.
 */
using System;
using Volo.Abp.EventBus;

namespace IxvoLio.Abp.Workflow.Etos
{
    /// <summary>
    /// The EventName attribute sets the name the event bus uses for this payload.
    /// </summary>
    [EventName("IxvoLio.Abp.Workflow.ActivityCompleted")]
    public class ActivityCompletedEto
    {
        public Guid ExecutionPointerId { get; set; }

        public Guid InstanceId { get; set; }

        public Guid StepId { get; set; }

        public StepType StepType { get; set; }
        /// <summary>
        /// 流程标识
        /// </summary>
        public int Flag { get; set; }
        /// <summary>
        /// 审批结果
        /// </summary>

        public int Result { get; set; }

    }
}
