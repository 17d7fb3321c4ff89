/*
 * Groups mail state: four per-category counts, the mail array, and the mail currently selected.
 * All are settable without cross-checks.
 */
namespace GameLogic.Talretec
{
    /// <summary>
    /// 邮件信息
    /// </summary>
    public class MailInfo
    {
        /// <summary>
        /// The four counts are stored independently of MailList, and nothing here derives them from
        /// the array's length or contents.
        /// </summary>
        private int _CountGuild;
        private int _CountBattle;
        private int _CountPrivate;
        private int _CountSystem;
        /// <summary>
        /// Null until assigned. The getter returns the same array, so element writes through
        /// MailList change this object.
        /// </summary>
        private Mail[] _MailList;
        /// <summary>
        /// A separate reference; nothing here requires it to be one of MailList's elements.
        /// </summary>
        private Mail _CurrentMail;

        public int CountGuild
        {
            get { return _CountGuild; }
            set { _CountGuild = value; }
        }

        public int CountBattle
        {
            get { return _CountBattle; }
            set { _CountBattle = value; }
        }

        public int CountPrivate
        {
            get { return _CountPrivate; }
            set { _CountPrivate = value; }
        }

        public int CountSystem
        {
            get { return _CountSystem; }
            set { _CountSystem = value; }
        }

        public Mail[] MailList
        {
            get { return _MailList; }
            set { _MailList = value; }
        }

        public Mail CurrentMail
        {
            get { return _CurrentMail; }
            set { _CurrentMail = value; }
        }

        static MailInfo()
        {
            TalretecProcess.Startup();
        }

    }
}
