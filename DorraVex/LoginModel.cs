using WcfScanAndShopWithCoupons;
using Xamarin.Forms;

namespace DorraVex
{
    /// <summary>
    /// The login state shared by every page: the card, its PIN and the customer found for it. A
    /// saved login keeps the card and PIN in the device preferences for the next start.
    /// </summary>
    public class LoginModel : BaseViewModel
    {
        /// <summary>
        /// Preference that holds "false" once a card has been registered on this device.
        /// </summary>
        public const string CARD_NEVER_REGISTERED = "CARD_NEVER_REGISTERED";
        const string MASCARDCODE_PREF = "mascardcode_pref";
        const string PIN_PREF = "pin_pref";

        private string _MasCardCode = "";
        private string _Pin = "";
        private bool _SaveLogin;
        private bool _ShowPINinLogin;
        private bool _IsBusy;
        private string _PushNotID = "";
        private string _DeviceType = "";
        private CustomersCouponsDataContract _CurrentCustomerCoupon;

        public static LoginModel Model
        {
            get { return Singleton<LoginModel>.Instance; }
        }

        public string MasCardCode
        {
            get { return _MasCardCode; }
            set { SetProperty(ref _MasCardCode, value); }
        }
        public string Pin
        {
            get { return _Pin; }
            set { SetProperty(ref _Pin, value); }
        }
        public bool SaveLogin
        {
            get { return _SaveLogin; }
            set { SetProperty(ref _SaveLogin, value); }
        }
        public bool ShowPINinLogin
        {
            get { return _ShowPINinLogin; }
            set { SetProperty(ref _ShowPINinLogin, value); }
        }
        public bool IsBusy
        {
            get { return _IsBusy; }
            set { SetProperty(ref _IsBusy, value); }
        }
        public string PushNotID
        {
            get { return _PushNotID; }
            set { SetProperty(ref _PushNotID, value); }
        }
        public string DeviceType
        {
            get { return _DeviceType; }
            set { SetProperty(ref _DeviceType, value); }
        }
        /// <summary>
        /// The customer that GetCustomerSynch returned for the card.
        /// </summary>
        public CustomersCouponsDataContract CurrentCustomerCoupon
        {
            get { return _CurrentCustomerCoupon; }
            set { SetProperty(ref _CurrentCustomerCoupon, value); }
        }

        /// <summary>
        /// Fills in a saved login; with none saved the fields stay as they are.
        /// </summary>
        public void LoadPreferences()
        {
            IDeviceFeatures deviceFeatures = DependencyService.Get<IDeviceFeatures>();
            if (deviceFeatures == null || string.IsNullOrEmpty(deviceFeatures.GetPreference(MASCARDCODE_PREF)))
                return;

            MasCardCode = deviceFeatures.GetPreference(MASCARDCODE_PREF);
            Pin = deviceFeatures.GetPreference(PIN_PREF);
            SaveLogin = true;
        }

        public void SavePreferences()
        {
            IDeviceFeatures deviceFeatures = DependencyService.Get<IDeviceFeatures>();
            if (deviceFeatures == null)
                return;

            deviceFeatures.SetPreference(MASCARDCODE_PREF, MasCardCode);
            deviceFeatures.SetPreference(PIN_PREF, Pin);
        }

        public void DelPreferences()
        {
            IDeviceFeatures deviceFeatures = DependencyService.Get<IDeviceFeatures>();
            if (deviceFeatures == null)
                return;

            deviceFeatures.SetPreference(MASCARDCODE_PREF, "");
            deviceFeatures.SetPreference(PIN_PREF, "");
        }
    }
}
