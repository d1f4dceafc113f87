/*
 * Offers two commands that are always enabled and that place a view into the shell's "MainRegion"
 * through the IViewManager service. The first passes only View1's type and leaves construction to
 * the manager. The second builds a View2 itself and hands over the instance.
 */
using System.Windows;
using Cinch;

namespace CinchAndPrismRegions
{
    public class ShellViewModel : ViewModelBase
    {
        #region Constructor
        public ShellViewModel()
        {
            // CanExecute always returns true, so bound controls stay enabled.
            showView1InRegionCommand = new SimpleCommand()
            {
                CanExecuteDelegate = x => true,
                ExecuteDelegate = x => ExecuteShowView1InRegionCommand()
            };

            showView2InRegionCommand = new SimpleCommand()
            {
                CanExecuteDelegate = x => true,
                ExecuteDelegate = x => ExecuteShowView2InRegionCommand()
            };
        }
        #endregion

        #region Public Commands

        private SimpleCommand showView1InRegionCommand;
        public SimpleCommand ShowView1InRegionCommand
        {
            get { return showView1InRegionCommand; }
        }

        private SimpleCommand showView2InRegionCommand;
        public SimpleCommand ShowView2InRegionCommand
        {
            get { return showView2InRegionCommand; }
        }
        #endregion

        #region Private Methods

        private void ExecuteShowView1InRegionCommand()
        {
            IViewManager viewManager = Resolve<IViewManager>();
            // The manager calls Activator.CreateInstance, so each execution registers and
            // activates a fresh View1.
            viewManager.CreateAndShowViewInRegion("MainRegion", typeof(View1));
        }

        private void ExecuteShowView2InRegionCommand()
        {
            IViewManager viewManager = Resolve<IViewManager>();
            // Each execution constructs a new View2, along with its own view model, before it is
            // registered.
            viewManager.ShowViewInRegion("MainRegion", new View2());
        }
        #endregion
    }
}
