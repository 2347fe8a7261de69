/*
 * A coupon-redemption screen: the user types or scans a barcode, and each change goes to a web
 * service that answers with the customer's whole current list of checked coupons, which the page
 * then rebuilds its basket from. The reply drives everything: items, their summed amount, their
 * count and a label with the payable remainder (AppConstants.BasketSumAmount minus the coupon sum)
 * are all recomputed from it rather than patched. One request object, _TotalDiscountDataContract,
 * is reused for every call, so callers must set Barcode and IfDeleteBarcode before calling
 * InsertNewCouponTotal. When the coupons exceed the basket, a second call with the delete flag
 * removes the last barcode and the basket is rebuilt again. The file also defines the bindable
 * view models GiftsTotal, GiftsTotalItem and CustomerPoints.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using Scandit.BarcodePicker.Unified.Abstractions;
using System.Runtime.Serialization.Json;
using Scandit.BarcodePicker.Unified;
using WcfScanAndShopWithCoupons;
using Xamarin.Forms;

namespace DorraVex
{
    public partial class RedeemCouponsPage : ContentPage
    {
        /// <summary>
        /// The page's binding context; the page keeps Items, SumAmount and CountGifts consistent
        /// with each other, since the class itself does not.
        /// </summary>
        GiftsTotal _CouponsBasket;

        /// <summary>
        /// Shared request body for every service call; credentials are refreshed on each call,
        /// while Barcode and IfDeleteBarcode keep whatever the last caller set.
        /// </summary>
        TotalDiscountDataContract _TotalDiscountDataContract;

        /// <summary>
        /// While true, LoadCoupons stays silent on the one no-coupons error; it turns false only
        /// after a load succeeds.
        /// </summary>
        bool IfFirstLoad = true;

        public RedeemCouponsPage()
        {
            InitializeComponent();
            _CouponsBasket = new GiftsTotal();
            this.BindingContext = _CouponsBasket;
            _TotalDiscountDataContract = new TotalDiscountDataContract();
            // The async load is queued on the main thread so it runs after construction and can
            // touch the labels; on failure IsBusy is cleared here because LoadCoupons leaves it
            // set on its error paths.
            Xamarin.Forms.Device.BeginInvokeOnMainThread(async () =>
            {
                var result = await LoadCoupons();
                if (!result)
                {
                    _CouponsBasket.IsBusy = false;
                    return;
                }
                IfFirstLoad = false;
            });
        }

        /// <summary>
        /// Handler for the submit action, also called directly by OnDidScan with a null EventArgs
        /// once a scanned code is in the text box.
        /// </summary>
        private async void GetBarcode(object sender, EventArgs e)
        {
            // An empty or null text box stops here with a warning and sends no request.
            if (string.IsNullOrEmpty(BarcodeText.Text))
            {
                await DisplayAlert("Δεν έχει καταχωρηθεί το barcode", "Προειδοποίηση", "ok");
                return;
            }
            Device.BeginInvokeOnMainThread(async () =>
            {
                // Barcode and a false delete flag must be set before InsertNewCouponTotal, which
                // serializes the shared request object as it stands.
                _TotalDiscountDataContract.Barcode = BarcodeText.Text;
                _TotalDiscountDataContract.IfDeleteBarcode = false;
                var result = await InsertNewCouponTotal();
                if (!result)
                {
                    _CouponsBasket.IsBusy = false;
                    return;
                }
            });
        }



        /// <summary>
        /// Sends the shared request to CheckBarcodeCubit/ and rebuilds the basket from the reply;
        /// returns true after a rebuild, false on a service error or exception, and leaves IsBusy
        /// set on false, so callers reset it.
        /// </summary>
        private async Task<bool> InsertNewCouponTotal()
        {
            _CouponsBasket.IsBusy = true;
            // Customer id, pass key and pin are re-read each call, so a login change between calls
            // is picked up.
            _TotalDiscountDataContract.Customerid = LoginModel.Model.MasCardCode;
            _TotalDiscountDataContract.PassKey = AppConstants.PassKey;
            _TotalDiscountDataContract.Pin = LoginModel.Model.Pin;
            try
            {
                var result = await AltaNiaWebClient.Client.ExecPostCallJson("CheckBarcodeCubit/", JSonHandler.Instance.Serialize(_TotalDiscountDataContract));
                var ItemData = new ObservableCollection<DiscountPaymentsPreOrderDataContract>
                   (JSonHandler.Instance.Deserialize<List<DiscountPaymentsPreOrderDataContract>>(result));
                if (ItemData != null)
                {
                    //ServicesErrors
                    if (!ItemData[0].IfOkFromService)
                    {
                        await DisplayAlert(ItemData[0].ErrorFromService, "Πρόβλημα", "ok");
                        // Only this exact error text empties the basket and resets the remainder
                        // to the full basket amount; any other service error leaves the current
                        // list shown.
                        if (ItemData[0].ErrorFromService == "Δεν υπάρχουν καθόλου δωροεπιταγές/διατακτικές")
                        {
                            _CouponsBasket.Items.Clear();
                            _CouponsBasket.SumAmount = 0;
                            _CouponsBasket.CountGifts = 0;
                            decimal RemainingPayAmount = AppConstants.BasketSumAmount - _CouponsBasket.SumAmount;
                            RemainPayAmountLabel.Text = "Πληρωτέο Συναλλαγής : " + RemainingPayAmount.ToString("0.00") + "€";
                        }
                        return false;
                    }
                    // The reply is the full list, not a delta, so totals and items are cleared
                    // before being summed again.
                    _CouponsBasket.SumAmount = 0;
                    _CouponsBasket.CountGifts = 0;
                    _CouponsBasket.Items.Clear();
                    if (ItemData.Count > 0)
                    {
                        foreach (DiscountPaymentsPreOrderDataContract voucher in ItemData)
                        {
                            decimal TotalApply = 0;
                            // Amounts are parsed with the invariant culture, so "12.50" gives
                            // 12.50; a value that fails to parse adds 0 to the sum, and the coupon
                            // is still listed and counted.
                            decimal.TryParse(voucher.Amount, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out TotalApply);

                            _CouponsBasket.Items.Add(new GiftsTotalItem
                            {
                                CouponID = voucher.CouponID,
                                CouponDescr = voucher.CouponDescr,
                                CreateDate = voucher.CreateDate,
                                Amount = TotalApply,                                
                            });
                            _CouponsBasket.SumAmount = _CouponsBasket.SumAmount + TotalApply;
                            _CouponsBasket.CountGifts = _CouponsBasket.CountGifts + 1;
                        }
                        // The text box is cleared only when the reply had at least one coupon.
                        BarcodeText.Text = "";
                    }
                    // With a basket amount of zero or less, no remainder is shown and the
                    // overspend check is skipped.
                    if (AppConstants.BasketSumAmount > 0)
                    {
                        // Example: basket 50 and coupons 20 and 40 give a sum of 60, so the label
                        // first shows -10.00; ToString("0.00") uses the current culture's decimal
                        // separator.
                        decimal RemainingPayAmount = AppConstants.BasketSumAmount - _CouponsBasket.SumAmount;
                        RemainPayAmountLabel.Text = "Πληρωτέο Συναλλαγής : " + RemainingPayAmount.ToString("0.00") + "€";
                        // Overspend path: the same Barcode is resent with the delete flag set, and
                        // the reply then replaces the list shown.
                        if (AppConstants.BasketSumAmount < _CouponsBasket.SumAmount)
                        {
                            await DisplayAlert("Η αξία των διατακτικών - δωροεπιταγών ξεπερνάει την αξία της συναλλαγής", "Θα να γίνει διαγραφή της τελευταίας", "ok");
                            _TotalDiscountDataContract.IfDeleteBarcode = true;
                            var resultdel = await AltaNiaWebClient.Client.ExecPostCallJson("CheckBarcodeCubit/", JSonHandler.Instance.Serialize(_TotalDiscountDataContract));
                            var ItemDeleteData = new ObservableCollection<DiscountPaymentsPreOrderDataContract>
                           (JSonHandler.Instance.Deserialize<List<DiscountPaymentsPreOrderDataContract>>(resultdel));
                            if (ItemDeleteData != null)
                            {
                                _CouponsBasket.SumAmount = 0;
                                _CouponsBasket.CountGifts = 0;
                                _CouponsBasket.Items.Clear();
                                // If the delete reply reports a service error or is empty, the
                                // basket stays empty and the remainder becomes the whole basket
                                // amount.
                                if (ItemDeleteData.Count > 0 && ItemDeleteData[0].IfOkFromService)
                                {
                                    foreach (DiscountPaymentsPreOrderDataContract voucher in ItemDeleteData)
                                    {
                                        decimal TotalApply = 0;
                                        decimal.TryParse(voucher.Amount, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out TotalApply);

                                        _CouponsBasket.Items.Add(new GiftsTotalItem
                                        {
                                            CouponID = voucher.CouponID,
                                            CouponDescr = voucher.CouponDescr,
                                            CreateDate = voucher.CreateDate,
                                            Amount = TotalApply
                                        });
                                        _CouponsBasket.SumAmount = _CouponsBasket.SumAmount + TotalApply;
                                        _CouponsBasket.CountGifts = _CouponsBasket.CountGifts + 1;
                                    }                                    
                                }
                                // Reuses the variable declared above; after the delete, the
                                // example's 50 minus the remaining 20 shows 30.00.
                                RemainingPayAmount = AppConstants.BasketSumAmount - _CouponsBasket.SumAmount;
                                RemainPayAmountLabel.Text = "Πληρωτέο Συναλλαγής : " + RemainingPayAmount.ToString("0.00") + "€";
                            }
                        }
                    }
                    // IsBusy is cleared only on this success path.
                    _CouponsBasket.IsBusy = false;
                    return true;
                }
                await DisplayAlert("Κάντε έλεγχο την συνδεσή σας", "Πρόβλημα", "ok");
                return false;
            }
            catch (Exception)
            {
                await DisplayAlert("Κάντε έλεγχο την συνδεσή σας", "Πρόβλημα", "ok");
                return false;
            }
        }



        /// <summary>
        /// Reads the current coupon list from ShowCheckedBarcodeCubit/ without changing it; same
        /// return and IsBusy rules as InsertNewCouponTotal.
        /// </summary>
        private async Task<bool> LoadCoupons()
        {
            _CouponsBasket.IsBusy = true;
            _TotalDiscountDataContract.Customerid = LoginModel.Model.MasCardCode;
            _TotalDiscountDataContract.PassKey = AppConstants.PassKey;
            _TotalDiscountDataContract.Pin = LoginModel.Model.Pin;
            try
            {
                var result = await AltaNiaWebClient.Client.ExecPostCallJson("ShowCheckedBarcodeCubit/", JSonHandler.Instance.Serialize(_TotalDiscountDataContract));
                var ItemData = new ObservableCollection<DiscountPaymentsPreOrderDataContract>
                   (JSonHandler.Instance.Deserialize<List<DiscountPaymentsPreOrderDataContract>>(result));
                if (ItemData != null)
                {
                    //ServicesErrors
                    if (!ItemData[0].IfOkFromService)
                    {
                        // The no-coupons message is suppressed only while IfFirstLoad is true;
                        // every other error is always shown.
                        if (!(IfFirstLoad && ItemData[0].ErrorFromService == "Δεν υπάρχουν καθόλου δωροεπιταγές/διατακτικές"))
                        {
                            await DisplayAlert(ItemData[0].ErrorFromService, "Πρόβλημα", "ok");
                        }
                        // CountGifts is not reset here, unlike SumAmount, which is reset only when
                        // the basket amount is positive.
                        _CouponsBasket.Items.Clear();
                        if (AppConstants.BasketSumAmount > 0)
                        {
                            _CouponsBasket.SumAmount = 0;
                            decimal RemainingPayAmount = AppConstants.BasketSumAmount - _CouponsBasket.SumAmount;
                            RemainPayAmountLabel.Text = "Πληρωτέο Συναλλαγής : " + RemainingPayAmount.ToString("0.00") + "€";
                        }
                        return false;
                    }
                    // Items is not cleared before this loop, so entries already in the collection
                    // stay and are not counted in the new SumAmount.
                    if (ItemData.Count > 0)
                    {
                        _CouponsBasket.SumAmount = 0;
                        _CouponsBasket.CountGifts = 0;
                        foreach (DiscountPaymentsPreOrderDataContract voucher in ItemData)
                        {
                            decimal TotalApply = 0;
                            decimal.TryParse(voucher.Amount, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out TotalApply);

                            _CouponsBasket.Items.Add(new GiftsTotalItem
                            {
                                CouponID = voucher.CouponID,
                                CouponDescr = voucher.CouponDescr,
                                CreateDate = voucher.CreateDate,
                                Amount = TotalApply,
                            });
                            _CouponsBasket.SumAmount = _CouponsBasket.SumAmount + TotalApply;
                            _CouponsBasket.CountGifts = _CouponsBasket.CountGifts + 1;
                        }                        
                    }
                    if (AppConstants.BasketSumAmount > 0)
                    {
                        decimal RemainingPayAmount = AppConstants.BasketSumAmount - _CouponsBasket.SumAmount;
                        RemainPayAmountLabel.Text = "Πληρωτέο Συναλλαγής : " + RemainingPayAmount.ToString("0.00") + "€";
                    }
                    _CouponsBasket.IsBusy = false;
                    // Unlike InsertNewCouponTotal, a successful load clears the text box even when
                    // the list is empty.
                    BarcodeText.Text = "";
                    return true;
                }
                await DisplayAlert("Κάντε έλεγχο την συνδεσή σας", "Πρόβλημα", "ok");
                return false;
            }
            catch (Exception ex)
            {
                await DisplayAlert("Κάντε έλεγχο την συνδεσή σας", "Πρόβλημα", "ok");
                return false;
            }
        }

        /// <summary>
        /// Scan callback: it takes the first newly recognized code, copies it into the text box on
        /// the main thread and submits it like a typed barcode.
        /// </summary>
        private void OnDidScan(ScanSession session)
        {
            Barcode firstCode = session.NewlyRecognizedCodes.First();
            // The screen is registered with analytics only when the flag equals exactly 1.
            if (AppConstants.IfGoogleAnalyticsEnabled == 1)
            {
                ESAnalytics.Analytics?.RegisterScreen("ScanCoupons");
            }


            Device.BeginInvokeOnMainThread(async () =>
            {
                // Unsubscribing first means one button press yields at most one submission, even
                // if the picker reports again before stopping.
                ScanditService.BarcodePicker.DidScan -= OnDidScan;
                BarcodeText.Text = firstCode.Data;
                GetBarcode(this, null);
            });
            // Runs on the callback's own thread, outside the queued block, so scanning stops
            // without waiting for the submission.
            session.StopScanning();
        }

        /// <summary>
        /// Sets the platform's license key, builds the scan settings and starts the camera; the
        /// scan result arrives later through OnDidScan.
        /// </summary>
        public void OnScanSumCoupon(object sender, EventArgs e)
        {
            // Any platform other than iOS or Android keeps whatever AppKey was already set.
            switch (Device.RuntimePlatform)
            {
                case Device.iOS:
                    ScanditService.ScanditLicense.AppKey = AppConstants.ScanditKeyiOS;
                    break;
                case Device.Android:
                    ScanditService.ScanditLicense.AppKey = AppConstants.ScanditKeyAndroid;
                    break;
            }
            // Starts from the picker's defaults with the back camera and enables the four barcode
            // types EAN-13, EAN-8, Code 128 and UPC-A.
            ScanSettings settings = ScanditService.BarcodePicker.GetDefaultScanSettings();
            settings.CameraPositionPreference = CameraPosition.Back;
            settings.EnableSymbology(Symbology.Ean13, true);
            settings.EnableSymbology(Symbology.Ean8, true);
            settings.EnableSymbology(Symbology.Code128, true);
            settings.EnableSymbology(Symbology.UpcA, true);

            Device.BeginInvokeOnMainThread(async () =>
            {
                // The handler is attached before settings are applied and scanning starts, so a
                // code recognized right away is still handled; once only, however often the button
                // is pressed.
                ScanditService.BarcodePicker.DidScan -= OnDidScan;
                ScanditService.BarcodePicker.DidScan += OnDidScan;
               // Settings are applied before StartScanningAsync so the first frames already use
               // these symbologies.
               await ScanditService.BarcodePicker.ApplySettingsAsync(settings);

               await ScanditService.BarcodePicker.StartScanningAsync(false);

            });
        }

        /// <summary>
        /// Context-menu delete: after the user confirms, the coupon's id is sent as the barcode
        /// with the delete flag, and the service reply replaces the whole list.
        /// </summary>
        protected async void OnDelete(object sender, EventArgs e)
        {
            var mi = ((MenuItem)sender);
            var Confirm = await base.DisplayAlert("", StringExtension.Translate("AskDeleteItem"), StringExtension.Translate("Yes"), StringExtension.Translate("No"));
            if (Confirm)
            {
                // CommandParameter must be the GiftsTotalItem bound to the row; the as-cast gives
                // null for any other object.
                GiftsTotalItem voucher = mi.CommandParameter as GiftsTotalItem;
                Device.BeginInvokeOnMainThread(async () =>
                {
                    _TotalDiscountDataContract.IfDeleteBarcode = true;
                    // CouponID is used as the barcode, so the service must accept that id for
                    // deletion.
                    _TotalDiscountDataContract.Barcode = voucher.CouponID;
                    var result = await InsertNewCouponTotal();
                    if (!result)
                    {
                        _CouponsBasket.IsBusy = false;
                        return;
                    }
                });
            }
        }
    }


    #region Basket

    #region  Coupon s
    //Είδος καλαθιού Κουπονιών του πελάτη
    public class GiftsTotalItem : BaseViewModel
    {
        /// <summary>
        /// String fields start as empty strings so bindings show blank text instead of null.
        /// </summary>
        private string _CouponID = "";

        private string _CouponDescr = "";

        private decimal _Amount;

        private string _CreateDate = "";

        public GiftsTotalItem()
        { }

        /// <summary>
        /// Each setter goes through BaseViewModel.SetProperty with the property name written as a
        /// string, so renaming a property means updating that literal too.
        /// </summary>
        public decimal Amount
        {
            get { return _Amount; }
            set { SetProperty(ref _Amount, value, "Amount"); }
        }



        public string CouponDescr
        {
            get { return _CouponDescr; }
            set { SetProperty(ref _CouponDescr, value, "CouponDescr"); }
        }

        public string CouponID
        {
            get { return _CouponID; }
            set { SetProperty(ref _CouponID, value, "CouponID"); }
        }

        public string CreateDate
        {
            get { return _CreateDate; }
            set { SetProperty(ref _CreateDate, value, "CreateDate"); }
        }

    }

    //Το καλάθι των κουπονιών
    public class GiftsTotal : BaseViewModel
    {
        /// <summary>
        /// Set true when a service call starts; callers and the success paths set it back to false.
        /// </summary>
        public bool IsBusy
        {
            get { return _IsBusy; }
            set { SetProperty(ref _IsBusy, value, "IsBusy"); }
        }

        /// <summary>
        /// Items is created here so the page can add to it at once without a null check.
        /// </summary>
        public GiftsTotal()
        {
            this._Items = new ObservableCollection<GiftsTotalItem>();
        }

        private bool _IsBusy;

        private ObservableCollection<GiftsTotalItem> _Items;

        private int _CountGifts;

        private decimal _SumAmount;


        /// <summary>
        /// Holds the sum of the parsed item amounts; the page subtracts it from the basket amount
        /// to get the remainder.
        /// </summary>
        public decimal SumAmount
        {
            get { return _SumAmount; }
            set { SetProperty(ref _SumAmount, value, "SumAmount"); }
        }


        /// <summary>
        /// Count of items added in the last rebuild, kept in step with SumAmount by the page code.
        /// </summary>
        public int CountGifts
        {
            get { return _CountGifts; }
            set { SetProperty(ref _CountGifts, value, "CountGifts"); }
        }

        /// <summary>
        /// Replacing the collection through this setter passes the property name to SetProperty;
        /// the page itself only clears and adds to the existing instance.
        /// </summary>
        public ObservableCollection<GiftsTotalItem> Items
        {
            get { return _Items; }
            set { SetProperty(ref _Items, value, "Items"); }
        }

    }
    #endregion

    #region Points
    //Είδος καλαθιού πόντων του πελάτη
    public class CustomerPoints : BaseViewModel
    {
        /// <summary>
        /// Point values are kept as strings, with only NewPointWithTransaction held as an int.
        /// </summary>
        private string _CustomerPoint = "";

        private string _LastPointMove = "";

        private string _AmountPoint = "";

        private string _ItemPoint = "";

        private string _AmountDoublePoint = "";

        /// <summary>
        /// Starts at 0 while the string fields start empty.
        /// </summary>
        private int _NewPointWithTransaction;

        public CustomerPoints()
        { }

        public string CustomerPoint
        {
            get { return _CustomerPoint; }
            set { SetProperty(ref _CustomerPoint, value, "CustomerPoint"); }
        }

        public string LastPointMove
        {
            get { return _LastPointMove; }
            set { SetProperty(ref _LastPointMove, value, "LastPointMove"); }
        }

        public string AmountPoint
        {
            get { return _AmountPoint; }
            set { SetProperty(ref _AmountPoint, value, "AmountPoint"); }
        }

        public string ItemPoint
        {
            get { return _ItemPoint; }
            set { SetProperty(ref _ItemPoint, value, "ItemPoint"); }
        }

        public string AmountDoublePoint
        {
            get { return _AmountDoublePoint; }
            set { SetProperty(ref _AmountDoublePoint, value, "AmountDoublePoint"); }
        }

        public int NewPointWithTransaction
        {
            get { return _NewPointWithTransaction; }
            set { SetProperty(ref _NewPointWithTransaction, value, "NewPointWithTransaction"); }
        }

    }
    #endregion
    #endregion


}
