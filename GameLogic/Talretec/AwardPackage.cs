/*
 * Holds an award's Id and a Status that starts at 2, not zero.
 */
using Tools;

namespace GameLogic.Talretec
{
    public class AwardPackage
    {
        /// <summary>
        /// Backing field for Status; the setter stores any value unchecked.
        /// </summary>
        private int status = 2;

        static AwardPackage()
        {
            TalretecProcess.Startup();
        }

        /// <summary>
        /// 奖励ID
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// 奖励状态
        /// </summary>
        public int Status
        {
            get { return status; }
            set { status = value; }
        }
    }
}
