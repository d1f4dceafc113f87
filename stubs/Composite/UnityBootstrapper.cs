// Stand-in for the Composite Application Library's UnityBootstrapper: only the members this
// program calls.
using System.Windows;
using System.Windows.Controls;
using Microsoft.Practices.Composite.Modularity;
using Microsoft.Practices.Composite.Regions;
using Unity;

namespace Microsoft.Practices.Composite.UnityExtensions
{
    /// <summary>
    /// Sets up the Unity container and the regions of the shell that CreateShell builds.
    /// </summary>
    public abstract class UnityBootstrapper
    {
        protected IUnityContainer Container { get; private set; }

        protected abstract DependencyObject CreateShell();

        protected virtual IModuleCatalog GetModuleCatalog()
        {
            return new ModuleCatalog();
        }

        public void Run()
        {
            Container = new UnityContainer();
            RegionManager regionManager = new RegionManager();
            Container.RegisterInstance<IRegionManager>(regionManager);
            Container.RegisterInstance(GetModuleCatalog());
            AddRegions(CreateShell(), regionManager);
        }

        /// <summary>
        /// Gives each ContentControl that carries a region name a region of that name, and shows
        /// the region's active view as the control's content.
        /// </summary>
        private static void AddRegions(DependencyObject element, RegionManager regionManager)
        {
            ContentControl control = element as ContentControl;
            string regionName = RegionManager.GetRegionName(element);
            if (control != null && regionName != null)
            {
                Region region = new Region();
                regionManager.Regions.Add(regionName, region);
                region.ActiveViewChanged += delegate { control.Content = region.ActiveView; };
            }
            foreach (object child in LogicalTreeHelper.GetChildren(element))
            {
                if (child is DependencyObject)
                    AddRegions((DependencyObject)child, regionManager);
            }
        }
    }
}
