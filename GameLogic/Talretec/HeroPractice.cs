/*
 * A hero practice session: status, total hours and end time.
 */
using System;

namespace GameLogic.Talretec
{
    public class HeroPractice
    {
        public int Status { get; set; }
        public int TotalHours { get; set; }
        public DateTime EndTime { get; set; }
    }
}
