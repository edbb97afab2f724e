/*
 * Exported as a shared MEF module; only when running inside the Agent host process does
 * initialization open the Intel WCF host and register it under the name "Intel".
 */
namespace IntelMonitorBL
{
    using MiteVelToolkit.Plugins;
    using System.ComponentModel.Composition;
    using MiteVelToolkit.App;
    using IntelMonitorBL.WCF;

    [Export(typeof(IModuleInit))]
    [PartCreationPolicy(CreationPolicy.Shared)]
    public class ModuleInit : IModuleInit
    {

        #region IModuleInit Members

        public void Initialize()
        {
            // Set before the host is opened, so this flag is already true if Open throws.
            this.IsInitialized = true;

            //Bool value to control if initialize process is running or done.
            this.IsPublished = false;

            // In any other host process no service is opened, yet the module still reports itself
            // initialized.
            if (AppCore.HostProcess == VCHostProcess.Agent)
            {
                IntelHost host = new IntelHost();
                host.Open();
                AppCore.WcfHosts.RegisterHost("Intel", host);
            }

        }

        public void ConfigureLocalization()
        {

        }

        public bool IsInitialized
        {
            get;
            set;
        }

        public bool IsPublished
        {
            get;
            set;
        }

        #endregion        
    }
}
