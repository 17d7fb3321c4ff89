/*
 * Holds version numbers and an auto flag as plain settable properties that nothing here checks
 * against each other. The static constructor calls TalretecProcess.Startup() once, before the type
 * is first used.
 */
namespace GameLogic.Framework
{
    /// <summary>
    /// 游戏版本信息
    /// </summary>
    public class VersionInfo
    {
        private bool _CanAuto;
        private int _CurrentVersion;
        private int _MinVersion;

        public bool CanAuto
        {
            get { return _CanAuto; }
            set { _CanAuto = value; }
        }

        public int CurrentVersion
        {
            get { return _CurrentVersion; }
            set { _CurrentVersion = value; }
        }

        public int MinVersion
        {
            get { return _MinVersion; }
            set { _MinVersion = value; }
        }

        /// <summary>
        /// If Startup throws, every later use of VersionInfo throws TypeInitializationException.
        /// </summary>
        static VersionInfo()
        {
            TalretecProcess.Startup();
        }

    }

}
