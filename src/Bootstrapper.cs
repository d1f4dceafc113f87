/*
 * Starts the Prism application on Unity. Creating the shell first adds a ViewManager, which wraps
 * the container's region manager, to Cinch's shared service provider. It then shows the window
 * that the shell view model drives.
 */
using System.Windows;
using Microsoft.Practices.Composite.Modularity;
using Unity;
using Cinch;

using Microsoft.Practices.Composite.Regions;
using Microsoft.Practices.Composite.UnityExtensions;

namespace CinchAndPrismRegions
{
    class Bootstrapper : UnityBootstrapper
    {
        protected override DependencyObject CreateShell()
        {
            var regionManager = Container.Resolve<IRegionManager>();
            // Added before the Shell is built, so the shell's commands can resolve IViewManager.
            ViewModelBase.ServiceProvider.Add(typeof(IViewManager), new ViewManager(regionManager));

            Shell shell = new Shell();
            shell.Show();
            return shell;
        }

        protected override IModuleCatalog GetModuleCatalog()
        {
            return new ModuleCatalog();
        }


    }
}
