/*
 * Pairs a daily training count, zero until set, with the Hero being trained, both as plain
 * settable properties.
 */
using Tools;

namespace GameLogic.Talretec
{
    public class HeroGrow
    {
        static HeroGrow()
        {
            TalretecProcess.Startup();
        }

        /// <summary>
        /// 当天培养次数
        /// </summary>
        public int TotalNum { get; set; }

        /// <summary>
        /// 进行培养的武将
        /// </summary>
        public Hero TheGrowHero { get; set; }
    }
}
