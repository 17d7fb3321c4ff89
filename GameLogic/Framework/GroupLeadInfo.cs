namespace GameLogic.Framework
{
    /// <summary>
    /// 分组信息（不含是否开通）
    /// </summary>
    public class GroupLeadInfo
    {
        static GroupLeadInfo()
        {
            TalretecProcess.Startup();
        }

        /// <summary>
        /// 区服ID
        /// </summary>
        public int ServerId { get; set; }

        /// <summary>
        /// 分组名
        /// </summary>
        public string GroupName { get; set; }

        /// <summary>
        /// 分组ID
        /// </summary>
        public int GroupId { get; set; }

        /// <summary>
        /// 重写ToString
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Shows the group name wherever this object is turned into text, and returns null if
            // GroupName was never set.
            return GroupName;
        }
    }
}
