namespace IxvoLio.Abp.Workflow
{
    /// <summary>
    /// Members take values from 0 in declaration order, so Appointee is the default; append new
    /// members to keep stored values meaning the same.
    /// </summary>
    public enum ParticipantType
    {
        /// <summary>
        /// 直接指派
        /// </summary>
        Appointee,
        /// <summary>
        /// 选择
        /// </summary>
        Selected,
        /// <summary>
        /// 主管
        /// </summary>
        Leader,
        /// <summary>
        /// 分管领导们
        /// </summary>

        Leaders,
        /// <summary>
        /// 科室主管
        /// </summary>
        OuLeader,
        /// <summary>
        /// 科室内勤
        /// </summary>
        OuSecretary,
        /// <summary>
        /// 角色
        /// </summary>
        Role,
        /// <summary>
        /// 流程发起者
        /// </summary>
        Submitter,
        /// <summary>
        /// 表单变量,${name},构建时根据表单变量设置
        /// </summary>
        FormData,
        /// <summary>
        /// 脚本方法
        /// </summary>
        ScriptFunction





    }
}
