/*
 * A castle: identity and names, per-resource growth rates, army points, building counts, a card
 * end time, its armies and type. The map position is derived from Id.
 */
using System;
using GameLogic.Framework;

namespace GameLogic.Talretec
{
    public class Castle
    {
    	public int Id { get; set; }
        public int No { get; set; }
        public string Name { get; set; }
        public string MapName { get; set; }
        public int WoodIncrease { get; set; }
        public int FoodIncrease { get; set; }
        public int IronIncrease { get; set; }
        public int MenoyIncrease { get; set; }
        public int ArmyPoint { get; set; }
        public int ArmyPointIncrease { get; set; }
        public int BuildingTotalNumber { get; set; }
        public int BuildingCurrentNumber { get; set; }
        public DateTime BuildingCardEndTime { get; set; }
        /// <summary>
        /// Id packs the position as X*1000+Y. For example, Id 123045 gives PosX 123 and PosY 45, so
        /// Y must stay below 1000.
        /// </summary>
        public int PosX { get { return Id / 1000; } }
        public int PosY { get { return Id % 1000; } }
        public Army[] ArmyList { get; set; }
        public int Type { get; set; }
    }
}
