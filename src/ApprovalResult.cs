using System;
using System.Collections.Generic;

namespace IxvoLio.Abp.Workflow
{
    /// <summary>
    /// 审批结果
    /// </summary>
    public class ApprovalResult
    {
        /// <summary>
        /// 审批人
        /// </summary>
        public Guid UserId { get; set; }

        /// <summary>
        /// 审批结果1-同意0-拒绝
        /// </summary>
        public int Result { get; set; }

        /// <summary>
        /// 文字审批意见
        /// </summary>
        public string Speech { get; set; }
        /// <summary>
        /// 审批意见文件
        /// </summary>

        public List<string> Files { get; set; } = new List<string>();
    }
}
