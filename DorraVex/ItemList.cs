using System.Collections.ObjectModel;

namespace DorraVex
{
    /// <summary>
    /// The offers that a scan or a list code found, shown with +/- beside each.
    /// </summary>
    public class ItemList : BaseViewModel
    {
        private ObservableCollection<Item> _Items = new ObservableCollection<Item>();
        private bool _IsBusy;
        private bool _IfInsertItem;
        private string _TotalHeader = "";

        public ObservableCollection<Item> Items
        {
            get { return _Items; }
            set { SetProperty(ref _Items, value); }
        }
        public bool IsBusy
        {
            get { return _IsBusy; }
            set { SetProperty(ref _IsBusy, value); }
        }
        /// <summary>
        /// True while the basket holds lines, so the page shows the basket's header.
        /// </summary>
        public bool IfInsertItem
        {
            get { return _IfInsertItem; }
            set { SetProperty(ref _IfInsertItem, value); }
        }
        public string TotalHeader
        {
            get { return _TotalHeader; }
            set { SetProperty(ref _TotalHeader, value); }
        }
    }
}
