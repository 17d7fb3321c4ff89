/*
 * Holds one friend's id, name, status and a colour. Only the colour is read-only.
 */
namespace GameLogic.Talretec
{
    /// <summary>
    /// 好友
    /// </summary>
    public class Friend
    {
        /// <summary>
        /// Nothing shown assigns this, so it keeps the default Color value. Color is a struct, so
        /// the getter returns a copy.
        /// </summary>
        private System.Drawing.Color _Color;
        private int _Id;
        private string _Name;
        private int _Status;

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

        public int Status
        {
            get { return _Status; }
            set { _Status = value; }
        }

        public System.Drawing.Color Color 
        {
            get { return _Color; }
        }

        static Friend()
        {
            TalretecProcess.Startup();
        }

    }
}
