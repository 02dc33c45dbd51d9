namespace IxvoLio.Abp.Workflow
{
    /// <summary>
    /// StartNode is 0 and the default; values follow declaration order, so append new members.
    /// </summary>
    public enum StepType
    {
        /// <summary>
        /// 起始
        /// </summary>
        StartNode,
        /// <summary>
        /// 结束
        /// </summary>
        EndNode,
        /// <summary>
        /// 待办
        /// </summary>
        ToDoNode,
        /// <summary>
        /// 抄送、
        /// </summary>
        ToReadNode,
        /// <summary>
        /// 系统用户
        /// </summary>
        SystemNode
    }
}
