/*
 * Town holds one town's economy, capacity and defence numbers, along with its nation, level,
 * rights and status, as plain settable fields. Three values are derived rather than stored:
 * IsCapital comes from Level, and PosX and PosY come from Id, so changing Id or Level changes them
 * too.
 */
namespace GameLogic.Talretec
{
    public class Town
    {
        private int m_Id;
        private int m_ResourceIncrease;
        private int m_MoneyIncrease;
        private int m_ArmyIncrease;
        private int m_CastleNum;
        /// <summary>
        /// CastleNum is not kept within CastleNumLimit here; callers must enforce the cap.
        /// </summary>
        private int m_CastleNumLimit;
        private int m_SolidPoint;
        private int m_PeoplePoint;
        private int m_DefencePoint;
        private int m_TrafficPoint;
        private int m_Nation;
        private int m_Level;
        private int m_CastleRight;
        private int m_ArmyRight;
        private int m_Status;

        public int Id
        {
            get { return m_Id; }
            set { m_Id = value; }
        }

        public int ResourceIncrease
        {
            get { return m_ResourceIncrease; }
            set { m_ResourceIncrease = value; }
        }

        public int MoneyIncrease
        {
            get { return m_MoneyIncrease; }
            set { m_MoneyIncrease = value; }
        }

        public int ArmyIncrease
        {
            get { return m_ArmyIncrease; }
            set { m_ArmyIncrease = value; }
        }

        public int CastleNum
        {
            get { return m_CastleNum; }
            set { m_CastleNum = value; }
        }

        public int CastleNumLimit
        {
            get { return m_CastleNumLimit; }
            set { m_CastleNumLimit = value; }
        }

        public int SolidPoint
        {
            get { return m_SolidPoint; }
            set { m_SolidPoint = value; }
        }

        public int PeoplePoint
        {
            get { return m_PeoplePoint; }
            set { m_PeoplePoint = value; }
        }

        public int DefencePoint
        {
            get { return m_DefencePoint; }
            set { m_DefencePoint = value; }
        }

        public int TrafficPoint
        {
            get { return m_TrafficPoint; }
            set { m_TrafficPoint = value; }
        }

        public int Nation
        {
            get { return m_Nation; }
            set { m_Nation = value; }
        }

        public int Level
        {
            get { return m_Level; }
            set { m_Level = value; }
        }

        public int CastleRight
        {
            get { return m_CastleRight; }
            set { m_CastleRight = value; }
        }

        public int ArmyRight
        {
            get { return m_ArmyRight; }
            set { m_ArmyRight = value; }
        }

        public int Status
        {
            get { return m_Status; }
            set { m_Status = value; }
        }

        /// <summary>
        /// True when Level is 8 or more: Level 7 gives false, while Levels 8 and 9 give true.
        /// </summary>
        public bool IsCapital
        {
            get { return (m_Level >= 8 ? true : false); }
        }

        /// <summary>
        /// Id is read as X*1000 + Y, so PosX is Id divided by 1000 with truncation; for example, Id
        /// 123045 gives 123.
        /// </summary>
        public int PosX {
            get
            {
                return this.m_Id / 1000;
            }
        }
        /// <summary>
        /// PosY is the remainder of Id by 1000, so 123045 gives 45, and a Y of 1000 or more spills
        /// into X. For a negative Id the C# remainder is negative too: -1234 gives PosX -1 and PosY
        /// -234.
        /// </summary>
        public int PosY
        {
            get
            {
                return this.m_Id % 1000;
            }
        }

    }
}
