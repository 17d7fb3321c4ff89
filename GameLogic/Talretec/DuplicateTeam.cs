/*
 * Describes one team as a set of mutable properties: its identifiers, join settings, the lead
 * player's id and name, and an array of TeamPlayer members, each of which carries its own
 * PlayerHero array. No member checks or links these values. For example, TeamNum is stored on its
 * own and is not derived from the length of TeamPlayerList, so nothing here keeps the two in step.
 * As in the other Talretec types, the static constructor calls TalretecProcess.Startup() on first
 * use.
 */
namespace GameLogic.Talretec
{
    public class DuplicateTeam
    {
        private int id;
        private int obj;
        private bool canJoin;
        private int powerLimit;
        private int teamNum;
        private int leadId;
        private string leadName;
        /// <summary>
        /// Null until assigned. The getter returns this same array rather than a copy, so editing
        /// its elements changes the team's state directly for every holder.
        /// </summary>
        private TeamPlayer[] teamPlayerList;
        private bool inBattle;
        private bool isCreating;
        /// <summary>
        /// Starts as the zero value of TalretecDefine.JoinTeamMode until a caller sets it, just as
        /// the other fields start at false, zero or null.
        /// </summary>
        private TalretecDefine.JoinTeamMode joinMode;

        static DuplicateTeam()
        {
            TalretecProcess.Startup();
        }

        public int Id
        {
            get
            {
                return this.id;
            }
            set
            {
                this.id = value;
            }
        }
        public int Obj
        {
            get
            {
                return this.obj;
            }
            set
            {
                this.obj = value;
            }
        }
        public bool CanJoin
        {
            get
            {
                return this.canJoin;
            }
            set
            {
                this.canJoin = value;
            }
        }
        public int PowerLimit
        {
            get
            {
                return this.powerLimit;
            }
            set
            {
                this.powerLimit = value;
            }
        }
        public int TeamNum
        {
            get
            {
                return this.teamNum;
            }
            set
            {
                this.teamNum = value;
            }
        }
        public int LeadId
        {
            get
            {
                return this.leadId;
            }
            set
            {
                this.leadId = value;
            }
        }
        public string LeadName
        {
            get
            {
                return this.leadName;
            }
            set
            {
                this.leadName = value;
            }
        }
        public TeamPlayer[] TeamPlayerList
        {
            get
            {
                return this.teamPlayerList;
            }
            set
            {
                this.teamPlayerList = value;
            }
        }
        public bool InBattle
        {
            get
            {
                return this.inBattle;
            }
            set
            {
                this.inBattle = value;
            }
        }
        public bool IsCreating
        {
            get
            {
                return this.isCreating;
            }
            set
            {
                this.isCreating = value;
            }
        }
        public TalretecDefine.JoinTeamMode JoinMode
        {
            get
            {
                return this.joinMode;
            }
            set
            {
                this.joinMode = value;
            }
        }
    }
}
