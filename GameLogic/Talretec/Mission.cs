using Tools;

/// <summary>
/// 任务对象
/// </summary>
namespace GameLogic.Talretec
{
    /// <summary>
    /// Type and Status are plain ints with no range check; any value assigned is kept.
    /// </summary>
    public class Mission
    {
        static Mission()
        {
            TalretecProcess.Startup();
        }

        /// <summary>
        /// 任务ID
        /// </summary>
        public int Id { get; set; }
          
        /// <summary>
        /// 任务类别
        /// </summary>
        public int Type { get; set; }

        /// <summary>
        /// 任务状态
        /// </summary>
        public int Status { get; set; }
    }
}
