/*
 * Describes one allied military notice: its id, the town it concerns, a type and subtype, and a
 * time window. All are settable with no validation.
 */
using System;

namespace GameLogic.Talretec
{
    /// <summary>
    /// 盟友军情
    /// </summary>
    public class GroupCommand
    {
        private int _Id;
        private int _TownId;
        /// <summary>
        /// Type and SubType are raw ints, and nothing here restricts which pairs may occur.
        /// </summary>
        private int _Type;
        private int _SubType;
        /// <summary>
        /// Both times start as DateTime.MinValue until set, and nothing here checks that EndTime
        /// follows StartTime.
        /// </summary>
        private DateTime _StartTime;
        private DateTime _EndTime;

        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        public int TownId
        {
            get { return _TownId; }
            set { _TownId = value; }
        }

        public int Type
        {
            get { return _Type; }
            set { _Type = value; }
        }

        public int SubType
        {
            get { return _SubType; }
            set { _SubType = value; }
        }

        public DateTime StartTime
        {
            get { return _StartTime; }
            set { _StartTime = value; }
        }

        public DateTime EndTime
        {
            get { return _EndTime; }
            set { _EndTime = value; }
        }

        static GroupCommand()
        {
            TalretecProcess.Startup();
        }

    }
}
