/*
 * Two data holders describe one battle. BattleInfo carries the town, the round counters, the kill
 * total and an array of BattleNation entries, and each entry gives a nation, a serial and an army
 * count. Nothing here computes or checks values; whoever builds a battle fills in the fields and
 * the array.
 */
namespace GameLogic.Talretec
{
    public class BattleInfo
    {
        private int m_Round;
        private int m_TownId;
        /// <summary>
        /// Stays null until BattleNationList is assigned, so readers must check it before
        /// iterating.
        /// </summary>
        private BattleNation[] m_BattleNationList;
        private int m_RoundNo;
        /// <summary>
        /// Nothing ties RoundNo to RoundTotalNo; keeping one within the other is up to whoever sets
        /// them.
        /// </summary>
        private int m_RoundTotalNo;
        private int m_TotalKillNum;
        private int m_KillTownId;

        public int Round
        {
            get { return m_Round; }
            set { m_Round = value; }
        }
        public int TownId
        {
            get { return m_TownId; }
            set { m_TownId = value; }
        }

        public BattleNation[] BattleNationList
        {
            get { return m_BattleNationList; }
            set { m_BattleNationList = value; }
        }

        public int RoundNo
        {
            get { return m_RoundNo; }
            set { m_RoundNo = value; }
        }
        public int RoundTotalNo
        {
            get { return m_RoundTotalNo; }
            set { m_RoundTotalNo = value; }
        }
        public int TotalKillNum
        {
            get { return m_TotalKillNum; }
            set { m_TotalKillNum = value; }
        }
        //误杀的时候攻击的目标，没有攻击目标则为0
        public int KillTownId
        {
            get { return m_KillTownId; }
            set { m_KillTownId = value; }
        }


    }

    /// <summary>
    /// One side in a battle; instances are held in BattleInfo.BattleNationList.
    /// </summary>
    public class BattleNation
    {
        private int m_Nation;
        private int m_Serial;
        private int m_ArmyNum;

        public int Nation
        {
            get { return m_Nation; }
            set { m_Nation = value; }
        }

        public int Serial
        {
            get { return m_Serial; }
            set { m_Serial = value; }
        }

        public int ArmyNum
        {
            get { return m_ArmyNum; }
            set { m_ArmyNum = value; }
        }


    }
}
