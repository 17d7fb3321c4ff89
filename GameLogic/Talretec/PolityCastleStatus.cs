using Tools;

namespace GameLogic.Talretec
{
    /// <summary>
    /// Current amounts are not clamped to their totals, so WaterNum can exceed WaterTotalNum if
    /// assigned that way. The same holds for the celebration pair.
    /// </summary>
    public class PolityCastleStatus
    {
        static PolityCastleStatus()
        {
            TalretecProcess.Startup();
        }

        /// <summary>
        /// 水当前数量
        /// </summary>
        public int WaterNum { get; set; }

        /// <summary>
        /// 水总数量
        /// </summary>
        public int WaterTotalNum { get; set; }

        /// <summary>
        /// 上次恢复时间
        /// </summary>
        public int WaterLastHour { get; set; }

        /// <summary>
        /// 繁荣度当前数量
        /// </summary>
        public int CelebrationNum { get; set; }

        /// <summary>
        /// 繁荣度总数量
        /// </summary>
        public int CelebrationTotalNum { get; set; }

        /// <summary>
        /// 上次恢复时间
        /// </summary>
        public int CelebrationLastHour { get; set; }
    }
}
