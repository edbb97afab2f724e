namespace IntelMonitorBL
{
    using System;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using MiteVel.Utilities.VCUtilities;

    /// <summary>
    /// Collects snapshots of this machine into a log per day in the inteldata folder, and gathers
    /// the logs of earlier days into one data file.
    /// </summary>
    public class IntelMonitor
    {
        private const string DayFormat = "yyyyMMdd";

        /// <summary>
        /// Appends one line to the day's log: the given time, the OS version, the processor count
        /// and the uptime of this machine.
        /// </summary>
        public void CollectSingleIntelLogs(DateTime currentDateTime)
        {
            string line = string.Join("\t",
                currentDateTime.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture),
                Environment.OSVersion.VersionString,
                Environment.ProcessorCount.ToString(CultureInfo.InvariantCulture),
                TimeSpan.FromMilliseconds((uint)Environment.TickCount).ToString());
            File.AppendAllText(GetIntelFilePath(currentDateTime.ToString(DayFormat, CultureInfo.InvariantCulture) + ".log"), line + Environment.NewLine);
        }

        /// <summary>
        /// Gathers the lines of every day log before the given day, oldest first, into the data
        /// file of the given day, then deletes those logs. The given day's log stays.
        /// </summary>
        public void PrepareIntelData(DateTime currentDateTime)
        {
            string[] earlierLogs = Directory.GetFiles(GetIntelFilePath(string.Empty), "*.log")
                .Where(file => IsDayLogBefore(file, currentDateTime.Date))
                .OrderBy(file => Path.GetFileName(file), StringComparer.Ordinal)
                .ToArray();
            if (earlierLogs.Length == 0)
            {
                return;
            }

            string dataFile = GetIntelFilePath("IntelData_" + currentDateTime.ToString(DayFormat, CultureInfo.InvariantCulture) + ".txt");
            File.AppendAllLines(dataFile, earlierLogs.SelectMany(File.ReadAllLines));
            foreach (string log in earlierLogs)
            {
                File.Delete(log);
            }
        }

        private static bool IsDayLogBefore(string file, DateTime day)
        {
            DateTime logDay;
            return DateTime.TryParseExact(Path.GetFileNameWithoutExtension(file), DayFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out logDay)
                && logDay < day;
        }

        /// <summary>
        /// The folder path has no trailing separator, so one is added before the file name; the
        /// folder is created when missing.
        /// </summary>
        private static string GetIntelFilePath(string fileName)
        {
            Directory.CreateDirectory(VCPathManager.IntelDataFolderPath);
            return Path.Combine(VCPathManager.IntelDataFolderPath, fileName);
        }
    }
}
