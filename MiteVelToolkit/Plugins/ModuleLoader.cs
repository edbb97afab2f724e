using System.Collections.Generic;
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
        /// each; returns the modules.
        /// </summary>
        public static IEnumerable<IModuleInit> InitializeModules(string folder)
        {
            CompositionContainer container = new CompositionContainer(new DirectoryCatalog(folder));
            IEnumerable<IModuleInit> modules = container.GetExportedValues<IModuleInit>();
            foreach (IModuleInit module in modules)
            {
                module.Initialize();
            }
            return modules;
        }
    }
}
