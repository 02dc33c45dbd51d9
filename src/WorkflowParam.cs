namespace IxvoLio.Abp.Workflow
{
    /// <summary>
    /// 传参
    /// </summary>
   public class WorkflowParam
    {
        /// <summary>
        /// 传参名
        /// </summary>

        public string Name { get; set; }
        /// <summary>
        /// 显示名
        /// </summary>

        public string DisplayName { get; set; }

        /// <summary>
        /// 参数.提交数据时json数据转换本地数据类型
        /// </summary>

        public object Value { get; set; }
    }
}
