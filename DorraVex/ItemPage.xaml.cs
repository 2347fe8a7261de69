/*
 * Shows one item so the shopper can choose a quantity and confirm it, either for an existing
 * basket item or for an offer fetched from the server. With a basket item, the page binds to it
 * and sets a default quantity straight away. With an offer contract, it binds to a placeholder
 * marked busy; each OnAppearing then posts the contract, turns the single returned offer into an
 * Item with its coupon texts, and only after that sets the default. The plus, minus and typed-text
 * handlers keep the quantity within a step size and a cap, and OnSubmit raises SelectionMade and
 * Edited with the same BasketItem.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using System.Threading.Tasks;
using Xamarin.Forms.Xaml;
using System.Globalization;
using Newtonsoft.Json;
using System.Linq;
using System.Collections.ObjectModel;

namespace DorraVex
{
	public partial class ItemPage : AppPage
	{
        /// <summary>
        /// Bound to the page and set by both constructors; every handler reads and changes its
        /// Quantity and Item.
        /// </summary>
        private BasketItem _item;
        /// <summary>
        /// Set only by the offer constructor; OnAppearing skips the fetch when this is null.
        /// </summary>
        private WcfScanAndShopWithCoupons.ItemsCouponsDataContract _ItemsDataContract;

		/// <summary>
		/// Raised by OnSubmit once the quantity checks pass, with the page's own BasketItem in the
		/// arguments.
		/// </summary>
		public event EventHandler<ItemSelectionArgs> SelectionMade;
        /// <summary>
        /// Raised right after SelectionMade with the same item, so a page that subscribes to both
        /// gets two calls per submit.
        /// </summary>
        public event EventHandler<ItemSelectionArgs> Edited;

		public ItemPage(BasketItem item)
		{
			InitializeComponent();
            if (AppConstants.IfGoogleAnalyticsEnabled == 1)
            {
                ESAnalytics.Analytics?.RegisterScreen (GetType ().ToString ());
            }
			// The item must already carry its Item, because SetDefaultValues reads Item.IFWeight
			// when Quantity is 0.
			BindingContext = _item = item;
            SetDefaultValues();
		}

        public ItemPage(WcfScanAndShopWithCoupons.ItemsCouponsDataContract itemDC)
        {
            InitializeComponent();
            if (AppConstants.IfGoogleAnalyticsEnabled == 1)
            {
                ESAnalytics.Analytics?.RegisterScreen(GetType().ToString());
            }

            
            // A placeholder with no Item yet: Quantity 0 lets SetDefaultValues pick the default
            // once LoadData has filled Item, and IsBusy stays true until then.
            _item = new BasketItem { Quantity = 0, IsBusy = true };
            BindingContext = _item;
            _ItemsDataContract = itemDC;
        }
       
		protected override void OnAppearing()
		{
            base.OnAppearing();
            // Queued on the main thread so the alerts and navigation inside LoadData run there;
            // the page is already showing while the fetch runs.
            Device.BeginInvokeOnMainThread(async () =>
            {
                // Pages built from a basket item have no contract and skip the fetch; offer pages
                // fetch again on every appearance.
                if (_ItemsDataContract == null)
                {
                    return;
                }

                bool _ret = await LoadData();
                // On failure, LoadData has already shown an alert and navigated away, and
                // _item.IsBusy stays true.
                if (!_ret) return;

                _item.IsBusy = false;

                SetDefaultValues();
            });
		}

        private void SetDefaultValues()
        {
            // Only an unset quantity is replaced, so a basket item keeps its amount; a weighed
            // item starts at 0.2 and any other item at 1.
            if (_item.Quantity == 0)
            {
                if (_item.Item.IFWeight)
                    _item.Quantity = 0.2M;
                else
                    _item.Quantity = 1;
            }
        }

        /// <summary>
        /// Replaces the whole navigation stack with a new MainPage root instead of popping;
        /// returning true stops the default back handling.
        /// </summary>
        protected override bool OnBackButtonPressed()
        {
            MainPage p = new MainPage(false, 5);
            Application.Current.MainPage = new NavigationPage(p);
            return true;
        }
        /// <summary>
        /// Posts the serialized contract and expects a list with exactly one offer, which becomes
        /// the Item of _item before true is returned. Zero or several offers, or any exception
        /// during the call or parsing, show an alert, push a MainPage and return false. Every path
        /// clears the current basket's IsBusy.
        /// </summary>
        private async Task<bool> LoadData()
        {
            try
            {
                if (_ItemsDataContract == null) return false;
                string _reply = await AltaNiaWebClient.Client.ExecPostCallJson("GetOfferItemCustWithCoupons/", Singleton<JSonHandler>.Instance.Serialize<WcfScanAndShopWithCoupons.ItemsCouponsDataContract>(_ItemsDataContract));
                // If the deserializer yields null, the ObservableCollection constructor throws and
                // the catch branch handles it.
                ObservableCollection<WcfScanAndShopWithCoupons.PromoItemsCouponDataContract> CurItems = new ObservableCollection<WcfScanAndShopWithCoupons.PromoItemsCouponDataContract>(Singleton<JSonHandler>.Instance.Deserialize<List<WcfScanAndShopWithCoupons.PromoItemsCouponDataContract>>(_reply));
                if (CurItems != null && CurItems.Count == 1)
                {
					Item item = new Item();
					item.PromoID = CurItems[0].Id;
					item.OfferID = CurItems[0].OfferID;
					item.Code = CurItems[0].Itemcode;
					item.Description = CurItems[0].ItemDescr;
					decimal _StartPrice = 0;
                    // Server numbers are parsed with the invariant culture, so "12.50" gives 12.50
                    // on any device; text that does not parse gives 0.
                    decimal.TryParse(CurItems[0].StartPrice, NumberStyles.Any, CultureInfo.InvariantCulture, out _StartPrice);
                    item.StartPrice = _StartPrice;
					bool _ISMasClub = false;
					// bool.TryParse accepts "True" or "false" in any letter case; any other text
					// leaves the flag false.
					bool.TryParse(CurItems[0].IsMasClub, out _ISMasClub);
					item.ISMasClub = _ISMasClub;
					item.Discount = CurItems[0].Discount;
					decimal _Price = 0;
					decimal.TryParse(CurItems[0].PosPrice, NumberStyles.Any, CultureInfo.InvariantCulture, out _Price);
					item.Price = _Price;

                    decimal _MaxQty = 100;
                    // A failed TryParse sets the out value to 0 and overwrites the 100 above, so
                    // the next line restores the cap; an explicit "0" also becomes 100.
                    decimal.TryParse(CurItems[0].MaxQty, NumberStyles.Any, CultureInfo.InvariantCulture, out _MaxQty);
                    if (_MaxQty == 0) _MaxQty = 100;
                    item.MaxQty = _MaxQty;

                    bool _IfPackage = false;
                    bool.TryParse(CurItems[0].IFPackage, out _IfPackage);
                    item.IfPackage = _IfPackage;

					item.Photo = CurItems[0].PhotoData;
					item.DetailedDescription = CurItems[0].OfferDescr;
					item.ExtraInfo = CurItems[0].ExtraInfo;

                    bool _IfWeight = false;
					bool.TryParse(CurItems[0].IfWeight, out _IfWeight);
                    item.IFWeight = _IfWeight;
                    // The flag and its negation are both stored on the item.
                    item.IFNotWeight = !_IfWeight;

                    //Coupons
                    bool _HasCoupon = false;
                    // An item has a coupon whenever CouponID is neither null nor empty; the texts
                    // below are built either way.
                    if (CurItems[0].CouponID != "" && CurItems[0].CouponID != null)
                    {
                        _HasCoupon = true;
                    }

                    // Each of the three category strings puts a different sign and suffix around
                    // CouponDiscount; for example "-" + "10" + "%" gives "-10%". Any other
                    // category leaves the text empty.
                    string _CoupDiscount = "";
                    if (CurItems[0].CouponDiscountKategory == "Ποσοστό Έκπτωσης")
                    {
                        _CoupDiscount = "-" + CurItems[0].CouponDiscount + "%";
                    }
                    if (CurItems[0].CouponDiscountKategory == "Αξιακή Έκπτωση")
                    {
                        _CoupDiscount = "-" + CurItems[0].CouponDiscount + "€";
                    }
                    if (CurItems[0].CouponDiscountKategory == "Πόντοι")
                    {
                        _CoupDiscount = "+" + CurItems[0].CouponDiscount + " πόντοι";
                    }
                    // Only the exact string "1" takes the singular label; every other value,
                    // including empty or null, takes the plural one.
                    string _CoupCounts = "";
                    if (CurItems[0].CouponCountPerCustomer == "1")
                    {
                        _CoupCounts = "Διαθέσιμο Κουπόνι: " + CurItems[0].CouponCountPerCustomer;
                    }
                    else
                    {
                        _CoupCounts = "Διαθέσιμα Κουπόνια: " + CurItems[0].CouponCountPerCustomer;
                    }

                    bool _IfCouponTeam = false;
                    // A team coupon is marked by the exact string "1"; for such coupons the
                    // description below is rebuilt from the count and the group's own description.
                    if (CurItems[0].CouponTeam == "1")
                    {
                        _IfCouponTeam = true;
                    }
                    string _CoupDescr = CurItems[0].CouponDescr;

                    if (_IfCouponTeam)
                    {
                        if (CurItems[0].CouponCountPerCustomer == "1")
                        {
                            _CoupDescr = "Ισχύει για " + CurItems[0].CouponCountPerCustomer + " είδος από την ομάδα " + CurItems[0].CouponDescr;
                        }
                        else
                        {
                            _CoupDescr = "Ισχύει για " + CurItems[0].CouponCountPerCustomer + " είδη από την ομάδα " + CurItems[0].CouponDescr;
                        }
                    }

                    item.IfHasCoupon = _HasCoupon;
                    item.CouponTeam = CurItems[0].CouponTeam;
                    item.CouponID = CurItems[0].CouponID;
                    item.CouponDiscountKategory = CurItems[0].CouponDiscountKategory;
                    item.CouponDiscount = _CoupDiscount;
                    item.AmountWithCoupon = CurItems[0].AmountWithCoupon;
                    item.CouponToDate = CurItems[0].CouponToDate;
                    item.CouponDescr = _CoupDescr;
                    item.CouponCountPerCustomer = _CoupCounts;
                    item.CouponCondition = CurItems[0].CouponCondition;
                    item.IfCouponTeam = _IfCouponTeam;

					// The current basket's busy flag is cleared here and on both failure paths.
					BasketHandler.Instance.CurrentBasket.IsBusy = false;

                    // Item is assigned only after every field is filled, and before OnAppearing
                    // calls SetDefaultValues, which reads it.
                    _item.Item = item;
					
					return true;
                }
                else
                {
					await DisplayAlert("Λάθος Καταχώρηση", "Δεν βρέθηκε η προσφορά", "Επιστροφή στο Menu");
                    // Pushes MainPage on top of this page rather than replacing the root the way
                    // the back button does.
                    await this.Navigation.PushAsync(new MainPage(false, 5));
					BasketHandler.Instance.CurrentBasket.IsBusy = false;
					return false;
                }
            }
            catch (Exception)
            {
				await DisplayAlert("Πρόβλημα επικοινωνίας", "Ελέγξτε την Σύνδεση σας", "Επιστροφή στο Menu");
			    await this.Navigation.PushAsync(new MainPage(false, 5));
                BasketHandler.Instance.CurrentBasket.IsBusy = false;
                return false;
            }
        }

		/// <summary>
		/// The checks run in order: empty text, zero quantity, then the fixed cap. Any failure
		/// shows an alert and returns without raising either event.
		/// </summary>
		async void OnSubmit(object sender, EventArgs e)
		{
            // Empty text is refused here, although QtyTextChanged lets the field be emptied while
            // typing.
            if (QuantityEntry.Text == "")
            {
                await DisplayAlert("Λάθος Καταχώρηση", "Δεν έχει καταχωρηθεί η ποσότητα", "ok");
                return;
            }
            if (_item.Quantity == 0)
            {
                await DisplayAlert("Λάθος Καταχώρηση", "Δεν έχει καταχωρηθεί η ποσότητα", "ok");
                return;
            }

            // This check uses a fixed cap of 100, whatever the item's MaxQty is; 100 itself, which
            // the plus button allows, passes.
            if (_item.Quantity > 100)
            {
                await DisplayAlert("Όριο Τεμαχίων", "Έχεις ξεπεράσει το αποδεκτό όριο", "ok");
                return;
                
            }
            if (SelectionMade != null)
            {
                SelectionMade(this, new ItemSelectionArgs { Item = _item });
            }

            if (Edited != null)
            {
                Edited(this, new ItemSelectionArgs { Item = _item });
            }
		}

		/// <summary>
		/// Steps by 0.1 for weighed items and by 1 otherwise, but only when the result stays within
		/// MaxQty, or within 100 when MaxQty is not positive. For example, with MaxQty 2 and a
		/// weighed quantity of 1.95, the result 2.05 would exceed the cap, so nothing changes.
		/// </summary>
		void OnPlus(object sender, EventArgs e)
        {
            decimal _MaxQty = 100;
            if (_item.Item.MaxQty > 0)
            {
                _MaxQty = _item.Item.MaxQty;
            }

            if (_item.Item.IFWeight)
            {
                if (_item.Quantity + 0.1M <= _MaxQty) _item.Quantity += 0.1M;
            }
            else
            {
                if (_item.Quantity + 1 <= _MaxQty) _item.Quantity += 1;
            }
				
		}

        /// <summary>
        /// Lowers the quantity only while it is above one step, so a non-weighed item stays at 1 or
        /// more; a weighed item at 0.2 drops to 0.1 and then stays there.
        /// </summary>
        void OnMinus(object sender, EventArgs e)
        {
            if (_item.Item.IFWeight)
            {
                if (_item.Quantity > 0.1M) _item.Quantity -= 0.1M;
            }
            else
            {
                if (_item.Quantity > 1) _item.Quantity -= 1;
            }
		}

        void QtyTextChanged(object sender, TextChangedEventArgs e)
        {
            // TryParse overwrites this -1 with 0 when it fails, so an emptied field compares as 0
            // and passes the cap check; typed text is parsed with the device culture, unlike the
            // server values.
            decimal _TypedQty = Decimal.MinusOne;
            decimal _MaxQty = 100;
            // Text that does not parse is replaced by the previous text; an emptied field is left
            // for the next digits, and OnSubmit refuses it if it stays empty.
            if (!decimal.TryParse(e.NewTextValue, out _TypedQty) && !string.IsNullOrEmpty(e.NewTextValue))
            {
                _item.QtyString = e.OldTextValue;
            }
            else
            {
                // On an offer page, typed values are not capped until LoadData has filled Item.
                if (_item.Item != null)
                {
                    if (_item.Item.MaxQty > 0)
                    {
                        _MaxQty = _item.Item.MaxQty;
                    }
                    // Above the cap the field reverts to its previous text; for example, with
                    // MaxQty 5, typing a 2 after "1" turns "12" back into "1".
                    if (_TypedQty > _MaxQty)
                        QuantityEntry.Text = e.OldTextValue;
                }
            }
        }
    }
}
