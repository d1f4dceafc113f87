/*
 * Supplies the header text "View1" to View1's bindings and raises change notification each time it
 * is set.
 */
using System.ComponentModel;
using Cinch;

namespace CinchAndPrismRegions
{
    public class View1ViewModel : ViewModelBase
    {
        #region Data

        /// <summary>
        /// Built once per type and shared, so each set reuses the same args.
        /// </summary>
        private static PropertyChangedEventArgs headerTextChangeArgs = ObservableHelper.CreateArgs<View1ViewModel>(x => x.HeaderText);
        private string headerText = string.Empty;

        #endregion

        //Default ctor
        public View1ViewModel():base()
        {
            HeaderText = "View1";           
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
