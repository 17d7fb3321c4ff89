using Tools;

/// <summary>
/// 任务存储类
/// </summary>
namespace GameLogic.Talretec
{
    /// <summary>
    /// MissionList and CurrentDailyMission stay null until assigned, and nothing keeps the current
    /// count within the total.
    /// </summary>
    public class MissionInfo
    {
        static MissionInfo()
        {
            TalretecProcess.Startup();
        }

        /// <summary>
        /// 当日限时任务当前进度数
        /// </summary>
        public int DailyMissionCurrentNum { get; set; }

        /// <summary>
        /// 当日限时任务总数
        /// </summary>
        public int DailyMissionTotalNum { get; set; }

        /// <summary>
        /// 任务类别对象数组
        /// </summary>
        public Mission[] MissionList { get; set; }

        /// <summary>
        /// 当前日常任务
        /// </summary>
        public Mission CurrentDailyMission { get; set; }

        /// <summary>
        /// 是否在战斗进行中
        /// </summary>
        public bool InBattle { get; set; }
    }
}
