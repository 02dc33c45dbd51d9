namespace IxvoLio.Abp.Workflow
{
    /// <summary>
    /// All is 0, so an unset PreCondition means All.
    /// </summary>
    public enum PreCondition
    {
        /// <summary>
        /// 需要所有前置节点审批通过
        /// </summary>
        All,
        /// <summary>
        /// 任意一个前置节点审批通过
        /// </summary>
        Any,
    }
}
