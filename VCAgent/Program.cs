using System;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.Threading;
using MiteVelToolkit.App;
using MiteVelToolkit.Plugins;

namespace VCAgent
{
    /// <summary>
    /// The background agent: loads the modules of its folder, which open their services, and runs
    /// until Enter is pressed or the process is stopped.
    /// </summary>
    class Program
    {
        static void Main(string[] args)
        {
            AppCore.HostProcess = VCHostProcess.Agent;
            ModuleLoader.InitializeModules(AppDomain.CurrentDomain.BaseDirectory);

            foreach (var host in AppCore.WcfHosts.Hosts)
            {
                foreach (ServiceEndpoint endpoint in host.Value.Description.Endpoints)
                {
                    Console.WriteLine("{0}: {1} ({2})", host.Key, endpoint.Address, endpoint.Contract.ContractType.FullName);
                }
            }

            ManualResetEvent stop = new ManualResetEvent(false);
            Console.CancelKeyPress += (sender, e) => { e.Cancel = true; stop.Set(); };
            AppDomain.CurrentDomain.ProcessExit += (sender, e) => stop.Set();
            // At the end of input (no console) the agent keeps running until it is stopped.
            new Thread(() => { if (Console.ReadLine() != null) stop.Set(); }) { IsBackground = true }.Start();
            Console.WriteLine("Press Enter to stop.");
            stop.WaitOne();
            AppCore.WcfHosts.CloseAll();
        }
    }
}
