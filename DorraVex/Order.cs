using System.Collections.ObjectModel;

namespace DorraVex
{
    /// <summary>
    /// The lines of one past order; Items stays null until the first line is read.
    /// </summary>
    public class Order : BaseViewModel
    {
        private ObservableCollection<BasketItem> _Items;

        public ObservableCollection<BasketItem> Items
        {
            get { return _Items; }
            set { SetProperty(ref _Items, value); }
        }
    }

    /// <summary>
    /// The customer's past orders, as the order history lists them.
    /// </summary>
    public class HistoricOrders : BaseViewModel
    {
        private ObservableCollection<AllOrders> _OrderList = new ObservableCollection<AllOrders>();
        private bool _Loaded;
        private bool _IsBusy;

        public ObservableCollection<AllOrders> OrderList
        {
            get { return _OrderList; }
            set { SetProperty(ref _OrderList, value); }
        }
        public bool Loaded
        {
            get { return _Loaded; }
            set { SetProperty(ref _Loaded, value); }
        }
        public bool IsBusy
        {
            get { return _IsBusy; }
            set { SetProperty(ref _IsBusy, value); }
        }
    }
}
