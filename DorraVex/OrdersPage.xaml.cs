/*
 * Lists the logged-in customer's past orders and opens a chosen one as a basket of lines. The
 * constructor binds a HistoricOrders model and starts the first load, in which GetCustomerOrders
 * posts the card code and pass key and rebuilds OrderList from the reply. Selecting a row stores
 * its Id in SelOrder and creates a fresh OrderDetail; GetCustomerOrdersDetails then fetches that
 * order's lines, turns each into a BasketItem and pushes an OrderPage. Both loads set IsBusy on
 * the model while they run and report errors through an alert and the analytics exception log.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using System.Collections.ObjectModel;
using Newtonsoft.Json;
using System.Linq;
using System.Threading.Tasks;
using System.Globalization;

namespace DorraVex
{
    public partial class OrdersPage : AppPage
    {
        /// <summary>
        /// Binding context of the page; the loaders replace its OrderList and toggle IsBusy and
        /// Loaded.
        /// </summary>
        HistoricOrders _Orders;
        /// <summary>
        /// Holds the selected order's Id; GetCustomerOrdersDetails adds the credentials and posts
        /// it.
        /// </summary>
        WcfLorvitixScanApp.OrdersDataContract SelOrder;
        Order OrderDetail;
        /// <summary>
        /// Receives the same BasketItem objects as OrderDetail.Items, and is the basket handed to
        /// OrderPage.
        /// </summary>
        Basket _basket;

        public OrdersPage()
        {
            InitializeComponent();
            _Orders = new HistoricOrders();
            BindingContext = _Orders;
            // A spare ListView is passed so the cast in the finally block succeeds; the call is
            // not awaited, so the constructor returns before the list loads.
            OnRefreshing(new ListView(), null);
        }

        async void OnRefreshing(object sender, EventArgs e)
        {
            try
            {
                await GetCustomerOrders(LoginModel.Model.MasCardCode);
                // Loaded is set even when the load returned null, because GetCustomerOrders
                // handles its own failures.
                _Orders.Loaded = true;
            }
            catch (Exception ex)
            {
                await DisplayAlert(StringExtension.Translate("ErrorTtl"), StringExtension.Translate("ErrorMsg"), StringExtension.Translate("OK"));
                ESAnalytics.Analytics?.RegisterException(GetType().ToString() + " _ " + ex.ToString(), 0);
            }
            finally
            {
                ((ListView)sender).IsRefreshing = false;
            }
        }

        async void OnItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            // Clearing the selection in OnAppearing raises this event with null, which is ignored
            // here.
            if (e.SelectedItem != null)
            {
                SelOrder = new WcfLorvitixScanApp.OrdersDataContract();
                AllOrders CurOrder = (AllOrders)e.SelectedItem;
                SelOrder.Id = CurOrder.Id;

                // A new Order each time keeps its Items null, which GetCustomerOrdersDetails
                // relies on to start fresh collections for this order.
                OrderDetail = new Order();
                await GetCustomerOrdersDetails();
            }
        }

        /// <summary>
        /// This always returns null. The results are left in _basket and OrderDetail. The order
        /// page opens only once they are built; an empty response or an error leaves this page.
        /// </summary>
        protected async Task<Order> GetCustomerOrdersDetails()
        {
            try
            {
                _Orders.IsBusy = true;
                SelOrder.PassKey = AppConstants.PassKey;
                SelOrder.Pin = LoginModel.Model.Pin;
                SelOrder.Customerid = LoginModel.Model.MasCardCode;
                // The request carries the order Id plus the pass key, PIN and card code from the
                // login model.
                string data = await ESWebClient.Client.ExecPostCallJson("GetAllOrdersDetails/", Singleton<JSonHandler>.Instance.Serialize<WcfLorvitixScanApp.OrdersDataContract>(SelOrder));
                // An empty reply returns without opening a page; the finally block still clears
                // IsBusy.
                if (string.IsNullOrEmpty(data))
                {
                    return null;
                }
                List<WcfLorvitixScanApp.OrderDetailDataContract> _CustomersOrder = Singleton<JSonHandler>.Instance.Deserialize<List<WcfLorvitixScanApp.OrderDetailDataContract>>(data);
                
                _basket = new Basket();
                _basket.Items = new ObservableCollection<BasketItem>();

                for (var i = 0; i < _CustomersOrder.Count; i++)
                {
                    BasketItem _item = new BasketItem();
                    _item.Item = new Item();
                    _item.Item.Code = _CustomersOrder[i].Itemcode;
                    _item.Item.Description = _CustomersOrder[i].ItemDescr;
                    // The order line's Discount text becomes the detailed description.
                    _item.Item.DetailedDescription = _CustomersOrder[i].Discount;
                    _item.Item.Photo = "";
                    _item.Item.PhotoUrl = "";
                    //QTy
                    decimal _Qty = 0;
                    decimal.TryParse(_CustomersOrder[i].Qty, NumberStyles.Any, CultureInfo.InvariantCulture, out _Qty);
                    _item.Quantity = _Qty;
                    //Price
                    decimal _Price = 0;
                    decimal.TryParse(_CustomersOrder[i].PosPrice, NumberStyles.Any, CultureInfo.InvariantCulture, out _Price);
                    // PosPrice is taken as the line total and divided into a unit price; for
                    // example, PosPrice "7.50" with Qty "3" gives 2.50. A zero or unparsable
                    // quantity leaves the total as the price.
                    if (_item.Quantity > 0)
                    {
                        _Price = _Price / _Qty;
                    }
                    _item.Item.Price = _Price;
					
                    // On the first line both collections are created, so _basket.Items starts over
                    // here; both then hold the same items in the same order. A reply with no lines
                    // opens OrderPage with an empty basket.
                    if (OrderDetail.Items == null)
                    {
                        OrderDetail.Items = new ObservableCollection<BasketItem>();
                        _basket.Items = new ObservableCollection<BasketItem>();
                    }
                    OrderDetail.Items.Add(_item);
                    _basket.Items.Add(_item);
                }
                await Navigation.PushAsync(new OrderPage(_basket, SelOrder.Id));
                return null;
            }
            catch (Exception ex)
            {
                await DisplayAlert(StringExtension.Translate("ErrorTtl"), StringExtension.Translate("ErrorMsg"), StringExtension.Translate("OK"));
                ESAnalytics.Analytics?.RegisterException(GetType().ToString() + " _ " + ex.ToString(), 0);
                return null;
            }
            finally
            {
                _Orders.IsBusy = false;
            }
        }

        protected async Task<HistoricOrders> GetCustomerOrders(string CustomerID)
        {
            try
            {
                _Orders.IsBusy = true;

                WcfLorvitixScanApp.CustCheckDataContract cs = new WcfLorvitixScanApp.CustCheckDataContract();
				cs.Customerid = LoginModel.Model.MasCardCode;
                cs.PassKey = AppConstants.PassKey;
                string data = await ESWebClient.Client.ExecPostCallJson("GetAllOrders/", Singleton<JSonHandler>.Instance.Serialize<WcfLorvitixScanApp.CustCheckDataContract>(cs));
                if (string.IsNullOrEmpty(data))
                {
                    return null;
                }
                // If the deserializer yields null, this constructor throws and the catch branch
                // reports it.
                ObservableCollection<WcfLorvitixScanApp.OrdersDataContract> CustomersOrders = new ObservableCollection<WcfLorvitixScanApp.OrdersDataContract>(Singleton<JSonHandler>.Instance.Deserialize<List<WcfLorvitixScanApp.OrdersDataContract>>(data));
                _Orders.OrderList = null;
                // Each refresh gives OrderList a new collection instead of clearing the old one.
                _Orders.OrderList = new ObservableCollection<AllOrders>();
                foreach (var item in CustomersOrders)
                {
                    decimal _Amount = 0;
                    // Amount is parsed with the invariant culture, and text that does not parse
                    // shows as 0; CountItems takes its value from DetID.
                    decimal.TryParse(item.Amount, NumberStyles.Any, CultureInfo.InvariantCulture, out _Amount);
                    AllOrders _item = new AllOrders { Id = item.Id, SaleDate = item.SaleDate, Amount = _Amount, CountItems = item.DetID, Status = item.Status };
                    _Orders.OrderList.Add(_item);
                }
                return _Orders;
            }
            catch (Exception ex)
            {
                await DisplayAlert(StringExtension.Translate("ErrorTtl"), StringExtension.Translate("ErrorMsg"), StringExtension.Translate("OK"));
                ESAnalytics.Analytics?.RegisterException(GetType().ToString() + " _ " + ex.ToString(), 0);
                return null;
            }
            finally
            {
                _Orders.IsBusy = false;
            }
        }
        protected override void OnAppearing()
        {
            base.OnAppearing();
            // Clearing the selection lets the same order be tapped again after returning from
            // OrderPage.
            OrderListL.SelectedItem = null;
            if (AppConstants.IfGoogleAnalyticsEnabled == 1)
            {
                ESAnalytics.Analytics?.RegisterScreen(GetType().ToString());
            }
				
        }
    }
}
