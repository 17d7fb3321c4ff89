using Tools;

namespace GameLogic.Talretec
{
    /// <summary>
    /// 试炼-虎牢关
    /// </summary>
    public class DuplicateFort : Duplicate
    {
        /// <summary>
        /// This derived type has its own one-time initializer, separate from any on Duplicate.
        /// </summary>
        static DuplicateFort()
        {
            TalretecProcess.Startup();
        }

        /// <summary>
        /// 重试次数
        /// </summary>
        public int RetryNum { get; set; }

        /// <summary>
        /// 最大通过关卡
        /// </summary>
        public int MaxLevel { get; set; }
    }
}
