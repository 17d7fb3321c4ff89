using GameLogic.Framework;
using GameLogic.Talretec;

namespace GameLogic.Talretec
{
    /// <summary>
    /// 率数据
    /// </summary>
    public class Nation
    {
        /// <summary>
        /// Static constructor shared in form with the other classes here. Touching Nation triggers
        /// TalretecProcess.Startup once.
        /// </summary>
        static Nation()
        {
            TalretecProcess.Startup();
        }

        private int _Id;
        /// <summary>
        /// 玩家Id
        /// </summary>
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        private NationTech[] _NationTechList;
        /// <summary>
        /// 率科技
        /// </summary>
        public NationTech[] NationTechList
        {
            get { return _NationTechList; }
            set { _NationTechList = value; }
        }

        private int _NobilityId;
        /// <summary>
        /// 率爵位Id
        /// </summary>
        public int NobilityId
        {
            get { return _NobilityId; }
            set { _NobilityId = value; }
        }

        /// <summary>
        /// Starts as true, unlike the other fields, so a new Nation reports true until a caller
        /// sets it false.
        /// </summary>
        private bool _Nation9 = true;
        /// <summary>
        /// 是否升九级
        /// </summary>
        public bool Nation9
        {
            get { return _Nation9; }
            set { _Nation9 = value; }
        }
    }

    /// <summary>
    /// duplicate class
    /// </summary>
    public class DuplicateHero
    {
        /// <summary>
        /// Value holder for one hero's id, army type and army count. No range checks are applied,
        /// so zero and negative counts are stored as given.
        /// </summary>
        static DuplicateHero()
        {
            TalretecProcess.Startup();
        }

        #region 属性

        /// <summary>
        /// Hero Id
        /// </summary>
        private int _Id;
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        /// <summary>
        /// Hero armytype
        /// </summary>
        private int _ArmyType;
        public int ArmyType
        {
            get { return _ArmyType; }
            set { _ArmyType = value; }
        }

        /// <summary>
        /// Hero armyNum
        /// </summary>
        private int _ArmyNum;
        public int ArmyNum
        {
            get { return _ArmyNum; }
            set { _ArmyNum = value; }
        }

        #endregion
    }

    /// <summary>
    /// 军衔
    /// </summary>
    public class MilitoryCareer
    {
        /// <summary>
        /// Same startup guarantee as the other classes: TalretecProcess.Startup runs before first
        /// use.
        /// </summary>
        static MilitoryCareer()
        {
            TalretecProcess.Startup();
        }

        #region 属性

        /// <summary>
        /// 军衔id
        /// </summary>
        private int _Id;
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        /// <summary>
        /// 军衔点
        /// </summary>
        private int _MilitoryCareerPoint;
        public int MilitoryCareerPoint
        {
            get { return _MilitoryCareerPoint; }
            set { _MilitoryCareerPoint = value; }
        }

        /// <summary>
        /// 军衔上一次结算日期
        /// </summary>
        private int _MilitoryCareerLastDay;
        /// <summary>
        /// Stored as an int day number rather than a DateTime. Callers must compare it against a
        /// day count on the same scale.
        /// </summary>
        public int MilitoryCareerLastDay
        {
            get { return _MilitoryCareerLastDay; }
            set { _MilitoryCareerLastDay = value; }
        }

        #endregion
    }
}
