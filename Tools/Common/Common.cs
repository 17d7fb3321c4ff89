/*
 * Small static helpers that pause the current thread, hand a URL to Process.Start, and convert
 * between DateTime values and counts of milliseconds, seconds or hours since a fixed 1970-01-01
 * midnight. The parameterless variants pass DateTime.Now to the DateTime-taking overloads further
 * down, so all the timestamp arithmetic lives in those.
 */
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
            // A negative second count becomes a negative millisecond count, which Thread.Sleep
            // rejects with ArgumentOutOfRangeException.
            System.Threading.Thread.Sleep(second * 1000);
        }

        /// <summary>
        /// 睡眠Millisecond毫秒
        /// </summary>
        public static void Sleep(int millisecond)
        {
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
            return GetNextDayHourTime(0, now);
        }

        /// <summary>
        /// 当天经历的时间(秒)
        /// </summary>
        public static int PositionOfTodayDuration(int hour, int minute)
        {
            return PositionOfTodayDuration(DateTime.Now, hour, minute);
        }

        /// <summary>
        /// 1970-01-01 00:00（本地时间）
        /// </summary>
        private static readonly DateTime _epoch = new DateTime(1970, 1, 1);

        /// <summary>
        /// 获取总时间(毫秒)
        /// </summary>
        public static long GetTimestamp(DateTime time)
        {
            return (long)(time - _epoch).TotalMilliseconds;
        }

        /// <summary>
        /// 获取总时间(秒)
        /// </summary>
        public static int GetSecondTimestamp(DateTime time)
        {
            // The int cast truncates toward zero, so 90.9 elapsed seconds gives 90.
            return (int)(time - _epoch).TotalSeconds;
        }

        /// <summary>
        /// 总时间(秒)转换为时间
        /// </summary>
        public static DateTime Timestamp2DateTime(int second)
        {
            // Inverse of GetSecondTimestamp: 86400 gives the epoch plus one day, with Kind
            // Unspecified.
            return _epoch.AddSeconds(second);
        }

        /// <summary>
        /// 获取总时间(整小时)
        /// </summary>
        public static int GetHourTimestamp(DateTime time)
        {
            // Integer division drops the remainder, so 7199 seconds gives hour 1 and 7200 gives 2.
            return GetSecondTimestamp(time) / 3600;
        }

        /// <summary>
        /// 第二天hour点整
        /// </summary>
        public static DateTime GetNextDayHourTime(int hour, DateTime now)
        {
            // Only the date part of now is used, so the result is the same whether now is 00:01 or
            // 23:59; an hour of 30 lands on 06:00 the day after tomorrow.
            return now.Date.AddDays(1).AddHours(hour);
        }

        /// <summary>
        /// 从当天hour:minute到now经历的时间(秒)，之前为负
        /// </summary>
        public static int PositionOfTodayDuration(DateTime now, int hour, int minute)
        {
            // Example: with now at 10:30, hour 9 and minute 0, the result is 5400; at 08:00 it is
            // -3600.
            return (int)(now - now.Date.AddHours(hour).AddMinutes(minute)).TotalSeconds;
        }
    }
}
