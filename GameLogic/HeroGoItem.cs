/*
 * Describes one hero move: the heroes, the start, end and middle towns, and a maximum duration.
 * All are settable properties with no checks between them. The class has default internal access,
 * so only this assembly can use it.
 */
using System.Collections.Generic;
using GameLogic.Talretec;

namespace GameLogic
{
    /// <summary>
    /// 武将移动信息
    /// </summary>
    class HeroGoItem
    {
        /// <summary>
        /// Null until a caller assigns a list. The getter returns that same list, so adding or
        /// removing heroes through HeroList changes this item.
        /// </summary>
        private List<Hero> _HeroList;
        private Town _TownStart;
        private Town _TownEnd;
        private Town _TownMiddle;
        private int _MaxDuration;

        public List<Hero> HeroList
        {
            get { return _HeroList; }
            set { _HeroList = value; }
        }

        public Town TownStart
        {
            get { return _TownStart; }
            set { _TownStart = value; }
        }

        public Town TownEnd
        {
            get { return _TownEnd; }
            set { _TownEnd = value; }
        }

        public Town TownMiddle
        {
            get { return _TownMiddle; }
            set { _TownMiddle = value; }
        }

        public int MaxDuration
        {
            get { return _MaxDuration; }
            set { _MaxDuration = value; }
        }

        /// <summary>
        /// Runs at most once, before the first instance is made or a static member is used.
        /// </summary>
        static HeroGoItem()
        {
            TalretecProcess.Startup();
        }

    }
}
