/*
 * Account data every player has: level and experience, money and currency counts, sex, game id,
 * VIP level, plus a group and a package.
 */
namespace GameLogic.Framework
{
    //玩家账户数据(所有账户需要的数据)
    public class UserMemory
    {
        public int Id { get; set; }
        public string Username { get; set; }
        public int Level { get; set; }
        public int Exp { get; set; }
        public int ExpLimit { get; set; }
        public int Money { get; set; }
        public int FreeCash { get; set; }//免费钻石(充值)
        public int FreeGold { get; set; }//免费金币
        public int Cash { get; set; }//总的钻石
        public int Sex { get; set; }

        //子结构
        protected UserGroup _userGroup;
        /// <summary>
        /// Both fields are protected behind read-only properties, so only this class or a subclass
        /// can assign them; until then the properties return null.
        /// </summary>
        protected UserPackage _userPackage;
        public UserGroup UserGroup { get { return _userGroup; } }
        public UserPackage UserPackage { get { return _userPackage; } }

        public int GameId { get; set; }
        public int VipLevel { get; set; }
    }
}
