/*
 * Shows a basket for confirmation and decides whether it may be submitted, using the basket's
 * CanSubmit and IsBusy flags as shared state across the constructor, OnAppearing and OnSubmit. The
 * constructor sets CanSubmit from the basket items and stores the basket total in AppConstants.
 * OnAppearing reads CanSubmit to decide whether to announce a discount. OnSubmit asks a web
 * service for the minimum basket amount and opens DeliveryInfoPage only when the basket total
 * reaches it.
 */
using System;
using System.Linq;
using static DorraVex.ESAnalytics;
using System.Globalization;

using Xamarin.Forms;

using Scandit.BarcodePicker.Unified;

namespace DorraVex
{
    public partial class ConfirmPage : AppPage
    {

        /// <summary>
        /// Also the page's binding context, so flag changes on it are visible to bindings.
        /// </summary>
        Basket _basket;
        /// <summary>
        /// The initial instance is replaced by the constructor argument, which is later handed to
        /// DeliveryInfoPage.
        /// </summary>
        CustomerPoints _CustomerPoints = new CustomerPoints();

        public ConfirmPage(Basket basket, CustomerPoints points)
        {
            InitializeComponent();

            if (AppConstants.IfGoogleAnalyticsEnabled == 1)
            {
                Analytics?.RegisterScreen(this.GetType().ToString());
            }
            
            BindingContext = _basket = basket;

            _CustomerPoints = points;

            // At least one item whose PhotoUrl differs from the fixed marker text makes the basket
            // submittable; an empty basket gives false.
            if (_basket.Items.Count(x => x.Item.PhotoUrl != "Δεν βρέθηκε η προσφορά") > 0)
            {
                _basket.CanSubmit = true;
            }
            else
            { 
                _basket.CanSubmit = false;
            }


            // Sums each entry's Value rather than Item.Price.
            AppConstants.BasketSumAmount = _basket.Items.Sum(p => p.Value);
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            if (_basket.CanSubmit == true)
            {
                // For example, prices -1.5 and -0.5 sum to -2, which is negated to a discount of
                // 2. The alert is not awaited, so OnAppearing returns before it is dismissed.
                if (_basket.Items.Count(x => x.Item.Price < 0) > 0)
                {
                    var discountAmount = _basket.Items.Where(x => x.Item.Price < 0).Sum(x => x.Item.Price);
                    discountAmount = discountAmount * -1;
                    DisplayAlert("Κερδίσατε Έκπτωση " + discountAmount + " €", "Η Έκπτωση έχει υπολογιστεί στο καλάθι σας", "ok");
                }
            }
        }


        /// <summary>
        /// Ρυθμίζει το χαρατηριστικό CanSubmit ανάλογα με το αποτέλεσμα της περαιτέρω διεργασίας που είναι ο έλεγχος αν ικανοποιά το ελάχιστο όριο παραγγελίας
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public async void OnSubmit(object sender, System.EventArgs e)
        {
            WcfScanAndShopWithCoupons.CustCheckCouponsDataContract request;

          
            // Cleared before the request so the basket is not submittable while the call is
            // awaited.
            _basket.CanSubmit = false;
            _basket.IsBusy = true;

            try
            {
                request = new WcfScanAndShopWithCoupons.CustCheckCouponsDataContract()
                {
                    PassKey = AppConstants.PassKey
                };

                string response = await AltaNiaWebClient.Client.ExecPostCallJson("GetMinBasketAmount/", Singleton<JSonHandler>.Instance.Serialize(request));
                WcfScanAndShopWithCoupons.ReturnCouponsData result_net = Singleton<JSonHandler>.Instance.Deserialize<WcfScanAndShopWithCoupons.ReturnCouponsData>(response);

                if (result_net == null)
                {
                    await DisplayAlert("Πρόβλημα επικοινωνίας", "Δοκιμάστε αργότερα", "ok");
                    _basket.IsBusy = false;
                    _basket.CanSubmit = true;
                    return;
                }
                if (result_net.IfOkFromService == true)
                {
                    decimal netMinBasket;
                    // The parse result is ignored; on failure netMinBasket stays 0 and falls into
                    // the else branch. With the invariant culture, "15.50" parses as 15.5.
                    decimal.TryParse(result_net.ServiceResponse, NumberStyles.Any, CultureInfo.InvariantCulture, out netMinBasket);

                    if (netMinBasket > 0)
                    {
                        var ThisBasketAmount = _basket.Items.Sum(x => x.Value);
                        // For example, a minimum of 20 against items summing to 18.40 stops here.
                        // Unlike the other failure paths, CanSubmit is left false.
                        if (ThisBasketAmount < netMinBasket)
                        {
                            await DisplayAlert("Η διαδικασία διακόπηκε ", "Δεν έχετε συμπληρώσει το όριο των " + netMinBasket.ToString() + "€", "ok");
                            _basket.CanSubmit = false;
                            _basket.IsBusy = false;
                            return;
                        }
                        _basket.CanSubmit = true;
                    }
                    else
                    {

                        await DisplayAlert("Υπάρχει πρόβλημα με το καλάθι", "Δοκιμάστε αργότερα", "ok");
                        _basket.IsBusy = false;
                        _basket.CanSubmit = true;
                        return;
                    }
                }
                else
                {
                    await DisplayAlert("Πρόβλημα επικοινωνίας", "Δοκιμάστε αργότερα", "ok");
                    _basket.IsBusy = false;
                    _basket.CanSubmit = true;
                    return;
                }


            }
            catch (Exception)
            {
                // Catches failures from the call, serialization or deserialization, and restores
                // the flags so the user can retry.
                await DisplayAlert("Πρόβλημα επικοινωνίας", "Δοκιμάστε αργότερα", "ok");
                _basket.IsBusy = false;
                _basket.CanSubmit = true;
                return;
            }

           
            // Reached only when the minimum is met. CanSubmit stays false during the push and is
            // set true again once PushAsync completes.
            _basket.IsBusy = false;
            _basket.CanSubmit = false;
            await Navigation.PushAsync(new DeliveryInfoPage(_basket, _CustomerPoints));
        
            _basket.CanSubmit = true;
        }
    }
    
   
}
