using System.Windows;
using System.Security;

namespace CinchAndPrismRegions
{
    /// <summary>
    /// Main entry point into this WPF Application
    /// </summary>
    public partial class App : Application
    {
        #region Overrides of Application

        protected override void OnStartup(StartupEventArgs e)
        {
            // Call base so that any handlers defined for us also get a chance to execute.
            base.OnStartup(e);

            //entry point into this application....actually the Prism application
            var bootStrapper = new Bootstrapper();
            // Run calls CreateShell, which registers IViewManager and shows the Shell, so this
            // line must come after base.OnStartup.
            bootStrapper.Run();
        }
        #endregion
    }
}
