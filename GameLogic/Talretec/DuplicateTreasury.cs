using Tools;

namespace GameLogic.Talretec
{
    /// <summary>
    /// 深入库房
    /// </summary>
    public class DuplicateTreasury : Duplicate
    {
        /// <summary>
        /// Both currency counts and SmartLevel start at 0 and have no bounds, so negative values
        /// are stored as given.
        /// </summary>
        static DuplicateTreasury()
        {
            TalretecProcess.Startup();
        }

        /// <summary>
        /// 可获得的铜林当前数量
        /// </summary>
        public int LinCurrentNum { get; set; }

        /// <summary>
        /// 可获得糖浑当前数量
        /// </summary>
        public int HunCurrentNum { get; set; }

        /// <summary>
        /// 谋略等级
        /// </summary>
        public int SmartLevel { get; set; }
   }
}
