/*
 * Player inventory: separate arrays of treasuries, gemstones and equipment, each with its own
 * count limit.
 */
namespace GameLogic.Framework
{
    //玩家背包(道具/装备/礼包(MG卡/QB卡/...))
    public class UserPackage
    {
        public int TreasuryNumLimit { get; set; }
        public int EquipmentNumLimit { get; set; }
        public int GemstoneNumLimit { get; set; }
        /// <summary>
        /// The arrays are null until assigned.
        /// </summary>
        public Treasury[] TreasuryList { get; set; }
        public Gemstone[] GemstoneList { get; set; }
        public Equipment[] EquipmentList{ get; set; }
    }
}
