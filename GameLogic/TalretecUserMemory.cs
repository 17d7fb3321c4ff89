/*
 * Holds one player's session data on top of UserMemory: the Talretec group, resources, heroes,
 * castles, towns, duplicates, social lists and battle data, mostly as a private field behind a
 * property. Members with a setter can be replaced by callers. Members with only a getter expose
 * the stored object but cannot be swapped from outside. GetLocalDateTime turns second timestamps
 * into local time using TimeDiffSeconds, and GameDay derives whole days from GameSeconds. The
 * static constructor ties first use of the class to TalretecProcess.Startup.
 */
using System;
using GameLogic.Framework;
using GameLogic.Talretec;

namespace GameLogic
{
    /// <summary>
    /// Session state for one player. It extends UserMemory, which supplies the _userGroup field
    /// read by TalretecGroup.
    /// </summary>
    public class TalretecUserMemory : UserMemory
    {
        /// <summary>
        /// Runs once, before the first instance is created or any static member is used. This
        /// guarantees TalretecProcess.Startup has run before this class is touched.
        /// </summary>
        static TalretecUserMemory()
        {
            TalretecProcess.Startup();
        }

        /// <summary>
        /// Casts the inherited group to TalretecGroup. A null group returns null. A group of
        /// another type throws InvalidCastException.
        /// </summary>
        public TalretecGroup TalretecGroup
        {
            get
            {
                return (TalretecGroup)_userGroup;
            }
        }

        /// <summary>
        /// There is no setter, so outside code reads this reference but cannot replace it. The same
        /// holds for the other getter-only members below.
        /// </summary>
        private Resource _resource;
        public Resource Resource
        {
            get { return _resource; }
        }

        private Prestige _prestige;
        public Prestige Prestige
        {
            get { return _prestige; }
        }

        private MilitoryCareer _MilitoryCareer;
        public MilitoryCareer MilitoryCareer
        {
            get { return _MilitoryCareer; }
        }

        private ActivePoint _activePoint;
        public ActivePoint ActivePoint
        {
            get { return _activePoint; }
        }

        /// <summary>
        /// The getter returns the stored array itself, not a copy. Element changes made through it
        /// are seen by every reader of this memory, and so are those of the other array properties.
        /// </summary>
        private Castle[] _CastleList;
        public Castle[] CastleList
        {
            get { return _CastleList; }
            set { _CastleList = value; }
        }

        private Building[] _buildingList;
        public Building[] BuildingList
        {
            get { return _buildingList; }
            set { _buildingList = value; }
        }

        private Hero[] _heroList;
        public Hero[] HeroList
        {
            get { return _heroList; }
            set { _heroList = value; }
        }

        /// <summary>
        /// An offset in seconds that GetLocalDateTime adds to every timestamp. It starts at 0,
        /// which means no shift. A negative value shifts times backward.
        /// </summary>
        private int _TimeDiffSeconds;

        public int TimeDiffSeconds
        {
            get { return _TimeDiffSeconds; }
            set { _TimeDiffSeconds = value; }
        }

        /// <summary>
        /// Adds the offset before converting. For example, NewTime 1000 with TimeDiffSeconds 3600
        /// converts timestamp 4600 through Tools.Common.Common.Timestamp2DateTime.
        /// </summary>
        public DateTime GetLocalDateTime(int NewTime)
        {
            return Tools.Common.Common.Timestamp2DateTime(NewTime + _TimeDiffSeconds);
        }

        /// <summary>
        /// Converts dt to a second timestamp and goes through the int overload, so both overloads
        /// apply the offset the same way.
        /// </summary>
        public DateTime GetLocalDateTime(DateTime dt)
        {
            return GetLocalDateTime(Tools.Common.Common.GetSecondTimestamp(dt));
        }

        /// <summary>
        /// This is a get-only auto-property, so it can be assigned only in a constructor of this
        /// class. The same holds for NextTimeActionSnackAward and GameYear.
        /// </summary>
        public DateTime NextTime { get; }

        public DateTime NextTimeActionSnackAward { get; }

        private Town[] _TownList;
        public Town[] TownList
        {
            get { return _TownList; }
            set { _TownList = value; }
        }

        private AwardPackage[] _AwardPackageList;
        public AwardPackage[] AwardPackageList
        {
            get { return _AwardPackageList; }
            set { _AwardPackageList = value; }
        }

        private Tech[] _TechList;
        public Tech[] TechList
        {
            get { return _TechList; }
            set { _TechList = value; }
        }

        private Nation _Nation;
        public Nation Nation
        {
            get { return _Nation; }
        }

        private MissionInfo _MissionInfo;
        public MissionInfo MissionInfo
        {
            get { return _MissionInfo; }
        }

        private PolityCastleStatus _PolityCastleStatus;
        public PolityCastleStatus PolityCastleStatus
        {
            get { return _PolityCastleStatus; }
        }

        private HeroHire _HeroHire;
        public HeroHire HeroHire
        {
            get { return _HeroHire; }
        }

        private HeroSophisticate _HeroSophisticate;
        public HeroSophisticate HeroSophisticate
        {
            get { return _HeroSophisticate; }
        }

        private DuplicateWorld _DuplicateWorld;
        public DuplicateWorld DuplicateWorld
        {
            get { return _DuplicateWorld; }
        }

        private DuplicateFort _DuplicateFort;
        public DuplicateFort DuplicateFort
        {
            get { return _DuplicateFort; }
        }

        private DuplicateTreasury _DuplicateTreasury;
        public DuplicateTreasury DuplicateTreasury
        {
            get { return _DuplicateTreasury; }
        }

        private NationInfo[] _NationInfoList;
        public NationInfo[] NationInfoList
        {
            get { return _NationInfoList; }
            set { _NationInfoList = value; }
        }

        private MailInfo _MailInfo;
        public MailInfo MailInfo
        {
            get { return _MailInfo; }
        }


        /// <summary>
        /// A plain int that starts at 0 until set.
        /// </summary>
        private int _RightId;
        public int RightId
        {
            get { return _RightId; }
            set { _RightId = value; }
        }

        /// <summary>
        /// North and south are kept in two separate fields of the same type, each with its own
        /// getter.
        /// </summary>
        private DuplicateGroup _DuplicateNorth;
        public DuplicateGroup DuplicateNorth
        {
            get { return _DuplicateNorth; }
        }

        private DuplicateGroup _DuplicateSouth;
        public DuplicateGroup DuplicateSouth
        {
            get { return _DuplicateSouth; }
        }

        private DuplicateTeam _DuplicateTeam;
        public DuplicateTeam DuplicateTeam
        {
            get { return _DuplicateTeam; }
        }


        private TeamInviteInfo[] _TeamInviteInfoList;
        public TeamInviteInfo[] TeamInviteInfoList
        {
            get { return _TeamInviteInfoList; }
            set { _TeamInviteInfoList = value; }
        }

        private Friend[] _FriendList;
        public Friend[] FriendList
        {
            get { return _FriendList; }
            set { _FriendList = value; }
        }

        /// <summary>
        /// A plain int that starts at 0 until a caller sets it.
        /// </summary>
        private int _FriendSelectType;
        public int FriendSelectType
        {
            get { return _FriendSelectType; }
            set { _FriendSelectType = value; }
        }

        private bool _IsNorthTeam;
        public bool IsNorthTeam
        {
            get { return _IsNorthTeam; }
            set { _IsNorthTeam = value; }
        }

        private ShareInfo _ShareInfo;
        public ShareInfo ShareInfo
        {
            get { return _ShareInfo; }
            set { _ShareInfo = value; }
        }

        /// <summary>
        /// Holds default(DateTime), which is DateTime.MinValue, until a caller assigns a time.
        /// </summary>
        private DateTime _LastBroadCastTime;
        public DateTime LastBroadCastTime
        {
            get { return _LastBroadCastTime; }
            set { _LastBroadCastTime = value; }
        }

        /// <summary>
        /// Explicitly false, the same as the bool default. It changes only through the setter.
        /// </summary>
        private bool _StartGetBroadCast = false;
        public bool StartGetBroadCast
        {
            get { return _StartGetBroadCast; }
            set { _StartGetBroadCast = value; }
        }

        private BroadCastTeam[] _BroadCastTeamList;
        public BroadCastTeam[] BroadCastTeamList
        {
            get { return _BroadCastTeamList; }
            set { _BroadCastTeamList = value; }
        }

        private Pk _Pk;
        public Pk Pk
        {
            get { return _Pk; }
            set { _Pk = value; }
        }

        private CastleRecreation _CastleRecreation;
        public CastleRecreation CastleRecreation
        {
            get { return _CastleRecreation; }
            set { _CastleRecreation = value; }
        }

        private HeroGrow _HeroGrow;
        public HeroGrow HeroGrow
        {
            get { return _HeroGrow; }
        }

        private DuplicateLu _DuplicateLu;
        public DuplicateLu DuplicateLu
        {
            get { return _DuplicateLu; }
        }

        private int _GameSeconds;
        public int GameSeconds
        {
            get { return _GameSeconds; }
            set { _GameSeconds = value; }
        }

        /// <summary>
        /// Unlike GameDay, this value is not derived from GameSeconds.
        /// </summary>
        public int GameYear { get; }

        /// <summary>
        /// Integer division keeps whole days only. For example, 200000 seconds gives 2, and any
        /// value from 0 to 86399 gives 0. A negative count truncates toward zero, so -1 gives 0.
        /// </summary>
        public int GameDay
        {
            get { return _GameSeconds / 86400; }
        }

        private DuplicateHu _DuplicateHu;
        public DuplicateHu DuplicateHu
        {
            get { return _DuplicateHu; }
        }

        private BattleAlarm[] _BattleAlarmList;
        public BattleAlarm[] BattleAlarmList
        {
            get { return _BattleAlarmList; }
            set { _BattleAlarmList = value; }
        }

        private HeroInCastle[] _HeroInCastleList;
        public HeroInCastle[] HeroInCastleList
        {
            get { return _HeroInCastleList; }
            set { _HeroInCastleList = value; }
        }

        private BattleInfo _BattleInfo;
        public BattleInfo BattleInfo
        {
            get { return _BattleInfo; }
            set { _BattleInfo = value; }
        }

        /// <summary>
        /// This reference is separate from TownList. Setting it does not add the town to that
        /// array, and changing the array does not update it.
        /// </summary>
        private Town _TheBattleTown;
        public Town TheBattleTown
        {
            get { return _TheBattleTown; }
            set { _TheBattleTown = value; }
        }

        /// <summary>
        /// This array is separate from HeroList and HeroInCastleList. Each one is replaced only
        /// through its own setter.
        /// </summary>
        private HeroInBattle[] _HeroInBattleList;
        public HeroInBattle[] HeroInBattleList
        {
            get { return _HeroInBattleList; }
            set { _HeroInBattleList = value; }
        }

        /// <summary>
        /// Applicants and members are kept in two independent arrays. Moving an entry from one to
        /// the other is left to callers, who must set both properties.
        /// </summary>
        private GroupMember[] _GroupMemberApplyList;
        public GroupMember[] GroupMemberApplyList
        {
            get { return _GroupMemberApplyList; }
            set { _GroupMemberApplyList = value; }
        }

        private GroupMember[] _GroupMemberList;
        public GroupMember[] GroupMemberList
        {
            get { return _GroupMemberList; }
            set { _GroupMemberList = value; }
        }

        /// <summary>
        /// Like the other array properties, this starts as null until a caller sets it, so readers
        /// must allow for null.
        /// </summary>
        private GroupCommand[] _GroupCommandList;
        public GroupCommand[] GroupCommandList
        {
            get { return _GroupCommandList; }
            set { _GroupCommandList = value; }
        }
    }

}
