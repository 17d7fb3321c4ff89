using Tools;

/// <summary>
/// 天下第一等对象
/// </summary>
namespace GameLogic.Talretec
{
    public class Pk : Duplicate
    {
        /// <summary>
        /// PkTeamList and PlayerHeroList stay null until assigned. Rank and Power are plain ints
        /// with no range check.
        /// </summary>
        static Pk()
        {
            TalretecProcess.Startup();
        }

        /// <summary>
        /// PkTeam对象数组
        /// </summary>
        public PkTeam[] PkTeamList { get; set; }

        /// <summary>
        /// 供选择的武将
        /// </summary>
        public PlayerHero[] PlayerHeroList { get; set; }
        /// <summary>
        /// 积分
        /// </summary>
        public int Rank { get; set; }

        /// <summary>
        /// 战力变化
        /// </summary>
        public int Power { get; set; }
    }
}
