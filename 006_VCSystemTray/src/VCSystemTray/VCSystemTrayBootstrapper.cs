using System;
using MiteVelToolkit;
using MiteVelToolkit.App;
using MiteVelToolkit.Plugins;

namespace VCSystemTray
{
    /// <summary>
    /// The tray's start: marks the process as the tray, takes the SystemTray lock and initializes
    /// the modules of the program's folder.
    /// </summary>
    public class VCSystemTrayBootstrapper
    {
        public VCSystemTrayBootstrapper(string[] args)
        {
        }

        public void Run()
        {
            AppCore.HostProcess = VCHostProcess.SystemTray;
            AppCore.StateManager = new StateManager();
            AppCore.StateManager.Lock(StateManager.LockType.SystemTray);
            ModuleLoader.InitializeModules(AppDomain.CurrentDomain.BaseDirectory);
        }
    }
}
