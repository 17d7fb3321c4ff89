/*
 * Holds one nation technology's id, current level and upgrade money as settable ints. The static
 * constructor calls TalretecProcess.Startup() before first use.
 */
namespace GameLogic.Talretec
{
    /// <summary>
    /// 国家科技
    /// </summary>
    public class NationTech
    {
        private int _Id;
        private int _Level;
        /// <summary>
        /// Stored as given; nothing here derives it from Level.
        /// </summary>
        private int _UpgradeMoney;

        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        public int Level
        {
            get { return _Level; }
            set { _Level = value; }
        }

        public int UpgradeMoney
        {
            get { return _UpgradeMoney; }
            set { _UpgradeMoney = value; }
        }

        static NationTech()
        {
            TalretecProcess.Startup();
        }

    }
}
