using System.Collections;
using System.Reflection;
using Tools;
using Tools.Log;
using Tools.Config.Framework;
using GameLogic.Framework;

namespace GameLogic.Framework
{
    public partial class StaticMemory
    {
        /// <summary>
        /// InitializeStatic runs once, before any static member is first used. If it throws, the
        /// type fails with TypeInitializationException and stays unusable for the rest of the
        /// application domain.
        /// </summary>
        static StaticMemory()
        {
            InitializeStatic();
        }

        /// <summary>
        /// 网址取GameDefine的URL_值，分组表为空表，应用程序信息取GameLogic程序集的特性
        /// </summary>
        private static void InitializeStatic()
        {
            _urlVersion = GameDefine.URL_VERSION;
            _urlVersion2 = GameDefine.URL_VERSION2;
            _urlVersion3 = GameDefine.URL_VERSION3;
            _urlVersion4 = GameDefine.URL_VERSION4;
            _urlVersion5 = GameDefine.URL_VERSION5;
            _urlAnouncement = GetAnouncementDefault();
            _urlAnouncement2 = GetAnouncement2Default();
            _urlWeb = GetWebDefault();
            _urlWeb2 = GetWeb2Default();
            _urlHelp = GetHelpDefault();
            _urlHelp2 = GetHelp2Default();
            _urlPay = GetPayDefault();
            _urlPay2 = GetPay2Default();
            _urlSell = GetSellDefault();
            _urlSell2 = GetSell2Default();
            _urlSell3 = GetSell3Default();
            _urlSell4 = GetSell4Default();
            _urlDownload = GameDefine.URL_DOWNLOAD;
            _urlDownload2 = GameDefine.URL_DOWNLOAD2;
            _urlDownload3 = GameDefine.URL_DOWNLOAD3;
            _urlDownload4 = GameDefine.URL_DOWNLOAD4;

            _groupLeadTable = new Hashtable();

            Assembly assembly = typeof(StaticMemory).Assembly;
            _applicationInfo = new ApplicationInfo
            {
                Name = assembly.GetCustomAttribute<AssemblyTitleAttribute>()?.Title,
                Version = assembly.GetName().Version,
                CopyRight = assembly.GetCustomAttribute<AssemblyCopyrightAttribute>()?.Copyright,
                Company = assembly.GetCustomAttribute<AssemblyCompanyAttribute>()?.Company,
                Description = assembly.GetCustomAttribute<AssemblyDescriptionAttribute>()?.Description
            };
        }

        #region 热键
        /// <summary>
        /// The modifier is fixed at Control and has no setter. Only HotKeyId and HotKeyName can
        /// change.
        /// </summary>
        private static GameDefine.KeyModifiers _keyModifier = GameDefine.KeyModifiers.Control;
        public static GameDefine.KeyModifiers KeyModifier { get { return _keyModifier; } }

        private static int _hotKeyId;
        public static int HotKeyId { get { return _hotKeyId; } set { _hotKeyId = value; } }

        private static string _hotKeyName;
        public static string HotKeyName { get { return _hotKeyName; } set { _hotKeyName = value; } }
        #endregion

        #region Application
        private static ApplicationInfo _applicationInfo;
        public static ApplicationInfo ApplicationInfo { get { return _applicationInfo; } }
        #endregion

        #region 网址

        /// <summary>
        /// The version URLs have no public getters, so only code inside this class reads them.
        /// </summary>
        private static string _urlVersion;

        private static string _urlVersion2;
        private static string _urlVersion3;
        private static string _urlVersion4;
        private static string _urlVersion5;

        private static string _urlAnouncement;
        public static string UrlAnouncement { get { return _urlAnouncement; } }

        private static string _urlAnouncement2;
        public static string UrlAnouncement2 { get { return _urlAnouncement2; } }

        private static string _urlWeb;
        public static string UrlWeb { get { return _urlWeb; } }

        private static string _urlWeb2;
        public static string UrlWeb2 { get { return _urlWeb2; } }

        private static string _urlHelp;
        public static string UrlHelp { get { return _urlHelp; } }

        private static string _urlHelp2;
        public static string UrlHelp2 { get { return _urlHelp2; } }

        private static string _urlPay;
        public static string UrlPay { get { return _urlPay; } }

        private static string _urlPay2;
        public static string UrlPay2 { get { return _urlPay2; } }

        private static string _urlSell;
        public static string UrlSell { get { return _urlSell; } }

        private static string _urlSell2;
        public static string UrlSell2 { get { return _urlSell2; } }

        private static string _urlSell3;
        public static string UrlSell3 { get { return _urlSell3; } }

        private static string _urlSell4;
        public static string UrlSell4 { get { return _urlSell4; } }

        private static string _urlDownload;
        public static string UrlDownload { get { return _urlDownload; } }

        private static string _urlDownload2;
        public static string UrlDownload2 { get { return _urlDownload2; } }

        private static string _urlDownload3;
        public static string UrlDownload3 { get { return _urlDownload3; } }

        private static string _urlDownload4;
        public static string UrlDownload4 { get { return _urlDownload4; } }

        #region 默认设置
        /// <summary>
        /// Each secondary default falls back to its primary default. Anouncement2 uses Anouncement,
        /// Web2 uses Web, Help2 uses Help, Pay2 uses Pay, and Sell2, Sell3 and Sell4 all use Sell.
        /// Changing a primary default therefore changes these as well.
        /// </summary>
        private static string GetAnouncementDefault()
        {
            return GameDefine.URL_ANOUNCEMENT;
        }

        private static string GetWebDefault()
        {
            return GameDefine.URL_ROOT_WEB;
        }

        private static string GetHelpDefault()
        {
            return GameDefine.URL_HELP;
        }

        private static string GetPayDefault()
        {
            return GameDefine.URL_PAY;
        }

        private static string GetSellDefault()
        {
            return GameDefine.URL_SELL;
        }

        private static string GetAnouncement2Default()
        {
            return GetAnouncementDefault();
        }

        private static string GetWeb2Default()
        {
            return GetWebDefault();
        }

        private static string GetHelp2Default()
        {
            return GetHelpDefault();
        }

        private static string GetPay2Default()
        {
            return GetPayDefault();
        }

        private static string GetSell2Default()
        {
            return GetSellDefault();
        }

        private static string GetSell3Default()
        {
            return GetSellDefault();
        }

        private static string GetSell4Default()
        {
            return GetSellDefault();
        }
        #endregion

        #endregion

        /// <summary>
        /// Hashtable allows many readers but only one writer at a time. Concurrent writes need
        /// outside locking.
        /// </summary>
        private static Hashtable _groupLeadTable;

        public static Hashtable GroupLeadTable { get { return _groupLeadTable; } }

        /// <summary>
        /// This is false until a caller sets it.
        /// </summary>
        private static bool _isStartDirectly = false;

        public static bool IsStartDirectly { get { return _isStartDirectly; } set { _isStartDirectly = value; } }
    }
}
