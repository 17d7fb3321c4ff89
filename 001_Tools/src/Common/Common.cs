using System;
using System.Diagnostics;
using System.Drawing.Imaging;

namespace Tools.Common
{
    public partial class Common
    {
        /// <summary>
        /// 睡眠Second秒
        /// </summary>
        public static void SleepSecond(int second)
        {
            // The value is multiplied into milliseconds as an int, so anything above 2147483
            // seconds overflows, and any negative input throws.
            System.Threading.Thread.Sleep(second * 1000);
        }

        /// <summary>
        /// 睡眠Millisecond毫秒
        /// </summary>
        public static void Sleep(int millisecond)
        {
            // Passing -1 blocks forever; other negative values throw ArgumentOutOfRangeException.
            System.Threading.Thread.Sleep(millisecond);
        }

        /// <summary>
        /// 打开网页
        /// </summary>
        /// <param name="url"></param>
        public static void GoToWeb(string url)
        {
            Process.Start(url);
        }

        /// <summary>
        /// 获取现在总时间(毫秒)
        /// </summary>
        public static long GetNowTimestamp()
        {
            // These helpers read local time from DateTime.Now, not UTC.
            return GetTimestamp(DateTime.Now);
        }

        public static int GetNowSecondTimestamp()
        {
            return GetSecondTimestamp(DateTime.Now);
        }

        public static int GetHourTimestamp()
        {
            return GetHourTimestamp(DateTime.Now);
        }

        public static DateTime GetNextDayZero(DateTime now)
        {
            // Midnight is treated as hour 0 of the following day.
            return GetNextDayHourTime(0, now);
        }

        /// <summary>
        /// 当天经历的时间(秒)
        /// </summary>
        public static int PositionOfTodayDuration(int hour, int minute)
        {
            return PositionOfTodayDuration(DateTime.Now, hour, minute);
        }
    }
}
