/*
 * Extends Duplicate with one settable count; its static constructor calls TalretecProcess.Startup
 * before first use.
 */
using Tools;

namespace GameLogic.Talretec
{
    /// <summary>
    /// 试炼-华容道
    /// </summary>
    public class DuplicateHu : Duplicate
    {
        static DuplicateHu()
        {
            TalretecProcess.Startup();
        }

        /// <summary>
        /// 每队剩余士兵数量
        /// </summary>

        public int LeftArmyNum { get; set; }

    }
}
