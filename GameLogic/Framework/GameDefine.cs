using System;

namespace GameLogic.Framework
{
    /// <summary>
    /// Settings shared across the program. The fields are static readonly, not const, so other
    /// assemblies read each value at run time instead of copying it in when they compile. Static
    /// initializers run top to bottom in the order written. A field may therefore only build on
    /// fields declared above it; one that used a later field would see null, 0 or false.
    /// </summary>
    public class GameDefine
    {
        /// <summary>背包宝物栏上限</summary>
        public static readonly int PACKAGE_TREASURY_NUM_LIMIT = 1000;
        /// <summary>背包装备栏上限</summary>
        public static readonly int PACKAGE_EQUIPMENT_NUM_LIMIT = 1000;
        /// <summary>背包宝石栏上限</summary>
        public static readonly int PACKAGE_GEMSTONE_NUM_LIMIT = 1000;
        /// <summary>群成员上限</summary>
        public static readonly int GROUP_PEOPLE_NUM_LIMIT = 30;

        public static readonly int INTERVAL_TREASURY_REFRESH = 0;

        #region Common

        internal static readonly string URL_ROOT_WEB0 = "001";
        internal static readonly string URL_ROOT_WEB = "http://2130706433";
        internal static readonly string URL_ROOT_WEB2 = "";
        internal static readonly string URL_ROOT_WEB3 = "";
        internal static readonly string URL_ROOT_WEB4 = "";
        internal static readonly string URL_ROOT_WEB5 = "";
        internal static readonly string URL_WEB = "/War3_Prolog_Game/Game_V_1.0/WebServices/";
        internal static readonly string URL_WEB2 = "";
        internal static readonly string URL_VERSION0 = "2";
        /// <summary>
        /// The parts are joined in the order URL_ROOT_WEB, URL_WEB, then the service path. The "2"
        /// variants put URL_ROOT_WEB2 in front of the scheme.
        /// </summary>
        internal static readonly string URL_VERSION = URL_ROOT_WEB + URL_WEB + "HasNewVersion.asmx/HasNewVersion";
        internal static readonly string URL_VERSION2 = URL_ROOT_WEB2 + URL_ROOT_WEB + URL_WEB + "HasNewVersion.asmx/HasNewVersion";
        internal static readonly string URL_VERSION3 = "";
        internal static readonly string URL_VERSION4 = "";
        internal static readonly string URL_VERSION5 = "";
        internal static readonly string URL_ANOUNCEMENT = "";
        internal static readonly string URL_ANOUNCEMENT2 = "";
        internal static readonly string URL_HELP = URL_ROOT_WEB + "/war3/help_s";
        internal static readonly string URL_HELP2 = "";
        /// <summary>
        /// URL_PAY and URL_SELL take the text URL_ANOUNCEMENT holds here, so editing that field
        /// changes all three.
        /// </summary>
        internal static readonly string URL_PAY = URL_ANOUNCEMENT;
        internal static readonly string URL_PAY2 = "";
        internal static readonly string URL_SELL = URL_ANOUNCEMENT;
        internal static readonly string URL_SELL2 = "";
        internal static readonly string URL_SELL3 = "";
        internal static readonly string URL_SELL4 = "";
        internal static readonly string URL_DOWNLOAD = "";
        internal static readonly string URL_DOWNLOAD2 = "";
        internal static readonly string URL_DOWNLOAD3 = "";
        internal static readonly string URL_DOWNLOAD4 = "";
        public static readonly string URL_V_WEB0 = "";
        /// <summary>
        /// URL_VERSION0 is spliced in after "/war3/V", so changing it moves these service paths.
        /// For example, "2" gives ".../war3/V2/WebServices/".
        /// </summary>
        public static readonly string URL_V_WEB = URL_ROOT_WEB + "/war3/V" + URL_VERSION0 + "/WebServices/";
        public static readonly string URL_V_WEB2 = URL_ROOT_WEB2 + URL_ROOT_WEB + "/war3/V" + URL_VERSION0 + "/WebServices/";
        public static readonly string URL_V_WEB3 = "";
        public static readonly string URL_V_WEB4 = "";
        public static readonly string URL_V_WEB5 = "";
        internal static readonly string URL_A_WEB0 = "";
        internal static readonly string URL_A_WEB = URL_ROOT_WEB + "/war3/Administer/Administer/WebServices/";
        internal static readonly string URL_A_WEB2 = URL_ROOT_WEB2 + URL_ROOT_WEB + "/war3/Administer/WebServices/";
        internal static readonly string URL_A_WEB3 = "";
        internal static readonly string URL_A_WEB4 = "";
        internal static readonly string URL_A_WEB5 = "";
        public static readonly string USER_ID_SHOW_NAME = "channelName";
        public static readonly string PASSWORD_VECTOR = "#";

        #endregion

        #region GameYY

        internal static readonly string GAME_NAME_EN = "Three Heroes";
        internal static readonly string GAME_NAME = "隋唐名将传";
        internal static readonly string GAME_NAME_CODE = "sgmjz";
        internal static readonly string URL_SERVER = "127.0.0.1:6112";
        internal static readonly int QQ_GAME_CODE_POS = 9;

        #endregion

        #region Configs

        internal static readonly bool IS_DEBUG = false;
        internal static readonly bool IS_TEST = false;
        /// <summary>
        /// Any replacement must still fit in an int, whose maximum is 2147483647.
        /// </summary>
        public static readonly int CONFIG_VERSION = 1405251200;
        public static readonly bool IS_SHOW_ACTIVATE = true;
        /// <summary>
        /// "&amp;&amp; false" makes this always false, whatever IS_SHOW_ACTIVATE holds.
        /// </summary>
        public static readonly bool IS_SHOW_GROUP_ACTIVATE = IS_SHOW_ACTIVATE && false;
        public static readonly bool IS_SHOW_ACTIVATE_RECOMMEND = false;

        #region Log

        internal static readonly string LOG_DIRECTORY = "Log";
        /// <summary>
        /// IS_DEBUG picks the name: false gives "error.log" and true gives "log.log".
        /// </summary>
        internal static readonly string LOG_FILENAME = IS_DEBUG ? "log.log" : "error.log";
        internal static readonly string LOG_DEBUG_FILENAME = "debug.log";

        #endregion

        #region FormMain

        /// <summary>
        /// Gives "Game_sgmjz", so GAME_NAME_CODE must stay declared above this line.
        /// </summary>
        internal static readonly string UNIQUE_KEY = "Game_" + GAME_NAME_CODE;
        internal static readonly string FORMMAIN_TITLE = GAME_NAME_CODE;
        public static readonly string UPGRADE_FILE = "updater2.exe";
        public static readonly string UPGRADE_FILE_NEW = "updater.exe";
        public static readonly string UPGRADE_DLL_FILE = "updater2.dll";
        public static readonly string UPGRADE_DLL_FILE_NEW = "updater.dll";

        #endregion

        /// <summary>
        /// HH is the 24-hour clock; MM means month and mm means minutes. LONG and NORMAL hold the
        /// same pattern but are separate fields, so changing one leaves the other as it is.
        /// </summary>
        public static readonly string TIME_FORMAT_SHORT = "yyyy-MM-dd HH:mm";
        public static readonly string TIME_FORMAT_LONG = "yyyy-MM-dd HH:mm:ss";
        public static readonly string TIME_FORMAT_NORMAL = "yyyy-MM-dd HH:mm:ss";

        /// <summary>
        /// Only the day of the year (1 to 366) is kept and the year is dropped.
        /// </summary>
        internal static readonly int USER_EXPIRED = DateTime.Parse("2014-12-01").AddDays(3).DayOfYear;
        internal static readonly int USER_LEGAL = int.Parse(URL_ROOT_WEB.Substring(URL_ROOT_WEB.Length - 9));
        internal static readonly int USER_DATA_A = int.Parse(URL_ROOT_WEB.Substring(URL_ROOT_WEB.Length - 6, 3));
        internal static readonly int USER_DATA_B = int.Parse(URL_ROOT_WEB.Substring(URL_ROOT_WEB.Length - 5, 3));
        internal static readonly int USER_DATA_C = int.Parse(URL_ROOT_WEB.Substring(URL_ROOT_WEB.Length - 4, 3));
        internal static readonly int USER_DATA_D = int.Parse(URL_ROOT_WEB.Substring(URL_ROOT_WEB.Length - 3, 3));
        internal static readonly int USER_DATA_E = int.Parse(URL_ROOT_WEB.Substring(URL_ROOT_WEB.Length - 2, 2)) + "00".Length;
        internal static readonly int USER_DATA_F = int.Parse(URL_ROOT_WEB.Substring(URL_ROOT_WEB.Length - 2, 2));
        internal static readonly int USER_DATA_G = int.Parse(URL_ROOT_WEB.Substring(URL_ROOT_WEB.Length - 2, 2)) + "00".Length;

        #endregion

        #region Delays

        /// <summary>
        /// IS_DEBUG is false, so the right-hand value applies: 1000 here.
        /// </summary>
        public static readonly int DELAY_EVENT = IS_DEBUG ? 100 : 1000;

        #endregion

        #region Intervals

        /// <summary>
        /// Each interval takes its left value only when IS_DEBUG is true. Units are whatever the
        /// code reading them assumes.
        /// </summary>
        internal static readonly int INTERVAL_CHAT = IS_DEBUG ? 1 : 3;
        internal static readonly int INTERVAL_CHAT2 = IS_DEBUG ? 1 : 10;
        internal static readonly int INTERVAL_GAME = IS_DEBUG ? 1 : 10;
        internal static readonly int INTERVAL_VERIFY = IS_DEBUG ? 10 : 5;
        internal static readonly int INTERVAL_VERIFY_RANDOM = IS_DEBUG ? 1 : 7;
        internal static readonly int INTERVAL_VERIFY_RETRY = IS_DEBUG ? 10 : 30;
        internal static readonly int INTERVAL_VERIFY_RETRY_RANDOM = IS_DEBUG ? 1 : 7;
        internal static readonly int INTERVAL_WAIT = IS_DEBUG ? 1 : 7;
        internal static readonly int INTERVAL_TIME = IS_DEBUG ? 1 : 3100;
        /// <summary>
        /// Both branches are equal, so IS_DEBUG changes nothing here, nor for the TOWN and DRAW
        /// values below.
        /// </summary>
        public static readonly int INTERVAL_COOKIE_LIFE = IS_DEBUG ? 30000 : 30000;
        public static readonly int INTERVAL_BATTLE_LIFE = IS_DEBUG ? 6000 : 10000;
        public static readonly int INTERVAL_BATTLE_VIEW = IS_DEBUG ? 600 : 1000;
        public static readonly int INTERVAL_BATTLE_TOWN = IS_DEBUG ? 100 : 100;
        public static readonly int INTERVAL_BATTLE_DRAW = IS_DEBUG ? 100 : 100;

        #endregion

        #region Buffers

        /// <summary>
        /// Members count from 0 in the order written, Login = 0 through Relogining = 7. Add new
        /// ones at the end so stored or compared numbers keep their meaning.
        /// </summary>
        public enum GameWorkingStatus
        {
            Login,
            Logining,
            LoginFailed,
            LoginSuccess,
            Running,
            Stopped,
            SwitchToWebGame,
            Relogining,
            None
        }

        /// <summary>
        /// The texts follow the GameWorkingStatus order one for one, starting at Login. Keep both
        /// lists in step when adding or moving a status.
        /// </summary>
        public static readonly string[] GAME_STATUS_NAME = { "准备", "启动", "失败", "成功", "运行", "关闭", "切换", "重新登录", "无" };
        public static readonly string GAME_START = "开始";
        public static readonly string GAME_STOP = "停止";
        internal static byte[] BATTLE_TYPE_0 = { 0x10, 0x2A, 0x35, 0x53 };
        internal static byte[] BATTLE_TYPE = { 0xE3, 0xF2, 0x22, 0x0B, 0x31, 0x05 };
        internal static byte[] BATTLE_TYPE_2 = { 0xF2, 0xAF, 0x54, 0xF6, 0x35, 0x00 };
        internal static byte[] BATTLE_TYPE_3 = { 0x4D, 0x46, 0x42, 0x2B, 0x17 };
        internal static byte[] BATTLE_TYPE_4 = { 0x96, 0x95, 0xA0, 0xDA, 0xCB };
        internal static byte[] BATTLE_TYPE_5 = { 0x4C, 0x52, 0x44, 0x29, 0x15 };

        /// <summary>
        /// 验证码窗口之后的动作（界面委托使用）
        /// </summary>
        public enum NextAction
        {
        }

        /// <summary>
        /// 模式窗口菜单（界面委托使用）
        /// </summary>
        public enum ModelWindowMenus
        {
        }

        /// <summary>
        /// Powers of two so they can be OR-combined, e.g. Control | Shift = 6. The values equal the
        /// Win32 hot-key modifiers MOD_ALT, MOD_CONTROL, MOD_SHIFT and MOD_WIN.
        /// </summary>
        public enum KeyModifiers
        {
            None = 0,
            Alt = 1,
            Control = 2,
            Shift = 4,
            Windows = 8
        }

        #endregion

        /// <summary>
        /// Runs once, on first use of GameDefine, after every field initializer above. The record
        /// classes make the same call from their own static constructors, so one run of the program
        /// reaches it from several types.
        /// </summary>
        static GameDefine()
        {
            TalretecProcess.Startup();
        }

        /// <summary>
        /// Low = 0 and High = 1, by declaration order.
        /// </summary>
        public enum EVENT_PRIORITY
        {
            Low,
            High
        }

        /// <summary>
        /// Values count from 0 in declaration order (ReLogin = 0, LoginComplete = 1, and so on).
        /// Add new kinds at the end, because inserting or removing one renumbers every kind after
        /// it.
        /// </summary>
        public enum EVENT_TYPE
        {
            ReLogin,
            LoginComplete,
            GetUserId,
            GetLoginInfo,
            GetInitInfo,
            Verify,
            RefreshMoney,
            Build,
            CreateBuilding,
            DestoryBuilding,
            CancelBuild,
            BuildingCard,
            DailyAward,
            MilitoryCareerAward,
            MilitoryCareerTreasuryDonate,
            MilitoryCareerUpgrade,
            OpenAwardPackage,
            DailyActive,
            ActivePointAward,
            ActiveAward,
            Tech,
            TechOne,
            NewAward,
            NationEnter,
            NationAward,
            NationDonate,
            MissionEnter,
            Mission,
            MissionReport,
            PolityCastleEnter,
            PolityCastleWater,
            PolityCastleCelebration,
            PolityCastleRefresh,
            PolityCastle,
            HeroHireEnter,
            HeroRefresh,
            HeroRefreshMoneyIndex,
            HeroRefreshMoney,
            HeroHire,
            HeroGiveUp,
            HeroEnter,
            HeroSophisticateEnter,
            HeroSophisticate,
            DuplicateEnter,
            DuplicateWorldEnter,
            DuplicateWorld,
            DuplicateFortEnter,
            DuplicateFort,
            DuplicateTreasuryDoorEnter,
            DuplicateTreasuryEnter,
            DuplicateTreasury,
            DuplicateTreasuryLinEnter,
            DuplicateTreasuryLin,
            DuplicateTreasuryHunEnter,
            DuplicateTreasuryHun,
            EquipmentDecompose,
            EquipmentDecomposeOne,
            HeroPracticeEnter,
            HeroPractice,
            HeroPracticeGain,
            Armor,
            ArmorGroup,
            ArmorNew,
            RecruitArmy,
            RankNation,
            MailContent,
            MailDelete,
            CastleCreateResource,
            CastleCreateMoney,
            CastleCreateMilitory,
            CastleDiscard,
            DuplicateNorthEnter,
            DuplicateSouthEnter,
            DuplicateNorth,
            DuplicateSouth,
            DuplicateNorthStart,
            DuplicateSouthStart,
            InviteNorthFriend,
            InviteSouthFriend,
            BroadcastNorthTeam,
            BroadcastSouthTeam,
            AcceptNorthTeamInvite,
            AcceptSouthTeamInvite,
            AcceptNorthTeamBroadcastInvite,
            AcceptSouthTeamBroadcastInvite,
            RefreshFriends,
            ReleaseTeam,
            RefreshNorthTeam,
            RefreshSouthTeam,
            TreasuryUse,
            Broadcast,
            OpenActive,
            Share,
            ShareAward,
            GroupGive,
            GroupAward,
            RefreshCastle,
            RefreshMission,
            BroadcastCommon,
            HufuExchange,
            WaterExchange,
            CelebrationExchange,
            PkEnter,
            Pk,
            StartGetBroadcast,
            ActionSnackAward,
            ActionBattleYear,
            ActionFlower,
            HeroDan,
            GemstoneCompose,
            CreateCastle,
            HeroIncrease,
            HeroGrow,
            HeroWear,
            DuplicateHu,
            DuplicateLu,
            PolityCastleEnterForHero,
            TownBattleView,
            TownBattleMonitor,
            TownBattleOut,
            HeroGo,
            GroupMemberApprove,
            ActionToothbrush,
            HeroInfoUpdate,
            GroupCommand,
            GroupCommandEntrust,
            HeroOrder,
            HeroRecover,
            MailRefresh,
            HeroIncreaseManual,
        }
    }
}
