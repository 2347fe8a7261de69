using System.Collections.ObjectModel;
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
        private string _TotalHeader = "";

        /// <summary>
        /// The pages change the lines in place and then reassign Items = Items. That reassignment
        /// stores the basket under "basket_pref", so it comes back at the next start. Every set
        /// recounts TotalHeader.
        /// </summary>
        public ObservableCollection<BasketItem> Items
        {
            get { return _Items; }
            set
            {
                bool ifSameItems = (_Items == value);
                _Items = value;
                NotifyPropertyChanged("Items");
                TotalHeader = "Καλάθι: " + _Items.Count + " είδη, " + _Items.Sum(p => p.Value).ToString("0.00") + "€";

                if (ifSameItems)
                {
                    IDeviceFeatures deviceFeatures = DependencyService.Get<IDeviceFeatures>();
                    if (deviceFeatures != null)
                    {
                        deviceFeatures.SetPreference("basket_pref", Singleton<JSonHandler>.Instance.Serialize(this));
                    }
                }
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
        /// The count and total of the lines, as the scan pages show it.
        /// </summary>
        [IgnoreDataMember]
        public string TotalHeader
        {
            get { return _TotalHeader; }
            set { SetProperty(ref _TotalHeader, value); }
        }
    }
}
