/*
 * Holds per-battle state for one card as mutable fields behind plain get/set properties, with no
 * logic of its own. The static constructor calls TalretecProcess.Startup() before the type is
 * first used. DuplicateWorld extends this class with two more counters.
 */
namespace GameLogic.Talretec
{
    public class Duplicate
    {
        private int battlePosition;
        /// <summary>
        /// Starts at 1, while every other field starts at zero or false, so a new instance reports
        /// LastResult as 1 until it is assigned.
        /// </summary>
        private int lastResult = 1;
        private int lastTarget;
        private int currentNum;
        private int addNum;
        private int totalNum;
        private bool inBattle;

        /// <summary>
        /// Runs once, the first time the runtime uses Duplicate, so TalretecProcess.Startup() has
        /// been called before any instance of this type exists.
        /// </summary>
        static Duplicate()
        {
            TalretecProcess.Startup();
        }

        /// <summary>卡牌站位</summary>
        public int BattlePosition
        {
            get
            {
                return this.battlePosition;
            }
            set
            {
                this.battlePosition = value;
            }
        }
        public int LastResult
        {
            get
            {
                return this.lastResult;
            }
            set
            {
                this.lastResult = value;
            }
        }
        public int LastTarget
        {
            get
            {
                return this.lastTarget;
            }
            set
            {
                this.lastTarget = value;
            }
        }
        public int CurrentNum
        {
            get
            {
                return this.currentNum;
            }
            // The setters here and below store any value as given. Nothing checks ranges or keeps
            // CurrentNum, AddNum and TotalNum consistent with each other.
            set
            {
                this.currentNum = value;
            }
        }
        public int AddNum
        {
            get
            {
                return this.addNum;
            }
            set
            {
                this.addNum = value;
            }
        }
        public int TotalNum
        {
            get
            {
                return this.totalNum;
            }
            set
            {
                this.totalNum = value;
            }
        }
        public bool InBattle
        {
            get
            {
                return this.inBattle;
            }
            set
            {
                this.inBattle = value;
            }
        }
    }
}
