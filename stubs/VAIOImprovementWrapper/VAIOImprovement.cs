// Stand-in of the metrics SDK that MetricsImprovementAPI forwards to (see README). Instead of
// reporting to a server it records every submission as one line in a text file per application
// id, in the folder named by the environment variable METRICS_STORE_DIR, else the temp folder.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;

namespace VAIOImprovementWrapper
{
    public static class VAIOImprovement
    {
        public const string StoreFolderVariable = "METRICS_STORE_DIR";

        private const int Success = 0;
        private const int ErrorNoSession = 1;
        private const int ErrorKeyCount = 2;
        private const int ErrorTimeout = 3;
        private const int ErrorUpload = 4;

        /// <summary>
        /// Open sessions by application id; each counts its async submissions not yet recorded.
        /// </summary>
        private static readonly Dictionary<string, Session> Sessions = new Dictionary<string, Session>();

        private static readonly object StoreLock = new object();

        private sealed class Session
        {
            public int Pending;
        }

        public static int Initialize(string appId)
        {
            lock (Sessions)
            {
                Sessions[appId] = new Session();
            }
            return Success;
        }

        /// <summary>
        /// Waits up to timeoutInMs for the session's async submissions, then closes it.
        /// </summary>
        public static int Finalize(string appId, uint timeoutInMs)
        {
            Session session;
            lock (Sessions)
            {
                if (!Sessions.TryGetValue(appId, out session))
                {
                    return ErrorNoSession;
                }
                Sessions.Remove(appId);
            }

            DateTime deadline = DateTime.UtcNow.AddMilliseconds(timeoutInMs);
            lock (session)
            {
                while (session.Pending > 0)
                {
                    TimeSpan remaining = deadline - DateTime.UtcNow;
                    if (remaining <= TimeSpan.Zero)
                    {
                        return ErrorTimeout;
                    }
                    Monitor.Wait(session, remaining);
                }
            }
            return Success;
        }

        public static int SubmitStat(string applicationID, int keyNum, string[] keyList, uint uiAggregationType, int resolutionInSeconds, SystemTime beginTime, SystemTime endTime, int value)
        {
            return Submit(false, applicationID, "Stat", keyNum, keyList, "aggregation=" + uiAggregationType, "resolution=" + resolutionInSeconds, "begin=" + beginTime, "end=" + endTime, "value=" + value);
        }

        public static int SubmitStatAsync(string applicationID, int keyNum, string[] keyList, uint uiAggregationType, int resolutionInSeconds, SystemTime beginTime, SystemTime endTime, int value)
        {
            return Submit(true, applicationID, "Stat", keyNum, keyList, "aggregation=" + uiAggregationType, "resolution=" + resolutionInSeconds, "begin=" + beginTime, "end=" + endTime, "value=" + value);
        }

        public static int SubmitEvent(string applicationID, int keyNum, string[] keyList)
        {
            return Submit(false, applicationID, "Event", keyNum, keyList);
        }

        public static int SubmitEventAsync(string applicationID, int keyNum, string[] keyList)
        {
            return Submit(true, applicationID, "Event", keyNum, keyList);
        }

        public static int SubmitEventMAI(string applicationID, int keyNum, string[] keyList, int resolutionInSeconds)
        {
            return Submit(false, applicationID, "EventMAI", keyNum, keyList, "resolution=" + resolutionInSeconds);
        }

        public static int SubmitEventMAIAsync(string applicationID, int keyNum, string[] keyList, int resolutionInSeconds)
        {
            return Submit(true, applicationID, "EventMAI", keyNum, keyList, "resolution=" + resolutionInSeconds);
        }

        public static int SubmitSetting(string applicationID, int keyNum, string[] keyList, int value)
        {
            return Submit(false, applicationID, "Setting", keyNum, keyList, "value=" + value);
        }

        public static int SubmitSettingAsync(string applicationID, int keyNum, string[] keyList, int value)
        {
            return Submit(true, applicationID, "Setting", keyNum, keyList, "value=" + value);
        }

        public static int SubmitSettingMAI(string applicationID, int keyNum, string[] keyList, int value, int resolutionInSeconds)
        {
            return Submit(false, applicationID, "SettingMAI", keyNum, keyList, "value=" + value, "resolution=" + resolutionInSeconds);
        }

        public static int SubmitSettingMAIAsync(string applicationID, int keyNum, string[] keyList, int value, int resolutionInSeconds)
        {
            return Submit(true, applicationID, "SettingMAI", keyNum, keyList, "value=" + value, "resolution=" + resolutionInSeconds);
        }

        public static int SubmitSettingDiscrete(string applicationID, int keyNum, string[] keyList, string value, bool isOn)
        {
            return Submit(false, applicationID, "SettingDiscrete", keyNum, keyList, "value=" + value, "isOn=" + isOn);
        }

        public static int SubmitSettingDiscreteAsync(string applicationID, int keyNum, string[] keyList, string value, bool isOn)
        {
            return Submit(true, applicationID, "SettingDiscrete", keyNum, keyList, "value=" + value, "isOn=" + isOn);
        }

        public static int SubmitSettingDiscreteMAI(string applicationID, int keyNum, string[] keyList, string value, bool isOn, int resolutionInSeconds)
        {
            return Submit(false, applicationID, "SettingDiscreteMAI", keyNum, keyList, "value=" + value, "isOn=" + isOn, "resolution=" + resolutionInSeconds);
        }

        public static int SubmitSettingDiscreteMAIAsync(string applicationID, int keyNum, string[] keyList, string value, bool isOn, int resolutionInSeconds)
        {
            return Submit(true, applicationID, "SettingDiscreteMAI", keyNum, keyList, "value=" + value, "isOn=" + isOn, "resolution=" + resolutionInSeconds);
        }

        /// <summary>
        /// POSTs the file's bytes to uri with the user agent and basic authentication; 0 on a 2xx
        /// answer.
        /// </summary>
        public static int MiteVelIntelUpload(string applicationId, string path, string uri, string userAgent, string userName, string password)
        {
            try
            {
                byte[] content = File.ReadAllBytes(path);
                using (WebClient client = new WebClient())
                {
                    client.Headers[HttpRequestHeader.UserAgent] = userAgent;
                    client.Headers[HttpRequestHeader.Authorization] = "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(userName + ":" + password));
                    client.UploadData(uri, "POST", content);
                }
                return Success;
            }
            catch (Exception e) when (e is IOException || e is WebException || e is UnauthorizedAccessException)
            {
                return ErrorUpload;
            }
        }

        /// <summary>
        /// Checks the session and the key count, then records the line at once or on the thread
        /// pool.
        /// </summary>
        private static int Submit(bool async, string appId, string kind, int keyNum, string[] keyList, params string[] values)
        {
            Session session;
            lock (Sessions)
            {
                if (!Sessions.TryGetValue(appId, out session))
                {
                    return ErrorNoSession;
                }
            }
            if (keyNum != (keyList == null ? 0 : keyList.Length))
            {
                return ErrorKeyCount;
            }

            string line = string.Join("\t", kind, "keys=" + string.Join("|", keyList ?? new string[0]), string.Join("\t", values)).TrimEnd('\t');
            if (!async)
            {
                Record(appId, line);
                return Success;
            }

            lock (session)
            {
                session.Pending++;
            }
            ThreadPool.QueueUserWorkItem(state =>
            {
                try
                {
                    Record(appId, line);
                }
                finally
                {
                    lock (session)
                    {
                        session.Pending--;
                        Monitor.PulseAll(session);
                    }
                }
            });
            return Success;
        }

        private static void Record(string appId, string line)
        {
            string folder = Environment.GetEnvironmentVariable(StoreFolderVariable);
            if (string.IsNullOrEmpty(folder))
            {
                folder = Path.GetTempPath();
            }
            lock (StoreLock)
            {
                Directory.CreateDirectory(folder);
                File.AppendAllText(Path.Combine(folder, appId + ".txt"), line + Environment.NewLine);
            }
        }
    }
}
