using Tools;

namespace GameLogic.Talretec
{
    /// <summary>
    /// 试炼-征虏孙坚
    /// </summary>
    public class DuplicateLu : Duplicate
    {
        /// <summary>
        /// Starts at 1, so a new object reports level 1 rather than 0 before any data is loaded.
        /// AwardStatus is described as 0 or 1, but any int is accepted.
        /// </summary>
        private int level = 1;

        static DuplicateLu()
        {
            TalretecProcess.Startup();
        }

        /// <summary>
        /// 积分
        /// </summary>
        public int Point { get; set; }

        /// <summary>
        /// 等级
        /// </summary>
        public int Level
        {
            get { return level; }
            set { level = value; }
        }

        /// <summary>
        /// 名次
        /// </summary>
        public int Position { get; set; }

        /// <summary>
        /// 失败次数
        /// </summary>
        public int FailTimes { get; set; }

        /// <summary>
        /// 0-今天未领奖 1-今天已领奖
        /// </summary>
        public int AwardStatus { get; set; }

        /// <summary>
        /// 武将对象数组
        /// </summary>
        public DuplicateHero[] DuplicateHeroList { get; set; }
    }
}
