/*
 * Holds a customer's profile and the screen flags bound to it, each as a property that raises
 * change notices through SetProperty. A few setters drive other flags: a non-empty second or third
 * address description turns on its display flag, and the third also switches the all-address
 * flags. The object is saved as JSON in a device preference and read back by a static loader, and
 * SetupFor sets the create flag and card code for the mode the customer screen opens in.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;
using Xamarin.Forms;
using System.ServiceModel;
using System.Net.Http;
using System.Net.Http.Headers;
namespace DorraVex
{
    public class CustomerInfo : BaseViewModel
    {
        /// <summary>
        /// Text fields start empty rather than null, so the non-empty checks in the
        /// address-description setters compare against "".
        /// </summary>
        private string _FirstName = "";
        private string _LastName = "";
        private string _Telephone = "";
        private string _MasCardCode = "";
        private string _Address = "";
        private string _AddressNo = "";
        private string _Area = "";
        private string _Area2 = "";
        private string _Area3 = "";
        private string _bulkArea = "";
        private string _City = "";
        private string _EMail = "";
        private string _MobilePhone = "";
        private string _Pin = "";
        private string _Zip = "";
        private bool _IFPointOut = false;
        private string _Address2Descr = "";
        private string _Address3Descr = "";
        /// <summary>
        /// IsBusy and IsNotBusy start as opposites and the IsBusy setter keeps them that way.
        /// </summary>
        private bool _IsBusy = false;
        private bool _IsNotBusy = true;
        private bool _IfAddress2Descr = false;
        private bool _IfAddress3Descr = false;
        /// <summary>
        /// IfAdressAll and IfNotAddressAll start as opposites; only the IfAddress3Descr setter
        /// changes them, and it sets both together.
        /// </summary>
        private bool _IfAddressAll = true;
        private bool _IfNotAddressAll = false;
        /// <summary>
        /// PIN and mobile fields start enabled; nothing in this class disables them.
        /// </summary>
        private bool _IsEnabledPin = true;
        private bool _IsEnabledMobile = true;
        private bool _IfFirstLogin = false;
        private bool _IfShowCoupons = false;
        private bool _IsEnabledShowCoupons = false;
        /// <summary>
        /// Pay-on-delivery starts on and pay-now off; each setter changes only its own field, so
        /// nothing here keeps the two opposite.
        /// </summary>
        private bool _IfPayOnDelivery = true;
        private bool _IfPayNow = false;
        private bool _IfCustomerHasAfm = false;
        private bool _CheckCustomersAfm = false;
        private string _Afm = "";
        private string _AfmDescr = "";
        private string _AfmDoy = "";
        public double HeightAppDevice
        {
            get
            {
                return _HeightAppDevice;
            }
            set
            {
                SetProperty(ref _HeightAppDevice, value);
            }
        }
        /// <summary>
        /// Starts at 20 until a view assigns the device height.
        /// </summary>
        private double _HeightAppDevice = 20;
        /// <summary>
        /// Keeps the busy state out of the saved JSON.
        /// </summary>
        [IgnoreDataMember]
        public bool IsBusy
        {
            get { return _IsBusy; }
            set 
            { 
                SetProperty(ref _IsBusy, value);
                // IsNotBusy follows through its own setter, so its bindings refresh too.
                if (_IsBusy)
                {IsNotBusy = false; } 
                else
                { IsNotBusy = true; }
            }
        }
        public bool IsNotBusy
        {
            get { return _IsNotBusy; }
            set { SetProperty(ref _IsNotBusy, value); }
        }
        public string MasCardCode
        {
            get
            { return _MasCardCode; }
            set
            {
                SetProperty(ref _MasCardCode, value);
            }
        }
        public string FirstName
        {
            get { return _FirstName; }
            set
            {
                SetProperty(ref _FirstName, value);
            }
        }

        public string LastName
        {
            get { return _LastName; }
            set
            {
                SetProperty(ref _LastName, value);            }
        }

        public string EMail
        {
            get { return _EMail; }
            set
            {
                SetProperty(ref _EMail, value);
            }
        }

        public string Telephone
        {
            get { return _Telephone; }
            set
            {
                SetProperty(ref _Telephone, value);
            }
        }

        public string Address
        {
            get { return _Address; }
            set
            {
                SetProperty(ref _Address, value);
            }
        }

        public string AddressNo
        {
            get { return _AddressNo; }
            set
            {
                SetProperty(ref _AddressNo, value);
            }
        }

        public string Area
        {
            get { return _Area; }
            set
            {
                SetProperty(ref _Area, value);
            }
        }
        public string Area2
        {
            get { return _Area2; }
            set
            {
                SetProperty(ref _Area2, value);
            }
        }
        public string Area3
        {
            get { return _Area3; }
            set
            {
                SetProperty(ref _Area3, value);
            }
        }
        public string bulkArea
        {
            get { return _bulkArea; }
            set
            {
                SetProperty(ref _bulkArea, value);

            }
        }

        public string City
        {
            get { return _City; }
            set
            {
                SetProperty(ref _City, value);
            }
        }

        public string MobilePhone
        {
            get { return _MobilePhone; }
            set
            {
                SetProperty(ref _MobilePhone, value);
            }
        }
        public string Pin
        {
            get { return _Pin; }
            set
            {
                SetProperty(ref _Pin, value);
            }
        }

        public string Zip
        {
            get { return _Zip; }
            set
            {
                SetProperty(ref _Zip, value);
            }
        }

        public bool IFPointOut
        {
            get
            {
                return _IFPointOut;
            }
            set
            {
                SetProperty(ref _IFPointOut, value);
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
                SetProperty(ref _Address2Descr, value);
                // The flag is only raised here; an empty value leaves it as it was.
                if (_Address2Descr != "")
                { IfAddress2Descr = true; }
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
                SetProperty(ref _Address3Descr, value);
                // A non-empty third description also flips the all-address flags through the
                // IfAddress3Descr setter.
                if (_Address3Descr != "")
                { IfAddress3Descr = true; }
            }
        }
        public bool IfAddress2Descr
        {
            get { return _IfAddress2Descr; }
            set { SetProperty(ref _IfAddress2Descr, value); }
        }
        public bool IfAddress3Descr
        {
            get { return _IfAddress3Descr; }
            set
            {
                // Any assignment, true or false, hides the all-address view and shows the other
                // one; nothing here switches them back.
                SetProperty(ref _IfAddress3Descr, value);
                IfAdressAll = false;
                IfNotAddressAll = true; ;
            }
        }
        #region IfAdress
        /// <summary>
        /// The property name is spelled IfAdressAll while its field is _IfAddressAll; bindings must
        /// use the property name.
        /// </summary>
        public bool IfAdressAll
        {
            get { return _IfAddressAll; }
            set { SetProperty(ref _IfAddressAll, value); }
        }
        public bool IfNotAddressAll
        {
            get { return _IfNotAddressAll; }
            set { SetProperty(ref _IfNotAddressAll, value); }
        }
        public bool IsEnabledPin
        {
            get { return _IsEnabledPin; }
            set { SetProperty(ref _IsEnabledPin, value); }
        }
        public bool IsEnabledMobile
        {
            get { return _IsEnabledMobile; }
            set { SetProperty(ref _IsEnabledMobile, value); }
        }

        public bool IfFirstLogin
        {
            get { return _IfFirstLogin; }
            set { SetProperty(ref _IfFirstLogin, value); }
        }

        public bool IfShowCoupons
        {
            get { return _IfShowCoupons; }
            set { SetProperty(ref _IfShowCoupons, value); }
        }
        public bool IsEnabledShowCoupons
        {
            get { return _IsEnabledShowCoupons; }
            set { SetProperty(ref _IsEnabledShowCoupons, value); }
        }
        #endregion

        public bool IfPayOnDelivery
        {
            get { return _IfPayOnDelivery; }
            set { SetProperty(ref _IfPayOnDelivery, value); }

        }
        public bool IfPayNow
        {
            get { return _IfPayNow; }
            set { SetProperty(ref _IfPayNow, value); }

        }

        public bool IfCustomerHasAfm
        {
            get { return _IfCustomerHasAfm; }
            set { SetProperty(ref _IfCustomerHasAfm, value); }
        }
        public bool CheckCustomersAfm
        {
            get { return _CheckCustomersAfm; }
            set { SetProperty(ref _CheckCustomersAfm, value); }
        }
        public string Afm
        {
            get
            {
                return _Afm;
            }
            set
            {
                SetProperty(ref _Afm, value);
            }
        }

        public string AfmDescr
        {
            get
            {
                return _AfmDescr;
            }
            set
            {
                SetProperty(ref _AfmDescr, value);
            }
        }
        public string AfmDoy
        {
            get
            {
                return _AfmDoy;
            }
            set
            {
                SetProperty(ref _AfmDoy, value);
            }
        }
        #region itemPoints
        public bool IfItemPoint
        {
            get { return _IfItemPoint; }
            set { SetProperty(ref _IfItemPoint, value); }
        }
        private bool _IfItemPoint;
        public bool IfDoublePoint
        {
            get { return _IfDoublePoint; }
            set { SetProperty(ref _IfDoublePoint, value); }
        }
        private bool _IfDoublePoint;
        #endregion
        #region StateMgmt
        private bool _InCreateMode = false;

        public bool InCreateMode
        {
            get { return _InCreateMode; }
            set { SetProperty(ref _InCreateMode, value); }
        }

        #endregion
        #region Serialization

        /// <summary>
        /// Returns the whole object as JSON through the shared JSonHandler, so SaveData stores
        /// exactly this text.
        /// </summary>
        public override string ToString()
        {
            return (Singleton<JSonHandler>.Instance.Serialize(this));
        }
        /// <summary>
        /// Writes under the key "customerinfo_pref"; when no IDeviceFeatures is registered the call
        /// does nothing.
        /// </summary>
        public void SaveData()
        {
            var device = DependencyService.Get<IDeviceFeatures>();
            if (device != null)
                device.SetPreference("customerinfo_pref", this.ToString());
        }
        /// <summary>
        /// Returns null when no device service is registered or nothing is stored under the key, so
        /// callers must handle null.
        /// </summary>
        public static CustomerInfo LoadSavedData()
        {
            var device = DependencyService.Get<IDeviceFeatures>();
            if (device != null && !string.IsNullOrEmpty(device.GetPreference("customerinfo_pref")))
            {
                var json = device.GetPreference("customerinfo_pref");
                // DataContractJsonSerializer builds the object without running field initializers,
                // so members missing from the stored JSON come back null or false instead of the
                // defaults above; malformed JSON throws instead of returning null.
                return Singleton<JSonHandler>.Instance.Deserialize<CustomerInfo>(json);
            }
            else
            {
                return null;
            }
        }

        #endregion
        #region other methods

        /// <summary>
        /// CREATE turns create mode on; EDIT turns it off and copies the logged-in card code when
        /// the login model has a current coupon; VIEW and any other mode leave the object
        /// unchanged.
        /// </summary>
        internal void SetupFor(CustomerInfoMode mode)
        {
            switch (mode)
            {
                case CustomerInfoMode.CREATE:
                    
                        InCreateMode = true;
                   
                    break;
                case CustomerInfoMode.EDIT:
                    InCreateMode = false;
                    // The card code is copied only when a current coupon exists; otherwise the
                    // existing MasCardCode stays.
                    if (LoginModel.Model.CurrentCustomerCoupon != null)
                        MasCardCode = LoginModel.Model.MasCardCode;
                    break;
                case CustomerInfoMode.VIEW:
                   
                    break;
                default:
                    //no-op
                    break;
            }

        }
        #endregion
    }
}
