/*
 * Stores a hero's attribute parts as independent settable ints and derives the totals from them on
 * every read. Attack, defence, intelligence and agility are each split into four parts (original,
 * increase, star and dan increase) and exposed as a read-only sum, while lead has only original
 * and increase. Nothing is cached, so setting any part shows up in the next total. No part is
 * range-checked, so a negative part lowers its total.
 */
using GameLogic.Framework;


namespace GameLogic.Talretec
{
    public class HeroProperty
    {
        /// <summary>
        /// Calls TalretecProcess.Startup once, before the first use of HeroProperty.
        /// </summary>
        static HeroProperty() => TalretecProcess.Startup();
        /// <summary>
        /// Base values; the total properties below add the matching Increase, Star and DanIncrease
        /// fields to these.
        /// </summary>
        private int _attackOriginal;
        private int _defenceOriginal;
        private int _intelligenceOriginal;
        private int _agilityOriginal;
        private int _leadOriginal;
        private int _attackIncrease;
        private int _defenceIncrease;
        private int _intelligenceIncrease;
        private int _agilityIncrease;
        private int _leadIncrease;
        private int _attackStar;
        private int _defenceStar;
        private int _intelligenceStar;
        private int _agilityStar;
        private int _attackDanIncrease;
        private int _defenceDanIncrease;
        private int _intelligenceDanIncrease;
        private int _agilityDanIncrease;
        public int AttackOriginal { get => _attackOriginal; set => _attackOriginal = value; }
        public int DefenceOriginal { get => _defenceOriginal; set => _defenceOriginal = value; }
        public int IntelligenceOriginal { get => _intelligenceOriginal; set => _intelligenceOriginal = value; }
        public int AgilityOriginal { get => _agilityOriginal; set => _agilityOriginal = value; }
        public int LeadOriginal { get => _leadOriginal; set => _leadOriginal = value; }
        public int AttackIncrease { get => _attackIncrease; set => _attackIncrease = value; }
        public int DefenceIncrease { get => _defenceIncrease; set => _defenceIncrease = value; }
        public int IntelligenceIncrease { get => _intelligenceIncrease; set => _intelligenceIncrease = value; }
        public int AgilityIncrease { get => _agilityIncrease; set => _agilityIncrease = value; }
        public int LeadIncrease { get => _leadIncrease; set => _leadIncrease = value; }
        /// <summary>
        /// Star parts exist only for the four main attributes, and each one feeds only its own
        /// total.
        /// </summary>
        public int AttackStar { get => _attackStar; set => _attackStar = value; }
        public int DefenceStar { get => _defenceStar; set => _defenceStar = value; }
        public int IntelligenceStar { get => _intelligenceStar; set => _intelligenceStar = value; }
        public int AgilityStar { get => _agilityStar; set => _agilityStar = value; }
        public int AttackDanIncrease { get => _attackDanIncrease; set => _attackDanIncrease = value; }
        public int DefenceDanIncrease { get => _defenceDanIncrease; set => _defenceDanIncrease = value; }
        public int IntelligenceDanIncrease { get => _intelligenceDanIncrease; set => _intelligenceDanIncrease = value; }
        public int AgilityDanIncrease { get => _agilityDanIncrease; set => _agilityDanIncrease = value; }
        /// <summary>
        /// Sum of the four attack parts: original 50, increase 10, star 5 and dan 3 give 68.
        /// </summary>
        public int Attack { get => _attackOriginal + _attackIncrease + _attackStar + _attackDanIncrease; }
        public int Defence { get => _defenceOriginal + _defenceIncrease + _defenceStar + _defenceDanIncrease; }
        public int Intelligence { get => _intelligenceOriginal + _intelligenceIncrease + _intelligenceStar + _intelligenceDanIncrease; }
        public int Agility { get => _agilityOriginal + _agilityIncrease + _agilityStar + _agilityDanIncrease; }
        /// <summary>
        /// Lead adds only two parts because no star or dan field exists for it: original 30 plus
        /// increase 4 gives 34.
        /// </summary>
        public int Lead { get => _leadOriginal + _leadIncrease; }
        public int Star { get; }
    }
}
