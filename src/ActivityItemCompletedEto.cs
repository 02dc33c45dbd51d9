/*
 * Event payload for one finished item under an execution pointer, sent on the ABP event bus with
 * item, pointer and instance ids, a flag, a result code and comment text.
 */
using System;
using Volo.Abp.EventBus;

namespace IxvoLio.Abp.Workflow.Etos
{
    [EventName("IxvoLio.Abp.Workflow.ActivityItemCompleted")]
    public class ActivityItemCompletedEto
    {
        /// <summary>
        /// ExecutionPointerId below links this item to its parent pointer.
        /// </summary>
        public Guid ExecutionPointerItemId { get; set; }
        public Guid ExecutionPointerId { get; set; }

        public Guid InstanceId { get; set; }
        /// <summary>
        /// 流程标识
        /// </summary>
        public int Flag { get; set; }
        /// <summary>
        /// 审核/审批结果
        /// </summary>

        public int Result { get; set; }
        /// <summary>
        /// 处理意见
        /// </summary>
        public string Speech { get; set; }
    }
}
