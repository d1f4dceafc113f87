/*
 * Supplies the header text "View2" to View2's bindings and raises change notification each time it
 * is set.
 */
using System.ComponentModel;
using Cinch;

namespace CinchAndPrismRegions
{
    public class View2ViewModel : ViewModelBase
    {
        #region Data

        /// <summary>
        /// Built once per type and shared, so each set reuses the same args.
        /// </summary>
        private static PropertyChangedEventArgs headerTextChangeArgs = ObservableHelper.CreateArgs<View2ViewModel>(x => x.HeaderText);
        private string headerText = string.Empty;

        #endregion

        //Default ctor
        public View2ViewModel():base()
        {
            HeaderText = "View2";           
        }

        #region Public Properties

        public string HeaderText
        {
            get { return headerText; }
            set
            {
                headerText = value;
                // Raised even when the new value equals the old one, because the setter does not
                // compare them.
                NotifyPropertyChanged(headerTextChangeArgs);
            }
        }
        #endregion

    }
}
