/*
 * Main window, given a ShellViewModel before its markup loads and binds.
 */
using System.Windows;

namespace CinchAndPrismRegions
{
    public partial class Shell : Window
    {
        public Shell()
        {
            this.DataContext = new ShellViewModel();
            InitializeComponent();
        }
    }
}
