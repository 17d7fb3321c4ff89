//英雄谋略


namespace GameLogic.Talretec
{
    /// <summary>
    /// Plain pair of integers, Nation and Npc, with no validation.
    /// </summary>
    public class HeroStrategy
    {
        public int Nation { get; set; }
        public int Npc { get; set; }
    }
}
