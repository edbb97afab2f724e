namespace MiteVelToolkit.App
{
    /// <summary>
    /// State shared by the modules of one process.
    /// </summary>
    public static class AppCore
    {
        /// <summary>
        /// The process the modules run in; set by the start before the modules are initialized.
        /// </summary>
        public static VCHostProcess HostProcess { get; set; }

        /// <summary>
        /// The WCF hosts that the modules opened, by name.
        /// </summary>
        public static WcfHostRegistry WcfHosts { get; } = new WcfHostRegistry();

        /// <summary>
        /// The locks of the program; created by the tray's start.
        /// </summary>
        public static StateManager StateManager { get; set; }
    }
}
