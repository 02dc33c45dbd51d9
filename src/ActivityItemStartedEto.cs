/*
 * Event payload sent when an item of an execution pointer starts, carrying its ids and the Guid
 * held in To.
 */
using System;
using Volo.Abp.EventBus;

namespace IxvoLio.Abp.Workflow.Etos
{
    [EventName("IxvoLio.Abp.Workflow.ActivityItemStarted")]
    public class ActivityItemStartedEto
    {
        public Guid ExecutionPointerItemId { get; set; }
        public Guid ExecutionPointerId { get; set; }

        public Guid InstanceId { get; set; }

        /// <summary>
        /// 活动开始人
        /// </summary>

        public Guid To { get; set; }



    }
}
