/*
 * Tests the collector that writes one tab-separated sample line to a per-day log and later gathers
 * earlier days into a data file named after the preparing day. One test goes through the service
 * the agent hosts, and the other calls the collector directly. The constructor deletes the data
 * folder first, so each test starts without logs from earlier runs.
 */
using System;
using System.IO;
using System.ServiceModel;
using IntelMonitorBL;
using MiteVel.Utilities.VCUtilities;
using MiteVelToolkit.App;
using MiteVelToolkit.Plugins;
using Xunit;

namespace PELVOVANCare.Tests
{
    public class IntelMonitorTests
    {
        public IntelMonitorTests()
        {
            if (Directory.Exists(VCPathManager.IntelDataFolderPath))
            {
                Directory.Delete(VCPathManager.IntelDataFolderPath, true);
            }
        }

        [Fact]
        public void TheAgentHostsIntelAndItGathersEarlierDaysIntoTheDataFile()
        {
            // Modules choose what to host from the process kind, so it is set before loading. Both
            // the kind and the hosts are process-wide, so finally closes the hosts and restores
            // the tray kind.
            AppCore.HostProcess = VCHostProcess.Agent;
            ModuleLoader.InitializeModules(AppDomain.CurrentDomain.BaseDirectory);
            try
            {
                ServiceHost host = AppCore.WcfHosts.Hosts["Intel"];
                Assert.Equal(CommunicationState.Opened, host.State);

                ChannelFactory<IIntelMonitorServiceContract> factory = new ChannelFactory<IIntelMonitorServiceContract>(
                    new NetTcpBinding(SecurityMode.None), host.Description.Endpoints[0].Address);
                IIntelMonitorServiceContract intel = factory.CreateChannel();
                DateTime firstDay = new DateTime(2031, 3, 4, 9, 30, 0);
                DateTime nextDay = firstDay.AddDays(1);
                intel.CollectSingleIntelLogs(firstDay);
                intel.CollectSingleIntelLogs(firstDay.AddHours(2));
                intel.CollectSingleIntelLogs(nextDay);
                intel.PrepareIntelData(nextDay);
                factory.Close();

                // Preparing on the second day gathers the first day's two samples, in time order,
                // into a file named for the preparing day. It deletes the first day's log and
                // keeps the second day's log.
                string[] data = File.ReadAllLines(Path.Combine(VCPathManager.IntelDataFolderPath, "IntelData_20310305.txt"));
                Assert.Equal(2, data.Length);
                Assert.StartsWith("2031-03-04 09:30:00\t", data[0]);
                Assert.StartsWith("2031-03-04 11:30:00\t", data[1]);
                // Each sample line carries the processor count between tabs.
                Assert.Contains("\t" + Environment.ProcessorCount + "\t", data[0]);
                Assert.False(File.Exists(Path.Combine(VCPathManager.IntelDataFolderPath, "20310304.log")));
                Assert.StartsWith("2031-03-05 09:30:00\t", File.ReadAllText(Path.Combine(VCPathManager.IntelDataFolderPath, "20310305.log")));
            }
            finally
            {
                AppCore.WcfHosts.CloseAll();
                AppCore.HostProcess = VCHostProcess.SystemTray;
            }
        }

        [Fact]
        public void PrepareIntelDataWithNothingToGatherWritesNothing()
        {
            IntelMonitor monitor = new IntelMonitor();
            DateTime day = new DateTime(2032, 1, 1);
            // With only the current day logged there is no earlier day to gather, so no data file
            // is written and that day's log stays.
            monitor.CollectSingleIntelLogs(day);
            monitor.PrepareIntelData(day);
            Assert.False(File.Exists(Path.Combine(VCPathManager.IntelDataFolderPath, "IntelData_20320101.txt")));
            Assert.True(File.Exists(Path.Combine(VCPathManager.IntelDataFolderPath, "20320101.log")));
        }
    }
}
