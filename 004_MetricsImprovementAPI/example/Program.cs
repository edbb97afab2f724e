/*
 * Checks IsEnabled, calls Initialize with one application id, then sends a stat, an event and a
 * setting, each once with the plain call and once with its Async call. It ends with Finalize given
 * 5000, and prints every return value next to the name of the call that produced it.
 */
using System;
using MetricsImprovementAPI;
using VAIOImprovementWrapper;

namespace MetricsExample
{
    /// <summary>
    /// Reports through MetricsImprovementWrapper as a caller would, printing each return code.
    /// </summary>
    class Program
    {
        const string AppId = "MetricsExample";

        static void Main(string[] args)
        {
            Console.WriteLine("IsEnabled: " + MetricsImprovementWrapper.IsEnabled());
            Console.WriteLine("Initialize: " + MetricsImprovementWrapper.Initialize(AppId));

            // Both times come from one reading of DateTime.Now, so the span is exactly one hour.
            // Across midnight the two times fall on different days: from 00:30:00.000, begin is
            // 23:30:00.000 of the day before and end is 00:30:00.000.
            DateTime now = DateTime.Now;
            SystemTime begin = ToSystemTime(now.AddHours(-1));
            SystemTime end = ToSystemTime(now);
            Console.WriteLine("SubmitStat: " + MetricsImprovementWrapper.SubmitStat(AppId, "Battery", "Charge", AggregationType.Average, 3600, begin, end, 87));
            Console.WriteLine("SubmitStatAsync: " + MetricsImprovementWrapper.SubmitStatAsync(AppId, "Battery", AggregationType.Maximum, 3600, begin, end, 100));
            Console.WriteLine("SubmitEvent: " + MetricsImprovementWrapper.SubmitEvent(AppId, "Tray", "Started"));
            Console.WriteLine("SubmitEventAsync: " + MetricsImprovementWrapper.SubmitEventAsync(AppId, "Tray", 60));
            Console.WriteLine("SubmitSetting: " + MetricsImprovementWrapper.SubmitSetting(AppId, "AutoUpdate", "Enabled", true));
            Console.WriteLine("SubmitSettingAsync: " + MetricsImprovementWrapper.SubmitSettingAsync(AppId, "UpdateInterval", 7));

            Console.WriteLine("Finalize: " + MetricsImprovementWrapper.Finalize(AppId, 5000));
        }

        /// <summary>
        /// Copies each part as it stands, with no conversion to UTC, so the struct holds whatever
        /// clock the DateTime was in, which is local time for DateTime.Now. DayOfWeek casts to 0
        /// for Sunday through 6 for Saturday, and every part fits a ushort unchanged, for example
        /// Millisecond 0–999 and Month 1–12.
        /// </summary>
        static SystemTime ToSystemTime(DateTime time)
        {
            return new SystemTime
            {
                wYear = (ushort)time.Year,
                wMonth = (ushort)time.Month,
                wDayOfWeek = (ushort)time.DayOfWeek,
                wDay = (ushort)time.Day,
                wHour = (ushort)time.Hour,
                wMinute = (ushort)time.Minute,
                wSecond = (ushort)time.Second,
                wMilliseconds = (ushort)time.Millisecond
            };
        }
    }
}
