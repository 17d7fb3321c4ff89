using System;
using Tools;

namespace GameLogic.Talretec
{
    /// <summary>
    /// 战斗中的武将
    /// </summary>
    public class HeroInBattle
    {
        /// <summary>
        /// ExpGet is declared Int32, the same type as int, so the two spellings are
        /// interchangeable.
        /// </summary>
        static HeroInBattle()
        {
            TalretecProcess.Startup();
        }

        /// <summary>
        /// 武将ID
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 可得总经验
        /// </summary>
        public Int32 ExpGet { get; set; }
    }
}
