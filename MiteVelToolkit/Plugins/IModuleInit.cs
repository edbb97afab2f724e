namespace MiteVelToolkit.Plugins
{
    /// <summary>
    /// The entry of a module, exported with MEF and initialized by the process that loads it.
    /// </summary>
    public interface IModuleInit
    {
        void Initialize();

        void ConfigureLocalization();

        bool IsInitialized { get; set; }

        bool IsPublished { get; set; }
    }
}
