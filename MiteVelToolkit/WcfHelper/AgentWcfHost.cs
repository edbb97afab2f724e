using System;
using System.ServiceModel;

namespace MiteVelToolkit.WcfHelper
{
    /// <summary>
    /// A service of the agent: TService behind one TContract endpoint over TCP at the agent's base
    /// address plus the service's name.
    /// </summary>
    public class AgentWcfHost<TService, TContract> : ServiceHost where TService : TContract
    {
        /// <summary>
        /// The base address of the agent's services on this machine.
        /// </summary>
        private const string AgentBaseAddress = "net.tcp://localhost:8731/PELVOVANCare/";

        public AgentWcfHost()
            : base(typeof(TService), new Uri(AgentBaseAddress + typeof(TService).Name))
        {
            AddServiceEndpoint(typeof(TContract), new NetTcpBinding(SecurityMode.None), string.Empty);
        }
    }
}
