/*
 * Holds group approval and group command settings in a shape XmlSerializer can handle, with every
 * property mapped to an attribute, so each instance serializes as a single element. GroupManager
 * pairs each boolean switch with a value attribute whose name adds a Value suffix; for example,
 * GroupApproveLevel holds the on/off flag and GroupApproveLevelValue holds the number. Fields
 * default to false, 0 or null when an attribute is absent, and nothing in these classes checks
 * that a value is set when its switch is on.
 */
using System.Xml.Serialization;

namespace Tools.Config
{
    /// <summary>
    /// 集群设置
    /// </summary>
    public class GroupManager
    {
        private bool m_isGroupApprove;
        private bool m_isGroupApproveLevel;
        private bool m_isGroupApproveName;
        private bool m_isGroupApproveMilitory;
        private bool m_isGroupApprovePolity;
        private int m_groupApproveLevel;
        private string m_groupApproveName;
        private int m_groupApproveMilitory;
        private int m_groupApprovePolity;

        /// <summary>
        /// 开启集群审批
        /// </summary>
        [XmlAttribute("GroupApprove")]
        public bool IsGroupApprove
        {
            // Stored independently: the four other IsGroupApprove flags are separate attributes
            // and are not tied to this one within these classes.
            get { return m_isGroupApprove; }
            set { m_isGroupApprove = value; }
        }

        /// <summary>
        /// 判断达到默认审批等级，才开启集群审批
        /// </summary>
        [XmlAttribute("GroupApproveLevel")]
        public bool IsGroupApproveLevel
        {
            get { return m_isGroupApproveLevel; }
            set { m_isGroupApproveLevel = value; }
        }

        /// <summary>
        /// 符合默认审批名称，跳过审批
        /// </summary>
        [XmlAttribute("GroupApproveName")]
        public bool IsGroupApproveName
        {
            get { return m_isGroupApproveName; }
            set { m_isGroupApproveName = value; }
        }

        /// <summary>
        /// 判断达到默认军衔，跳过审批
        /// </summary>
        [XmlAttribute("GroupApproveMilitory")]
        public bool IsGroupApproveMilitory
        {
            get { return m_isGroupApproveMilitory; }
            set { m_isGroupApproveMilitory = value; }
        }

        /// <summary>
        /// 判断达到指定政治身份，跳过审批
        /// </summary>
        [XmlAttribute("GroupApprovePolity")]
        public bool IsGroupApprovePolity
        {
            get { return m_isGroupApprovePolity; }
            set { m_isGroupApprovePolity = value; }
        }

        /// <summary>
        /// 默认审批等级
        /// </summary>
        [XmlAttribute("GroupApproveLevelValue")]
        public int GroupApproveLevel
        {
            // The property GroupApproveLevel is the number, while the attribute named
            // GroupApproveLevel belongs to the bool IsGroupApproveLevel; the number is stored
            // under GroupApproveLevelValue.
            get { return m_groupApproveLevel; }
            set { m_groupApproveLevel = value; }
        }

        /// <summary>
        /// 默认审批通过的名称列表，多个以,相隔
        /// </summary>
        [XmlAttribute("GroupApproveNameValue")]
        public string GroupApproveName
        {
            // Kept as one raw attribute string; nothing here splits, trims or removes duplicates
            // from the comma-separated names.
            get { return m_groupApproveName; }
            set { m_groupApproveName = value; }
        }

        /// <summary>
        /// 默认审批军衔等级
        /// </summary>
        [XmlAttribute("GroupApproveMilitoryValue")]
        public int GroupApproveMilitory
        {
            get { return m_groupApproveMilitory; }
            set { m_groupApproveMilitory = value; }
        }

        /// <summary>
        /// 默认审批政治身份
        /// </summary>
        [XmlAttribute("GroupApprovePolityValue")]
        public int GroupApprovePolity
        {
            get { return m_groupApprovePolity; }
            set { m_groupApprovePolity = value; }
        }
    }


    /// <summary>
    /// 集群指令配置
    /// </summary>
    public class GroupControl
    {
        /// <summary>
        /// GroupControl serializes as one element with a single GroupCommand attribute, and a
        /// missing attribute leaves it false.
        /// </summary>
        private bool m_isGroupCommand = false;

        /// <summary>
        /// 集结指令
        /// </summary>
        [XmlAttribute("GroupCommand")]
        public bool IsGroupCommand
        {
            get { return m_isGroupCommand; }
            set { m_isGroupCommand = value; }
        }
    }

}
