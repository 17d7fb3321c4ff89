/*
 * Pairs a Hero with a destination Town, a path value and a duration. It only stores them and does
 * not update the Hero's own CastleId, ToCastleId or ArriveTime.
 */
namespace GameLogic.Talretec
{
    public class HeroGo
    {
        private Hero m_Hero;
        private int m_Path;
        private Town m_TownGo;
        private int m_Duration;

        public Hero Hero
        {
            get { return m_Hero; }
            set { m_Hero = value; }
        }

        public int Path
        {
            get { return m_Path; }
            set { m_Path = value; }
        }

        public Town TownGo
        {
            get { return m_TownGo; }
            set { m_TownGo = value; }
        }

        public int Duration
        {
            get { return m_Duration; }
            set { m_Duration = value; }
        }
    }
}
