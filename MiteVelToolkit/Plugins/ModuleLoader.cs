using System.ComponentModel.Composition.Hosting;

namespace MiteVelToolkit.Plugins
{
    /// <summary>
    /// Finds the modules of a folder with MEF and initializes them.
    /// </summary>
    public static class ModuleLoader
    {
        /// <summary>
        /// Composes every IModuleInit export of the assemblies in folder and calls Initialize on
        /// each.
        /// </summary>
        public static void InitializeModules(string folder)
        {
            CompositionContainer container = new CompositionContainer(new DirectoryCatalog(folder));
            foreach (IModuleInit module in container.GetExportedValues<IModuleInit>())
            {
                module.Initialize();
            }
        }
    }
}
