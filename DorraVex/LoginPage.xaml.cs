/*
 * Handles the login screen as a two-phase flow driven by the device preference
 * LoginModel.CARD_NEVER_REGISTERED. Until that preference reads "false", OnLogin only looks the
 * card code up through GetCustomerSynch. A match with a PIN marks the card registered and reveals
 * the PIN field; a match without one opens the customer creation page. Once the card is
 * registered, OnLogin validates the PIN, checks it with GetCustomerPin, fetches the customer again
 * and replaces the app's root page. All state lives in the shared LoginModel.Model, whose IsBusy
 * is raised around network calls and cleared in finally blocks.
 */
using System;
using System.Net;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Xamarin.Forms;

namespace DorraVex
{
    public partial class LoginPage : ContentPage
    {
        /// <summary>
        /// PrepareLoginModel runs before BindingContext is assigned, so ShowPINinLogin is already
        /// set when the bindings first read the model.
        /// </summary>
        public LoginPage()
        {
            InitializeComponent();

            NavigationPage.SetHasNavigationBar(this, false);

            PrepareLoginModel();
            VersionLabel.Text = "Ver.: " + AppConstants.AppVersion;

            // The page binds to the shared model instance, so IsBusy and ShowPINinLogin changes
            // made in the handlers below show up on this page.
            BindingContext = LoginModel.Model;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // Preferences are reloaded every time the page appears, which restores whatever
            // OnLogin saved through SavePreferences.
            LoginModel.Model.LoadPreferences();

            // The screen is registered only when the flag equals 1. The ?. operator skips the call
            // when Analytics is null.
            if (AppConstants.IfGoogleAnalyticsEnabled == 1)
                ESAnalytics.Analytics?.RegisterScreen(GetType().ToString());
        }

        /// <summary>
        /// Sends the card code with the PassKey to ForgotPinSynch and shows a confirmation unless
        /// the server answers "false". The finally block clears IsBusy on every path, including the
        /// early return.
        /// </summary>
        private async void OnForgotPin(object sender, EventArgs args)
        {
            try
            {
                LoginModel.Model.IsBusy = true;

                WcfScanAndShopWithCoupons.CustCheckCouponsDataContract cust = new WcfScanAndShopWithCoupons.CustCheckCouponsDataContract()
                {
                    Customerid = LoginModel.Model.MasCardCode,
                    PassKey = AppConstants.PassKey
                };

                string fetchCustResult = await AltaNiaWebClient.Client.ExecPostCallJson("ForgotPinSynch/", Singleton<JSonHandler>.Instance.Serialize(cust));

                // The reply is deserialized as a string, and any value other than exactly "false"
                // is treated as success.
                if (Singleton<JSonHandler>.Instance.Deserialize<string>(fetchCustResult) == "false")
                {
                    await DisplayAlert("Αποτυχία Σύνδεσης", "Δεν έχετε καταχωρήσεί τα απαραίτητα στοιχεία", "ok");
                    ESAnalytics.Analytics?.RegisterException(GetType().ToString() + " _ exception pin", 0);

                    LoginModel.Model.IsBusy = false;

                    return;
                }


                await DisplayAlert("Αλλαγή PIN", "Η αποστολή νέου pin ολοκληρώθηκε", "ok");
            }
            catch (Exception ex)
            {
                LoginModel.Model.IsBusy = false;
                await DisplayAlert("Αποτυχία Ενημέρωσης", "Δοκιμάστε Αργότερα", "ok");
                ESAnalytics.Analytics?.RegisterException(GetType().ToString() + " _ " + ex.ToString(), 0);
            }
            finally
            {
                LoginModel.Model.IsBusy = false;
            }
        }

        /// <summary>
        /// Pushes an in-app WebPage showing the help site onto the navigation stack.
        /// </summary>
        private async void Webhelp(object sender, EventArgs args)   
        {
            Navigation.PushAsync(new WebPage("https://scanandshopapp.example/info"));
        }

        private async void WebPrivacyCl(object sender, EventArgs args)
        {
            Navigation.PushAsync(new WebPage("https://scanandshopapp.example/Info/Home/privacy"));
        }
        /// <summary>
        /// First phase (card not yet registered): a card-code lookup only. Second phase: numeric
        /// PIN check, field check, server PIN check, a second customer fetch, then routing to the
        /// creation page or MainPage.
        /// </summary>
        private async void OnLogin(object sender, EventArgs args)
        {
            try
            {
                //__________________Login triggered when user hasn't registered card previously________________________________
                if (!CardHasBeenRegisteredOnce())
                {
                    LoginModel.Model.IsBusy = true;

                    WcfScanAndShopWithCoupons.CustCheckCouponsDataContract cust = new WcfScanAndShopWithCoupons.CustCheckCouponsDataContract()
                    {
                        Customerid = LoginModel.Model.MasCardCode,

                        PassKey = AppConstants.PassKey
                    };

                    string fetchCustResult = await AltaNiaWebClient.Client.ExecPostCallJson("GetCustomerSynch/", Singleton<JSonHandler>.Instance.Serialize(cust));

                    // The server result is wrapped in an ObservableCollection. Only exactly one
                    // match counts as found, so zero or several matches fall to the wrong-card
                    // alert.
                    ObservableCollection<WcfScanAndShopWithCoupons.CustomersCouponsDataContract> customerList = new ObservableCollection<WcfScanAndShopWithCoupons.CustomersCouponsDataContract>(Singleton<JSonHandler>.Instance.Deserialize<List<WcfScanAndShopWithCoupons.CustomersCouponsDataContract>>(fetchCustResult));

                    if (customerList != null && customerList.Count == 1)
                    {
                        LoginModel.Model.CurrentCustomerCoupon = customerList[0];
                        LoginModel.Model.IsBusy = false;
                        //Customer is found and card hasn't been registered previously. So register the card on this device.
                        if (!string.IsNullOrEmpty(LoginModel.Model.CurrentCustomerCoupon.Pin))
                        {
                            // Storing "false" makes CardHasBeenRegisteredOnce return true from now
                            // on. Setting ShowPINinLogin reveals the PIN field, so the next tap
                            // takes the second phase.
                            SetCardIsRegistered();
                            LoginModel.Model.ShowPINinLogin = true;
                        }
                        else
                        {
                            // No PIN is on record, so the root page is replaced with the creation
                            // page instead of revealing the PIN field.
                            CustomerInfoPage cip = new CustomerInfoPage(CustomerInfoMode.CREATE, false, "", false, "", true, 4);

                            App.Current.MainPage = new NavigationPage(cip);

                            RegisterForRemoteNotification();
                        }
                    }
                    else
                    { 
                        //This card hasn't been found in the DB
                        await DisplayAlert("Αποτυχία Σύνδεσης", "Λάθος Κωδικός Κάρτας", "ok");
                        LoginModel.Model.IsBusy = false;
                    }
                    // The first phase always stops here. The user must tap login again for the PIN
                    // path to run.
                    return;
                }

                //__________________Login triggered when user has registered card previously________________________________


                //Check for pin numbers
                int ret = 0;
                // An empty or null Pin also fails TryParse, so it gets this numeric-PIN message
                // before CanLogin runs. A value such as "12a4" is rejected before IsBusy is
                // raised.
                if (!int.TryParse(LoginModel.Model.Pin, out ret))
                {
                    await DisplayAlert("Λάθος Καταχώρηση", "Το Pin πρέπει να είναι αριθμητικό", "ok");
                    return;
                }

                LoginModel.Model.IsBusy = true;

                // If validation fails, IsBusy stays true until the finally block clears it.
                if (!await CanLogin())
                {
                    return;
                }

                WcfLorvitixScanApp.CustCheckDataContract custPin = new WcfLorvitixScanApp.CustCheckDataContract()
                {
                    Customerid = LoginModel.Model.MasCardCode,
                    PassKey = AppConstants.PassKey,
                    Pin = LoginModel.Model.Pin
                };

                // The PIN check goes through ESWebClient, while the customer lookups use
                // AltaNiaWebClient.
                string Pincheck = await ESWebClient.Client.ExecPostCallJson("GetCustomerPin/", Singleton<JSonHandler>.Instance.Serialize(custPin));

                // bool.Parse accepts "true" or "false" in any letter case. Any other reply throws
                // a FormatException, which the catch block below reports.
                if (bool.Parse(Singleton<JSonHandler>.Instance.Deserialize<string>(Pincheck)))
                {
                    //When loging in successfully register device for remote notifications
                    RegisterForRemoteNotification();

                    //Has User asked to save login locally on his device?
                    if (LoginModel.Model.SaveLogin)
                        LoginModel.Model.SavePreferences();
                    else
                        LoginModel.Model.DelPreferences();

                    // The customer is fetched again after a successful PIN check to decide which
                    // page becomes the root.
                    WcfScanAndShopWithCoupons.CustCheckCouponsDataContract customerBasicData = new WcfScanAndShopWithCoupons.CustCheckCouponsDataContract()
                    {
                        Customerid = LoginModel.Model.MasCardCode,

                        PassKey = AppConstants.PassKey
                    };

                    string fetchCustomerValue = await AltaNiaWebClient.Client.ExecPostCallJson("GetCustomerSynch/", Singleton<JSonHandler>.Instance.Serialize(customerBasicData));

                    ObservableCollection<WcfScanAndShopWithCoupons.CustomersCouponsDataContract> customerList = new ObservableCollection<WcfScanAndShopWithCoupons.CustomersCouponsDataContract>(Singleton<JSonHandler>.Instance.Deserialize<List<WcfScanAndShopWithCoupons.CustomersCouponsDataContract>>(fetchCustomerValue));

                    bool ifCreatePageShown = false;

                    if (customerList != null && customerList.Count == 1)
                    {
                        // mystatus falls back to 5 when MasCardPinStatus is not an integer. For
                        // example, "2" yields 2, while "" or null yields 5, because TryParse
                        // leaves 0 and the next line overwrites it.
                        int mystatus = 5;
                        if (!int.TryParse(customerList[0].MasCardPinStatus, out mystatus))
                            mystatus = 5;
                        
                        // The creation page is shown only when the status string is exactly "0"
                        // and LastName is empty. Status "0" with a saved LastName goes on to
                        // MainPage.
                        if (customerList[0].MasCardPinStatus == "0" && string.IsNullOrEmpty(customerList[0].LastName))
                        {
                            //PIN STATUS = 0 and he has also never saved his personal data. So new page required
                            ifCreatePageShown = true;

                            CustomerInfoPage cip = new CustomerInfoPage(CustomerInfoMode.CREATE, true, customerList[0].MobilePhone, false, customerList[0].Pin, false, mystatus);
                            
                            App.Current.MainPage = new NavigationPage(cip);
                        }

                        // This stops MainPage from replacing the creation page that was just set
                        // as root.
                        if (ifCreatePageShown)
                            return;

                        ////MAIN connection point: This is the page the customer will be taken, from now on !!!!!!
                        MainPage mp = new MainPage(true, mystatus);

                        // The NavigationPage wrapping MainPage replaces the whole root, so the
                        // login page leaves the navigation stack.
                        App.Current.MainPage = new NavigationPage(mp);
                    }
                    else
                    {
                        await DisplayAlert("Η κάρτα είναι λάθος", "Λάθος καταχώρηση", "ok");
                    }
                }
                //This pin is not the right one for this customer
                else
                {
                    await DisplayAlert(StringExtension.Translate("Error"), StringExtension.Translate("WrongLogin"), StringExtension.Translate("OK"));
                }
            }
            catch (Exception ex)
            {
                // HandleNetworkException gets the first chance at any exception. The raw message
                // is shown only when it returns false.
                if (!await ESWebClient.HandleNetworkException(this, ex))
                {
                    await DisplayAlert(StringExtension.Translate("Error"), ex.Message, StringExtension.Translate("OK"));
                }
            }
            finally
            {
                // This clears IsBusy on every exit, including the early returns after validation.
                LoginModel.Model.IsBusy = false;
            }
        }

        /// <summary>
        /// Checks the card code first, then the PIN. It shows one alert for the first empty field
        /// and returns false; it returns true only when both are non-empty.
        /// </summary>
        async Task<bool> CanLogin()
        {
            if (string.IsNullOrEmpty(LoginModel.Model.MasCardCode))
            {
                await DisplayAlert(StringExtension.Translate("Error"), StringExtension.Translate("MasCardCodeCanntoBeNull"), StringExtension.Translate("OK"));
                return false;
            }

            if (string.IsNullOrEmpty(LoginModel.Model.Pin))
            {
                await DisplayAlert(StringExtension.Translate("Error"), StringExtension.Translate("PinCanntoBeNull"), StringExtension.Translate("OK"));
                return false;
            }

            return true;
        }

        private void PrepareLoginModel()
        {
            CheckForFirstRun();
        }

        //__________________________________________________________________
        void CheckForFirstRun()
        {
            //Only show PIN if the card has already been registered
            LoginModel.Model.ShowPINinLogin = CardHasBeenRegisteredOnce();
        }

        /// <summary>
        /// Returns true only when the stored preference is exactly "false". It returns false for a
        /// missing value, any other value, or a missing IDeviceFeatures service, and in each of
        /// those cases OnLogin takes the first-phase path.
        /// </summary>
        bool CardHasBeenRegisteredOnce()
        {
            IDeviceFeatures deviceFeatures = DependencyService.Get<IDeviceFeatures>();

            if (deviceFeatures != null)
            {
                string registrationResidue = deviceFeatures.GetPreference(LoginModel.CARD_NEVER_REGISTERED);

                return ((!string.IsNullOrEmpty(registrationResidue)) && (registrationResidue == "false"));
            }

            return false;
        }

        void SetCardIsRegistered()
        {
            IDeviceFeatures deviceFeatures = DependencyService.Get<IDeviceFeatures>();

            if (deviceFeatures != null)
            {
                // Without an IDeviceFeatures service nothing is stored, so the first-phase path
                // repeats on every login.
                deviceFeatures.SetPreference(LoginModel.CARD_NEVER_REGISTERED, "false");
            }
        }

        void RegisterForRemoteNotification()
        {
            IDeviceFeatures deviceFeatures = DependencyService.Get<IDeviceFeatures>();

            if (deviceFeatures != null)
            {
                // Registers for remote notifications with null as the types argument, and does
                // nothing when no IDeviceFeatures service is available.
                deviceFeatures.RegisterForRemoteNotificationTypes(null);
            }
        }
    }
}
