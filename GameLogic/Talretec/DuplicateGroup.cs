using Tools;

namespace GameLogic.Talretec
{
    /// <summary>
    /// 试炼-试练虎牢关
    /// </summary>
    public class DuplicateGroup : Duplicate
    {
        /// <summary>
        /// TeamList holds one page of up to 15 teams. With TotalTeamNum at 40 there are 3 pages,
        /// the last holding 10.
        /// </summary>
        static DuplicateGroup()
        {
            TalretecProcess.Startup();
        }

        /// <summary>
        /// 每十五队队伍对象数组
        /// </summary>
        public DuplicateTeam[] TeamList { get; set; }

        /// <summary>
        /// 总队伍数
        /// </summary>
        public int TotalTeamNum { get; set; }

        /// <summary>
        /// 当前队伍列表所属页数
        /// </summary>
        public int CurrentPage { get; set; }

        /// <summary>
        /// 刷新次数
        /// </summary>
        public int RetryTimes { get; set; }

        /// <summary>
        /// 搜索出的组队队伍数组（为空时代表未搜索过队伍）
        /// </summary>
        public DuplicateTeam[] SearchTeamList
        {
            // Left null until assigned, which the summary above treats as no search done yet.
            get;
            set;
        }
    }
}
