using System;
using Tools;

namespace GameLogic.Talretec
{
    /// <summary>
    /// 战斗警报
    /// </summary>
    public class BattleAlarm
    {
        /// <summary>
        /// ArmyNum is a string here, unlike the int count on HeroInCastle, so numeric use needs
        /// parsing. LeftSeconds and ArriveTime are set independently.
        /// </summary>
        static BattleAlarm()
        {
            TalretecProcess.Startup();
        }

        /// <summary>
        /// 城堡ID
        /// </summary>
        public int TownId { get; set; }

        /// <summary>
        /// 剩余秒数
        /// </summary>
        public int LeftSeconds { get; set; }

        /// <summary>
        /// 士兵数
        /// </summary>
        public string ArmyNum { get; set; }

        /// <summary>
        /// 到达时间戳
        /// </summary>
        public DateTime ArriveTime { get; set; }
    }
}
