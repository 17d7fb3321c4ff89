/*
 * Holds five display values for a hero: name, battle power, level, army type and hero id. It keeps
 * its own fields with no reference to a Hero object, so it changes only when its own setters are
 * called.
 */
namespace GameLogic.Talretec
{
    //只要用作客户端显示
    public class PlayerHero
    {
        private string m_Name;
        private int m_BattlePower;
        private int m_Level;
        private int m_ArmyType;
        private int m_HeroId;

        public string Name
        {
			get { return m_Name; }
			set { m_Name = value; }
        }
        public int BattlePower
        {
			get { return m_BattlePower; }
			set { m_BattlePower = value; }
        }
        public int Level
        {
			get { return m_Level; }
			set { m_Level = value; }
        }
        public int ArmyType
        {
			get { return m_ArmyType; }
			set { m_ArmyType = value; }
        }
        public int HeroId
        {
			get { return m_HeroId; }
			set { m_HeroId = value; }
        }
    }
}
