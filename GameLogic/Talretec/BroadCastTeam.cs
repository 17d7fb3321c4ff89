/*
 * Carries one broadcast team record: a sender, an int flag and a bool flag. It has an empty public
 * constructor, so it can be built bare and filled through the setters.
 */
namespace GameLogic.Talretec
{
    /// <summary>
    /// 本地跨服队伍信息
    /// </summary>
    public class BroadCastTeam
    {
        /// <summary>
        /// Stored as an int, not a bool. No range is enforced here.
        /// </summary>
        private int _IsNorth;
        private string _Sender;
        private bool _IsZL;

        public int IsNorth
        {
            get { return _IsNorth; }
            set { _IsNorth = value; }
        }

        public string Sender
        {
            get { return _Sender; }
            set { _Sender = value; }
        }

        public bool IsZL
        {
            get { return _IsZL; }
            set { _IsZL = value; }
        }

        public BroadCastTeam()
        { }

        static BroadCastTeam()
        {
            TalretecProcess.Startup();
        }
    }
}
