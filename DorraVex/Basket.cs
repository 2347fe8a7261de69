using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using Xamarin.Forms;

namespace DorraVex
{
    /// <summary>
    /// A basket of lines: the shopper's own (BasketHandler.Instance.CurrentBasket), a checked
    /// basket on its way to the order, or the lines of a past order.
    /// </summary>
    public class Basket : BaseViewModel
    {
        private ObservableCollection<BasketItem> _Items = new ObservableCollection<BasketItem>();
        private bool _CanSubmit;
        private bool _IsBusy;

        /// <summary>
        /// The pages reassign Items = Items after adding or removing lines. That reassignment, and
        /// a change of a line's value in the shopper's basket, store the basket under
        /// "basket_pref", so it comes back at the next start.
        /// </summary>
        public ObservableCollection<BasketItem> Items
        {
            get { return _Items; }
            set
            {
                bool ifSameItems = (_Items == value);
                _Items = value;
                NotifyPropertyChanged("Items");
                NotifyPropertyChanged("TotalHeader");
                foreach (BasketItem line in _Items)
                {
                    line.PropertyChanged -= OnLineChanged;
                    line.PropertyChanged += OnLineChanged;
                }

                if (ifSameItems)
                {
                    Store();
                }
            }
        }

        private void OnLineChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Value" && BasketHandler.Instance.CurrentBasket == this)
            {
                NotifyPropertyChanged("TotalHeader");
                Store();
            }
        }

        private void Store()
        {
            IDeviceFeatures deviceFeatures = DependencyService.Get<IDeviceFeatures>();
            if (deviceFeatures != null)
            {
                deviceFeatures.SetPreference("basket_pref", Singleton<JSonHandler>.Instance.Serialize(this));
            }
        }

        [IgnoreDataMember]
        public bool CanSubmit
        {
            get { return _CanSubmit; }
            set { SetProperty(ref _CanSubmit, value); }
        }

        [IgnoreDataMember]
        public bool IsBusy
        {
            get { return _IsBusy; }
            set { SetProperty(ref _IsBusy, value); }
        }

        /// <summary>
        /// The count and total of the lines as they are now, as the scan pages show it.
        /// </summary>
        [IgnoreDataMember]
        public string TotalHeader
        {
            get { return "Καλάθι: " + _Items.Count + " είδη, " + _Items.Sum(p => p.Value).ToString("0.00") + "€"; }
        }
    }
}
