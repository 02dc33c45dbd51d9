/*
 * Event payload sent when a workflow instance finishes, carrying the instance id, a flag and a
 * result code whose meaning depends on that flag.
 */
using System;
using Volo.Abp.EventBus;

namespace IxvoLio.Abp.Workflow.Etos
{
    [EventName("IxvoLio.Abp.Workflow.WorkflowCompleted")]
    public class WorkflowCompletedEto
    {
        public Guid InstanceId { get; set; }
        /// <summary>
        /// 流程标识
        /// </summary>

        public int Flag { get; set; }
        /// <summary>
        /// flag为0时，结果值： 1-审核通过/2-审核未通过/3-打印报表
        /// </summary>

        public int Result { get; set; }

    }
}
