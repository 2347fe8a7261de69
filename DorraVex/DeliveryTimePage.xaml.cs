using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using Xamarin.Forms;
using WcfScanAndShopWithCoupons;

namespace DorraVex
{
    /// <summary>
    /// The last checkout step: it shows the total, the chosen address and time slot, opens the
    /// vouchers page and places the order.
    /// </summary>
    public partial class DeliveryTimePage : AppPage
    {
        Basket _basket;
        string _Address;
        string _Time;

        public DeliveryTimePage(Basket basket, string Address, string Time)
        {
            InitializeComponent();

            if (AppConstants.IfGoogleAnalyticsEnabled == 1)
            {
                ESAnalytics.Analytics?.RegisterScreen(GetType().ToString());
            }

            BindingContext = _basket = basket;
            _Address = Address;
            _Time = Time;

            TotalAmountLabel.Text = "Σύνολο: " + AppConstants.BasketSumAmount.ToString("0.00") + "€";
            AddressLabel.Text = Address;
            TimeLabel.Text = Time;
        }

        /// <summary>
        /// Vouchers pay part of AppConstants.BasketSumAmount; the service keeps the checked ones
        /// for the order.
        /// </summary>
        private async void OnRedeemCoupons(object sender, EventArgs e)
        {
            await Navigation.PushAsync(new RedeemCouponsPage());
        }

        /// <summary>
        /// Sends the basket's lines as BasketPage sends them, each with the address, the slot, the
        /// bags and the invoice flag. The first line of the reply tells the outcome: AnswerOk
        /// "true" with the order number in Id and the amount to pay in NewAmount, or else the
        /// reason in AnswerOk. Only a placed order empties the basket.
        /// </summary>
        private async void OnSubmit(object sender, EventArgs e)
        {
            // Cleared before the first await so a second tap cannot send the order twice.
            _basket.CanSubmit = false;
            _basket.IsBusy = true;

            try
            {
                ObservableCollection<OrdersCouponsDataContract> newOrder = new ObservableCollection<OrdersCouponsDataContract>();

                foreach (BasketItem item in BasketHandler.Instance.CurrentBasket.Items)
                {
                    newOrder.Add(new OrdersCouponsDataContract()
                    {
                        PromoId = item.Item.PromoID,
                        OfferId = item.Item.OfferID,
                        Itemcode = item.Item.Code,
                        SaleDate = DateTime.Now.ToString("yyyy-MM-dd"),
                        SAddress = _Address,
                        DeliveryDate = _Time,
                        Status = AppConstants.IfBulkReceipt ? "1" : "0",
                        Qty = item.Quantity.ToString(),
                        PosPrice = item.Value.ToString(),
                        Amount = item.Value.ToString(),
                        Customerid = LoginModel.Model.MasCardCode,
                        PassKey = AppConstants.PassKey,
                        Pin = LoginModel.Model.Pin,
                        CouponCountPerCustomer = AppConstants.BagCounter
                    });
                }

                string _stringResult = await AltaNiaWebClient.Client.ExecPostCallJson("InsertNewOrderWithCommentsCoupons/", JSonHandler.Instance.Serialize(newOrder));
                List<OrdersCouponsDataContract> answer = JSonHandler.Instance.Deserialize<List<OrdersCouponsDataContract>>(_stringResult);

                if (answer == null || answer.Count == 0)
                {
                    await DisplayAlert("Η παραγγελία δεν καταχωρήθηκε", "Δοκιμάστε αργότερα", "ok");
                    _basket.CanSubmit = true;
                    return;
                }
                if (answer[0].AnswerOk != "true")
                {
                    await DisplayAlert("Η παραγγελία δεν καταχωρήθηκε", answer[0].AnswerOk, "ok");
                    _basket.CanSubmit = true;
                    return;
                }

                decimal newAmount = 0;
                decimal.TryParse(answer[0].NewAmount, NumberStyles.Any, CultureInfo.InvariantCulture, out newAmount);

                BasketHandler.Instance.CurrentBasket.Items.Clear();
                IDeviceFeatures deviceFeatures = DependencyService.Get<IDeviceFeatures>();
                if (deviceFeatures != null)
                {
                    deviceFeatures.SetPreference("basket_pref", "");
                }

                if (AppConstants.IfGoogleAnalyticsEnabled == 1)
                {
                    ESAnalytics.Analytics?.RegisterTransaction(answer[0].Id.ToString(), AppConstants.ApplicationID, (double)newAmount, 0, 0);
                }

                await DisplayAlert("Η παραγγελία καταχωρήθηκε", "Αριθμός παραγγελίας: " + answer[0].Id + ", πληρωτέο: " + newAmount.ToString("0.00") + "€", "ok");
                Application.Current.MainPage = new NavigationPage(new MainPage(false, 5));
            }
            catch (Exception ex)
            {
                await DisplayAlert("Πρόβλημα επικοινωνίας", "Δοκιμάστε αργότερα", "ok");
                ESAnalytics.Analytics?.RegisterException(GetType().ToString() + " _ " + ex.ToString());
                _basket.CanSubmit = true;
            }
            finally
            {
                _basket.IsBusy = false;
            }
        }
    }
}
