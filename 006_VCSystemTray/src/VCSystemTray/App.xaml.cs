/*
 * Starts the tray application and handles system shutdown. At startup the handler detaches itself
 * and forces software rendering. If the process was launched with "-uninstall", it removes
 * notifications on a blocking helper thread and exits. Otherwise it picks a font family from the
 * current culture, publishes it as the "fontFamily" resource and runs the bootstrapper with the
 * startup arguments. Any startup exception is shown and ends the app with exit code 1, and on a
 * system shutdown the tray lock is released, if held, before the process exits.
 */
using System;
using System.Linq;
using System.Threading;
using System.Windows;
using System.Windows.Media;
using MiteVel.Utilities;
using MiteVelToolkit;
using MiteVelToolkit.App;
using MiteVelToolkit.Localization;
using MiteVelToolkit.VGNotification;

namespace VCSystemTray
{
    public partial class App : Application
    {
        /// <summary>
        /// Only a full system shutdown is handled; other session-end reasons do nothing here.
        /// Environment.Exit ends the process at once, so the lock is released beforehand.
        /// </summary>
        protected override void OnSessionEnding(SessionEndingCancelEventArgs e)
        {
            if (e.ReasonSessionEnding == ReasonSessionEnding.Shutdown)
            {
                if ((AppCore.StateManager != null) && AppCore.StateManager.IsLocked(StateManager.LockType.SystemTray))
                {
                    AppCore.StateManager.ReleaseLock(StateManager.LockType.SystemTray);
                }
                Environment.Exit(0);
            }
        }

        private void OnStartup(object sender, StartupEventArgs e)
        {
            try
            {
                // base.OnStartup raises the Startup event again, so the handler unsubscribes
                // first; otherwise it would re-enter itself.
                Startup -= OnStartup;
                RenderOptions.ProcessRenderMode = System.Windows.Interop.RenderMode.SoftwareOnly;
                base.OnStartup(e);

                // GetCommandLineArgs includes the executable path first, so this scans all raw
                // arguments; the match is exact and case-sensitive.
                if (Environment.GetCommandLineArgs().Any(x => x == "-uninstall"))
                {
                    RemoveVGNotification();
                    Environment.Exit(0);
                }

                LocalizationSupport locSupport = new LocalizationSupport();
                string fontFamily;
                switch (locSupport.GetCurrentCultureName().ToLowerInvariant())
                {
                    case "ja-jp":
                        fontFamily = "Meiryo";
                        break;
                    case "zh-cn":
                        fontFamily = "Microsoft YaHei";
                        break;
                    case "zh-tw":
                        fontFamily = "微軟正黑體";
                        break;
                    case "ko-kr":
                        fontFamily = "Malgun Gothic";
                        break;
                    case "th-th":
                        fontFamily = "Leelawadee";
                        break;
                    default:
                        fontFamily = "Segoe UI";
                        break;
                }
                Resources.Add("fontFamily", new FontFamily(fontFamily));

                VCSystemTrayBootstrapper systemTrayBootstrapper = new VCSystemTrayBootstrapper(e.Args);
                systemTrayBootstrapper.Run();
            }
            catch (Exception ex)
            {
                // A failed start is shown and ends the process, which would otherwise run on with
                // no tray.
                MessageBox.Show(ex.Message, "PELVOVAN Care", MessageBoxButton.OK, MessageBoxImage.Error);
                Shutdown(1);
            }
            ShutdownMode = ShutdownMode.OnMainWindowClose;
        }

        /// <summary>
        /// Blocks the caller until removal finishes, polling once a second, so the return can lag
        /// completion by up to a second; for example, a 2.5 s removal returns after about 3 s.
        /// </summary>
        private static void RemoveVGNotification()
        {
            Thread removeMessageThread = new Thread((ThreadStart)(() =>
            {
                VGNotification vgNotification = new VGNotification();
                vgNotification.RemoveAll();
            }));
            removeMessageThread.SetApartmentState(ApartmentState.STA);
            removeMessageThread.IsBackground = true;
            removeMessageThread.Start();
            while (removeMessageThread.IsAlive)
            {
                Thread.Sleep(1000);
            }
        }

        public static EventWaitHandle _interProcessEvent;

        public static EventWaitHandle _interProcessGlobalEvent;
    }
}
