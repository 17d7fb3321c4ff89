/*
 * Extends TeamPlayer with three plain integers, a rank, a level and a power, each a get/set pair
 * with no checks or derived values.
 */
namespace GameLogic.Talretec
{
    public class PkTeam : TeamPlayer
    {
        private int m_Rank;
        private int m_Level;
        private int m_Power;

        public int Rank
        {
            get { return m_Rank; }
            set { m_Rank = value; }
        }
        public int Level
        {
            get { return m_Level; }
            set { m_Level = value; }
        }
        public int Power
        {
            get { return m_Power; }
            set { m_Power = value; }
        }

    }
}
