/*
 * Drives the delivery step of checkout. The page shows the customer's loyalty points, loads the
 * saved addresses and the delivery slots from the web service, and lets the user pick an address
 * and a slot before moving on to DeliveryTimePage with the basket. Each address maps to an area
 * value that is parsed as a store id, and the slot list is filtered to that store, so changing the
 * address picker can rebuild the time picker. OnAppearing awaits TakeAllAddress before calling
 * TakeDataDeliveryTime, because the slot filter reads the areas that the address call stores in
 * _CustomerInfo. An optional invoice entry, labelled by the customer's FirstName, is appended as
 * the last address and removed when the invoice switch is turned off, while IfLoadingDeliveryTime
 * shields SelectedIndexChanged from picker changes made by code.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;
using System.Collections.ObjectModel;
using Xamarin.Forms.Xaml;
using static DorraVex.ESAnalytics;

namespace DorraVex
{
    public partial class DeliveryInfoPage : AppPage
    {
        /// <summary>
        /// Shared model for the whole page. It is the BindingContext, and every loader writes into
        /// this one instance, so any field a call does not refresh keeps its previous value.
        /// </summary>
        CustomerInfo _CustomerInfo = new CustomerInfo();
        Basket _basket = new Basket();
        /// <summary>
        /// Cache of every delivery slot for every store, filled by TakeDataDeliveryTime. In each
        /// item, CouponID carries the store id, CouponDescr the label shown and CreateDate a
        /// numeric sort key, so SelectedIndexChanged can refilter the slots without another
        /// request.
        /// </summary>
        GiftsTotal _AllDeliveryTimes = new GiftsTotal();
        /// <summary>
        /// Store id whose slots the time picker currently shows. SelectedIndexChanged compares
        /// against it and skips the rebuild when the chosen address maps to the same store.
        /// </summary>
        int StoreIdOut;
        /// <summary>
        /// Guard read by SelectedIndexChanged. While it is true, selection changes made by code are
        /// ignored, so the time picker is not rebuilt in the middle of a load.
        /// </summary>
        bool IfLoadingDeliveryTime;

        /// <summary>
        /// Label of the invoice entry last appended to the address picker. CheckCustomersAfmToggle
        /// uses it to find and remove that entry when invoicing is switched off.
        /// </summary>
        string AfmDescr = "";
        /// <summary>
        /// Binds the shared model first, then copies the point figures passed in. The item and
        /// double-point flags are only ever raised here, never cleared. A value that does not parse
        /// leaves 0, so an ItemPoint of "abc" keeps IfItemPoint at its default.
        /// </summary>
        public DeliveryInfoPage(Basket basket, CustomerPoints points)
        {
            _basket = basket;            
            InitializeComponent();
            this.BindingContext = _CustomerInfo;
            BeforeTransactionPoint.Text = points.CustomerPoint;
            TransactionPoints.Text = points.AmountPoint;
            ItemPoints.Text=points.ItemPoint;
            OfferPoints.Text=points.AmountDoublePoint;
            NewPointWithTransaction.Text = points.NewPointWithTransaction.ToString();
            LastPointMove.Text = "Τελευταία κίνηση στις " + points.LastPointMove;
            int ItemPoint=0;
            int.TryParse(points.ItemPoint, out ItemPoint);
            int AmountDoublePoint = 0;
            int.TryParse(points.AmountDoublePoint, out AmountDoublePoint);
            if (ItemPoint > 0)
            {
                _CustomerInfo.IfItemPoint = true;
            }
            if (AmountDoublePoint > 0)
            {
                _CustomerInfo.IfDoublePoint = true;

            }

        
        }

        /// <summary>
        /// Fetches the customer record by card code and copies it into _CustomerInfo only when the
        /// service returns exactly one record; zero or several records leave the model as it was.
        /// On success it returns the same shared instance. On failure it returns null after showing
        /// an error alert and logging the exception.
        /// </summary>
        async Task<CustomerInfo> TakeData()
        {
            try
            {
                _CustomerInfo.IsBusy = true;
                WcfLorvitixScanApp.CustCheckDataContract Inpt = new WcfLorvitixScanApp.CustCheckDataContract
                {
                    Customerid = LoginModel.Model.MasCardCode,
                    PassKey = AppConstants.PassKey,
                };
                String currentContent = await ESWebClient.Client.ExecPostCallJson("GetCustomer/", JSonHandler.Instance.Serialize(Inpt));
                // A null deserialization result makes the ObservableCollection constructor throw
                // ArgumentNullException, which the catch block turns into the error alert.
                var responsemodel = new ObservableCollection<WcfLorvitixScanApp.CustomersDataContract>(JSonHandler.Instance.Deserialize<List<WcfLorvitixScanApp.CustomersDataContract>>(currentContent));


                if (responsemodel != null)
                {
                    if (responsemodel.Count == 1)
                    {
                        _CustomerInfo.FirstName = responsemodel[0].FirstName;
                        _CustomerInfo.LastName = responsemodel[0].LastName;
                        _CustomerInfo.Telephone = responsemodel[0].Telephone;
                        _CustomerInfo.Address = responsemodel[0].Address;
                        _CustomerInfo.AddressNo = responsemodel[0].AddressNo;
                        _CustomerInfo.Area = responsemodel[0].Area;
                        _CustomerInfo.City = responsemodel[0].City;
                        _CustomerInfo.EMail = responsemodel[0].EMail;
                        // Only the exact string "1" counts as true; null, "0" or any other text
                        // gives false.
                        if (responsemodel[0].IFPointOut == "1")
                        {
                            _CustomerInfo.IFPointOut = true;
                        }
                        else
                        {
                            _CustomerInfo.IFPointOut = false;
                        }
                        _CustomerInfo.MobilePhone = responsemodel[0].MobilePhone;
                        _CustomerInfo.Pin = responsemodel[0].Pin;
                        _CustomerInfo.Zip = responsemodel[0].Zip;
                        if (responsemodel[0].IFPointOut == "1")
                        {
                            _CustomerInfo.IFPointOut = true;
                        }
                        else
                        {
                            _CustomerInfo.IFPointOut = false;
                        }
                        _CustomerInfo.Address2Descr = responsemodel[0].Address2Descr;
                        _CustomerInfo.Address3Descr = responsemodel[0].Address3Descr;
                    }
                }
                _CustomerInfo.IsBusy = false;
                return _CustomerInfo;
            }
            catch (Exception er)
            {
                _CustomerInfo.IsBusy = false;
                await DisplayAlert(StringExtension.Translate("ErrorTtl"), StringExtension.Translate("ErrorMsg"), StringExtension.Translate("OK"));
                ESAnalytics.Analytics?.RegisterException(this.GetType().ToString() + " _ " + er.ToString());
                return null;
            }
        }

        /// <summary>
        /// Performs the same GetCustomer fetch as TakeData but returns nothing. Its finally block
        /// rebuilds the address picker in every case, so even after a failed request the picker is
        /// refilled from whatever the model already holds.
        /// </summary>
        private async void TakeDataAll()
        {
            try
            {
                _CustomerInfo.IsBusy = true;
                WcfLorvitixScanApp.CustCheckDataContract Inpt = new WcfLorvitixScanApp.CustCheckDataContract
                {
                    Customerid = LoginModel.Model.MasCardCode,
                    PassKey = AppConstants.PassKey,
                };
                String currentContent = await ESWebClient.Client.ExecPostCallJson("GetCustomer/", JSonHandler.Instance.Serialize(Inpt));
                var responsemodel = new ObservableCollection<WcfLorvitixScanApp.CustomersDataContract>(JSonHandler.Instance.Deserialize<List<WcfLorvitixScanApp.CustomersDataContract>>(currentContent));


                if (responsemodel != null)
                {
                    if (responsemodel.Count == 1)
                    {
                        _CustomerInfo.FirstName = responsemodel[0].FirstName;
                        _CustomerInfo.LastName = responsemodel[0].LastName;
                        _CustomerInfo.Telephone = responsemodel[0].Telephone;
                        _CustomerInfo.Address = responsemodel[0].Address;
                        _CustomerInfo.AddressNo = responsemodel[0].AddressNo;
                        _CustomerInfo.Area = responsemodel[0].Area;
                        _CustomerInfo.City = responsemodel[0].City;
                        _CustomerInfo.EMail = responsemodel[0].EMail;
                        if (responsemodel[0].IFPointOut == "1")
                        {
                            _CustomerInfo.IFPointOut = true;
                        }
                        else
                        {
                            _CustomerInfo.IFPointOut = false;
                        }
                        _CustomerInfo.MobilePhone = responsemodel[0].MobilePhone;
                        _CustomerInfo.Pin = responsemodel[0].Pin;
                        _CustomerInfo.Zip = responsemodel[0].Zip;
                        if (responsemodel[0].IFPointOut == "1")
                        {
                            _CustomerInfo.IFPointOut = true;
                        }
                        else
                        {
                            _CustomerInfo.IFPointOut = false;
                        }
                        _CustomerInfo.Address2Descr = responsemodel[0].Address2Descr;
                        _CustomerInfo.Address3Descr = responsemodel[0].Address3Descr;
                    }
                
                }
                _CustomerInfo.IsBusy = false;    
              
            }
            catch (Exception er)
            {
                _CustomerInfo.IsBusy = false;
                await DisplayAlert(StringExtension.Translate("ErrorTtl"), StringExtension.Translate("ErrorMsg"), StringExtension.Translate("OK"));
                ESAnalytics.Analytics?.RegisterException(this.GetType().ToString() + " _ " + er.ToString());
            }
            finally
            {
                AddressPicker.Items.Clear();
                string mainAddress = _CustomerInfo.Address + " " + _CustomerInfo.AddressNo;
                // A blank street and number join to a single space, so Trim detects the missing
                // main address and a placeholder label is shown instead. Picking that placeholder
                // finds no main-address area in SelectedIndexChanged.
                if (mainAddress.Trim() == "")
                {
                    AddressPicker.Items.Insert(0, "Βασική Διεύθυνση");
                }
                else
                {
                    AddressPicker.Items.Insert(0, mainAddress);
                }
                if (_CustomerInfo.IfAddress2Descr)
                {
                    AddressPicker.Items.Insert(1, _CustomerInfo.Address2Descr);
                }
                if (_CustomerInfo.IfAddress3Descr)
                {
                    AddressPicker.Items.Insert(2, _CustomerInfo.Address3Descr);
                }
                AddressPicker.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Downloads the delivery slots for all stores, caches them in _AllDeliveryTimes, and fills
        /// the time picker with the slots of the store derived from the current address. The guard
        /// stays raised for the whole call, including the await, so address changes made meanwhile
        /// do not refilter a half-built list. The finally block always lowers the guard and clears
        /// the busy flag.
        /// </summary>
        private async void TakeDataDeliveryTime()
        {
            try
            {
                IfLoadingDeliveryTime = true;
                _CustomerInfo.IsBusy = true;
                // The request carries only the pass key and no customer id.
                WcfScanAndShopWithCoupons.CustCheckCouponsDataContract Inpt = new WcfScanAndShopWithCoupons.CustCheckCouponsDataContract
                {
                    PassKey = AppConstants.PassKey,
                };
                String currentContent = await AltaNiaWebClient.Client.ExecPostCallJson("GetAllDeliveryDatesWithStore/", JSonHandler.Instance.Serialize(Inpt));
                var responsemodel = new ObservableCollection<WcfScanAndShopWithCoupons.CustomersCouponsDataContract>(JSonHandler.Instance.Deserialize<List<WcfScanAndShopWithCoupons.CustomersCouponsDataContract>>(currentContent));
                _AllDeliveryTimes.Items.Clear();
                if (responsemodel != null)
                {
                    foreach (WcfScanAndShopWithCoupons.CustomersCouponsDataContract slot in responsemodel)
                    {
                        // Response fields are reused here: PassKey carries the store id, Status
                        // the slot label and MasCardPinStatus the sort key.
                        _AllDeliveryTimes.Items.Add(new GiftsTotalItem { CouponID = slot.PassKey, CouponDescr = slot.Status, CreateDate = slot.MasCardPinStatus });
                    }

                    // The starting store is the area of the address chosen: the invoice entry's
                    // while invoicing is on and it has one, else the main address's. If it does
                    // not parse, StoreIdOut becomes 0 and only slots whose store id is "0" are listed.
                    int.TryParse(_CustomerInfo.CheckCustomersAfm && !string.IsNullOrEmpty(_CustomerInfo.bulkArea) ? _CustomerInfo.bulkArea : _CustomerInfo.Area, out StoreIdOut);
                    int i = 0;
                    TimePicker.Items.Clear();
                    if (_AllDeliveryTimes.Items.Count() > 0)
                    {
                        // Store ids are compared as strings, so a slot stored as "07" does not
                        // match store 7. Sorting parses the key as an integer, so keys "3" and
                        // "10" list 3 first, where a string sort would put "10" first. A
                        // non-numeric key throws during the foreach and ends in the error alert.
                        var storeSlots = _AllDeliveryTimes.Items.Where(p => p.CouponID == StoreIdOut.ToString()).OrderBy(a => int.Parse(a.CreateDate));
                        foreach (var item in storeSlots)
                        {
                            TimePicker.Items.Insert(i, item.CouponDescr);
                            i += 1;
                        }
                        TimePicker.SelectedIndex = 0;
                    }


                }
            }
            catch (Exception er)
            {
                _CustomerInfo.IsBusy = false;
                await DisplayAlert(StringExtension.Translate("ErrorTtl"), StringExtension.Translate("ErrorMsg"), StringExtension.Translate("OK"));
                ESAnalytics.Analytics?.RegisterException(this.GetType().ToString() + " _ " + er.ToString());
            }
            finally
            {
                _CustomerInfo.IsBusy = false;
                IfLoadingDeliveryTime = false;
            }
                                                                                                        
        }

       
        /// <summary>
        /// Runs each time the page becomes visible, including on return from the address or
        /// invoice-details pages pushed from here, so addresses and slots are reloaded on every
        /// visit. Screen tracking happens only when the analytics setting equals 1. The loading
        /// work is posted to the main thread because it edits pickers and shows alerts.
        /// </summary>
        protected override async void OnAppearing()
        {
            if (AppConstants.IfGoogleAnalyticsEnabled == 1)
            {
                Analytics?.RegisterScreen(this.GetType().ToString());
            }


            Device.BeginInvokeOnMainThread(async () =>
            { 
                // Φορτωση διευθύνσεων
                bool Result = await TakeAllAddress();
                // TakeAllAddress has already shown the error alert, so returning here loads no
                // slots.
                if (!Result) return;

                // Αν ζητήθηκε Τιμολόγιο
                if (_CustomerInfo.CheckCustomersAfm)
                {
                    // An empty FirstName means no invoice details are on file. The user is offered
                    // the details page, and declining turns invoicing off.
                    if (string.IsNullOrEmpty(_CustomerInfo.FirstName))
                    {
                        if (await DisplayAlert("Για να ολοκληρωθεί η έκδοση τιμολογίου πρέπει να καταχωρηθούν τα στοιχεία", "Καταχώρηση Στοιχείων Τιμολογισης?", "Ναι", "Όχι"))
                        {
                            // No slots are loaded on this path. They are loaded on the next
                            // OnAppearing, which runs once the details page is closed.
                            await Navigation.PushAsync(new CustomerInfoAfmPage());
                         
                        }
                        else
                        {
                            _CustomerInfo.CheckCustomersAfm = false;

                        }
                    }
                    else
                    {

                        _CustomerInfo.IsBusy = true;
                        // The invoice entry goes after the entries TakeAllAddress just rebuilt, so
                        // it appears once per visit. pos is the count after Add, so pos - 1
                        // selects it: a main address plus one extra address gives a count of 3 and
                        // index 2.
                        AddressPicker.Items.Add(_CustomerInfo.FirstName);
                        int pos = AddressPicker.Items.Count;
                        AfmDescr = _CustomerInfo.FirstName;
                        // The flag is raised after Add, so only the selection change is suppressed
                        // here; the slot list is then rebuilt by TakeDataDeliveryTime for the
                        // invoice address area.
                        IfLoadingDeliveryTime = true;
                        AddressPicker.SelectedIndex = pos - 1;
                        IfLoadingDeliveryTime = false;
                        _CustomerInfo.IsBusy = false;
                        // Not awaited, because TakeDataDeliveryTime is async void; it starts from
                        // the invoice area when that area is set.
                        TakeDataDeliveryTime();
                    }

                }
                else
                {
                    // Without invoicing, the slots are filtered by the main address's area.
                    TakeDataDeliveryTime();
                }

            });
        }

        /// <summary>
        /// Maps the picked address label back to an area. When that area names a different non-zero
        /// store, it rebuilds the time picker from the cached slots without a new request. Labels
        /// are tried in a fixed order (main address text, second address, third address, invoice
        /// name), and the first match with a non-empty area wins, so duplicate labels resolve to
        /// the earlier entry.
        /// </summary>
        private void SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skipped while code is filling the pickers, so half-built lists are never read.
            if (IfLoadingDeliveryTime) return;
            
            _CustomerInfo.IsBusy = true;
            string Picked=AddressPicker.Items[AddressPicker.SelectedIndex];
            string AreaGet="";
            bool IfFound=false;
            // A null area passes the != "" test but parses to 0 below, which leaves the slot list
            // unchanged.
            if (Picked == (_CustomerInfo.Address + " " + _CustomerInfo.AddressNo) && _CustomerInfo.Area !="")
            {
                AreaGet = _CustomerInfo.Area;
                IfFound = true;
            }
            if (!IfFound && Picked == (_CustomerInfo.Address2Descr) && _CustomerInfo.Area2 != "")
            {
                AreaGet = _CustomerInfo.Area2;
                IfFound = true;
            }
            if (!IfFound && Picked == (_CustomerInfo.Address3Descr) && _CustomerInfo.Area3 != "")
            {
                AreaGet = _CustomerInfo.Area3;
                IfFound = true;
            }
            if (!IfFound && Picked == (_CustomerInfo.FirstName) && _CustomerInfo.bulkArea != "")
            {
                AreaGet = _CustomerInfo.bulkArea;
                IfFound = true;
            }

            if (IfFound)
            {

                int NewStoreId = 0;
                int.TryParse(AreaGet, out NewStoreId);
                // An area that is missing or not a number gives 0 and keeps the current slots.
                if (NewStoreId != 0)
                {
                    if (NewStoreId != StoreIdOut)
                    {
                        StoreIdOut = NewStoreId;
                        // The current time label is remembered so that the same slot stays
                        // selected if the new store also offers it. For example, with "Fri 10-12"
                        // picked and the new store listing "Thu 9-11" and "Fri 10-12", PosDefault
                        // becomes 1. Without a match, the first slot is selected.
                        String PickedTime = TimePicker.SelectedIndex >= 0 ? TimePicker.Items[TimePicker.SelectedIndex] : "";
                        TimePicker.Items.Clear();

                        int i = 0;
                        int PosDefault = 0;
                        if (_AllDeliveryTimes.Items.Count() > 0)
                        {
                            
                            var storeSlots = _AllDeliveryTimes.Items.Where(p => p.CouponID == StoreIdOut.ToString()).OrderBy(a => int.Parse(a.CreateDate));
                            foreach (var item in storeSlots)
                            {
                                TimePicker.Items.Insert(i, item.CouponDescr);
                                if (PickedTime == item.CouponDescr)
                                {
                                    // If the label occurs more than once, the last occurrence
                                    // wins.
                                    PosDefault = i;                                   
                                }
                                i += 1;
                            }
                           TimePicker.SelectedIndex = PosDefault;
                        }
                     
                    }
                }

            }

            _CustomerInfo.IsBusy = false;
        }

        private void SelectedIndexChangedTime(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Checks that both pickers have a selection with non-empty text. It then copies the
        /// invoice choice into AppConstants.IfBulkReceipt and opens DeliveryTimePage with the
        /// basket and the chosen address and slot labels, which are passed as text rather than ids.
        /// </summary>
        private async void OnSubmit(object sender, EventArgs e)
        {
 

            // A selection of -1 would make the label lookups below throw, so it is rejected first.
            if (AddressPicker.SelectedIndex < 0 || TimePicker.SelectedIndex < 0)
            {
                await DisplayAlert("Λάθος Δεδομένα", "Δεν υπάρχουν τιμές", "ok");
                return;
            }
            if (String.IsNullOrEmpty(AddressPicker.Items[AddressPicker.SelectedIndex]))
            {
                await DisplayAlert("Δεν έχεις επιλέξει την  διεύθυνση", "Διακοπή Διαδικασίας", "ok");
                return;
            }
            if (String.IsNullOrEmpty(TimePicker.Items[TimePicker.SelectedIndex]))
            {
                await DisplayAlert("Δεν έχεις επιλέξει την  διεύθυνση", "Διακοπή Διαδικασίας", "ok");
                return;
            }

            String Address = AddressPicker.Items[AddressPicker.SelectedIndex];
            String Time = TimePicker.Items[TimePicker.SelectedIndex];
            AppConstants.IfBulkReceipt = _CustomerInfo.CheckCustomersAfm;
            await Navigation.PushAsync(new DeliveryTimePage(_basket, Address, Time));
        }

        /// <summary>
        /// Opens the address editor in Adress1 mode while the customer has no second address, and
        /// in Adress2 mode otherwise. The new address shows up because OnAppearing reloads the
        /// picker on return.
        /// </summary>
        private async void OnNewAddressClicked(object sender, EventArgs e)
        {
            if (!_CustomerInfo.IfAddress2Descr)
            {
                await Navigation.PushAsync(new CustomerInfoAdress(CustomerAddressMode.Adress1));
            }
            else
            {
                await Navigation.PushAsync(new CustomerInfoAdress(CustomerAddressMode.Adress2));
            }
        }
        /// <summary>
        /// Handles the invoice switch. Turning it on repeats OnAppearing's invoice branch: without
        /// details the user may open the details page, otherwise the switch is turned back off;
        /// with details the invoice entry is appended and selected, and slots are reloaded for its
        /// area. Turning it off removes that entry.
        /// </summary>
        public void CheckCustomersAfmToggle(object sender, ToggledEventArgs e)
        {

            if (_CustomerInfo.CheckCustomersAfm)
            {
                Device.BeginInvokeOnMainThread(async () =>
                {
                    if (string.IsNullOrEmpty(_CustomerInfo.FirstName))
                    {
                        if (await DisplayAlert("Για να ολοκληρωθεί η έκδοση τιμολογίου πρέπει να καταχωρηθούν τα στοιχεία", "Καταχώρηση Στοιχείων Τιμολογισης?", "Ναι", "Όχι"))
                        {
                            await Navigation.PushAsync(new CustomerInfoAfmPage());

                        }
                        else
                        {
                            _CustomerInfo.CheckCustomersAfm = false;

                        }
                    }
                    else
                    {
                        _CustomerInfo.IsBusy = true;
                        // Here the guard is raised before Add, so neither the Add nor the
                        // selection triggers a slot rebuild; TakeDataDeliveryTime then reloads the
                        // slots for the invoice area.
                        IfLoadingDeliveryTime = true;
                        AddressPicker.Items.Add(_CustomerInfo.FirstName);
                        int pos = AddressPicker.Items.Count;
                        AfmDescr = _CustomerInfo.FirstName;
                        AddressPicker.SelectedIndex = pos - 1;
                        IfLoadingDeliveryTime = false;
                        _CustomerInfo.IsBusy = false;
                        TakeDataDeliveryTime();
                    }

                });
            }
            else
            {
                // AfmDescr stays empty until an invoice entry has been added in this page
                // instance.
                if (AfmDescr != "")
                {
                    int pos = AddressPicker.Items.Count;

                    // The entry is removed only while it is still last, so a picker already
                    // rebuilt without it is left alone.
                    if (AddressPicker.Items[pos - 1] == AfmDescr)
                    {
                        AddressPicker.Items.RemoveAt(pos - 1);
                        // With the guard down, a resulting selection change reaches
                        // SelectedIndexChanged, which can switch the slots back to the main
                        // address's store.
                        AddressPicker.SelectedIndex = 0;
                    }
                }
            }

        }

        /// <summary>
        /// Asks the service for the customer's invoice fields using the card code, pass key and
        /// pin. When an Afm value is present, the returned LastName is appended as the invoice
        /// entry and selected, and the method returns true. A missing object, an empty Afm or any
        /// exception returns false; in the exception case there is no alert or log. The guard is
        /// not raised, so the selection change passes through SelectedIndexChanged.
        /// </summary>
        async Task<bool> TakeDataAfm()
        {
            try
            {
                _CustomerInfo.IsBusy = true;
                var Inpt = new WcfScanAndShopWithCoupons.CustCheckCouponsDataContract
                {
                    Customerid =LoginModel.Model.MasCardCode,
                    PassKey = AppConstants.PassKey,
                    Pin = LoginModel.Model.Pin
                };
                String currentContent = await AltaNiaWebClient.Client.ExecPostCallJson("GetCustomerAfmFields/", JSonHandler.Instance.Serialize(Inpt));
                var responsemodel = JSonHandler.Instance.Deserialize<WcfScanAndShopWithCoupons.CustomersWithAfmDataContract>(currentContent);
                if (responsemodel != null)
                {
                    if (!string.IsNullOrEmpty(responsemodel.Afm))
                    {
                        AddressPicker.Items.Add(responsemodel.LastName);
                        int pos = AddressPicker.Items.Count;
                        AfmDescr = responsemodel.LastName;
                        AddressPicker.SelectedIndex = pos - 1;
                        _CustomerInfo.IsBusy = false;
                        return true;
                    }
                    else
                    {
                        _CustomerInfo.IsBusy = false;
                        return false;
                    }                   
                }
                else
                {
                    _CustomerInfo.IsBusy = false;
                    return false;
                }
            }
            catch (Exception)
            {
                _CustomerInfo.IsBusy = false;
                return false;
            }

        }

        /// <summary>
        /// Loads the customer's saved addresses, refreshes the shared model and rebuilds the
        /// address picker. It returns true unless the request or parsing throws. OnAppearing runs
        /// it before TakeDataDeliveryTime because the slot filter reads the Area and bulkArea
        /// values stored here.
        /// </summary>
        async Task<bool> TakeAllAddress()
        {
            try
            {
                _CustomerInfo.IsBusy = true;
                var Inpt = new WcfScanAndShopWithCoupons.CustCheckCouponsDataContract
                {
                    Customerid = LoginModel.Model.MasCardCode,
                    PassKey = AppConstants.PassKey,
                };
                String currentContent = await AltaNiaWebClient.Client.ExecPostCallJson("GetAllAddressCustomer/", JSonHandler.Instance.Serialize(Inpt));
                var responsemodel = new ObservableCollection<WcfScanAndShopWithCoupons.CustomersCouponsDataContract>(JSonHandler.Instance.Deserialize<List<WcfScanAndShopWithCoupons.CustomersCouponsDataContract>>(currentContent));
               
                if (responsemodel != null)
                {
                    // Fields are copied only for exactly one record. Any other count keeps the
                    // previous values, and the picker is rebuilt from them.
                    if (responsemodel.Count == 1)
                    {
                        _CustomerInfo.FirstName = responsemodel[0].FirstName;
                        _CustomerInfo.LastName = responsemodel[0].LastName;
                        _CustomerInfo.Telephone = responsemodel[0].Telephone;
                        _CustomerInfo.Address = responsemodel[0].Address;
                        _CustomerInfo.AddressNo = responsemodel[0].AddressNo;
                        _CustomerInfo.Area = responsemodel[0].Area;
                        _CustomerInfo.City = responsemodel[0].City;
                        _CustomerInfo.EMail = responsemodel[0].EMail;
                        if (responsemodel[0].IFPointOut == "1")
                        {
                            _CustomerInfo.IFPointOut = true;
                        }
                        else
                        {
                            _CustomerInfo.IFPointOut = false;
                        }
                        _CustomerInfo.MobilePhone = responsemodel[0].MobilePhone;
                        _CustomerInfo.Pin = responsemodel[0].Pin;
                        _CustomerInfo.Zip = responsemodel[0].Zip;
                        if (responsemodel[0].IFPointOut == "1")
                        {
                            _CustomerInfo.IFPointOut = true;
                        }
                        else
                        {
                            _CustomerInfo.IFPointOut = false;
                        }
                        _CustomerInfo.Area2 = responsemodel[0].Area2;
                        _CustomerInfo.Area3 = responsemodel[0].Area3;

                        // The response's PassKey field carries the invoice area, which
                        // SelectedIndexChanged and TakeDataDeliveryTime use for the invoice entry.
                        _CustomerInfo.bulkArea = responsemodel[0].PassKey;
                        
                        _CustomerInfo.Address2Descr = responsemodel[0].Address2Descr;
                        _CustomerInfo.Address3Descr = responsemodel[0].Address3Descr;
                    }
                }

                      // Raised before Clear so that emptying and refilling the picker, and then
                      // selecting index 0, do not reach SelectedIndexChanged while the entries are
                      // incomplete.
                      IfLoadingDeliveryTime = true;
                AddressPicker.Items.Clear();
                string mainAddress = _CustomerInfo.Address + " " + _CustomerInfo.AddressNo;
                if (mainAddress.Trim() == "")
                {
                    AddressPicker.Items.Insert(0, "Βασική Διεύθυνση");
                }
                else
                {
                    AddressPicker.Items.Insert(0, mainAddress);
                }
                if (_CustomerInfo.IfAddress2Descr)
                {
                    // Positions follow SelectedIndexChanged's lookup order: main address first,
                    // then the second and third addresses. Any invoice entry is appended later by
                    // the caller.
                    AddressPicker.Items.Insert(1, _CustomerInfo.Address2Descr);
                }
                if (_CustomerInfo.IfAddress3Descr)
                {
                    AddressPicker.Items.Insert(2, _CustomerInfo.Address3Descr);
                }


                AddressPicker.SelectedIndex = 0;
                IfLoadingDeliveryTime = false;
                _CustomerInfo.IsBusy = false;
                return true;
            }
            catch (Exception er)
            {
                _CustomerInfo.IsBusy = false;
                await DisplayAlert(StringExtension.Translate("ErrorTtl"), StringExtension.Translate("ErrorMsg"), StringExtension.Translate("OK"));
                ESAnalytics.Analytics?.RegisterException(this.GetType().ToString() + " _ " + er.ToString());
                // False tells OnAppearing to stop before loading slots.
                return false;
            }
            
        }
    }
    
}
