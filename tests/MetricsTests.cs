/*
 * Checks the metrics wrapper against a folder-backed store. The constructor points the
 * store-folder environment variable at a fresh temp folder. Submissions for an app id become
 * tab-separated lines in a text file named after that id, and the tests read those lines only
 * after Finalize. Other tests cover the opt-in value read from the machine registry and the HTTP
 * upload to a local listener.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using MetricsImprovementAPI;
using Microsoft.Win32;
using VAIOImprovementWrapper;
using Xunit;

namespace PELVOVANCare.Tests
{
    public class MetricsTests
    {
        /// <summary>
        /// Key under the local machine hive where the opt-in value CollectData is read. Writing it
        /// needs rights to that hive.
        /// </summary>
        private const string OptInKey = @"SOFTWARE\Sony Corporation\VAIO Improvement";

        /// <summary>
        /// The end is one hour and five milliseconds after the begin, so the stored times show both
        /// the hour and the millisecond field.
        /// </summary>
        private static readonly SystemTime Begin = new SystemTime { wYear = 2026, wMonth = 12, wDay = 1, wHour = 10 };
        private static readonly SystemTime End = new SystemTime { wYear = 2026, wMonth = 12, wDay = 1, wHour = 11, wMilliseconds = 5 };

        /// <summary>
        /// xUnit creates a new instance for each test, so each test gets its own store folder and
        /// never reads another test's files.
        /// </summary>
        private readonly string _store = TestFolders.Create();

        public MetricsTests()
        {
            // The variable is process-wide, and it is set again for each test. Tests run one at a
            // time, so a submission always lands in the current test's folder.
            Environment.SetEnvironmentVariable(VAIOImprovement.StoreFolderVariable, _store);
        }

        private string[] StoredLines(string appId)
        {
            string file = Path.Combine(_store, appId + ".txt");
            // A missing file means nothing was stored, so it is returned as an empty array, which
            // the refusal test checks with Assert.Empty.
            return File.Exists(file) ? File.ReadAllLines(file) : new string[0];
        }

        [Fact]
        public void IsEnabledReadsCollectDataFromTheMachineRegistry()
        {
            try
            {
                using (RegistryKey key = Registry.LocalMachine.CreateSubKey(OptInKey))
                {
                    key.SetValue("CollectData", "1");
                }
                Assert.True(MetricsImprovementWrapper.IsEnabled());

                using (RegistryKey key = Registry.LocalMachine.CreateSubKey(OptInKey))
                {
                    key.SetValue("CollectData", "0");
                }
                Assert.False(MetricsImprovementWrapper.IsEnabled());
            }
            finally
            {
                // The false flag keeps deletion from throwing when the key is absent. The
                // assertion after it checks that a missing key counts as disabled.
                Registry.LocalMachine.DeleteSubKeyTree(OptInKey, false);
            }
            Assert.False(MetricsImprovementWrapper.IsEnabled());
        }

        /// <summary>
        /// Every submission stands in the store once, in any order (the async ones are recorded on
        /// the thread pool).
        /// </summary>
        private void AssertStored(string appId, params string[] expected)
        {
            // Both sides are sorted ordinally, so lines written by thread-pool submissions in any
            // order still match. A missing or doubled line still fails.
            Assert.Equal(expected.OrderBy(line => line, StringComparer.Ordinal), StoredLines(appId).OrderBy(line => line, StringComparer.Ordinal));
        }

        [Fact]
        public void StatsAreStoredWithTheirKeysAndValues()
        {
            const string appId = "StatsTest";
            Assert.Equal(0, MetricsImprovementWrapper.Initialize(appId));
            // Overloads without keys store an empty keys field, and keyed ones join keys with a
            // pipe. The stored aggregation number is 0 for Sum, 1 for Average and 2 for Maximum.
            // The raw overload at the end takes a key count, a key array and the aggregation as a
            // plain number, so 2u is also stored as 2.
            Assert.Equal(0, MetricsImprovementWrapper.SubmitStat(appId, AggregationType.Sum, 60, Begin, End, 5));
            Assert.Equal(0, MetricsImprovementWrapper.SubmitStat(appId, "a", "b", "c", "d", "e", AggregationType.Maximum, 60, Begin, End, 6));
            Assert.Equal(0, MetricsImprovementWrapper.SubmitStatAsync(appId, "a", "b", AggregationType.Average, 3600, Begin, End, 7));
            Assert.Equal(0, MetricsImprovementWrapper.SubmitStatAsync(appId, 1, new[] { "raw" }, 2u, 60, Begin, End, 8));
            Assert.Equal(0, MetricsImprovementWrapper.Finalize(appId, 5000));

            // Times are stored as date, hours, minutes, seconds and three-digit milliseconds, so
            // End's five milliseconds appear as .005.
            string times = "\tbegin=2026-12-01 10:00:00.000\tend=2026-12-01 11:00:00.005";
            AssertStored(appId,
                "Stat\tkeys=\taggregation=0\tresolution=60" + times + "\tvalue=5",
                "Stat\tkeys=a|b|c|d|e\taggregation=2\tresolution=60" + times + "\tvalue=6",
                "Stat\tkeys=a|b\taggregation=1\tresolution=3600" + times + "\tvalue=7",
                "Stat\tkeys=raw\taggregation=2\tresolution=60" + times + "\tvalue=8");
        }

        [Fact]
        public void EventsAreStoredWithTheirKeysAndResolution()
        {
            const string appId = "EventsTest";
            MetricsImprovementWrapper.Initialize(appId);
            Assert.Equal(0, MetricsImprovementWrapper.SubmitEvent(appId));
            Assert.Equal(0, MetricsImprovementWrapper.SubmitEventAsync(appId, "a", "b", "c"));
            // This overload takes the key count before the array, so a count of 2 with x and y
            // stores keys=x|y.
            Assert.Equal(0, MetricsImprovementWrapper.SubmitEventAsync(appId, 2, new[] { "x", "y" }));
            Assert.Equal(0, MetricsImprovementWrapper.SubmitEvent(appId, "a", 60));
            Assert.Equal(0, MetricsImprovementWrapper.SubmitEventAsync(appId, "a", "b", "c", "d", "e", 120));
            // A key count of zero with a null array is accepted and stored as an empty keys field.
            Assert.Equal(0, MetricsImprovementWrapper.SubmitEventMAIAsync(appId, 0, null, 30));
            Assert.Equal(0, MetricsImprovementWrapper.Finalize(appId, 5000));

            AssertStored(appId,
                "Event\tkeys=",
                "Event\tkeys=a|b|c",
                "Event\tkeys=x|y",
                "EventMAI\tkeys=a\tresolution=60",
                "EventMAI\tkeys=a|b|c|d|e\tresolution=120",
                "EventMAI\tkeys=\tresolution=30");
        }

        [Fact]
        public void SettingsAreStoredWithTheirValues()
        {
            const string appId = "SettingsTest";
            MetricsImprovementWrapper.Initialize(appId);
            Assert.Equal(0, MetricsImprovementWrapper.SubmitSetting(appId, "a", 1));
            Assert.Equal(0, MetricsImprovementWrapper.SubmitSettingAsync(appId, "a", "b", "c", "d", "e", 2));
            // Overloads with a trailing resolution store the MAI kind with the resolution last.
            // Discrete settings also store the flag as True or False.
            Assert.Equal(0, MetricsImprovementWrapper.SubmitSetting(appId, "a", "b", 3, 60));
            Assert.Equal(0, MetricsImprovementWrapper.SubmitSettingAsync(appId, "a", 4, 120));
            Assert.Equal(0, MetricsImprovementWrapper.SubmitSetting(appId, "a", "b", "c", "High", true));
            Assert.Equal(0, MetricsImprovementWrapper.SubmitSettingAsync(appId, "a", "Low", false));
            Assert.Equal(0, MetricsImprovementWrapper.SubmitSetting(appId, "a", "Mid", true, 30));
            Assert.Equal(0, MetricsImprovementWrapper.SubmitSettingAsync(appId, "a", "b", "c", "d", "Off", false, 90));
            Assert.Equal(0, MetricsImprovementWrapper.Finalize(appId, 5000));

            AssertStored(appId,
                "Setting\tkeys=a\tvalue=1",
                "Setting\tkeys=a|b|c|d|e\tvalue=2",
                "SettingMAI\tkeys=a|b\tvalue=3\tresolution=60",
                "SettingMAI\tkeys=a\tvalue=4\tresolution=120",
                "SettingDiscrete\tkeys=a|b|c\tvalue=High\tisOn=True",
                "SettingDiscrete\tkeys=a\tvalue=Low\tisOn=False",
                "SettingDiscreteMAI\tkeys=a\tvalue=Mid\tisOn=True\tresolution=30",
                "SettingDiscreteMAI\tkeys=a|b|c|d\tvalue=Off\tisOn=False\tresolution=90");
        }

        [Fact]
        public void SubmissionsAreRefusedWithoutASessionOrWithAWrongKeyCount()
        {
            const string appId = "RefusedTest";
            // Before Initialize there is no session for this id, so both a submission and Finalize
            // return a nonzero code.
            Assert.NotEqual(0, MetricsImprovementWrapper.SubmitEvent(appId, "a"));
            Assert.NotEqual(0, MetricsImprovementWrapper.Finalize(appId, 100));

            MetricsImprovementWrapper.Initialize(appId);
            // A key count that does not match the array, here two against one key, is refused. So
            // is a count of one with a null array.
            Assert.NotEqual(0, MetricsImprovementWrapper.SubmitEventAsync(appId, 2, new[] { "a" }));
            Assert.NotEqual(0, MetricsImprovementWrapper.SubmitStatAsync(appId, 1, null, 0u, 60, Begin, End, 1));
            Assert.Equal(0, MetricsImprovementWrapper.Finalize(appId, 5000));
            // After Finalize the session is gone, so this submission is refused too and nothing at
            // all reaches the store.
            Assert.NotEqual(0, MetricsImprovementWrapper.SubmitSetting(appId, "a", 1));
            Assert.Empty(StoredLines(appId));
        }

        [Fact]
        public async Task UploadSendsTheFileWithUserAgentAndCredentials()
        {
            // Binding to port zero lets the system choose a free port, which is read and then
            // released for the HTTP listener.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            string uri = "http://127.0.0.1:" + port + "/upload/";
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(uri);
            listener.Start();
            try
            {
                string file = Path.Combine(_store, "IntelData_20310305.txt");
                File.WriteAllText(file, "line 1\nline 2\n");
                // A pool thread answers one request and returns the user agent, Authorization
                // header and body joined by pipes, while the upload call blocks on the test
                // thread.
                Task<string> received = Task.Run(() =>
                {
                    HttpListenerContext context = listener.GetContext();
                    string body = new StreamReader(context.Request.InputStream).ReadToEnd();
                    string result = string.Join("|", context.Request.UserAgent, context.Request.Headers["Authorization"], body);
                    context.Response.Close();
                    return result;
                });
                Assert.Equal(0, MetricsImprovementWrapper.MiteVelIntelUpload("UploadTest", file, uri, "PELVOVAN Care", "user", "secret"));
                // Credentials arrive as HTTP Basic authentication: base64 of the user name and
                // password joined by a colon.
                Assert.Equal("PELVOVAN Care|Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes("user:secret")) + "|line 1\nline 2\n", await received);

                // The second request is answered with status 500, and the upload must report it as
                // a nonzero code. A file that does not exist must fail as well.
                Task.Run(() =>
                {
                    HttpListenerContext context = listener.GetContext();
                    context.Response.StatusCode = 500;
                    context.Response.Close();
                });
                Assert.NotEqual(0, MetricsImprovementWrapper.MiteVelIntelUpload("UploadTest", file, uri, "PELVOVAN Care", "user", "secret"));
                Assert.NotEqual(0, MetricsImprovementWrapper.MiteVelIntelUpload("UploadTest", file + ".missing", uri, "PELVOVAN Care", "user", "secret"));
            }
            finally
            {
                // Closing in finally releases the listener's prefix even when an assertion fails.
                listener.Close();
            }
        }
    }
}
