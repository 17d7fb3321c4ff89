/*
 * Holds one equipment item: ids, name, level, four stat values, Plus, three gemstone slots and a
 * description. Color has a private setter, so code outside this class can only read it.
 */
using System.Drawing;

namespace GameLogic.Framework
{
    //装备
    public class Equipment
    {
        public int Id { get; set; }
        public int AssetId { get; set; }
        public string Name { get; set; }
        public int Level { get; set; }
        public int Attack { get; set; }
        public int Defence { get; set; }
        public int Intelligence { get; set; }
        public int Agility { get; set; }
        public int Plus { get; set; }
        /// <summary>
        /// The gemstones are three separate ints rather than an array, so code that reads them must
        /// check each one.
        /// </summary>
        public int Gemstone1 { get; set; }
        public int Gemstone2 { get; set; }
        public int Gemstone3 { get; set; }
        public string Description { get; set; }
        public Color Color { get; private set; }
    }
}
