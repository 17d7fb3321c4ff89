namespace GameLogic.Talretec
{
    /// <summary>
    /// Links two towns by id. The private constructor means code outside this class cannot create
    /// one with new.
    /// </summary>
    public class TownRelation
    {
        private int m_TownId1;
        private int m_TownId2;

        private TownRelation()
        {
        }

        public int TownId1
        {
			get { return m_TownId1; }
			set { m_TownId1 = value; }
        }
        public int TownId2
        {
			get { return m_TownId2; }
			set { m_TownId2 = value; }
        }

    }
}
