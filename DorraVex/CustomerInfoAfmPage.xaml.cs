/*
 * Loads a customer's tax and address details from a web service into one CustomerInfo object, lets
 * the user edit them on a form, checks them on submit and posts them back. The constructor binds
 * the page to that object and then queues TakeData, which fills it from the service. Pressing
 * Enter in a field moves focus to the next one, in the same order that OnSubmit checks the fields.
 * OnSubmit stops at the first field that fails a check; when all pass it queues InsertData, which
 * posts the values and closes the page if the service accepts them.
 */
using System;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.Forms.PlatformConfiguration;
using WcfScanAndShopWithCoupons;

namespace DorraVex
{
    public partial class CustomerInfoAfmPage : ContentPage
    {
        /// <summary>
        /// The one model shared by the whole page: TakeData writes into it, OnSubmit checks it and
        /// InsertData copies it into the request.
        /// </summary>
        CustomerInfo _CustomerInfo = new CustomerInfo();

        public CustomerInfoAfmPage()
        {
            InitializeComponent();
            // On a platform other than Android or iOS neither case matches, so HeightAppDevice
            // keeps whatever value CustomerInfo gives it by default.
            switch (Device.RuntimePlatform)
            {
                case Device.Android:
                    {
                        _CustomerInfo.HeightAppDevice = 45;
                    }
                    break;
                case Device.iOS:
                    {
                        _CustomerInfo.HeightAppDevice = 35;
                    }
                    break;
            }

   

            // BindingContext is set before the load is queued, so TakeData fills the same object
            // the page is already bound to.
            BindingContext = _CustomerInfo;

            // A constructor cannot await, so the load is posted to the main thread and the
            // constructor returns before any data has arrived.
            Device.BeginInvokeOnMainThread(async () =>
               {
                   
                       await TakeData();

                   
               });

        }

        /// <summary>
        /// The completion handlers chain focus through Afm, LastName, DOY, AfmDescr, Address,
        /// AddressNo, Zip, Area and City; when a field is empty, focus stays on it instead of
        /// moving on.
        /// </summary>
        private void AfmEntry_completed(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(AfmEntry.Text))
            {
                AfmEntry.Focus();
            }
            else
            {
                LastNameEntry.Focus();
            }
        }

        private void LastNameEntry_completed(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(LastNameEntry.Text))
            {
                LastNameEntry.Focus();
            }
            else
            {
                DOYEntry.Focus();
            }
        }

        private void DOYEntry_completed(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(DOYEntry.Text))
            {
                DOYEntry.Focus();
            }
            else
            {
                AfmDescrEntry.Focus();
            }
        }

        private void AfmDescrEntry_completed(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(AfmDescrEntry.Text))
            {
                AfmDescrEntry.Focus();
            }
            else
            {
                AddressEntry.Focus();
            }
        }

        private void AddressEntry_completed(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(AddressEntry.Text))
            {
                AddressEntry.Focus();
            }
            else
            {
                AddressNoEntry.Focus();
            }
        }

        private void AddressNoEntry_completed(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(AddressNoEntry.Text))
            {
                AddressNoEntry.Focus();
            }
            else
            {
                ZipEntry.Focus();
            }
        }

        private void ZipEntry_completed(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(ZipEntry.Text))
            {
                ZipEntry.Focus();
            }
            else
            {
                AreaEntry.Focus();
            }
        }

        /// <summary>
        /// Area moves on even when empty, and it is also the only field that OnSubmit does not
        /// require.
        /// </summary>
        private void AreaEntry_completed(object sender, EventArgs e)
        {
            CityEntry.Focus();
        }

        /// <summary>
        /// City is last in the chain, so when it has text nothing happens; when it is empty, focus
        /// stays on it.
        /// </summary>
        private void CityEntry_completed(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(CityEntry.Text))
            {
                CityEntry.Focus();
            }

        }

        /// <summary>
        /// The checks read _CustomerInfo, not the Entry controls, so a value only counts once it
        /// has reached the model. Each failed check shows an alert, scrolls DataScrollView to that
        /// field and returns, so the user sees one problem at a time.
        /// </summary>
        private async void OnSubmit(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(_CustomerInfo.Afm))
            {
                await DisplayAlert("Δεν έχει καταχωρηθεί το ΑΦΜ", "Δεν μπορεί να γίνει η αλλαγή", "ok");
                await DataScrollView.ScrollToAsync(AfmEntry, ScrollToPosition.Start, true);
                return;
            }

            // TryParse leaves AfmLng at 0 on failure, so text that is not a number, a value of zero
            // and a negative value all reach the same alert. The value sent to the service is
            // still the original string, not AfmLng.
            long AfmLng = 0;
            long.TryParse(_CustomerInfo.Afm, out AfmLng);
            if (AfmLng <= 0)
            {
                await DisplayAlert("Το ΑΦΜ δεν είναι αριθμητικό", "Δεν μπορεί να γίνει η αλλαγή", "ok");
                await DataScrollView.ScrollToAsync(AfmEntry, ScrollToPosition.Start, true);
                return;
            }

            if (string.IsNullOrEmpty(_CustomerInfo.LastName))
            {
                await DisplayAlert("Δεν έχει καταχωρηθεί η Επωνυμία", "Δεν μπορεί να γίνει η αλλαγή", "ok");
                await DataScrollView.ScrollToAsync(LastNameEntry, ScrollToPosition.Start, true);
                return;
            }

            if (string.IsNullOrEmpty(_CustomerInfo.AfmDoy))
            {
                await DisplayAlert("Δεν έχει καταχωρηθεί η ΔΟΥ", "Δεν μπορεί να γίνει η αλλαγή", "ok");
                await DataScrollView.ScrollToAsync(DOYEntry, ScrollToPosition.Start, true);
                return;
            }

            if (string.IsNullOrEmpty(_CustomerInfo.AfmDescr))
            {
                await DisplayAlert("Δεν έχει καταχωρηθεί το επάγγελμα", "Δεν μπορεί να γίνει η αλλαγή", "ok");
                await DataScrollView.ScrollToAsync(AfmDescrEntry, ScrollToPosition.Start, true);
                return;
            }

            if (string.IsNullOrEmpty(_CustomerInfo.Address))
            {
                await DisplayAlert("Δεν έχει καταχωρηθεί η Διεύθυνση", "Δεν μπορεί να γίνει η αλλαγή", "ok");
                await DataScrollView.ScrollToAsync(AddressEntry, ScrollToPosition.Start, true);
                return;
            }

            if (string.IsNullOrEmpty(_CustomerInfo.AddressNo))
            {
                await DisplayAlert("Δεν έχει καταχωρηθεί ο αριθμός", "Δεν μπορεί να γίνει η αλλαγή", "ok");
                await DataScrollView.ScrollToAsync(AddressNoEntry, ScrollToPosition.Start, true);
                return;
            }

            if (string.IsNullOrEmpty(_CustomerInfo.Zip))
            {
                await DisplayAlert("Δεν έχει καταχωρηθεί το ΤΚ", "Δεν μπορεί να γίνει η αλλαγή", "ok");
                await DataScrollView.ScrollToAsync(ZipEntry, ScrollToPosition.Start, true);
                return;
            }

            // TryParse leaves ZipN at 0 when the text is not a valid int, so "abc", "00000" and a
            // negative "-1234" are all reported as non-numeric.
            int ZipN = 0;
            int.TryParse(_CustomerInfo.Zip, out ZipN);
            if (ZipN <= 0)
            {
             
                await DisplayAlert("Το ΤΚ δεν είναι αριθμητικό", "Δεν μπορεί να γίνει η αλλαγή", "ok");
                await DataScrollView.ScrollToAsync(ZipEntry, ScrollToPosition.Start, true);
                return;
            }

            // The length is taken from the parsed number, not the typed text, so leading zeros are
            // lost: "01234" becomes 1234, has four digits and is rejected, and "123456" is
            // rejected for having six.
            if (ZipN.ToString().Length != 5)
            {

                await DisplayAlert("Το ΤΚ δεν είναι 5ψήφιο", "Δεν μπορεί να γίνει η αλλαγή", "ok");
                await DataScrollView.ScrollToAsync(ZipEntry, ScrollToPosition.Start, true);
                return;
            }

            if (string.IsNullOrEmpty(_CustomerInfo.City))
            {
                await DisplayAlert("Δεν έχει καταχωρηθεί η πόλη", "Δεν μπορεί να γίνει η αλλαγή", "ok");
                await DataScrollView.ScrollToAsync(CityEntry, ScrollToPosition.Start, true);
                return;
            }

            // The insert is queued and not awaited, so OnSubmit returns at once and the bool that
            // InsertData returns is never read.
            Device.BeginInvokeOnMainThread(async () =>
            {
                await InsertData();


            });

            

        }

        /// <summary>
        /// Sends the login identity and the edited fields to "UpdateAfmFields/" and reads the reply
        /// as the same contract type. It returns true whenever the call completes, even if the
        /// service refused the change or the reply was null; it returns false only when an
        /// exception was caught.
        /// </summary>
        private async Task<bool> InsertData()
        {
            try
            {
                // The busy flag stays set across the network call and is cleared on every path:
                // after the success alert's setup, at the end of the try block and in the catch
                // block.
                _CustomerInfo.IsBusy = true;


                // The request names its fields differently from the model: AfmDoy is sent as DOY,
                // and the address fields are sent with the bulk_ prefix.
                CustomersWithAfmDataContract Dc = new CustomersWithAfmDataContract();
                Dc.CustomerID = LoginModel.Model.MasCardCode;
                Dc.PassKey = AppConstants.PassKey;
                Dc.Pin = LoginModel.Model.Pin;

                Dc.Afm = _CustomerInfo.Afm;
                Dc.AfmDescr = _CustomerInfo.AfmDescr;
                Dc.DOY = _CustomerInfo.AfmDoy;
                Dc.bulk_Address = _CustomerInfo.Address;
                Dc.bulk_AddressNo = _CustomerInfo.AddressNo;
                Dc.bulk_Area = _CustomerInfo.Area;
                Dc.bulk_Zip = _CustomerInfo.Zip;
                Dc.bulk_City = _CustomerInfo.City;
                Dc.LastName = _CustomerInfo.LastName;

                // The contract is serialized to JSON and posted, and the reply string is
                // deserialized with the same shared JSonHandler instance.
                string execStrRes = await AltaNiaWebClient.Client.ExecPostCallJson("UpdateAfmFields/", Singleton<JSonHandler>.Instance.Serialize<CustomersWithAfmDataContract>(Dc));
                CustomersWithAfmDataContract result = Singleton<JSonHandler>.Instance.Deserialize<CustomersWithAfmDataContract>(execStrRes);
                // A null reply gets a generic failure alert, and the page stays open.
                if (result != null)
                {
                    // When the service reports failure, its own ServiceResponse text is used as
                    // the alert title, and the page stays open so the user can correct the fields.
                    if (result.IfOkFromService == false)
                    {
                        await DisplayAlert(result.ServiceResponse, "Πρόβλημα", "ok");
                        
                       
                    }
                    else
                    {
                        // The flag is cleared before the success alert, so the page is not shown
                        // as busy while the alert waits for the user. After the alert is
                        // dismissed, PopAsync returns to the previous page.
                        _CustomerInfo.IsBusy = false;

                        await DisplayAlert("Τα στοιχεία έχουν αλλάξει", "Επιτυχία", "ok");
                        await Navigation.PopAsync();
                       
                    }
                }
                else
                {
                    await DisplayAlert("Η αλλαγή στοιχείων δεν ολοκληρώθηκε", "Διακοπή Διαδικασίας", "ok");
                   
                }

                _CustomerInfo.IsBusy = false;
                return true;


            }
            catch (Exception excpt)
            {
                LoginModel.Model.IsBusy = false;
                await DisplayAlert(StringExtension.Translate("ErrorTtl"), StringExtension.Translate("ErrorMsg"), StringExtension.Translate("OK"));

                ESAnalytics.Analytics?.RegisterException(this.GetType().ToString() + " _ " + excpt.ToString(), 0);
                _CustomerInfo.IsBusy = false;
                return false;
            }
        }

        /// <summary>
        /// Sends only the login identity to "GetCustomerAfmFields/" and reads the reply as a
        /// CustomersWithAfmDataContract, a different type from the request. The same value is read
        /// as Customerid here and as CustomerID in InsertData.
        /// </summary>
        private async Task<bool> TakeData()
        {
            try
            { 
                    _CustomerInfo.IsBusy = true;


                    CustCheckCouponsDataContract Dc = new CustCheckCouponsDataContract();
                    Dc.Customerid = LoginModel.Model.MasCardCode;
                    Dc.PassKey = AppConstants.PassKey;
                    Dc.Pin = LoginModel.Model.Pin;
  
                    string execStrRes = await AltaNiaWebClient.Client.ExecPostCallJson("GetCustomerAfmFields/", Singleton<JSonHandler>.Instance.Serialize<CustCheckCouponsDataContract>(Dc));
                
                    CustomersWithAfmDataContract resultGetAfm = Singleton<JSonHandler>.Instance.Deserialize<CustomersWithAfmDataContract>(execStrRes);
                    // A null reply leaves the model unchanged and shows no alert, so the form
                    // keeps whatever values it already held.
                    if (resultGetAfm != null)
                    {
                        // This maps the contract's field names back to the model, the reverse of
                        // the mapping in InsertData.
                        _CustomerInfo.Afm = resultGetAfm.Afm;
                        _CustomerInfo.AfmDescr = resultGetAfm.AfmDescr;
                        _CustomerInfo.AfmDoy = resultGetAfm.DOY;
                        _CustomerInfo.Address = resultGetAfm.bulk_Address;
                        _CustomerInfo.AddressNo = resultGetAfm.bulk_AddressNo;
                        _CustomerInfo.Area = resultGetAfm.bulk_Area;
                        _CustomerInfo.City = resultGetAfm.bulk_City;
                        _CustomerInfo.Zip = resultGetAfm.bulk_Zip;
                        _CustomerInfo.LastName = resultGetAfm.LastName;
                    }

                _CustomerInfo.IsBusy = false;
                return true;


            }
            catch (Exception excpt)
            { 
                LoginModel.Model.IsBusy = false;
                await DisplayAlert(StringExtension.Translate("ErrorTtl"), StringExtension.Translate("ErrorMsg"), StringExtension.Translate("OK"));

                ESAnalytics.Analytics?.RegisterException(this.GetType().ToString() + " _ " + excpt.ToString(), 0);
                _CustomerInfo.IsBusy = false;
                return false;
            }
        }
    }
}
