/*
 * Hosts View1's content, given a new View1ViewModel before its markup loads and binds.
 */
using System.Windows.Controls;

namespace CinchAndPrismRegions
{
    public partial class View1 : UserControl
    {
        public View1()
        {
            this.DataContext = new View1ViewModel();
            InitializeComponent();
        }
    }
}
