/*
 * Checks ViewManager against a real RegionManager holding one region, reading that region's
 * ActiveView after each call to see which view object ended up shown.
 */
using Microsoft.Practices.Composite.Regions;
using Xunit;

namespace CinchAndPrismRegions.Tests
{
    public class ViewManagerTests
    {
        private readonly RegionManager regionManager = new RegionManager();
        private readonly ViewManager viewManager;

        public ViewManagerTests()
        {
            // Added by hand because no shell is built here, so the bootstrapper's region setup
            // never runs; Regions["MainRegion"] throws if the key is missing.
            regionManager.Regions.Add("MainRegion", new Region());
            viewManager = new ViewManager(regionManager);
        }

        [Fact]
        public void CreateAndShowViewInRegion_ShowsANewInstanceOnEachCall()
        {
            viewManager.CreateAndShowViewInRegion("MainRegion", typeof(View1ViewModel));
            object first = regionManager.Regions["MainRegion"].ActiveView;
            viewManager.CreateAndShowViewInRegion("MainRegion", typeof(View1ViewModel));
            object second = regionManager.Regions["MainRegion"].ActiveView;

            Assert.IsType<View1ViewModel>(first);
            Assert.IsType<View1ViewModel>(second);
            // NotSame, beyond IsType, is what shows the second call made a fresh view model
            // instead of reusing the first.
            Assert.NotSame(first, second);
        }

        [Fact]
        public void ShowViewInRegion_ShowsTheGivenInstance()
        {
            object view = new View2ViewModel();
            viewManager.ShowViewInRegion("MainRegion", view);

            Assert.Same(view, regionManager.Regions["MainRegion"].ActiveView);
        }
    }
}
