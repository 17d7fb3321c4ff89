using GameLogic.Framework;

namespace GameLogic.Talretec
{
	/// <summary>
	/// Adds the Talretec group counters, and UserMemory.UserGroup can hold this subtype.
	/// </summary>
	public class TalretecGroup : UserGroup
    {
        public int BattlePower { get; set; }
        public int Food { get; set; }
        public int MilitoryHonor { get; set; }
        public int Resource { get; set; }
        public int GivePoint { get; set; }
        public int AwardNum { get; set; }
        public int GivePointToday { get; set; }
    }
}
