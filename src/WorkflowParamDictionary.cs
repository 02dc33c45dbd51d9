/*
 * Dictionary of workflow parameters keyed by each parameter's Name.
 */
using System;
using System.Collections.Generic;

namespace IxvoLio.Abp.Workflow
{
    /// <summary>
    /// 传参参数
    /// </summary>
    public class WorkflowParamDictionary: Dictionary<string, WorkflowParam>
    {
        /// <summary>
        ///添加参数
        /// </summary>
        /// <param name="param"></param>
        public void Add(WorkflowParam param)
        {
            // Rejects a Name that is already a key instead of overwriting it, so adding two
            // parameters both named x throws on the second.
            if (ContainsKey(param.Name))
                throw new Exception($"'{param.Name}' has Contain!");
            this[param.Name] = param;
        }


    }
}
