/*
 * Holds one nation's basic figures: id, rank, castle count, status, tech points, population, city
 * points and the emperor's id and name. Each is a plain settable field with no validation. The
 * static constructor calls TalretecProcess.Startup() before the type's first use.
 */
namespace GameLogic.Talretec
{
    /// <summary>
    /// 国家基本资料
    /// </summary>
    public class NationInfo
    {
        private int _Id;
        /// <summary>
        /// Rank and the other counts accept any int, including zero or negatives.
        /// </summary>
        private int _Rank;
        private int _CastleNum;
        private int _Status;
        private int _TechPoint;
        private int _People;
        private int _CityPoint;
        /// <summary>
        /// EmperorId and Emperor are set independently, so the name is not kept in step with the id
        /// here.
        /// </summary>
        private int _EmperorId;
        private string _Emperor;

        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        public int Rank
        {
            get { return _Rank; }
            set { _Rank = value; }
        }

        public int CastleNum
        {
            get { return _CastleNum; }
            set { _CastleNum = value; }
        }

        public int Status
        {
            get { return _Status; }
            set { _Status = value; }
        }

        public int TechPoint
        {
            get { return _TechPoint; }
            set { _TechPoint = value; }
        }

        public int People
        {
            get { return _People; }
            set { _People = value; }
        }

        public int CityPoint
        {
            get { return _CityPoint; }
            set { _CityPoint = value; }
        }

        public int EmperorId
        {
            get { return _EmperorId; }
            set { _EmperorId = value; }
        }

        public string Emperor
        {
            get { return _Emperor; }
            set { _Emperor = value; }
        }

        /// <summary>
        /// Runs at most once per application domain, before any NationInfo is created.
        /// </summary>
        static NationInfo()
        {
            TalretecProcess.Startup();
        }

     }
}
