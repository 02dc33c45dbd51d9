namespace IxvoLio.Abp.Workflow
{
    /// <summary>
    /// Legacy is 0, so an unset PointerStatus reads as Legacy, not Pending; append new members
    /// rather than inserting, or stored values shift.
    /// </summary>
    public enum PointerStatus
    {
        /// <summary>
        /// 已经处理过
        /// </summary>
        Legacy,
        /// <summary>
        /// 等待处理
        /// </summary>

        Pending,

        /// <summary>
        /// 处理中
        /// </summary>

        Running,

        /// <summary>
        /// 已完成
        /// </summary>

        Complete,
        /// <summary>
        /// 已休眠
        /// </summary>

        Sleeping,

        /// <summary>
        /// 等待事件
        /// </summary>

        WaitingForEvent,

        /// <summary>
        /// 处理失败
        /// </summary>

        Failed,

        /// <summary>
        /// 已撤消
        /// </summary>
        Compensated,

        /// <summary>
        /// 已撤消
        /// </summary>

        Cancelled,
        /// <summary>
        /// 前置节点受阻
        /// </summary>
        PendingPredecessor



    }
}
