using System.Collections.Generic;
using System.ServiceModel;

namespace MiteVelToolkit.App
{
    /// <summary>
    /// The opened WCF hosts of the process, by name; closed together when the process stops.
    /// </summary>
    public class WcfHostRegistry
    {
        private readonly Dictionary<string, ServiceHost> _hosts = new Dictionary<string, ServiceHost>();

        public IDictionary<string, ServiceHost> Hosts
        {
            get { return _hosts; }
        }

        public void RegisterHost(string name, ServiceHost host)
        {
            _hosts[name] = host;
        }

        public void CloseAll()
        {
            foreach (ServiceHost host in _hosts.Values)
            {
                host.Close();
            }
            _hosts.Clear();
        }
    }
}
