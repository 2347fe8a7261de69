/*
 * Shows a customer's profile form bound to one CustomerInfo instance, optionally fills it from the
 * server, checks the user's edits and posts them back. The constructor sets up that instance from
 * its arguments and, in EDIT mode, queues TakeDataWithAfm. OnAppearing repeats that load only
 * after the page has pushed one of its child pages, each of which clears ifFirstLoad. OnRefresh
 * runs TakeData instead, which calls a different endpoint, tracks busy state on LoginModel.Model
 * and leaves the Afm fields untouched. OnSubmit checks the fields locally, asks the server whether
 * the zip code is covered, then sends the update and navigates according to IfFirstLogin.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using System.Threading.Tasks;
using System.Collections.ObjectModel;
using Xamarin.Forms.Xaml;

namespace DorraVex
{
    public partial class CustomerInfoPage : AppPage
    {
        /// <summary>
        /// Set only in EDIT mode; OnAppearing reloads server data only when this is true.
        /// </summary>
        bool InternalMode;
        /// <summary>
        /// True from construction in EDIT mode until a child page is pushed, so the first
        /// OnAppearing does not repeat the load the constructor already queued; nothing sets it
        /// back to true, so after the first child page every later appearance reloads.
        /// </summary>
        bool ifFirstLoad;
        /// <summary>
        /// The single model that every method reads and writes and that serves as the page's
        /// BindingContext; both loaders fill this same object rather than building a new one.
        /// </summary>
        CustomerInfo _CustomerInfo = new CustomerInfo();
        /// <summary>
        /// MasCardPinStatus defaults to 5, which falls in the coupons-off branch below;
        /// MobileNumber and PinPass are applied only outside EDIT mode.
        /// </summary>
        public CustomerInfoPage(CustomerInfoMode mode, bool IFMobile = false, string MobileNumber = "", bool ISEnablePin = true, string PinPass = "", bool IfFirstLogin = false, int MasCardPinStatus = 5)
        {
            _CustomerInfo.SetupFor(mode);
            // Platforms other than Android and iOS leave HeightAppDevice at whatever SetupFor or
            // the class default gave it.
            switch (Device.RuntimePlatform)
            {
                case Device.Android:
                    _CustomerInfo.HeightAppDevice = 45;
                    break;
                case Device.iOS:
                    _CustomerInfo.HeightAppDevice = 35;
                    break;

            }

            InitializeComponent();
            _CustomerInfo.IsEnabledPin = ISEnablePin;
            // A mobile number supplied by the caller locks the mobile field: IFMobile true gives
            // IsEnabledMobile false.
            _CustomerInfo.IsEnabledMobile = !IFMobile;
            _CustomerInfo.IfFirstLogin = IfFirstLogin;
            // Statuses 0 and 4 turn coupons on and lock the switch; any other value, including the
            // default 5, turns them off and lets the user switch them on. OnSubmit maps the switch
            // back to 0 when on and 5 when off.
            if (MasCardPinStatus == 0 || MasCardPinStatus == 4)
            {
                _CustomerInfo.IfShowCoupons = true;
                _CustomerInfo.IsEnabledShowCoupons = false;
            }
            else
            {
                _CustomerInfo.IfShowCoupons = false;
                _CustomerInfo.IsEnabledShowCoupons = true;
            }
            this.BindingContext = _CustomerInfo;
            // In EDIT mode the form is filled from the server; otherwise it starts from the
            // caller's values.
            if (mode == CustomerInfoMode.EDIT)
            {
                InternalMode = true;
                NavigationPage.SetHasBackButton(this, true);
                ifFirstLoad = true;
                // The load is queued on the UI thread and not awaited, so the page is shown before
                // the data arrives. TakeDataWithAfm fills and returns the same instance that is
                // bound to the page; after an error it returns null and the bound instance is kept.
                Device.BeginInvokeOnMainThread(async () =>
                {
                    _CustomerInfo = await TakeDataWithAfm() ?? _CustomerInfo;

                });
            }
            else
            {
                this.BindingContext = _CustomerInfo;
                if (IFMobile)
                {
                    _CustomerInfo.MobilePhone = MobileNumber;
                }
                // An empty PinPass keeps whatever Pin SetupFor left in place.
                if (PinPass != "")
                {
                    _CustomerInfo.Pin = PinPass;
                }
            }
        }
        /// <summary>
        /// Fetches the logged-in customer's record, Afm included, and copies it into _CustomerInfo.
        /// Returns that same instance on success, even when the reply holds zero or several records
        /// and nothing is copied. Returns null after a failure, and callers turn that back into the
        /// existing instance with ??.
        /// </summary>
        async Task<CustomerInfo> TakeDataWithAfm()
        {
            try
            {
                _CustomerInfo.IsBusy = true;
                // The customer is identified by LoginModel.Model.MasCardCode, so that value has to
                // be set before this page loads data.
                WcfScanAndShopWithCoupons.CustCheckCouponsDataContract CustCheckCoupons = new WcfScanAndShopWithCoupons.CustCheckCouponsDataContract() { Customerid = LoginModel.Model.MasCardCode, PassKey = AppConstants.PassKey };

                var szRes = await AltaNiaWebClient.Client.ExecPostCallJson("GetCustomerWithAfmSynch/", Singleton<JSonHandler>.Instance.Serialize<WcfScanAndShopWithCoupons.CustCheckCouponsDataContract>(CustCheckCoupons));
                // A null deserialization result makes the ObservableCollection constructor throw,
                // which lands in the catch block and shows the error alert.
                ObservableCollection<WcfScanAndShopWithCoupons.CustomersWithAfmDataContract> customerList = new ObservableCollection<WcfScanAndShopWithCoupons.CustomersWithAfmDataContract>(Singleton<JSonHandler>.Instance.Deserialize<List<WcfScanAndShopWithCoupons.CustomersWithAfmDataContract>>(szRes));


                // Only an exact single match is copied; an empty or multi-record reply leaves the
                // form as it was.
                if (customerList != null && customerList.Count == 1)
                {
                    _CustomerInfo.FirstName = customerList[0].FirstName;
                    _CustomerInfo.LastName = customerList[0].LastName;
                    _CustomerInfo.Telephone = customerList[0].Telephone;
                    _CustomerInfo.Address = customerList[0].Address;
                    _CustomerInfo.AddressNo = customerList[0].AddressNo;
                    _CustomerInfo.Area = customerList[0].Area;
                    _CustomerInfo.City = customerList[0].City;
                    _CustomerInfo.EMail = customerList[0].EMail;
                    // The service sends IFPointOut as text; only "1" gives true, and anything
                    // else, null included, gives false.
                    if (customerList[0].IFPointOut == "1")
                    {
                        _CustomerInfo.IFPointOut = true;
                    }
                    else
                    {
                        _CustomerInfo.IFPointOut = false;
                    }
                    _CustomerInfo.MobilePhone = customerList[0].MobilePhone;
                    _CustomerInfo.Pin = customerList[0].Pin;
                    _CustomerInfo.Zip = customerList[0].Zip;
                    if (customerList[0].IFPointOut == "1")
                    {
                        _CustomerInfo.IFPointOut = true;
                    }
                    else
                    {
                        _CustomerInfo.IFPointOut = false;
                    }
                    _CustomerInfo.Address2Descr = customerList[0].Address2Descr;
                    _CustomerInfo.Address3Descr = customerList[0].Address3Descr;
                    // Statuses "0" and "4" turn coupons on and lock them, as in the constructor.
                    if (customerList[0].MasCardPinStatus == "0" || customerList[0].MasCardPinStatus == "4")
                    {
                        _CustomerInfo.IfShowCoupons = true;
                        _CustomerInfo.IsEnabledShowCoupons = false;
                    }
                    else {
                        _CustomerInfo.IfShowCoupons = false;
                        _CustomerInfo.IsEnabledShowCoupons = true;
                    }
                    // Reset first so a reply without an Afm hides the Afm display, even if an
                    // earlier load had set it.
                    _CustomerInfo.IfCustomerHasAfm = false;
                    if (!string.IsNullOrEmpty(customerList[0].Afm))
                    {
                        _CustomerInfo.IfCustomerHasAfm = true;
                        // Afm is stored with its label prefix for display, so the field no longer
                        // holds the bare number.
                        _CustomerInfo.Afm = "ΑΦΜ : " + customerList[0].Afm;
                    }
                }
                _CustomerInfo.IsBusy = false;
                return _CustomerInfo;
            }
            catch (Exception ex)
            {
                _CustomerInfo.IsBusy = false;
                await DisplayAlert(StringExtension.Translate("ErrorTtl"), StringExtension.Translate("ErrorMsg"), StringExtension.Translate("OK"));
                ESAnalytics.Analytics?.RegisterException(GetType().ToString() + " _ " + ex.ToString());
                // Null tells the caller's ?? to keep the current instance.
                return null;
            }
            finally
            {
                // Runs on every path. The clear in the catch block still matters because it stops
                // the busy indicator before the alert is awaited.
                _CustomerInfo.IsBusy = false;
            }
        }

        /// <summary>
        /// Refresh variant: it posts to GetCustomerSynch/ and copies the same fields as
        /// TakeDataWithAfm except Afm and IfCustomerHasAfm. It signals busy state through
        /// LoginModel.Model.IsBusy, which OnRefresh checks. Being async void, it cannot pass
        /// exceptions to its caller, so all handling stays inside.
        /// </summary>
        async void TakeData()
        {
            try
            {
                LoginModel.Model.IsBusy = true;
                WcfScanAndShopWithCoupons.CustCheckCouponsDataContract CustCheckCoupons = new WcfScanAndShopWithCoupons.CustCheckCouponsDataContract() { Customerid = LoginModel.Model.MasCardCode, PassKey = AppConstants.PassKey };

                var szRes = await AltaNiaWebClient.Client.ExecPostCallJson("GetCustomerSynch/", Singleton<JSonHandler>.Instance.Serialize<WcfScanAndShopWithCoupons.CustCheckCouponsDataContract>(CustCheckCoupons));
                ObservableCollection<WcfScanAndShopWithCoupons.CustomersCouponsDataContract> customerList = new ObservableCollection<WcfScanAndShopWithCoupons.CustomersCouponsDataContract>(Singleton<JSonHandler>.Instance.Deserialize<List<WcfScanAndShopWithCoupons.CustomersCouponsDataContract>>(szRes));
                if (customerList != null && customerList.Count == 1)
                {
                    _CustomerInfo.FirstName = customerList[0].FirstName;
                    _CustomerInfo.LastName = customerList[0].LastName;
                    _CustomerInfo.Telephone = customerList[0].Telephone;
                    _CustomerInfo.Address = customerList[0].Address;
                    _CustomerInfo.AddressNo = customerList[0].AddressNo;
                    _CustomerInfo.Area = customerList[0].Area;
                    _CustomerInfo.City = customerList[0].City;
                    _CustomerInfo.EMail = customerList[0].EMail;
                    if (customerList[0].IFPointOut == "1")
                    {
                        _CustomerInfo.IFPointOut = true;
                    }
                    else
                    {
                        _CustomerInfo.IFPointOut = false;
                    }
                    _CustomerInfo.MobilePhone = customerList[0].MobilePhone;
                    _CustomerInfo.Pin = customerList[0].Pin;
                    _CustomerInfo.Zip = customerList[0].Zip;
                    if (customerList[0].IFPointOut == "1")
                    {
                        _CustomerInfo.IFPointOut = true;
                    }
                    else
                    {
                        _CustomerInfo.IFPointOut = false;
                    }
                    _CustomerInfo.Address2Descr = customerList[0].Address2Descr;
                    _CustomerInfo.Address3Descr = customerList[0].Address3Descr;
                    if (customerList[0].MasCardPinStatus == "0" || customerList[0].MasCardPinStatus == "4")
                    {
                        _CustomerInfo.IfShowCoupons = true;
                        _CustomerInfo.IsEnabledShowCoupons = false;
                    }
                    else {
                        _CustomerInfo.IfShowCoupons = false;
                        _CustomerInfo.IsEnabledShowCoupons = true;
                    }
                }
                // Reassigns the same instance as BindingContext; this also runs when nothing was
                // copied.
                this.BindingContext = _CustomerInfo;
            }
            catch (Exception ex)
            {

                LoginModel.Model.IsBusy = false;
                await DisplayAlert(StringExtension.Translate("ErrorTtl"), StringExtension.Translate("ErrorMsg"), StringExtension.Translate("OK"));
                ESAnalytics.Analytics?.RegisterException(GetType().ToString() + " _ " + ex.ToString());
            }

            finally
            {
                LoginModel.Model.IsBusy = false;
            }
        }
        protected override void OnAppearing()
        {
            base.OnAppearing();
            // Screen tracking runs only when the flag equals exactly 1.
            if (AppConstants.IfGoogleAnalyticsEnabled == 1)
            {
                ESAnalytics.Analytics?.RegisterScreen(GetType().ToString());
            }
            // Reloads when the page reappears in EDIT mode after a child page was pushed; the
            // result replaces _CustomerInfo only when it is non-null.
            if (InternalMode && !ifFirstLoad)
            {
                Device.BeginInvokeOnMainThread(async () =>
                {
                    _CustomerInfo = await TakeDataWithAfm() ?? _CustomerInfo;
                });
            }
        }

        async void OnRefresh(object sender, EventArgs e)
        {
            // TakeData sets LoginModel.Model.IsBusy before its first await, so a second refresh
            // while a request is running returns here.
            if (LoginModel.Model.IsBusy) return;
            // TakeData is async void and is not awaited, so this handler returns at once.
            TakeData();



        }
        /// <summary>
        /// Clearing ifFirstLoad before pushing makes OnAppearing reload the data when this page
        /// shows again.
        /// </summary>
        async void CustomerBulkData(object sender, EventArgs e)
        {
            ifFirstLoad = false;
            await Navigation.PushAsync(new CustomerInfoAfmPage());
        }
        /// <summary>
        /// Checks run in order and stop at the first failure with an alert: required fields, pin
        /// length and value, mobile format, then the server zip check. Only after all of them pass
        /// is the update posted and the user sent onward.
        /// </summary>
        async void OnSubmit(object sender, EventArgs e)
        {
            bool ifAllFilled = false;
            // Each required field is compared only to the empty string; Address2Descr,
            // Address3Descr and Afm are not among them.
            if (!(_CustomerInfo.FirstName == "" || _CustomerInfo.LastName == "" || _CustomerInfo.Telephone == "" || _CustomerInfo.Address == "" ||
               _CustomerInfo.AddressNo == "" || _CustomerInfo.Area == "" || _CustomerInfo.City == "" || _CustomerInfo.EMail == ""
               || _CustomerInfo.MobilePhone == "" || _CustomerInfo.Zip == ""))
            {
                ifAllFilled = true;
            };
            if (!ifAllFilled)
            {
                await DisplayAlert("Λάθος καταχώρηση", "Δεν έχουν καταχωρηθεί όλα τα στοιχεία", "ok");
                return;
            }

            // Length is checked before IsEnabledPin, so an over-long pin is rejected even when the
            // pin field is disabled.
            if (_CustomerInfo.Pin.Length > 6)
            {
                await DisplayAlert("Λάθος Καταχώρηση", "Το Pin πρέπει να είναι έως 6 αριθμούς", "ok");
                return;
            }
            int PinToInt = 0;
            if (_CustomerInfo.IsEnabledPin)
            {
                // A failed parse leaves PinToInt at 0, so "12a4" and "0000" are both rejected as
                // non-numeric.
                int.TryParse(_CustomerInfo.Pin, out PinToInt);
                if (PinToInt == 0)
                {
                    await DisplayAlert("Λάθος Καταχώρηση", "Το Pin πρέπει να είναι αριθμητικό", "ok");
                    return;
                }
            }
            Int64 MobileToInt = 0;
            // Int64 is needed because a ten-digit number such as 6912345678 exceeds int's range; a
            // failed parse or an all-zero value leaves 0 and stops here.
            Int64.TryParse(_CustomerInfo.MobilePhone, out MobileToInt);
            if (MobileToInt == 0)
            {
                await DisplayAlert("Το κινητό είναι λάθος", "Διακοπή Διαδικασίας", "ok");
                return;
            }

            // Together with the length check below, only ten-character numbers beginning with 69
            // pass: 6912345678 passes, while 2101234567 fails here.
            if (!_CustomerInfo.MobilePhone.StartsWith("69", StringComparison.Ordinal))
            {
                await DisplayAlert("Το κινητό δεν είναι σωστό -69ΧΧΧΧΧΧΧΧ", "Διακοπή Διαδικασίας", "ok");
                return;
            }

            if (_CustomerInfo.MobilePhone.Length != 10)
            {
                await DisplayAlert("Το κινητό δεν είναι σωστό -69ΧΧΧΧΧΧΧΧ", "Διακοπή Διαδικασίας", "ok");
                return;
            }


            try
            {
                _CustomerInfo.IsBusy = true;
                WcfLorvitixScanApp.ZipDataContract Zip = new WcfLorvitixScanApp.ZipDataContract() { Zip = _CustomerInfo.Zip, PassKey = AppConstants.PassKey };

                // CheckZip goes through ESWebClient rather than the client used for customer
                // calls. A reply that deserializes to the string "false" rejects the zip, and any
                // other reply lets the submit continue.
                var szRes = await ESWebClient.Client.ExecPostCallJson("CheckZip/", Singleton<JSonHandler>.Instance.Serialize<WcfLorvitixScanApp.ZipDataContract>(Zip));
                if (Singleton<JSonHandler>.Instance.Deserialize<string>(szRes) == "false")
                {
                    LoginModel.Model.IsBusy = false;
                    await DisplayAlert("Πρόβλημα", "Το ΤΚ δεν ανήκει σε περιοχή κάλυψης", "ok");
                    return;
                }
            }
            catch (Exception ex)
            {
                _CustomerInfo.IsBusy = false;
                await DisplayAlert(StringExtension.Translate("ErrorTtl"), StringExtension.Translate("ErrorMsg"), StringExtension.Translate("OK"));
                ESAnalytics.Analytics?.RegisterException(GetType().ToString() + " _ " + ex.ToString());
                return;
            }
            finally
            {
                // The finally block also runs on the zip-rejection return, so IsBusy is cleared on
                // every path out of this block.
                _CustomerInfo.IsBusy = false;
            }


            try
            {
                _CustomerInfo.IsBusy = true;
                // The addition for MasCash
                string MasCashPoints = "0";
                // The service takes IFPointOut as "1" or "0", the same text form the loaders
                // parse.
                if (_CustomerInfo.IFPointOut)
                {
                    MasCashPoints = "1";
                }
                // The pin is copied to the login model before the update call, so it changes there
                // even if the service then rejects the update.
                LoginModel.Model.Pin = _CustomerInfo.Pin;
                // Coupon switch on maps to status 0 and off to 5; a customer loaded with status 4
                // is therefore sent back as 0.
                int MasCardPinStatus = 5;
                if (_CustomerInfo.IfShowCoupons)
                    MasCardPinStatus = 0;
                // Address2Descr, Address3Descr and Afm are not part of this update.
                WcfScanAndShopWithCoupons.CustomersCouponsDataContract CDC = new WcfScanAndShopWithCoupons.CustomersCouponsDataContract()
                {
                    CustomerID = LoginModel.Model.MasCardCode,
                    PassKey = AppConstants.PassKey,
                    FirstName = _CustomerInfo.FirstName,
                    LastName = _CustomerInfo.LastName,
                    Telephone = _CustomerInfo.Telephone,
                    Address = _CustomerInfo.Address,
                    AddressNo = _CustomerInfo.AddressNo,
                    Area = _CustomerInfo.Area,
                    City = _CustomerInfo.City,
                    EMail = _CustomerInfo.EMail,
                    IFPointOut = MasCashPoints,
                    MobilePhone = _CustomerInfo.MobilePhone,
                    Pin = _CustomerInfo.Pin,
                    Zip = _CustomerInfo.Zip,
                    MasCardPinStatus = MasCardPinStatus.ToString()
                };

                var szRes = await AltaNiaWebClient.Client.ExecPostCallJson("UpdateCustomerSynch/", Singleton<JSonHandler>.Instance.Serialize<WcfScanAndShopWithCoupons.CustomersCouponsDataContract>(CDC));
                WcfScanAndShopWithCoupons.ReturnCouponsData objReturn = Singleton<JSonHandler>.Instance.Deserialize<WcfScanAndShopWithCoupons.ReturnCouponsData>(szRes);
                // A null reply counts as success; only an explicit IfOkFromService of false stops
                // with the service's own message.
                if (objReturn != null && objReturn.IfOkFromService == false)
                {
                    await DisplayAlert("Πρόβλημα", objReturn.ServiceResponse, "ok");
                    _CustomerInfo.IsBusy = false;
                    return;
                }

                // After a first login, the whole navigation stack is replaced by a fresh login
                // page; otherwise MainPage is pushed on top of this page.
                if (_CustomerInfo.IfFirstLogin)
                {
                    await DisplayAlert("Μήνυμα", "Σας έχει ερθει sms με το pin", "ok");
                    Application.Current.MainPage = new NavigationPage(new LoginPage());
                }
                else
                {
                    await Navigation.PushAsync(new MainPage(false, 5));
                }



            }
            catch (Exception ex)
            {
                _CustomerInfo.IsBusy = false;
                await DisplayAlert(StringExtension.Translate("ErrorTtl"), StringExtension.Translate("ErrorMsg"), StringExtension.Translate("OK"));
                ESAnalytics.Analytics?.RegisterException(GetType().ToString() + " _ " + ex.ToString());
            }
            finally
            {
                _CustomerInfo.IsBusy = false;
            }
        }
        /// <summary>
        /// Like CustomerBulkData, this clears ifFirstLoad so the data reloads when the user
        /// returns.
        /// </summary>
        async void OnAddressNew(object sender, EventArgs e)
        {
            ifFirstLoad = false;
            await Navigation.PushAsync(new CustomerInfoAdress(CustomerAddressMode.Adress1));
        }
        /// <summary>
        /// Passes CustomerAddressMode.Adress2 and, like the other child pages, clears ifFirstLoad
        /// so the data reloads when the user returns.
        /// </summary>
        async void OnAddressNew3(object sender, EventArgs e)
        {
            ifFirstLoad = false;
            await Navigation.PushAsync(new CustomerInfoAdress(CustomerAddressMode.Adress2));
        }
    }

}
