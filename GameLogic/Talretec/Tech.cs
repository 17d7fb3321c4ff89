/*
 * A technology entry: id, name, current level with its cap, description and an auto flag.
 */
namespace GameLogic.Talretec
{
    public class Tech
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public int Level { get; set; }
        public int LevelLimit { get; set; }
        public string Description { get; set; }
        public bool IsAuto { get; set; }
    }
}
