/*
 * Describes who takes part in a workflow step: how participants are chosen, how they sign, and the
 * ids or names they resolve to.
 */
using System.Collections.Generic;

namespace IxvoLio.Abp.Workflow
{
    public class WorkflowParticipant
    {

        public ParticipantType ParticipantType { get; set; }
        /// <summary>
        /// 签署类型
        /// </summary>

        public SignType SignType { get; set; }

        /// <summary>
        /// 固定为100
        /// </summary>
        public virtual double PassPercentage { get; set; } = 100d;

        public int LayerIndex { get; set; }

        /// <summary>
        /// 对系统用户和主管来说是ID，对领导和分管领导则是名称
        /// </summary>
        public List<string> ParticipantValues { get; set; } = new List<string>();

        /// <summary>
        /// Starts as an empty list, like ParticipantValues, so callers can add entries without a
        /// null check.
        /// </summary>
        public List<string> ParticipantNames { get; set; } = new List<string>();

        /// <summary>
        /// 排序
        /// </summary>
        public int SortIndex { get; set; }

    }



}
