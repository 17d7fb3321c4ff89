using Tools;

namespace GameLogic.Talretec
{
    /// <summary>
    /// 声望对象
    /// </summary>
    public class Prestige
    {
        /// <summary>
        /// Total is stored on its own; changing any single score does not update it, so whoever
        /// sets the parts must set Total too. Left has no link to Total either.
        /// </summary>
        static Prestige()
        {
            TalretecProcess.Startup();
        }

        /// <summary>
        /// 政务评分
        /// </summary>
        public int Polity { get; set; }
        /// <summary>
        /// 军事评分
        /// </summary>
        public int Military { get; set; }
        /// <summary>
        /// 治安评分
        /// </summary>
        public int PolicePoint { get; set; }
        /// <summary>
        /// 城防评分
        /// </summary>
        public int WallPoint { get; set; }
        /// <summary>
        /// 道路评分
        /// </summary>
        public int RoadPoint { get; set; }
        /// <summary>
        /// 总计评分
        /// </summary>
        public int Total { get; set; }
        /// <summary>
        /// 今日可用声望
        /// </summary>
        public int Left { get; set; }
        /// <summary>
        /// 水源评分
        /// </summary>
        public int WaterPoint { get; set; }
        /// <summary>
        /// 繁荣度评分
        /// </summary>
        public int CelebrationPoint { get; set; }
    }
}
