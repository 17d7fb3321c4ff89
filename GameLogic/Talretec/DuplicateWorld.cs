/*
 * Extends Duplicate with two counters, LingUsedNum and LingTotalNum, which are stored without
 * checks. First use can run both this static constructor and the one in Duplicate, so
 * TalretecProcess.Startup() may be called twice.
 */
namespace GameLogic.Talretec
{
    public class DuplicateWorld : Duplicate
    {
        private int lingUsedNum;
        private int lingTotalNum;

        static DuplicateWorld()
        {
            TalretecProcess.Startup();
        }

        public int LingUsedNum
        {
            get
            {
                return this.lingUsedNum;
            }
            set
            {
                this.lingUsedNum = value;
            }
        }
        public int LingTotalNum
        {
            get
            {
                return this.lingTotalNum;
            }
            set
            {
                this.lingTotalNum = value;
            }
        }
    }
}
