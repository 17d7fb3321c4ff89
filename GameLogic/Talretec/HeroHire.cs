using Tools;

namespace GameLogic.Talretec
{
    /// <summary>
    /// The two limit properties have private setters: code outside this class can read them but not
    /// assign them. No check keeps the hire counts under those limits.
    /// </summary>
    public class HeroHire
    {
        static HeroHire()
        {
            TalretecProcess.Startup();
        }

        /// <summary>
        /// 酒馆中武将对象
        /// </summary>
        public Hero HeroInHotel { get; set; }
        
        /// <summary>
        /// 雇佣次数
        /// </summary>
        public int HireTimes { get; set; }

        /// <summary>
        /// 当前刷新已雇佣的次数
        /// </summary>
        public int HireTimesPerHour { get; set; }

        /// <summary>
        /// 刷新限制雇佣次数
        /// </summary>
        public int HireTimesPerHourLimit { get; private set; }

        /// <summary>
        /// 每日雇佣次数上限
        /// </summary>
        public int HireTimesLimit { get; private set; }

        /// <summary>
        /// 放弃的武将对象
        /// </summary>
        public Hero HeroGiveUp { get; set; }

        /// <summary>
        /// 谋略雇佣次数
        /// </summary>
        public int HireSmartNum { get; set; }

        /// <summary>
        /// 谋略雇佣表示时间
        /// </summary>
        public int HireSmartHour { get; set; }

    }
}
