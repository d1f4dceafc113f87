/*
 * Hosts View2's content, given a new View2ViewModel before its markup loads and binds.
 */
using System.Windows.Controls;

namespace CinchAndPrismRegions
{
    public partial class View2 : UserControl
    {
        public View2()
        {
            this.DataContext = new View2ViewModel();
            InitializeComponent();
        }
    }
}
