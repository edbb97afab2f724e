/*
 * Covers tray start-up and small helpers: per-user paths rooted in the local application data
 * folder, the tray lock seen across state manager instances, notification clean-up, and the
 * culture name. Tests that change process-wide state, such as hosts, locks or the thread's UI
 * culture, put it back in finally. They rely on tests running one at a time.
 */
using System;
using System.Globalization;
using System.IO;
using System.Threading;
using MiteVel.Utilities.VCUtilities;
using MiteVelToolkit;
using MiteVelToolkit.App;
using MiteVelToolkit.Localization;
using MiteVelToolkit.VGNotification;
using VCSystemTray;
using Xunit;

namespace PELVOVANCare.Tests
{
    public class PathAndTrayTests
    {
        [Fact]
        public void PerUserPathsStandOnTheUserDataFolder()
        {
            // The data folder path ends with a directory separator. The log path adds a trailing
            // backslash, while the intel data path has none.
            string expected = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "PELVOVAN Care") + Path.DirectorySeparatorChar;
            Assert.Equal(expected, VCPathManager.VCProgramDataPath);
            Assert.Equal(expected + @"log\", VCPathManager.LogFolderPath);
            Assert.Equal(expected + "inteldata", VCPathManager.IntelDataFolderPath);
            Assert.Equal(AppDomain.CurrentDomain.BaseDirectory, VCPathManager.VCProgramFilesPath);
        }

        [Fact]
        public void TrayStartTakesTheLockAndOpensNoService()
        {
            // Hosts left open by other tests are closed first, so the empty-hosts check sees only
            // what the tray start opened.
            AppCore.WcfHosts.CloseAll();
            new VCSystemTrayBootstrapper(new string[0]).Run();
            try
            {
                Assert.Equal(VCHostProcess.SystemTray, AppCore.HostProcess);
                Assert.True(AppCore.StateManager.IsLocked(StateManager.LockType.SystemTray));
                Assert.Empty(AppCore.WcfHosts.Hosts);
            }
            finally
            {
                AppCore.StateManager.ReleaseLock(StateManager.LockType.SystemTray);
            }
        }

        [Fact]
        public void ALockIsSeenByAnotherStateManagerUntilReleased()
        {
            StateManager holder = new StateManager();
            // One instance holds the lock and a second instance observes it, so the lock state is
            // not kept per instance. While the lock is held, Lock on the other instance returns
            // false.
            holder.Lock(StateManager.LockType.SystemTray);
            StateManager other = new StateManager();
            Assert.True(other.IsLocked(StateManager.LockType.SystemTray));
            Assert.False(other.Lock(StateManager.LockType.SystemTray));

            holder.ReleaseLock(StateManager.LockType.SystemTray);
            Assert.False(other.IsLocked(StateManager.LockType.SystemTray));
        }

        [Fact]
        public void RemoveAllEmptiesTheNotificationFolderAndIgnoresAnAbsentOne()
        {
            Directory.CreateDirectory(VCPathManager.NotificationFolderPath);
            File.WriteAllText(VCPathManager.NotificationInfoFilePath, "<Notifications />");
            File.WriteAllText(VCPathManager.NotificationFolderPath + "message1.xml", "<Message />");

            // RemoveAll must delete the info file and the message file together, leaving the
            // folder empty.
            new VGNotification().RemoveAll();
            Assert.Empty(Directory.GetFiles(VCPathManager.NotificationFolderPath));

            // The second call runs with the folder gone and passes as long as it throws nothing.
            Directory.Delete(VCPathManager.NotificationFolderPath);
            new VGNotification().RemoveAll();
        }

        [Fact]
        public void CurrentCultureNameFollowsTheUICulture()
        {
            CultureInfo previous = Thread.CurrentThread.CurrentUICulture;
            try
            {
                // The culture comes from the thread's UI culture, which is restored in finally so
                // later tests keep theirs.
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("ja-JP");
                Assert.Equal("ja-JP", new LocalizationSupport().GetCurrentCultureName());
            }
            finally
            {
                Thread.CurrentThread.CurrentUICulture = previous;
            }
        }
    }
}
