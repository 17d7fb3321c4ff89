/*
 * Holds a player's share counters and five int bit vectors, and answers flag queries on those
 * vectors. Each Is... method passes one vector and a 1-based type number to IsFlagSet, which tests
 * bit (type − 1). So type 1 maps to the lowest bit, and one vector holds up to 32 types.
 */
using GameLogic.Framework;


namespace GameLogic.Talretec
{
    public partial class ShareInfo
    {
        /// <summary>
        /// Calls TalretecProcess.Startup once, before the first use of ShareInfo.
        /// </summary>
        static ShareInfo() => TalretecProcess.Startup();
        private int _shareNumToday;
        private int _shareNumTotal;
        /// <summary>
        /// In each of these bit vectors, bit n set means type n + 1 is enabled, finished or
        /// awarded, depending on the field.
        /// </summary>
        private int _shareEnableVector;
        private int _shareFinishVector;
        private int _shareMilestoneEnableVector;
        private int _shareMilestoneFinishVector;
        private int _shareAwardVector;
        public int ShareNumToday { get => _shareNumToday; set => _shareNumToday = value; }
        public int ShareNumTotal { get => _shareNumTotal; set => _shareNumTotal = value; }
        public int ShareEnableVector { get => _shareEnableVector; set => _shareEnableVector = value; }
        public int ShareFinishVector { get => _shareFinishVector; set => _shareFinishVector = value; }
        public int ShareMilestoneEnableVector { get => _shareMilestoneEnableVector; set => _shareMilestoneEnableVector = value; }
        public int ShareMilestoneFinishVector { get => _shareMilestoneFinishVector; set => _shareMilestoneFinishVector = value; }
        public int ShareAwardVector { get => _shareAwardVector; set => _shareAwardVector = value; }
        public bool IsShareEnabled(int pShareType)
        {
            return IsFlagSet(_shareEnableVector, pShareType);
        }
        public bool IsShareFinished(int pShareType)
        {
            return IsFlagSet(_shareFinishVector, pShareType);
        }
        public bool IsShareMilestoneEnabled(int pMilestoneType)
        {
            return IsFlagSet(_shareMilestoneEnableVector, pMilestoneType);
        }
        public bool IsShareMilestoneFinished(int pMilestoneType)
        {
            return IsFlagSet(_shareMilestoneFinishVector, pMilestoneType);
        }
        public bool IsShareAwardGet(int pAwardType)
        {
            return IsFlagSet(_shareAwardVector, pAwardType);
        }
        /// <summary>
        /// 第(pType - 1)位是否为1
        /// </summary>
        private static bool IsFlagSet(int pVector, int pType)
        {
            // Shifts the wanted bit down to bit 0 and masks it: vector 5 (binary 101) gives true
            // for types 1 and 3 and false for type 2. C# keeps only the low five bits of an int
            // shift count, so type 0 shifts by 31 and type 33 by 0.
            return ((pVector >> (pType - 1)) & 1) == 1;
        }
    }
}
