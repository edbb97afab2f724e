/*
 * Exposes the Intel contract through an Agent WCF host; each service call builds a fresh
 * IntelMonitor and passes the caller's timestamp unchanged to the matching monitor method.
 */
namespace IntelMonitorBL.WCF
{
    using MiteVelToolkit.WcfHelper;
    using MiteVelToolkit.App;
    using System.ServiceModel;

    using IntelMonitorBL;
using System;

    /// <summary>
    /// Contains Intel host instance of Agent.
    /// </summary>
    public class IntelHost : AgentWcfHost<Intel, IIntelMonitorServiceContract>
    {

    }

    /// <summary>
    /// Service implementation of IIntelMonitorServiceContract interface.
    /// </summary>
    public class Intel : IIntelMonitorServiceContract
    {
        public void PrepareIntelData(DateTime currentDateTime)
        {
            // A new monitor per call means no monitor instance is shared between calls or
            // operations.
            IntelMonitor monitor = new IntelMonitor();
            monitor.PrepareIntelData(currentDateTime);
        }
        
        public void CollectSingleIntelLogs(DateTime currentDateTime)
        {
            IntelMonitor monitor = new IntelMonitor();
            monitor.CollectSingleIntelLogs(currentDateTime);
        }      
    }
}
