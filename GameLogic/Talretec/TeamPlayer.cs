/*
 * Holds one team member's id, name and PlayerHero array as plain properties, and calls
 * TalretecProcess.Startup() from its static constructor on first use.
 */
namespace GameLogic.Talretec
{
    public class TeamPlayer
    {
        private int id;
        private string name;
        /// <summary>
        /// Null until set. PlayerHeroList hands out this same array, not a copy, so changes to its
        /// elements are seen by everything holding this player.
        /// </summary>
        private PlayerHero[] playerHeroList;

        static TeamPlayer()
        {
            TalretecProcess.Startup();
        }

        public int Id
        {
            get
            {
                return this.id;
            }
            set
            {
                this.id = value;
            }
        }
        public string Name
        {
            get
            {
                return this.name;
            }
            set
            {
                this.name = value;
            }
        }
        public PlayerHero[] PlayerHeroList
        {
            get
            {
                return this.playerHeroList;
            }
            set
            {
                this.playerHeroList = value;
            }
        }
    }
}
