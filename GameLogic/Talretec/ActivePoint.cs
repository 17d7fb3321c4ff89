/*
 * Holds a player's activity-point state as plain settable fields: month data, award status,
 * counts, a point total, an int array and an equipment-decompose flag. The static constructor runs
 * TalretecProcess.Startup before first use, and no member computes or checks a value.
 */
namespace GameLogic.Talretec
{
    public class ActivePoint
    {
        /// <summary>
        /// Calls TalretecProcess.Startup once, before the first use of ActivePoint.
        /// </summary>
        static ActivePoint() => TalretecProcess.Startup();
        private int _monthInfo;
        private int _activeAwardStatus;
        private int _activeTimes;
        private int _monthTimes;
        private int _point;
        private int[] _activePointEnableList;
        private bool _isEquipmentDecompose;
        public int MonthInfo { get => _monthInfo; set => _monthInfo = value; }
        public int ActiveAwardStatus { get => _activeAwardStatus; set => _activeAwardStatus = value; }
        public int ActiveTimes { get => _activeTimes; set => _activeTimes = value; }
        public int MonthTimes { get => _monthTimes; set => _monthTimes = value; }
        public int Point { get => _point; set => _point = value; }
        /// <summary>
        /// The setter stores the array reference itself, so a caller that keeps the array and later
        /// changes its elements changes what this property returns.
        /// </summary>
        public int[] ActivePointEnableList { get => _activePointEnableList; set => _activePointEnableList = value; }
        public bool IsEquipmentDecompose { get => _isEquipmentDecompose; set => _isEquipmentDecompose = value; }
    }
}
