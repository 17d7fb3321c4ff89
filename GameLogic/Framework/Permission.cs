/*
 * Holds a set of values for a permission record. Each value sits in a private field and is exposed
 * through a public get/set property with no checks or logic, so any rule about these values lives
 * in the code that reads and writes them. Nothing here derives, validates or links one value to
 * another.
 */
using System;
using Tools.Config.Framework;

namespace GameLogic.Framework
{
    public class Permission
    {
        /// <summary>
        /// Until they are assigned, the string fields are null, the int fields are 0 and the bools
        /// are false, so readers must handle those defaults.
        /// </summary>
        private string _lastSValue;
        private int _sCount;
        private string _lastRValue;
        private int _rCount;
        private int _code;
        private int _randomV;
        /// <summary>
        /// Stays at DateTime.MinValue until set, and no time zone or kind is enforced.
        /// </summary>
        private DateTime _endTime;
        private bool _isVerified;
        private int _randomSeed;
        private string _rmSeed;
        private string _rmSeed2;
        private string _rmSeed3;
        private int _rmSeed4;
        private string _rmSeed5;
        private string _cd3;
        private string _sign;
        private string _signValue;
        private int _seedId;
        private bool _isGroupUser;

        /// <summary>
        /// Each property reads and writes its field directly, so setters accept null strings and
        /// any int, including negative values.
        /// </summary>
        public string SignValue { get { return _signValue; } set { _signValue = value; } }
        public string Sign { get { return _sign; } set { _sign = value; } }
        public string LastSValue { get { return _lastSValue; } set { _lastSValue = value; } }
        public int SCount { get { return _sCount; } set { _sCount = value; } }
        public string LastRValue { get { return _lastRValue; } set { _lastRValue = value; } }
        public int RCount { get { return _rCount; } set { _rCount = value; } }
        public int Code { get { return _code; } set { _code = value; } }
        public int RandomV { get { return _randomV; } set { _randomV = value; } }
        public DateTime EndTime { get { return _endTime; } set { _endTime = value; } }
        public bool IsVerified { get { return _isVerified; } set { _isVerified = value; } }
        public int RandomSeed { get { return _randomSeed; } set { _randomSeed = value; } }
        public string RmSeed { get { return _rmSeed; } set { _rmSeed = value; } }
        public string RmSeed2 { get { return _rmSeed2; } set { _rmSeed2 = value; } }
        public string RmSeed3 { get { return _rmSeed3; } set { _rmSeed3 = value; } }
        public int RmSeed4 { get { return _rmSeed4; } set { _rmSeed4 = value; } }
        public string RmSeed5 { get { return _rmSeed5; } set { _rmSeed5 = value; } }
        public string Cd3 { get { return _cd3; } set { _cd3 = value; } }
        public int SeedId { get { return _seedId; } set { _seedId = value; } }
        /// <summary>
        /// Starts as false like IsVerified, and the two flags are stored independently.
        /// </summary>
        public bool IsGroupUser { get { return _isGroupUser; } set { _isGroupUser = value; } }
    }
}
