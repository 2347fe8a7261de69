/*
 * A Xamarin.Forms page that loads and edits one of two extra delivery addresses for the logged-in
 * customer. On construction it picks which address group to edit through
 * CustomerInfoAdressModel.SetupFor, binds the page to that model, and then fetches the stored
 * addresses from the "GetCustomer/" endpoint into the same instance. OnSubmit works in three
 * stages. It checks the selected group locally, then asks "CheckZip/" about its postcode, then
 * sends that group alone to "UpdateCustomer/". Every network step raises and clears the shared
 * LoginModel.Model.IsBusy flag. IsNullConverter lets the markup test whether a bound value is
 * present.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading.Tasks;

using Xamarin.Forms;

namespace DorraVex
{
    /// <summary>
    /// Turns a bound value into a presence flag: null gives false, a string gives true only when it
    /// is non-empty, and any other object gives true. For example, "" gives false, "12" gives true
    /// and 0 gives true.
    /// </summary>
    public class IsNullConverter : IValueConverter
    {
        public IsNullConverter()
        {
        }

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value == null)
            {
                return false;
            }

            // A string is tested by its content, not just its reference, so an empty text field
            // counts as absent just like null.
            if (value is string)
            {
                return !string.IsNullOrEmpty(value.ToString());
            }

            return true;
        }

        /// <summary>
        /// Converting back always throws, so a binding that uses this converter can only carry
        /// values from source to target.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }

    public partial class CustomerInfoAdress : AppPage
    {
        /// <summary>
        /// This is the single model instance bound to the page. TakeDataAsync, TakeData and
        /// OnSubmit all read and write its fields.
        /// </summary>
        CustomerInfoAdressModel _CustomerInfoAdress = new CustomerInfoAdressModel();

        public CustomerInfoAdress(CustomerAddressMode mode)
        {
            // The mode flags are set before InitializeComponent and before the BindingContext
            // assignment, so they are already in place when bindings first read them.
            _CustomerInfoAdress.SetupFor(mode);

            // Android gets 45 and iOS gets 35. Any other platform keeps the model's default of 20.
            switch (Device.RuntimePlatform)
            {
                case Device.Android:
                    _CustomerInfoAdress.HeightAppDevice = 45;
                    break;

                case Device.iOS:
                    _CustomerInfoAdress.HeightAppDevice = 35;
                    break;
            }


            InitializeComponent();

            // The screen is reported to analytics only when the constant equals exactly 1.
            if (AppConstants.IfGoogleAnalyticsEnabled == 1)
            {
                ESAnalytics.Analytics?.RegisterScreen(GetType().ToString());
            }

            // Assigned after InitializeComponent. From here on, page controls follow the model's
            // property change notifications.
            BindingContext = _CustomerInfoAdress;

            Xamarin.Forms.NavigationPage.SetHasBackButton(this, true);

            // Loads stored addresses on the UI thread once the constructor has returned.
            // TakeDataAsync fills the fields of the same model already bound, so the page updates
            // through its property notifications; a null result keeps the current model.
            Device.BeginInvokeOnMainThread(async () =>
            {
                _CustomerInfoAdress = await TakeDataAsync() ?? _CustomerInfoAdress;
            });
        }

        /// <summary>
        /// Posts the current customer's code with the pass key to "GetCustomer/" and copies both
        /// address groups into the bound model. It returns that same instance on success. On any
        /// exception it clears the busy flag, shows a translated error alert, logs the exception
        /// and returns null. The finally block clears the busy flag on every path.
        /// </summary>
        private async Task<CustomerInfoAdressModel> TakeDataAsync()
        {
            try
            {
                LoginModel.Model.IsBusy = true;

                WcfLorvitixScanApp.CustCheckDataContract lCustCheckDataContract = new WcfLorvitixScanApp.CustCheckDataContract
                {
                    Customerid = LoginModel.Model.MasCardCode,
                    PassKey = AppConstants.PassKey
                };
                string Results = await ESWebClient.Client.ExecPostCallJson("GetCustomer/", JSonHandler.Instance.Serialize<WcfLorvitixScanApp.CustCheckDataContract>(lCustCheckDataContract));

                ObservableCollection<WcfLorvitixScanApp.CustomersDataContract> lCustomers = new ObservableCollection<WcfLorvitixScanApp.CustomersDataContract>(JSonHandler.Instance.Deserialize<List<WcfLorvitixScanApp.CustomersDataContract>>(Results));
                if (lCustomers != null)
                {
                    // The fields are copied only when the reply holds exactly one customer record.
                    // With zero or several records the model stays as it was and is still
                    // returned.
                    if (lCustomers.Count == 1)
                    {
                        _CustomerInfoAdress.Address2Descr = lCustomers[0].Address2Descr;
                        _CustomerInfoAdress.Address2 = lCustomers[0].Address2;
                        _CustomerInfoAdress.AddressNo2 = lCustomers[0].AddressNo2;
                        _CustomerInfoAdress.Zip2 = lCustomers[0].Zip2;
                        _CustomerInfoAdress.Area2 = lCustomers[0].Area2;
                        _CustomerInfoAdress.City2 = lCustomers[0].City2;


                        _CustomerInfoAdress.Address3Descr = lCustomers[0].Address3Descr;
                        _CustomerInfoAdress.Address3 = lCustomers[0].Address3;
                        _CustomerInfoAdress.AddressNo3 = lCustomers[0].AddressNo3;
                        _CustomerInfoAdress.Zip3 = lCustomers[0].Zip3;
                        _CustomerInfoAdress.Area3 = lCustomers[0].Area3;
                        _CustomerInfoAdress.City3 = lCustomers[0].City3;



                    }
                }
                // This is the instance already bound to the page, so the caller's assignment keeps
                // the same object.
                return _CustomerInfoAdress;
            }
            catch (System.Exception ex)
            {
                LoginModel.Model.IsBusy = false;
                await DisplayAlert(StringExtension.Translate("ErrorTtl"), StringExtension.Translate("ErrorMsg"), StringExtension.Translate("OK"));


                ESAnalytics.Analytics?.RegisterException(GetType().ToString() + " _ " + (ex).ToString());
                // Null tells the caller that loading failed, and the caller's ?? then keeps its
                // existing model.
                return null;

            }
            finally
            {
                LoginModel.Model.IsBusy = false;

            }
        }

        /// <summary>
        /// Sends the same request and copies the same fields as TakeDataAsync. Instead of returning
        /// the model, it reassigns BindingContext itself once the copy is done.
        /// </summary>
        private async void TakeData()
        {
            try
            {
                LoginModel.Model.IsBusy = true;

                WcfLorvitixScanApp.CustCheckDataContract lCustCheckDataContract = new WcfLorvitixScanApp.CustCheckDataContract
                {
                    Customerid = LoginModel.Model.MasCardCode,
                    PassKey = AppConstants.PassKey
                };
                string Results = await ESWebClient.Client.ExecPostCallJson("GetCustomer/", JSonHandler.Instance.Serialize<WcfLorvitixScanApp.CustCheckDataContract>(lCustCheckDataContract));


                ObservableCollection<WcfLorvitixScanApp.CustomersDataContract> lCustomers = new ObservableCollection<WcfLorvitixScanApp.CustomersDataContract>(JSonHandler.Instance.Deserialize<List<WcfLorvitixScanApp.CustomersDataContract>>(Results));

                if (lCustomers != null)
                {
                    if (lCustomers.Count == 1)
                    {
                        _CustomerInfoAdress.Address2Descr = lCustomers[0].Address2Descr;
                        _CustomerInfoAdress.Address2 = lCustomers[0].Address2;
                        _CustomerInfoAdress.AddressNo2 = lCustomers[0].AddressNo2;
                        _CustomerInfoAdress.Zip2 = lCustomers[0].Zip2;
                        _CustomerInfoAdress.Area2 = lCustomers[0].Area2;
                        _CustomerInfoAdress.City2 = lCustomers[0].City2;


                        _CustomerInfoAdress.Address3Descr = lCustomers[0].Address3Descr;
                        _CustomerInfoAdress.Address3 = lCustomers[0].Address3;
                        _CustomerInfoAdress.AddressNo3 = lCustomers[0].AddressNo3;
                        _CustomerInfoAdress.Zip3 = lCustomers[0].Zip3;
                        _CustomerInfoAdress.Area3 = lCustomers[0].Area3;
                        _CustomerInfoAdress.City3 = lCustomers[0].City3;


                    }
                }

                BindingContext = _CustomerInfoAdress;
            }
            catch (System.Exception ex)
            {
                LoginModel.Model.IsBusy = false;
                await DisplayAlert(StringExtension.Translate("ErrorTtl"), StringExtension.Translate("ErrorMsg"), StringExtension.Translate("OK"));


                ESAnalytics.Analytics?.RegisterException(GetType().ToString() + " _ " + (ex).ToString());

            }
            finally
            {
                LoginModel.Model.IsBusy = false;

            }

        }


        /// <summary>
        /// Submits the address group chosen by IsFirstAddress. Each failed check shows an alert and
        /// returns before anything else is sent. A failed postcode check leaves the page open,
        /// while any attempted update closes it.
        /// </summary>
        private async void OnSubmit(object sender, EventArgs e)
        {
            bool ValidData = false;

            if (_CustomerInfoAdress.IsFirstAddress)
            {
                // The group counts as complete only when all six fields differ from "". Each field
                // is compared separately, so one empty field fails the whole group.
                if (_CustomerInfoAdress.Address2Descr != "" && _CustomerInfoAdress.Address2 != "" && _CustomerInfoAdress.AddressNo2 != "" && _CustomerInfoAdress.Area2 != "" && _CustomerInfoAdress.City2 != "" && _CustomerInfoAdress.Zip2 != "")
                {
                    ValidData = true;
                }

                // The reserved description text is checked before completeness is reported. If the
                // description equals that text and Zip2 is empty, only the description alert
                // appears.
                if (_CustomerInfoAdress.Address2Descr == "Βασική Διεύθυνση" )
                {
                    await DisplayAlert("Λάθος καταχώρηση", "Μη αποδεκτή περιγραφή διεύθυνσης", "ok");
                    return;
                }

                if (!ValidData)
                {
                    await DisplayAlert("Λάθος καταχώρηση", "Δεν έχουν καταχωρηθεί όλα τα στοιχεία", "ok");
                    return;
                }
            }
            else
            {

                // This branch runs whenever IsFirstAddress is false. That covers mode Adress2, and
                // also the case where SetupFor left both flags false, so the third-address fields
                // are then validated and sent.
                if (_CustomerInfoAdress.Address3Descr != "" && _CustomerInfoAdress.Address3 != "" && _CustomerInfoAdress.AddressNo3 != "" && _CustomerInfoAdress.Area3 != "" && _CustomerInfoAdress.City3 != "" && _CustomerInfoAdress.Zip3 != "")
                {
                    ValidData = true;
                }

                if (_CustomerInfoAdress.Address3Descr == "Βασική Διεύθυνση")
                {
                    await DisplayAlert("Λάθος καταχώρηση", "Μη αποδεκτή περιγραφή διεύθυνσης", "ok");
                    return;
                }

                if (!ValidData)
                {
                    await DisplayAlert("Λάθος καταχώρηση", "Δεν έχουν καταχωρηθεί όλα τα στοιχεία", "ok");
                    return;
                }
            }

            // Postcode check: the zip of the selected group is posted to "CheckZip/" before any
            // update is attempted.
            try
            {
                LoginModel.Model.IsBusy = true;
                // This starts from Zip2 and switches to Zip3 when the second group is being
                // edited, matching the branch used for validation above.
                string zip=_CustomerInfoAdress.Zip2;
                if (!_CustomerInfoAdress.IsFirstAddress)
                {
                    zip = _CustomerInfoAdress.Zip3;
                }
                WcfLorvitixScanApp.ZipDataContract lCheckZipDataContract = new WcfLorvitixScanApp.ZipDataContract
                {
                    Zip = zip,
                    PassKey = AppConstants.PassKey
                };
                string Results = await ESWebClient.Client.ExecPostCallJson("CheckZip/", JSonHandler.Instance.Serialize<WcfLorvitixScanApp.ZipDataContract>(lCheckZipDataContract));

                string lResults = JSonHandler.Instance.Deserialize<string>(Results);
                // Only the exact string "false" blocks submission. Any other deserialized reply,
                // including null, lets the flow go on to the update.
                if (lResults == "false")
                {
                    LoginModel.Model.IsBusy = false;
                    await DisplayAlert("Πρόβλημα", "Το ΤΚ δεν ανήκει σε περιοχή κάληψης", "ok");
                    // This return inside try still runs the finally block below. The page stays
                    // open so the postcode can be corrected.
                    return;
                }

            }
            catch (System.Exception ex)
            {
                LoginModel.Model.IsBusy = false;
                await DisplayAlert(StringExtension.Translate("ErrorTtl"), StringExtension.Translate("ErrorMsg"), StringExtension.Translate("OK"));


                ESAnalytics.Analytics?.RegisterException(GetType().ToString() + " _ " + (ex).ToString());
                // Returning from the catch skips the update, and this try has no navigation in its
                // finally, so the page stays open after the error alert.
                return;
            }
            finally
            {
                LoginModel.Model.IsBusy = false;
            }

            // The update request is sent only after the postcode check has passed, because every
            // failing path above returns first.
            try
            {
                LoginModel.Model.IsBusy = true;
                WcfLorvitixScanApp.CustomersDataContract lCustomersDataContract;

                // Only the selected group is filled into the contract, together with the customer
                // code and pass key. The other group's members keep their default values. The
                // customer code comes directly from LoginModel, not from the model's MasCardCode.
                if (_CustomerInfoAdress.IsFirstAddress)
                {
                    lCustomersDataContract = new WcfLorvitixScanApp.CustomersDataContract
                    {
                        CustomerID = LoginModel.Model.MasCardCode,
                        PassKey = AppConstants.PassKey,

                        Address2Descr = _CustomerInfoAdress.Address2Descr,
                        Address2 = _CustomerInfoAdress.Address2,
                        AddressNo2 = _CustomerInfoAdress.AddressNo2,
                        Area2 = _CustomerInfoAdress.Area2,
                        City2 = _CustomerInfoAdress.City2,
                        Zip2 = _CustomerInfoAdress.Zip2

                    };
                }
                else
                {
                    lCustomersDataContract = new WcfLorvitixScanApp.CustomersDataContract
                    {
                        CustomerID = LoginModel.Model.MasCardCode,
                        PassKey = AppConstants.PassKey,

                        Address3Descr = _CustomerInfoAdress.Address3Descr,
                        Address3 = _CustomerInfoAdress.Address3,
                        AddressNo3 = _CustomerInfoAdress.AddressNo3,
                        Area3 = _CustomerInfoAdress.Area3,
                        City3 = _CustomerInfoAdress.City3,
                        Zip3 = _CustomerInfoAdress.Zip3

                    };

                }

                string Results = await ESWebClient.Client.ExecPostCallJson("UpdateCustomer/", JSonHandler.Instance.Serialize<WcfLorvitixScanApp.CustomersDataContract>(lCustomersDataContract));

                string lResults = JSonHandler.Instance.Deserialize<string>(Results);
                // As with the postcode reply, only the literal "false" counts as a refusal, and it
                // is reported with an alert. The finally block still pops the page afterwards.
                if (lResults == "false")
                {
                    await DisplayAlert("Πρόβλημα", "Δεν μπόρεσε να γίνει η αλλαγή στοιχείων", "ok");
                    return;

                }
            }
            catch (System.Exception ex)
            {
                LoginModel.Model.IsBusy = false;
                await DisplayAlert(StringExtension.Translate("ErrorTtl"), StringExtension.Translate("ErrorMsg"), StringExtension.Translate("OK"));


                ESAnalytics.Analytics?.RegisterException(GetType().ToString() + " _ " + (ex).ToString());

            }
            finally
            {
                // Runs on every exit from this try, including success, the "false" reply and an
                // exception, so the page always closes once the update has been attempted, and the
                // busy flag is cleared with it.
                LoginModel.Model.IsBusy = false;
                await Navigation.PopAsync();

            }

        }

    }


    /// <summary>
    /// Holds the bindable state for the address page: two groups of six address fields, the flags
    /// that pick which group is edited, a customer code and a layout height. Every setter goes
    /// through SetProperty under the property's own name, so bound controls update whenever the
    /// page code assigns a field.
    /// </summary>
    public class CustomerInfoAdressModel : BaseViewModel
    {
        /// <summary>
        /// Together with _IsSecondAddress, this records the mode chosen in SetupFor. OnSubmit
        /// branches only on this flag.
        /// </summary>
        private bool _IsFirstAddress;
        private bool _IsSecondAddress;

        private string _MasCardCode = "";


        /// <summary>
        /// The group with suffix 2 is the one edited when IsFirstAddress is true. All its fields
        /// start as "" so the completeness check in OnSubmit fails until each one is filled.
        /// </summary>
        private string _Address2Descr = "";
        private string _Address2 = "";
        private string _AddressNo2 = "";
        private string _Zip2 = "";
        private string _Area2= "";
        private string _City2 = "";


        /// <summary>
        /// The group with suffix 3 is validated and sent whenever IsFirstAddress is false.
        /// </summary>
        private string _Address3Descr = "";
        private string _Address3 = "";
        private string _AddressNo3 = "";
        private string _Zip3 = "";
        private string _Area3 = "";
        private string _City3 = "";

        /// <summary>
        /// The page constructor overrides this to 45 on Android and 35 on iOS. Other platforms keep
        /// 20.
        /// </summary>
        private double _HeightAppDevice = 20;

        public CustomerInfoAdressModel()
        {
        }

        public double HeightAppDevice
        {
            get
            {
                return _HeightAppDevice;
            }

            set
            {
                SetProperty(ref _HeightAppDevice, value, "HeightAppDevice");
            }
        }

        public string MasCardCode
        {
            get
            {
                return _MasCardCode;
            }

            set
            {
                SetProperty(ref _MasCardCode, value, "MasCardCode");
            }
        }



        public string Address2Descr
        {
            get
            {
                return _Address2Descr;
            }

            set
            {
                SetProperty(ref _Address2Descr, value, "Address2Descr");
            }
        }
        public string Address2
        {
            get
            {
                return _Address2;
            }

            set
            {
                SetProperty(ref _Address2, value, "Address2");
            }
        }
        public string AddressNo2
        {
            get
            {
                return _AddressNo2;
            }

            set
            {
                SetProperty(ref _AddressNo2, value, "AddressNo2");
            }
        }
        public string Zip2
        {
            get
            {
                return _Zip2;
            }

            set
            {
                SetProperty(ref _Zip2, value, "Zip2");
            }
        }
        public string Area2
        {
            get
            {
                return _Area2;
            }

            set
            {
                SetProperty(ref _Area2, value, "Area2");
            }
        }
        public string City2
        {
            get
            {
                return _City2;
            }

            set
            {
                SetProperty(ref _City2, value, "City2");
            }
        }



        public string Address3Descr
        {
            get
            {
                return _Address3Descr;
            }

            set
            {
                SetProperty(ref _Address3Descr, value, "Address3Descr");
            }
        }
        public string Address3
        {
            get
            {
                return _Address3;
            }

            set
            {
                SetProperty(ref _Address3, value, "Address3");
            }
        }
        public string AddressNo3
        {
            get
            {
                return _AddressNo3;
            }

            set
            {
                SetProperty(ref _AddressNo3, value, "AddressNo3");
            }
        }
        public string Zip3
        {
            get
            {
                return _Zip3;
            }

            set
            {
                SetProperty(ref _Zip3, value, "Zip3");
            }
        }
        public string Area3
        {
            get
            {
                return _Area3;
            }

            set
            {
                SetProperty(ref _Area3, value, "Area3");
            }
        }
        public string City3
        {
            get
            {
                return _City3;
            }

            set
            {
                SetProperty(ref _City3, value, "City3");
            }
        }


        /// <summary>
        /// OnSubmit treats true as "edit the suffix-2 group" and false as "edit the suffix-3
        /// group".
        /// </summary>
        public bool IsFirstAddress
        {
            get
            {
                return _IsFirstAddress;
            }

            set
            {
                SetProperty(ref _IsFirstAddress, value, "IsFirstAddress");
            }
        }

        /// <summary>
        /// Set opposite to IsFirstAddress by SetupFor. OnSubmit's choice between the two groups
        /// does not read this flag.
        /// </summary>
        public bool IsSecondAddress
        {
            get
            {
                return _IsSecondAddress;
            }

            set
            {
                SetProperty(ref _IsSecondAddress, value, "IsSecondAddress");
            }
        }

        /// <summary>
        /// Sets exactly one of the two flags for a known mode, and copies the logged-in customer's
        /// code when a current customer coupon exists. The page constructor calls this before
        /// binding.
        /// </summary>
        internal void SetupFor(CustomerAddressMode mode)
        {
            switch (mode)
            {
                // Adress1 selects the suffix-2 fields and Adress2 selects the suffix-3 fields, so
                // each mode number is one below its field suffix.
                case CustomerAddressMode.Adress1:
                    IsFirstAddress = true;
                    IsSecondAddress = false;
                    break;
                case CustomerAddressMode.Adress2:
                    IsSecondAddress = true;
                    IsFirstAddress = false;
                    break;
                // Any other mode leaves both flags unchanged. On a new model both are false, so
                // OnSubmit takes its suffix-3 branch.
                default:
                    break;
            }

      
            // MasCardCode is copied only when a current customer coupon is present. Otherwise it
            // stays "". The requests in the page read LoginModel.Model.MasCardCode directly either
            // way.
            if (LoginModel.Model.CurrentCustomerCoupon != null)
            {
                MasCardCode = LoginModel.Model.MasCardCode;
            }

        }


    }


}
