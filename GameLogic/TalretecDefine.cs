/*
 * Collects the game's constants in one static class that derives from Framework.QqDefine. It
 * covers server paths and the game port built on base-class values, map drawing sizes and colours,
 * refresh intervals, name tables, per-army-type cost arrays, technology tables and share awards.
 * Most name tables are built during type initialization by StringTokenize, which turns a comma
 * list into an array indexed either by an explicit numeric key or by the next free position, so
 * lookups can use game ids directly. The static constructor runs after all field initializers: it
 * calls TalretecProcess.Startup, then fills the town-relation list from a file beside the
 * assembly, which TownRelations exposes as a copied array. A few helpers format server paths or
 * multiply per-level and per-army constants.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;

using GameLogic.Talretec;


namespace GameLogic
{
	public partial class TalretecDefine : Framework.QqDefine
	{
        /// <summary>
        /// Entry address taken directly from the base class's URL_PORTAL value.
        /// </summary>
        public static readonly string URL_MAIN = URL_PORTAL;

        /// <summary>
        /// Each server path appends a relative path to URL_DIRECTORY from QqDefine, and each _HTTPS
        /// variant here appends the same path to the same prefix.
        /// </summary>
        private static readonly string URL_START = URL_DIRECTORY + "common/warning.php";
        private static readonly string URL_START_HTTPS = URL_DIRECTORY + "common/warning.php";
        private static readonly string URL_CHECK = URL_DIRECTORY + "common/twodomain.php";
        private static readonly string URL_CHECK_HTTPS = URL_DIRECTORY + "common/twodomain.php";
        
        /// <summary>
        /// Has no trailing slash, so joining a file name to it needs one.
        /// </summary>
        private static readonly string URL_IMAGE = URL_DIRECTORY + "common/images";
        private static readonly string URL_IMAGE_HTTPS = URL_DIRECTORY + "common/images";
        
        private static readonly string URL_LOGIN = URL_DIRECTORY + "common/paloader.php";
        private static readonly string URL_LOGIN_HTTPS = URL_DIRECTORY + "common/paloader.php";
		
		/// <summary>
		/// These two are public, unlike the neighbouring private paths, and hold no format slots.
		/// </summary>
		public static readonly string URL_LOGIN_RETURN_INFO = URL_DIRECTORY + "common/plogin.php";
		public static readonly string URL_LOGINED = URL_DIRECTORY + "common/szTips.php";
		private static readonly string URL_LOGIN_APP = URL_DIRECTORY + "common/tencent.php";
		/// <summary>
		/// Format template with two slots filled by UrlJumpGame; because it is private, code
		/// outside TalretecDefine reaches it only through that method.
		/// </summary>
		private static readonly string URL_JUMP_GAME = URL_DIRECTORY + "common/jump.php?open_id={0}&app_signature={1}";

        private static readonly string URL_GET_IP = URL_DIRECTORY + "common/servertime.php?a=1";

        /// <summary>
        /// Host comes from the base class's DISPATCH_HOST value.
        /// </summary>
        private static readonly string GAME_HOST = DISPATCH_HOST;
		/// <summary>
		/// Declared static readonly rather than const, so dependent assemblies read the value at
		/// run time instead of copying it in when they are compiled.
		/// </summary>
		public static readonly int GAME_PORT = 31003;

        /// <summary>
        /// One slot, filled by UrlShare.
        /// </summary>
        private static readonly string URL_SHARE = URL_DIRECTORY + "common/tencent_shuoshuo.php?shuosh_id={0}";

        /// <summary>
        /// Builds the jump path for one account from the private template.
        /// </summary>
        public static string UrlJumpGame(string pOpenID, string pAppSignature)
        {
            // The open id goes into slot {0} and the signature into {1}. string.Format inserts
            // both verbatim and turns a null argument into an empty segment.
            return string.Format(URL_JUMP_GAME, pOpenID, pAppSignature);
        }

        public static string UrlShare(string pContent)
        {
            // The argument fills the single id slot of URL_SHARE exactly as given.
            return string.Format(URL_SHARE, pContent);
        }

        /// <summary>
        /// Food that an army of one type uses on the march over a number of days, from the per-type
        /// ARMY_GO_USE_FOOD rate per 100 soldiers.
        /// </summary>
        public static int GetArmyGoUseFood(int pArmyType, int pArmyNum, int pDay)
        {
            // Multiplies before dividing so small counts keep precision, but integer division
            // still truncates. Type 3 (rate 95) with 10 soldiers for 3 days gives 950/100 = 9,
            // times 3 = 27, and type 0 with 250 soldiers for 2 days gives 500. A type outside 0–13
            // throws IndexOutOfRangeException. Each rate is one fifth of the ARMY_USE_FOOD entry
            // for the same type.
            return ARMY_GO_USE_FOOD[pArmyType] * pArmyNum / 100 * pDay;
        }

        /// <summary>
        /// Per-level amount for group giving, computed as unit × level: level 3 gives 98 × 3 = 294
        /// wood.
        /// </summary>
        public static int GetGroupResourceGiveWoodUnit(int pLevel)
        {
            return GROUP_RESOURCE_GIVE_WOOD_UNIT * pLevel;
        }

        public static int GetGroupResourceGiveFoodUnit(int pLevel)
        {
            // The food unit is 49, so level 4 gives 196.
            return GROUP_RESOURCE_GIVE_FOOD_UNIT * pLevel;
        }

        public static int GetGroupResourceGiveIronUnit(int pLevel)
        {
            // Reuses the wood calculation, so the result comes from GROUP_RESOURCE_GIVE_WOOD_UNIT:
            // level 2 gives 196.
            return GetGroupResourceGiveWoodUnit(pLevel);
        }
		
		// 地图分块宽度
        internal static readonly int FIELD_WIDTH = 12;
        // 地图分块高度
        internal static readonly int FIELD_HEIGHT = 12;
        // 地图分块数量
        internal static readonly int FIELD_NUM = FIELD_WIDTH * FIELD_HEIGHT;
        // 地图像素宽度
        internal static readonly int MAP_WIDTH = 2200;
        // 地图像素高度
        internal static readonly int MAP_HEIGHT = 2200;
        // 地图分块像素宽度
        internal static readonly int MAP_WIDTH_FIELD = MAP_WIDTH / FIELD_WIDTH;
        // 地图分块像素高度
        internal static readonly int MAP_HEIGHT_FIELD = MAP_HEIGHT / FIELD_HEIGHT;
        // 通道宽度
        internal static readonly int ROAD_WIDTH = 1;
        // 通道颜色
        internal static readonly string ROAD_COLOR = "D5D5EA";
        // 地图分块放大倍率
        internal static readonly float ZOOM_IN = 0.19f;
        // 地图城镇宽度
        internal static readonly int TOWN_WIDTH = 10;
        // 地图城镇高度
        internal static readonly int TOWN_HEIGHT = 10;
        // 地图城镇分块宽度
        internal static readonly int TOWN_WIDTH_FIELD = 2;
        // 地图城镇分块高度
        internal static readonly int TOWN_HEIGHT_FIELD = 2;
        // 地图城镇分块差值X
        internal static readonly int MAP_DIFF_X = 10;
        // 地图城镇分块差值Y
        internal static readonly int MAP_DIFF_Y = 10;
        // 边框宽度
        internal static readonly int BODER_WIDTH = 1;
        // 地图城镇分块背景颜色
        internal static readonly string BACKGROUND_COLOR = "AAAACC";
        // 地图主城颜色
        internal static readonly string CASTLE_COLOR = "FF9900";
        // 地图战场颜色
        internal static readonly string BATTLE_COLOR = "FF0000";
        // 地图非普通城镇颜色
        internal static readonly string UNORMAL_COLOR = "CC0066";
        // 地图合乡分块主城颜色
        internal static readonly string FIELD_CASTLE_COLOR = "3355CC";
        // 地图合乡分块边界颜色
        internal static readonly string FIELD_ENTRY_COLOR = "CCCCFF";
        // 地图合乡分块距离颜色
        internal static readonly string FIELD_COMMAND_COLOR = "DDDDDD";
        // 地图城镇信息
        internal static readonly string TOWN_INFO_MESSAGE = "MessageMap";
        // 地图武将信息
        internal static readonly string HERO_INFO_MESSAGE = "MassageHeroPage";
        // 国家颜色
        internal static readonly string[] NATION_COLOR = new string[] {
            "AAAACC"
            ,"F47A7A"
            ,"7592DF"
            ,"F6EE16"
            ,"96E5DA"
            ,"D8A1CB"
            ,"A9D96E"
            ,"896BB1"
            ,"C2E4A0"
            ,"C7B2A3"
            ,"F8BB7B"
            ,"C8BBD7"
            ,"3BAA46"
        };

        // 城镇信息键名
        internal static readonly string[] TOWN_TYPE_NAME = StringTokenize("TOWN_主城,TOWN_都,TOWN_农地,TOWN_关,TOWN_险,TOWN_城市,TOWN_城镇,TOWN_关隘,TOWN_农民");
        /// <summary>
        /// These are non-generic tables, so lookups return object and need a cast. readonly fixes
        /// only the reference, so entries can still be added or changed.
        /// </summary>
        private static readonly Hashtable _town = new Hashtable();
        private static readonly Hashtable _townType = new Hashtable();
        private static readonly Hashtable _townNation = new Hashtable();

        //城镇关系
        static TalretecDefine()
        {
            // Runs after every static field initializer of this class, including _townRelationList
            // further down, so the list exists before loading, and Startup is called before the
            // file is read. Any exception thrown from this constructor makes TalretecDefine
            // unusable: every later access throws TypeInitializationException.
            TalretecProcess.Startup();
            LoadTownRelations();
        }
        /// <summary>
        /// 读取程序集旁的城镇关系文件
        /// </summary>
        private static void LoadTownRelations()
        {
            // Looks for TownRelation.txt in the folder of the assembly that defines
            // TalretecDefine, not in the working directory, and appends whatever TownRelation.Load
            // returns. This runs once per application domain, together with the static
            // constructor.
            _townRelationList.AddRange(TownRelation.Load(Path.Combine(Path.GetDirectoryName(typeof(TalretecDefine).Assembly.Location), "TownRelation.txt")));
        }

        /// <summary>
        /// 分割字符串："k=v"（k为整数）的项放在下标k，其他项原样放在下一个下标
        /// </summary>
        public static string[] StringTokenize(string pText)
        {
            // Uses a comma as the item separator and an equals sign as the key separator.
            return StringTokenize(pText, ",", "=");
        }

        /// <summary>
        /// Walks the items in order with a cursor index: a keyed item moves the cursor to its key,
        /// the value is stored at the cursor, and the cursor then advances by one. For example
        /// "0=世界,1=之后,3=国家" yields [世界, 之后, null, 国家], and "官城,1=官钱铺,2=铁矿" yields [官城, 官钱铺, 铁矿].
        /// </summary>
        public static string[] StringTokenize(string pText, string pSeparator, string pKeySeparator)
        {
            List<string> list = new List<string>();
            int index = 0;
            // StringSplitOptions.None keeps empty items, so in "a,,b" the empty item takes index 1
            // and b goes to 2. A null text throws NullReferenceException.
            foreach (string item in pText.Split(new[] { pSeparator }, StringSplitOptions.None))
            {
                string value = item;
                // IndexOf finds only the first occurrence. An empty key separator returns 0, which
                // fails the pos > 0 test, so then no item counts as keyed.
                int pos = item.IndexOf(pKeySeparator);
                int key;
                // pos > 0 needs at least one character before the separator, and that part must
                // parse as an int. Otherwise the whole item, separator included, is stored
                // unchanged at the cursor, as with "浚池=bingliang".
                if (pos > 0 && int.TryParse(item.Substring(0, pos), out key))
                {
                    // A negative key such as "-1=x" makes the store below throw
                    // ArgumentOutOfRangeException, because padding never reaches a negative index.
                    index = key;
                    // Only the first separator splits the item: "1=a=b" stores "a=b" at index 1.
                    value = item.Substring(pos + pKeySeparator.Length);
                }
                // Pads with null up to the cursor, so skipped indexes read as null. A key lower
                // than the cursor overwrites an earlier entry instead.
                while (list.Count <= index)
                {
                    list.Add(null);
                }
                // Post-increment places the next unkeyed item right after this one, so
                // "官城,1=官钱铺,铁矿" puts 铁矿 at index 2.
                list[index++] = value;
            }
            // The array length is the highest index written plus one, so DUPLICATE_SOUTH_LEVEL,
            // whose largest key is 90008, produces 90009 entries, most of them null.
            return list.ToArray();
        }

        /// <summary>
        /// Filled by LoadTownRelations during type initialization.
        /// </summary>
        private static readonly List<TownRelation> _townRelationList = new List<TownRelation>();
        /// <summary>
        /// Returns a new array on every read, so callers cannot add or remove entries in the list,
        /// and each read pays for a copy.
        /// </summary>
        public static TownRelation[] TownRelations => _townRelationList.ToArray();

        // 间隔（客户端主动刷新数据）
        // 金钱刷新间隔
        public static readonly int INTERVAL_REFRESH_MONEY = 60;
        // 邮箱刷新间隔
        public static readonly int INTERVAL_REFRESH_MAIL = 60;
        // 国力列表刷新间隔
        public static readonly int INTERVAL_REFRESH_RANK_NATION = 60;
        // 活跃刷新间隔
        public static readonly int INTERVAL_REFRESH_ACTIVE = 600;
        // 分享间隔
        public static readonly int INTERVAL_SHARE = 600;
        // 分享奖励间隔
        public static readonly int INTERVAL_SHARE_AWARD = 3;
        // 军团赠送间隔
        public static readonly int INTERVAL_GROUP_GIVE = 240;
        // 武将装备间隔
        public static readonly int INTERVAL_ARMOR_HERO = 2;
        // 招募部队间隔
        public static readonly int INTERVAL_RECRUIT_ARMY = 6;
        // 主城刷新间隔
        public static readonly int INTERVAL_REFRESH_CASTLE = 30;
        // 将领刷新间隔
        public static readonly int INTERVAL_REFRESH_HERO = 900;
        // 任务刷新间隔
        public static readonly int INTERVAL_REFRESH_MISSION = 900;
        // 武将训练间隔
        public static readonly int INTERVAL_HERO_PRACTICE = 7;
        // 虎符兑换间隔
        public static readonly int INTERVAL_HUFU_EXCHANGE = 2;
        // 水镜兑换间隔
        public static readonly int INTERVAL_WATER_EXCHANGE = 10;
        // 祥瑞兑换间隔
        public static readonly int INTERVAL_CELEBRATION_EXCHANGE = 10;

        // 间隔（服务端被动刷新数据）
        // 队伍页面间隔
        public static readonly int INTERVAL_REFRESH_TEAM_PAGE = 60;

        // 间隔（各类功能）
        // 组队喊话间隔
        public static readonly int INTERVAL_BROADCAST_TEAM = 600;
        // 武将段位间隔
        public static readonly int INTERVAL_HERO_DAN = 30;
        // 武将形象展示间隔
        public static readonly int INTERVAL_ACTION_FLOWER = -120;
        // 宝石熔炼间隔
        public static readonly int INTERVAL_GEMSTONE_COMPOSE = 10;
        // 武将进阶间隔
        public static readonly int INTERVAL_HERO_GROW = 3;

        // 隔离
        // 武将更换装备间隔
        public static readonly int INTERVAL_HERO_WEAR = 1800;
        // 武将内政间隔
        public static readonly int INTERVAL_HERO_POLITY = 1800;
        // 审批团队成员间隔
        public static readonly int INTERVAL_APPROVE_GROUP_MEMBER = 60;
        // 团队指令间隔
        public static readonly int INTERVAL_GROUP_COMMAND = 10;
        // 将领洗髓间隔
        public static readonly int INTERVAL_HERO_RECOVER = 3;
        // 团队委托间隔
        public static readonly int INTERVAL_GROUP_ENTRUST = 10;

        // 聊天类型
        public static readonly string[] CHAT_TYPE = StringTokenize("0=世界,1=之后,3=国家,4=军团,5=队伍,6=私聊");
        /// <summary>
        /// Keys 1 and 2 are absent, so the array has 6 entries with null at indexes 1 and 2. Its
        /// keys are those of CHAT_TYPE without 1 and 6.
        /// </summary>
        public static readonly string[] CHAT_SEND_TYPE = StringTokenize("0=世界,3=国家,4=军团,5=队伍");
        /// <summary>
        /// Slot 2 comes first in the text, so the third argument appears in brackets before the
        /// first and second, all inside an HTML paragraph.
        /// </summary>
        public static readonly string CHAT_FORMAT = @"<p>[{2}] {0} 占卜说：{1}</p>";


        // 聊天最大行数
        public static readonly int CHAT_MAX_LINE = 50;
        // 日志最大行数
        public static readonly int LOG_MAX_LINE = 50;
        // 国家名称
        public static readonly string[] NATION = StringTokenize("魏,吴,蜀,汉,吕,袁,士,羌,南蛮,乌丸,鲜卑,东瀛,涿郡");
        // 科技名称
        public static readonly string[] NATION_TECH = StringTokenize("国运科技1,国运科技2,国运科技3,国运科技4,国运科技5,国运科技6,国运科技7");
                // 性别
        public static readonly string[] SEX = StringTokenize("1=男,2=女");
        // 没有数据的情况
        public static readonly string NO_DATA = "--";
        // 武将经验限制
        public static readonly int[] EXP_LIMIT = { 0, 100, 300, 700, 1500, 2100, 2700, 3400, 4300, 5200, 6200, 7400, 8800, 10300, 11900, 13600, 15400, 17300, 19500, 21800, 24300, 27000, 30000, 33400, 37300, 41700, 46600, 52000 };
        // 武将战略
        public static readonly string[] HERO_STRATEGY = StringTokenize("0=中庸,1=攻势,2=守势");
        // 武将体力限制（包含体力上升）
        public static readonly int HERO_HP_LIMIT = 100;
        // 武将政令限制
        public static readonly int HERO_SOPHISTICATE_LIMIT = 1000;
        // 武将粮食回合限制
        public static readonly int HERO_FOOD_ROUND_LIMIT = 5;
        // 建筑等级限制
        public static readonly int BUILDING_LEVEL_LIMIT = 10;
        // 武将部队数量
        public static readonly int ARMY_NUM_TARGET_DEFAULT = 200;
        // 主城内政-祥瑞次数限制
        public static readonly int POLITY_CASTLE_CELEBRATION_LIMIT = 50;
        // 主城内政-水镜次数限制
        public static readonly int POLITY_CASTLE_WATER_LIMIT = 20;
        
        
        /// <summary>
        /// 颜色
        /// </summary>
        public static readonly string COLOR_WHITE = "<font color='white'>";
        /// <summary>
        /// Each of these holds only an opening HTML font tag.
        /// </summary>
        public static readonly string COLOR_GREEN = "<font color='green'>";
        public static readonly string COLOR_BLUE = "<font color='blue'>";
        public static readonly string COLOR_PURPLE = "<font color='purple'>";
        public static readonly string COLOR_ORANGE = "<font color='orange'>";
        public static readonly string COLOR_RED = "<font color='red'>";
        public static readonly string COLOR_GRAY = "<font color='gray'>";
        /// <summary>
        /// Same red tag string as COLOR_RED.
        /// </summary>
        public static readonly string COLOR_DISABLE = "<font color='red'>";
        // 武将技能类型
        public static readonly string[] HERO_CAREER = StringTokenize("支援技能,治疗技能,恐惧技能,混乱技能,计谋技能,虚报技能,鼓舞技能,应计技能,号令技能");
        /// <summary>
        /// 部队类型
        /// </summary>
        public static readonly string[] ARMY_TYPE = StringTokenize("戟兵,弓兵,骑兵,轻兵,仁兵,弩兵,剑兵,枪兵,重兵,术兵,黑兵,元兵,兽兵,器兵");
        /// <summary>
        /// 部队战斗力
        /// </summary>
        public static readonly double[] ARMY_POWER_UNIT = { 1.73, 1.73, 1.41, 1.41, 1.59, 1.73, 1.73, 1.59, 1.41, 1.41, 1.73, 1.59, 1.59, 1.41 };
        /// <summary>
        /// 部队征募需求
        /// </summary>
        public static readonly int[] ARMY_RECRUIT_REQUIREMENT_WOOD   = { 100, 100, 100, 100, 150,  200,  200,  200,  300,  200,  350,  350,  350,  400 };
        /// <summary>
        /// These cost arrays, like ARMY_POWER_UNIT and ARMY_USE_FOOD, hold 14 entries each,
        /// matching the 14 ARMY_TYPE names. So each is indexed by army type 0–13, and a new type
        /// needs an entry in every one of them.
        /// </summary>
        public static readonly int[] ARMY_RECRUIT_REQUIREMENT_FOOD   = { 100, 100, 100, 200,  200,  100,  100,  100,  200,  200,  350,  350,  300,  200 };
        public static readonly int[] ARMY_RECRUIT_REQUIREMENT_IRON    = { 100,  50, 150, 100,  100,  200,  200,  150,  100,  200,  350,  350,  350,  300 };
        /// <summary>
        /// Army-point cost per type, ranging from 1 to 10.
        /// </summary>
        public static readonly int[] ARMY_RECRUIT_REQUIREMENT_ARMY_POINT = { 1, 1, 1, 2, 2, 2, 2, 3, 3, 3, 10, 10, 10, 4 };
        /// <summary>
        /// 部队兵粮消耗
        /// </summary>
        public static readonly int[] ARMY_USE_FOOD = { 500, 650, 800, 475, 375, 500, 650, 800, 800, 650, 1600, 2400, 1200, 700 };


        /// <summary>
        /// 部队出征速度
        /// </summary>
        internal static readonly int[] ARMY_SPEED = { 200, 200, 250, 250, 250, 200, 200, 200, 200, 200, 200, 200, 250, 200 };
        // 部队出征兵粮消耗
        private static readonly int[] ARMY_GO_USE_FOOD = { 100, 130, 160, 95, 75, 100, 130, 160, 160, 130, 320, 480, 240, 140 };
        /// <summary>
        /// 部队技能请求
        /// </summary>
        public static readonly string[] ARMY_TYPE_TYPE = StringTokenize("支援技能,攻击技能,防护技能,范围恐惧技能,群体复伤技能,单位混乱技能,群体鼓舞技能,治疗技能|本阵技能,群体虚报技能,群体应计技能,单位恐惧技能,范围狙击技能,法术防护技能,号令技能");
        // 部队技能反馈
        public static readonly string[] ARMY_TYPE_TYPE2 = StringTokenize("支援技能,攻击技能,防护技能,范围恐惧技能,群体复伤技能,单位混乱技能,群体鼓舞技能,治疗技能,本阵技能,群体虚报技能,群体应计技能,单位恐惧技能,范围狙击技能,法术防护技能,号令技能");

        // 体力不够时出征部队扣除
        public static int HERO_GO_HP = 20;
        // 部队出征
        public static int HERO_GO_HALF_FREECASH = 200;
        /// <summary>
        /// 建筑物
        /// </summary>
        public static readonly string[] BUILDING = StringTokenize("建设所,调度所,征兵所,募兵所,订货所,市集,镇市,都市,大市,城市公馆,桑林,铁矿,采石,官钱铺,官钱铺,官钱铺,农田,长城,官城,工坊");
        /// <summary>
        /// The first item has no key and lands at index 0, and the rest are keyed 1–6, giving seven
        /// entries.
        /// </summary>
        public static readonly string[] CASTLE_TYPE = StringTokenize("官城,1=官钱铺,2=铁矿,3=桑林,4=农田,5=采石,6=工坊");
        public static readonly string BUILDING_EMPTY = "空";
        /// <summary>
        /// 阁僚人事需要的主城等级
        /// </summary>
        public static readonly int[,] BUILDING_REQUIREMENT_USER_LEVEL = new int[,] { 
            { 0X01, 0x01, 0x02, 0x03, 0x03, 0x03, 0x03, 0x04, 0x08, 0x1c, 0x1e },
            { 0X0a, 0x0a, 0x0d, 0x0f, 0x11, 0x14, 0x16, 0x19, 0x1c, 0x1f, 0x22 }
        };
        /// <summary>
        /// 阁僚人事需要的木材
        /// </summary>
        public static readonly int[,] BUILDING_REQUIREMENT_WOOD = new int[,] { { 
            10, 20, 40, 64, 100, 160, 256, 410, 410, 410, 410
            }
        };
        /// <summary>
        /// 阁僚人事需要的兵粮
        /// </summary>
        public static readonly int[,] BUILDING_REQUIREMENT_FOOD = new int[,] { { 
            20, 32, 50, 80, 128, 200, 320, 512, 820, 1311, 2100
            }
        };
        /// <summary>
        /// 阁僚人事需要的铁材
        /// </summary>
        public static readonly int[,] BUILDING_REQUIREMENT_IRON = new int[,] { { 
            20, 32, 50, 80, 128, 200, 320, 512, 820, 1311, 2100
            }
        };
        /// <summary>
        /// 阁僚人事优先顺序
        /// </summary>
        public static readonly string[] TALRETEC_PRIORITY = StringTokenize("设施建设,调度参军,征兵管理,募兵管理,订货管理,金钱经商,木材经商,兵粮增产,铁材经商,建设流程,商队经商,内政管理,外交参军,开拓计略,兵粮投入,木材投入,内政参军,商队管理,武将修行,农地开垦,水路交通,公共设施,军团招募,巡视军团");
        // 建筑物状态
        public static readonly string[] BUILDING_STATUS = StringTokenize("1=正常,2=建筑中");


        /// <summary>
        /// 位阶限制
        /// </summary>
        public static readonly int[] MILITORY_CAREER_POINT_LIMIT = { -1, 1, 41, 121, 241, 401, 601, 841, 1121, 1441, 1801, 2201, 2641, 3121, 3641, 4201, 4801, 5441, 6121, 6841, 7601 };
        /// <summary>
        /// 位阶
        /// </summary>
        public static readonly string[] MILITORY_CAREER = StringTokenize("无位,伍长,燕将,行督,校尉,军监,军司,都护,参军,散骑,侍中,将军,军师,总督,都统,元帅,军佐,军监,校佐,将佐,元帅");
        /// <summary>
        /// Neither list uses keys, so RIGHT_PEOPLE has 5 entries at indexes 0–4 and NOBILITY has 6
        /// at 0–5.
        /// </summary>
        public static readonly string[] RIGHT_PEOPLE = StringTokenize("庶民,军人,百官,重臣,君主");
        public static readonly string[] NOBILITY = StringTokenize("无爵,男爵,子爵,伯爵,侯爵,公爵");
        // 奖励包
        public static readonly string[] AWARD_PACKAGE = StringTokenize("20000,40000,100,200,500,800,2000,10000,20000,30000,40000,3001,3002,3003,3004,3005");
		private static readonly Hashtable _treasury = new Hashtable();

		/// <summary>
		/// Like the town tables, these Hashtables are private and return object values that need a
		/// cast.
		/// </summary>
		private static readonly Hashtable _gemstone = new Hashtable();
		private static readonly Hashtable _equipment = new Hashtable();
		/// <summary>
        /// 装备部位
        /// </summary>
        public static readonly string[] EQUIPMENT_TYPE = StringTokenize("武器,头盔,铠甲,饰品,腕衣,腰带,御铠,爱马");
		/// <summary>
        /// 装备等级限制
        /// </summary>
        public static readonly int[] EQUIPMENT_LEVEL_LIMIT = { 5, 10, 20, 0 };
		// 科技名 
		public static readonly string[] TECH = StringTokenize("减法农业,开拓神算,参军稳重,技巧卓越,内政修养,铁器开发,行军轻量,武艺指导,选马眼,经商自怜,经商之道,军队训练,士兵训练,反击之术,巡兵训练,优雅衣物,英雄兵法,行军速度,士气高昂,攻守不超,智勇无双,人心转变,战术指挥,战略思考,瞬间移动");
		// 科技描述 
		public static readonly string[] TECH_DESCRIPTION = StringTokenize("兵粮周转,开拓成功率+5%,政令收入+1.5%,计略成功率+5%,应计成功率+5%,铁匠铺生产+5%,西征消耗兵粮1/2,战争经验获得+5%,经商成功率+5%,设施购买-1%,金钱收入+1%,木材收入+1%,兵粮收入+1%,伐木额+5%,采镐额,IbtnTechHistoryHeroN,开垦额,商船出港成功率+1%,IbtnTechMaterialN,镇城微兵条件-1%,募兵条件-1%,内政协作要求+1%");
		/** 科技等级限制 */
        public static readonly int[] TECH_LEVEL_LIMIT = { 5, 5, 5, 5, 5, 10, 10, 15, 15, 200, 200, 0, 0, 0, 0, 0, 0, 20, 25, 35, 50, 200, 200, 0, 0 };
        /// <summary>
        /// Has 25 entries, as many as TECH and TECH_LEVEL_LIMIT.
        /// </summary>
        public static readonly bool[] TECH_AUTO_UPGRADE_DEFAULT = { 
            true, false, false, true, true, false, false, false, false, true,
            true, true, true, false, true, true, false, false, false, false,
            false, true, true, false, false 
        };
        /// <summary>
        /// 科技需要的主城等级
        /// </summary>
        public static readonly int[,] TECH_REQUIREMENT_USER_LEVEL = new int[,] { 
            { 0X01, 0x00, 0x01, 0x02, 0x02, 0x03, 0x03, 0x04, 0x04, 0x05, 0x06, 0x07, 0x08, 0x09, 0x0a, 0x0b, 0x0c, 0x13, 0x12, 0x13, 0x14, 0x19, 0x0f, 0x1f, 0x1e },
            { 0X05, 0x00, 0x02, 0x03, 0x04, 0x05, 0x06, 0x07, 0x08, 0x09, 0x0a, 0x0b, 0x0c, 0x0d, 0x0e, 0x0f, 0x10, 0x16, 0x17, 0x18, 0x19, 0x1e, 0x14, 0x23, 0x23 }
        };
        /// <summary>
        /// 科技需要的金钱
        /// </summary>
		public static readonly int[,] TECH_REQUIREMENT_MONEY = new int[,] { 
            { 0X64, 0x00, 0x78, 0x8c, 0x64, 0x78, 0x8c, 0xa0, 0x78, 0xf0, 0x12c, 0x64, 0x64, 0x78, 0x8c, 0xa0, 0xb4, 0xc8, 0xdc, 0xf0, 0x104, 0x6e, 0x5a, 0x6e, 0x1f4 },
            { 0xc8, 0x00, 0xfa, 0x14A, 0xC8, 0xFA, 0x14A, 0x190, 0x12C, 0x2BC, 0x320, 0xFA, 0xFA, 0x12C, 0x15E, 0x190, 0x1C2, 0x1F4, 0x226, 0x258, 0x28A, 0x12c, 0xC8, 0x12c, 0x7d0 }
        };
		/// <summary>
        /// 科技效果
        /// </summary>
        public static readonly int[,] TECH_EFFECT = new int[,] { { 
         0X3c, 0x00, 0x05, 0x05, 0x05, 0x05, 0x05, 0x0a, 0x0a, 0x01, 0x01, 0x01, 0x01, 0x05, 0x05, 0x00, 0x0a, 0x00, 0x0a, 0x02, 0xf, 0x0a, 0x05
            ,0x00
        } };
        // 任务类型
        private static readonly Hashtable _dailyMissionType = new Hashtable();
		// 任务难度 
		public static readonly string[] DAILY_MISSION_LEVEL_NAME = StringTokenize("EasyImgN,MiddleImgN,DifficultImgN");
        // 任务分组 
        public static readonly string[] MISSION_NEW = StringTokenize("1=普通武将,2=对战武将");
        public static readonly int MISSION_COMMON_START = 6;
        /// <summary>
        /// Separate fields that happen to share the value 6, so changing one leaves the other
        /// unchanged.
        /// </summary>
        public static readonly int MISSION_BATTLE_OBJ_START = 6;
        // 酒馆武将头衔颜色
        public static readonly string[] HERO_HIRE_COLOR = new string[] { "5597A9", "8854A2", "E26C40" };
        // 酒馆武将雇佣每小时次数
        public static readonly int HERO_HIRE_TIMES_PER_HOUR = 30;
        // 武将酒馆雇佣次数
        public static readonly int HERO_HIRE_TIMES_LIMIT = 200;
        // 武将历练时间区域
        public static readonly string[] HERO_SOPHISTICATE_AREA = new string[] { "20:00:00", "22:30:00" };
        // 武将历练每天限制
        public static readonly int HERO_SOPHISTICATE_DAY_LIMIT = 4;
        // 武将历练默认目标
        public static readonly int HERO_SOPHISTICATE_DEFAULT_OBJECTIVE = 1000;
        
        /// <summary>
        /// 武将进阶默认目标
        /// </summary>
        public static readonly int HERO_GROW_DEFAULT_OBJECTIVE = 20;
        /// <summary>
        /// 进阶开始的段位
        /// </summary>
        public static readonly int HERO_GROW_DEFAULT_DAN_LEVEL = 20;
        // 数据库里进阶种类的数量
        public static readonly int HERO_GROW_TOTAL_NUM = 7;

        // 武将段位名称
        public static readonly string[] GROW_DAN_NAME = new string[] { "初段", "二段", "三段", "四段", "五段", "六段", "七段", "八段", "九段", "十段", "十一段", "十二段", "十三段", "十四段", "十五段", "十六段", "十七段", "十八段", "十九段", "二十段" };
        /// <summary>
        /// 重复镇城
        /// </summary>
        public static readonly string[] DUPLICATE_WORLD_STAGE = StringTokenize("1=初级,2=中级,3=高级");
        /// <summary>
        /// Indexed by stage 1–3 like DUPLICATE_WORLD_STAGE, whose keys leave index 0 null; index 0
        /// holds 0 here, so both arrays have four entries.
        /// </summary>
        public static readonly int[] DUPLICATE_WORLD_STAGE_LEVEL = { 0,10,15,20};
        // 重复镇城
        public static readonly string[,] DUPLICATE_WORLD_SUBSTAGE = new string[,]{
            {"满宠,1,35016", "黄忠,1,35007", "徐晃,1,35003"}, 
            {"于禁,2,35001", "张合,2,35013", "许褚,2,35015"}, 
            {"夏侯惇,3,35008", "曹仁,3,35004",  "典韦,3,35018"},
            {"周泰,1,38006", "太史慈,1,38003", "徐盛,1,38012" },
            {"董袭,2,38009", "周瑜,2,38008",  "陆逊,2,38007"}, 
            {"吕蒙,3,38011", "甘宁,3,38001",  "韩当,3,38005"}, 
            {"赵云,1,37002", "马超,1,37018",  "张飞,1,37000" }, 
            {"关羽,2,37012", "魏延,2,37014",  "法正,2,37008"}, 
            {"诸葛亮,3,37016", "庞统,3,37001",  "张角,3,37001" }
        };     // 重复镇城，镇城数量限制
        /// <summary>
        /// Limit of 1; the comment at the end of the previous line belongs to this field.
        /// </summary>
        public static readonly int DUPLICATE_FORT_LIMIT =  1;
        // 重复镇城（虎牢关关数量）
        public static readonly int DUPLICATE_HU_LIMIT =  9;
        // 重复镇城（虎牢关部队数量）
        public static readonly int DUPLICATE_HU_ARMY_NUM_LIMIT =  100;
        
        // 装备分解颜色
        public static readonly string[] DECOMPOSE_EQUIPMENT_COLOR = StringTokenize("青,赤,紫,?");
        // 宝物3097价格
        public static readonly int TREASURY_3097_PRICE = 280000;
        // 宝物3001元宝
        public static readonly int TREASURY_3001_FREE_CASH_PRICE = 2;
        // 宝物3002元宝
        public static readonly int TREASURY_3002_FREE_CASH_PRICE = 1200;
        // 宝物3003元宝
        public static readonly int TREASURY_3003_FREE_CASH_PRICE = 2000;
        // 副本宝物名
        public static readonly string[] DUPLICATE_TREASURY = StringTokenize("选马眼,武运长久,胜率提升,俘虏超越,声东击西,集中支援,西收数率,国际免灾,攻城商船,蜀国名商,重武轻文,铁血信徒,二进四法,新生武将,二十段位,隐蔽泉句,贸易数率,全体征集,二十显示,募兵增量,竭泽霁虹,禁城政敏,特化精术,征收增量,搜拘联军,追根溯源");
        // 副本宝物总数
        public static readonly int DUPLICATE_TREASURY_TOTAL_NUM = 27;
        // 林内府副本宝物总数
		public static readonly int DUPLICATE_TREASURY_LIN_TOTAL_NUM = 9;       
        // 玄内府副本宝物总数
		public static readonly int DUPLICATE_TREASURY_HUN_TOTAL_NUM = 6;
		/// <summary>
		/// The south and north totals are 2 and LU is 0, kept apart from the treasury totals above.
		/// </summary>
		public static readonly int DUPLICATE_SOUTH_TOTAL_NUM = 2; 
		public static readonly int DUPLICATE_NORTH_TOTAL_NUM = 2; 
		public static readonly int DUPLICATE_LU_TOTAL_NUM = 0;
        // 副本宝物等级限制，低级-中级
        public static readonly int DUPLICATE_TREASURY_LOW_LEVEL_LIMIT = 10; 
        // 副本宝物等级限制，中级-高级
        public static readonly int DUPLICATE_TREASURY_MIDDLE_LEVEL_LIMIT = 20;
        // 兵粮周转：兵粮，每部队每日
        public static readonly int ARMY_BASE_FOOD_DAY = 50; 
        public static readonly int HERO_GO_MIN_FOOD_DAY = 3000;       
        //制御费
		public static readonly int HERO_GO_MIN_FOOD_DAY2 = 1000;
		// 国家名称
		public static readonly string[] NATION_PEOPLE = StringTokenize("魏,吴,蜀,汉,吕,袁,士族,乌丸,鲜卑,南蛮,北狄,东瀛");
		// 国家状态
        public static readonly string[] NATION_STATUS = StringTokenize("1=联盟,2=中立,3=敌对");
		// 建筑花费
		public static readonly int CASTLE_CREATE_MONEY = 10000;
		// 团队镇城门槛
		public static readonly string[] DUPLICATE_SOUTH_LEVEL = StringTokenize("37016=40,37001=40,37021=40,37019=40,34000=40,37014=40,37002=40,33000=30,33001=30,34001=30,34002=30,36001=30,36005=30,36006=30,36007=30,36014=30,31000=25,36000=20,36002=20,36003=20,36004=20,36009=20,36010=20,36011=20,19005=15,36012=15,36013=15,36015=15,28007=10,90008=1");
        // 团队镇城喊话
        public static readonly string[] DUPLICATE_SOUTH_LEVEL_BROADCAST = StringTokenize("37016=玉泉,37001=泸水,37021=剑阁,37019=长坂,34000=水镜,37014=长安,37002=常山,33000=奇门,33001=七星,34001=地宫,34002=金殿,36001=南斗,36005=黑龙,36006=北斗,36007=水魔,36014=金刚,31000=文宗,36000=伏羲,36002=贪狼,36003=巨门,36004=禄存,36009=飞天,36010=神武,36011=招摇,19005=生命,36012=开阳,36013=武曲,36015=破军,28007=昆仑,90008=飞刀", ",", "=");
        // 玩家状态
        public static readonly string[] FRIEND_STATUS = StringTokenize("1=普通,2=好友,3=双修,4=管理员,5=GM");
        public static readonly string BROADCAST_KEYWORD = "江东的周瑜留下了军令";
        public static readonly string BROADCAST_KEYWORD_NORTH = "组队失敗！";
        public static readonly string BROADCAST_KEYWORD_NORTH2 = "的第";
        public static readonly string BROADCAST_KEYWORD_SOUTH = "组队已完成。";
        public static readonly string BROADCAST_KEYWORD_SOUTH2 = ""; 
        /// <summary>
        /// 团队镇城广播消息
        /// </summary>
        public static readonly string BROADCAST_NORTH_DEFAULT = "无广播";
        // 团队镇城召集喊话
        public static readonly string BROADCAST_SOUTH_DEFAULT = "{0}的团队镇城正在积极召集中。";
        // 默认广播间隔
        public static readonly int BROADCAST_INTERVAL_DEFAULT = 2;
        // 默认广播类型
        public static readonly int BROADCAST_TYPE_DEFAULT = 1;
        /// <summary>
        /// Verbatim string with one slot, {0}, placed inside a red font tag.
        /// </summary>
        public static readonly string BROADCAST_NOTE = @"#召集副本#玩家<font color='red'> {0} </font>正在召集大家，速来支援。";
		// 邮箱最大页数
        public static readonly int MAIL_MAX_PAGE = 6; 
        // 装备分解道具ID
        public static readonly int DECOMPOSE_EQUIPMENT_ASSET_ID = 2035;
        /// <summary>
        /// 游戏分享
        /// </summary>
        public static readonly string[] SHARE_TYPE_NAME = StringTokenize("1=游戏分享");

        /// <summary>
        /// 游戏里程碑分享
        /// </summary>
        public static readonly string[] SHARE_MILESTONE_TYPE_NAME = StringTokenize("1=超级冒险王,2=一统天下王,3=发展帝国王");
        /// <summary>
        /// 游戏分享奖励名称
        /// </summary>
        public static readonly string[] SHARE_AWARD_NAME = StringTokenize("1=铜一,2=铜二,3=铜三,4=铜四,5=铜五,6=铜六,7=铜七,8=铜八,9=铜九,10=铜十,11=铜十一,12=铜十二,13=普一,14=普二,15=普三,16=普四,17=普五,18=普六,19=普七,20=普八,21=普九,22=普十,23=普十一,24=普十二,25=银一,26=银二,27=银三,28=银四,29=银五,30=银六,31=银七,32=银八,33=银九,34=银十,35=银十一,36=银十二,37=金一,38=金二,39=金三,40=金四,41=金五,42=金六,43=金七,44=金八,45=金九,46=金十,47=金十一,48=金十二");

        // 游戏分享数量
        public static readonly int[] SHARE_AWARD_NUM = { 100,100,100,100,80,60,40,20,20,10,10,10, 40,40,40,40,40,40,40,40,40,30,30,30, 20,20,20,20,20,20,20,20,20,20,20,20, 10,10,10,10,10,10,10,10,10,10,10,10 };
        // 游戏分享最大次数
        public static readonly int SHARE_MAX_NUM = 640;
        // 奖励物品，奖励军团材料最大值
        public static readonly int GROUP_AWARD_MAX_NUM = 5000;
        // 军团材料等级名称
        public static readonly string[] GROUP_AWARD_LEVEL_NAME = StringTokenize("白木,桃木,铁木 ,紫木,黄金刻木,蜀桐,吴汀,魏槐,活山水木,桦木,金钢墨木,昆仑神木,疏影弧木,九国紫檀木,晶砂木,天台紫金木,天龙玄铁甲,天网藤甲,天狗蒙皮甲,佛光天蚕甲,银天衣,蝴蝶天衣,金龙天衣,银戒指,玉戒指,金戒指,乾坤青衣,煌带,金腰带");

        // 军团合力-赠送军团点-最大数量
        public static readonly int GROUP_GIVE_POINT_MAX_NUM = 10000;
        // 军团资源转换数量（每天最多兑换数量）
        public static readonly int GROUP_RESOURCE_MAX_NUM = 1000000;
        // 军团合力-赠送军团资源
        public static readonly int GROUP_RESOURCE_GIVE_WOOD_UNIT = 98;
        /// <summary>
        /// Per-level units read by the helpers above: GetGroupResourceGiveFoodUnit reads the food
        /// unit, and the wood and iron helpers both read the wood unit. The money unit, 147, is
        /// three times the food unit.
        /// </summary>
        public static readonly int GROUP_RESOURCE_GIVE_FOOD_UNIT = 49;
        public static readonly int GROUP_RESOURCE_GIVE_IRON_UNIT = 98;
        public static readonly int GROUP_RESOURCE_GIVE_MONEY_UNIT = 147;
        // 缙绅-段位次数每日20次
        public static readonly int DAN_MAX_NUM = 20;
        // 缙绅-水镜兑换需求 50000，75000，100000，150000，200000
        public static readonly int[] WATER_LEVEL_EXCHANGE_REQUIREMENT = { 50000, 75000, 100000, 150000, 200000 };
        // 缙绅-祥瑞兑换需求 10000，15000，20000，25000，32000
        public static readonly int[] CELEBRATION_LEVEL_EXCHANGE_REQUIREMENT = { 10000, 15000, 20000, 25000, 32000 };
        // 我的武将-信息
        private static readonly string HERO_INFO_FORMAT = @"攻{0}+累{1} 智{2}+{3} 防{4}+{5} 速{6}+{7}";
        // 历练事件名称
        public static readonly string[] HERO_SOPHISTICATE_EVENT = StringTokenize("怪盗人心,经验怠慢,起死回生,百折不挠,竞谈赴义,不毛之地,襄樊围城战,赤壁,长坂坡,官渡,决胜之途,白马门,箭雨");

        /// <summary>
        /// 边防副本监控状态
        /// </summary>
        public static readonly string[] FIELD_MONITOR_STATUS = StringTokenize("1=监控中,2=监控结束");
        /// <summary>
        /// 边防副本部队模式
        /// </summary>
        public static readonly string[] ARMY_MODE = StringTokenize("1=攻城模式,2=攻破城攻城模式");
        /// <summary>
        /// 城镇距离
        /// </summary>
        public static readonly int[] TOWN_DISTANCE = { 3, 10, 20 };


        /// <summary>
        /// 军团指令: 委托
        /// </summary>
        public static string[] GROUP_COMMAND = StringTokenize("浚池=bingliang,缮工=kaiyuan,叛逆=baoluan,出征=chuzheng,讨伐=taofa,修筑=xiuzhu,截击=jiejizzz,天候=tianhou,奇门=qimenzzz,镇城=zhencheng,秘宝=bihe");
        /// <summary>
        /// 军团指令: 委托副标题
        /// </summary>
        public static string[] GROUP_COMMAND_SUBTYPE = StringTokenize("兵粮=bingliang,开垦=kaiyuan,叛逆=baoluan,出征=chuzheng,讨伐=taofa,修筑=xiuzhu,截击=jiejizzz,天候=tianhou,奇门=qimenzzz,镇城=zhencheng,秘宝=bihe");
        // 军团指令：委托副标题
        public static string[] GROUP_COMMAND_SUBTYPE2 = StringTokenize("兵粮,开垦,叛逆,出征,讨伐,修筑,截击,天候,奇门界,镇城,秘宝");
        // 创建城镇菜单-类型
        public static string[] CREATE_CASTLE_TYPE = StringTokenize("常规官城=1,军事官城=3,军事官城(卧牛,麦城,葭萌,陈仓,孟津)=4,官钱铺8最大=8,官钱铺9最大=9,桑林8最大=10,铁矿8最大=11,采石8最大=12,采石9最大=13,农田8最大=14,工坊8最大=15,关=7");
        /// <summary>
        /// 加入队伍模式
        /// </summary>
        public enum JoinTeamMode
        {
            /// <summary>
            /// Members take the default values 0–3 in declaration order, so reordering them changes
            /// any stored or compared numbers.
            /// </summary>
            Common, Broadcast, Friend, BroadcastOther
        }

        /// <summary>
        /// 建筑物状态
        /// </summary>
        public enum BuildingStatus
        {
            /// <summary>
            /// Normal is 0 and Building is 1, while BUILDING_STATUS keys the same states as 1 and
            /// 2, so the two numberings differ by one.
            /// </summary>
            Normal, Building
        }
        /// <summary>
        /// 城镇类型
        /// </summary>
        public enum CastleType
        {
            /// <summary>
            /// Values 0, 1 and 2 in declaration order.
            /// </summary>
            Resource, Money, Militory
        }
    }
}
