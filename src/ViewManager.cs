using System;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Practices.Composite.Regions;
using Cinch;

namespace CinchAndPrismRegions
{
    public interface IViewManager
    {
        void CreateAndShowViewInRegion(string regionName, Type viewType);

        void ShowViewInRegion(string regionName, object viewInstance);
    }

    /// <summary>
    /// Only one instance is added to the service provider in Bootstrapper, so every Resolve of
    /// IViewManager returns this one.
    /// </summary>
    public sealed class ViewManager : IViewManager
    {
        //store a ref to injected IRegionManager
        private IRegionManager regionManager;

        /// <summary>
        /// Default ctor - registered once with the service provider so only one instance ever created
        /// </summary>
        /// <param name="regionManager"></param>
        public ViewManager(IRegionManager regionManager)
        {
            //ref to the IRegionManager
            this.regionManager = regionManager;
        }

        /// <summary>
        /// Creates a view instance 
        /// </summary>
        /// <param name="regionName"></param>
        /// <param name="viewType"></param>
        public void CreateAndShowViewInRegion(string regionName, Type viewType)
        {
            // viewType needs a public parameterless constructor, or Activator throws.
            object content = Activator.CreateInstance(viewType);
            // A new registration is added on every call; the delegate captures this one instance.
            regionManager.RegisterViewWithRegion(regionName, delegate() { return content; });

            //now activate
            regionManager.Regions[regionName].Activate(content);

        }

        /// <summary>
        /// Show an existing view instance
        /// </summary>
        /// <param name="regionName"></param>
        /// <param name="viewInstance"></param>
        public void ShowViewInRegion(string regionName, object viewInstance)
        {               
            // Registers the caller's instance; repeated calls add more registrations for the same
            // region.
            regionManager.RegisterViewWithRegion(regionName, delegate() { return viewInstance; });

            //now activate
            regionManager.Regions[regionName].Activate(viewInstance);

        }

    }
}
