using GameLogic.Talretec;
using Tools;

namespace GameLogic.Talretec
{
    /// <summary>
    /// 城堡中的人
    /// </summary>
    public class HeroInCastle
    {
        /// <summary>
        /// Runs once for this type, before the first instance is created or any static member is
        /// used. Every class in this set calls Startup the same way, so it is called once per class
        /// first touched. If Startup throws, the exception surfaces as a
        /// TypeInitializationException and this type stays unusable for the rest of the application
        /// domain.
        /// </summary>
        static HeroInCastle()
        {
            TalretecProcess.Startup();
        }

        /// <summary>
        /// 城堡ID
        /// </summary>
        public int TownId
        {
            get;
            set;
        }

        /// <summary>
        /// 坐标X
        /// </summary>
        public int PosX
        {
            get;
            set;
        }

        /// <summary>
        /// 坐标Y
        /// </summary>
        public int PosY
        {
            get;
            set;
        }

        /// <summary>
        /// 势力ID
        /// </summary>
        public int NationId
        {
            get;
            set;
        }

        /// <summary>
        /// 分组名
        /// </summary>
        public string GroupName
        {
            get;
            set;
        }

        /// <summary>
        /// 用户ID
        /// </summary>
        public int UserId
        {
            get;
            set;
        }

        /// <summary>
        /// 用户名
        /// </summary>
        public string Username
        {
            get;
            set;
        }

        /// <summary>
        /// 玩家ID
        /// </summary>
        public int Id
        {
            // Id, UserId and HeroId are separate values; nothing here links them, so each must be
            // filled on its own.
            get;
            set;
        }

        /// <summary>
        /// 武将ID
        /// </summary>
        public int HeroId
        {
            get;
            set;
        }

        /// <summary>
        /// 武将名
        /// </summary>
        public string HeroName
        {
            get;
            set;
        }

        /// <summary>
        /// 等级
        /// </summary>
        public int Level
        {
            get;
            set;
        }

        /// <summary>
        /// 攻击
        /// </summary>
        public int Attack
        {
            get;
            set;
        }

        /// <summary>
        /// 防御
        /// </summary>
        public int Defence
        {
            get;
            set;
        }

        /// <summary>
        /// 智力
        /// </summary>
        public int Intelligence
        {
            get;
            set;
        }
        
        /// <summary>
        /// 敏捷
        /// </summary>
        public int Agility
        {
            get;
            set;
        }

        /// <summary>
        /// 消耗粮草
        /// </summary>
        public int Food
        {
            get;
            set;
        }

        /// <summary>
        /// 士兵类型
        /// </summary>
        public int ArmyType
        {
            get;
            set;
        }

        /// <summary>
        /// 士兵数
        /// </summary>
        public int ArmyNum
        {
            get;
            set;
        }

        /// <summary>
        /// 是否存在
        /// </summary>
        public bool IsExist
        {
            // Defaults to false, so a freshly built instance reads as not existing until this is
            // set.
            get;
            set;
        }
    }
}
