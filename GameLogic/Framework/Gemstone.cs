/*
 * Holds one gem's data in settable properties with no validation; Name and Description stay null
 * until assigned.
 */
namespace GameLogic.Framework
{
    //
    // 宝石
    //
    public class Gemstone
    {
        static Gemstone()
        {
            // Runs once, before first use of Gemstone, as in the other model classes.
            TalretecProcess.Startup();
        }

        //
        // 宝石ID
        //
        public int Id
        {
            get;
            set;
        }

        //
        // 宝石名称
        //
        public string Name
        {
            get;
            set;
        }

        //
        // 某级（参数ID）宝石的数量
        //
        public int Num
        {
            get;
            set;
        }

        //
        // 宝石描述
        //
        public string Description
        {
            get;
            set;
        }
    }
}
