/*
 * Holds one alliance member's profile: identity, rank-like ints, point totals and battle food with
 * its limit. Every property is an independent get/set pair, so consistency between fields is left
 * to whoever fills them. The static constructor runs TalretecProcess.Startup() before first use.
 */
namespace GameLogic.Talretec
{
    /// <summary>
    /// 盟友成员资料
    /// </summary>
    public class GroupMember
    {
        private int _Id;
        private string _Name;
        /// <summary>
        /// NationRight and GroupPosition are plain ints with no range enforced here.
        /// </summary>
        private int _NationRight;
        private int _GroupPosition;
        private int _Level;
        private int _MilitoryPoint;
        private int _PolityPoint;
        /// <summary>
        /// BattleFood and BattleFoodLimit are stored separately. A caller can set, say, 120 food
        /// against a limit of 100, and nothing here clamps it.
        /// </summary>
        private int _BattleFood;
        private int _BattleFoodLimit;
        private int _GivePoint;
        /// <summary>
        /// Defaults to false, so a newly created member reads as not existing until a caller sets
        /// it to true.
        /// </summary>
        private bool _IsExist;

        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        public int NationRight
        {
            get { return _NationRight; }
            set { _NationRight = value; }
        }

        public int GroupPosition
        {
            get { return _GroupPosition; }
            set { _GroupPosition = value; }
        }

        public int Level
        {
            get { return _Level; }
            set { _Level = value; }
        }

        public int MilitoryPoint
        {
            get { return _MilitoryPoint; }
            set { _MilitoryPoint = value; }
        }

        public int PolityPoint
        {
            get { return _PolityPoint; }
            set { _PolityPoint = value; }
        }

        public int BattleFood
        {
            get { return _BattleFood; }
            set { _BattleFood = value; }
        }

        public int BattleFoodLimit
        {
            get { return _BattleFoodLimit; }
            set { _BattleFoodLimit = value; }
        }

        public int GivePoint
        {
            get { return _GivePoint; }
            set { _GivePoint = value; }
        }

        public bool IsExist
        {
            get { return _IsExist; }
            set { _IsExist = value; }
        }

        /// <summary>
        /// Runs TalretecProcess.Startup() once per process before this type is first used, so
        /// loading many members does not repeat it.
        /// </summary>
        static GroupMember()
        {
            // If Startup throws, the type initializer fails and every later access to GroupMember
            // throws TypeInitializationException.
            TalretecProcess.Startup();
        }

    }
}
