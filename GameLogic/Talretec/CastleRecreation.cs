using Tools;

namespace GameLogic.Talretec
{
    /// <summary>
    /// 娱乐对象
    /// </summary>
    public class CastleRecreation
    {
        /// <summary>
        /// The three arrays are separate and nothing ties their lengths together, so code walking
        /// them in step by index must assign all three with matching length and order.
        /// </summary>
        static CastleRecreation()
        {
            TalretecProcess.Startup();
        }

        /// <summary>
        /// 剩余免费娱乐次数
        /// </summary>
        public int LeftFreeRecreationTimes { get; set; }

        /// <summary>
        /// 已免费娱乐次数
        /// </summary>
        public int CurrentFreeRecreationTimes { get; set; }

        /// <summary>
        /// 娱乐建筑对象列表,按等级从高到低排序
        /// </summary>
        public Building[] RecreationBuildingList { get; set; }

        /// <summary>
        /// 对应于RecreationBuildingList的时间戳
        /// </summary>
        public int[] TimestampList { get; set; }

        /// <summary>
        /// 对应于RecreationBuildingList的建筑类别列表
        /// </summary>
        public int[] CastleTypeList { get; set; }

        /// <summary>
        /// 本次类型（0-繁荣度 1-粮草）
        /// </summary>
        public int CreateType { get; set; }
    }
}
