/*
 * Shows the shopper's current basket, keeps it within per-item limits, and sends it to the server:
 * first as a basket check, and on submit as an order whose answers become a new basket for the
 * confirm page. All handlers work on the one shared basket from
 * BasketHandler.Instance.CurrentBasket, which is also the page's binding context. Each change to
 * its Items (clamping, removal, deletion, editing) is followed by reassigning Items to itself, so
 * its setter runs again. Whenever the page appears or a line is deleted, the server copy is
 * synced: it is deleted when the basket is empty and re-sent for checking otherwise. CanSubmit and
 * IsBusy on the basket gate the submit and edit flows.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Xamarin.Forms;
using System.Threading.Tasks;
using WcfScanAndShopWithCoupons;
using System.Collections.ObjectModel;
using Scandit.BarcodePicker.Unified.Abstractions;

namespace DorraVex
{
    public partial class BasketPage : AppPage
    {
        /// <summary>
        /// Point totals read from the first answer of each submit. It lives as long as the page and
        /// is handed to ConfirmPage.
        /// </summary>
        private CustomerPoints _CustomerPoints;

        public BasketPage()
        {
            InitializeComponent();
            Xamarin.Forms.NavigationPage.SetHasBackButton(this, false);
            _CustomerPoints = new CustomerPoints();

            if (AppConstants.IfGoogleAnalyticsEnabled == 1)
            {
                ESAnalytics.Analytics?.RegisterScreen(this.GetType().ToString());
            }

            // Bindings on this page, including the toolbar command bound below, resolve against
            // the shared current basket.
            this.BindingContext = BasketHandler.Instance.CurrentBasket;

            // The picker index equals the number of bags asked for. Index 0 is the no-bags entry
            // and index i (1 to 10) asks for i bags. OnSubmit relies on this when it stores and
            // sends SelectedIndex.
            BagPicker.Items.Clear();
            BagPicker.Items.Add("Δεν θέλω σακούλες");

            for (int i = 1; i < 11; i++)
            {
                if (i == 1)
                {
                    BagPicker.Items.Add("Θέλω " + i.ToString() + " σακούλα");
                }
                else
                {
                    BagPicker.Items.Add("Θέλω " + i.ToString() + " σακούλες");
                }
            }

            // An empty basket cannot be submitted and needs no bags. Otherwise the bag count is
            // proposed from the item quantities.
            if (BasketHandler.Instance.CurrentBasket.Items.Count == 0)
            {
                BasketHandler.Instance.CurrentBasket.CanSubmit = false;
                BagPicker.SelectedIndex = 0;
            }
            else
            {
                BasketHandler.Instance.CurrentBasket.CanSubmit = true;
                TakeBagsCounter();
            }

            var emptyBasketbutton = new ToolbarItem
            {
                Text = "EmptyCard",
                Icon = "emptyCart.png",
            };

            ToolbarItems.Add(emptyBasketbutton);

            emptyBasketbutton.SetBinding(MenuItem.CommandProperty, "DoneClicked");

            emptyBasketbutton.Clicked += (sender, e) =>
            {
                Device.BeginInvokeOnMainThread(async () =>
                {
                    if (await this.DisplayAlert("Να διαγραφούν όλα τα είδη;", "Θα χαθούν δεδομένα", "Ναι", "Όχι"))
                    {
                        // Items are cleared in place, so the same collection instance stays bound.
                        // The Items reassignment below runs the setter again after the change.
                        BasketHandler.Instance.CurrentBasket.Items.Clear();

                        IDeviceFeatures deviceFeatures = DependencyService.Get<IDeviceFeatures>();
                        if (deviceFeatures != null)
                        {
                            // Also clears the basket stored in device preferences under
                            // "basket_pref", when a device-features service is registered.
                            deviceFeatures.SetPreference("basket_pref", "");
                        }
                        BasketHandler.Instance.CurrentBasket.CanSubmit = false;
                        BasketHandler.Instance.CurrentBasket.Items = BasketHandler.Instance.CurrentBasket.Items;
                        BagPicker.SelectedIndex = 0;

                        if (AppConstants.IfGoogleAnalyticsEnabled == 1)
                        {
                            ESAnalytics.Analytics?.RegisterScreen("DeleteBasket");
                        }

                        // Removes the server copy of the basket too. Its true/false result is not
                        // checked here.
                        await DeleteBasketService();
                    }
                });
            };
        }

        /// <summary>
        /// Proposes one bag per started group of five countable units. Weighed items are left out,
        /// and a quantity with a fractional part is truncated by the int cast. Example: counted
        /// quantities 3, 4 and 5 give 12; 12 / 5 = 2, plus 1 gives index 2+1 = 3, so three bags.
        /// With no countable items the result is 0 + 1 = 1 bag.
        /// </summary>
        private void TakeBagsCounter()
        {
            int itemsIndex = 0;
            foreach (var item in BasketHandler.Instance.CurrentBasket.Items)
            {
                if (item.Item.IFWeight == false)
                {
                    itemsIndex += (int)item.Quantity;
                }
            }

            itemsIndex = (itemsIndex / 5);
            itemsIndex++;
            if (itemsIndex > 11)
            {
                BagPicker.SelectedIndex = 10;
            }
            else
            {
                BagPicker.SelectedIndex = itemsIndex;
            }
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            // CanSubmit is held false while quantities are corrected and zero lines are removed,
            // then set back below, to true only when lines are left.
            BasketHandler.Instance.CurrentBasket.CanSubmit = false;

            bool IfShowMsgMaxQty = false;

            // A MaxQty of 0 or less is treated as no limit. Only lines above a positive limit are
            // clamped. Example: MaxQty 3 and Quantity 5 gives Quantity 3.
            if (BasketHandler.Instance.CurrentBasket.Items.Where(p => p.Item.MaxQty < p.Quantity && p.Item.MaxQty > 0).Count() > 0)
            {
                // ToList takes a snapshot of the matching lines before the loop changes them.
                foreach (BasketItem Bask in BasketHandler.Instance.CurrentBasket.Items.Where(p => p.Item.MaxQty < p.Quantity && p.Item.MaxQty > 0).ToList())
                {
                    if (Bask.Quantity > Bask.Item.MaxQty)
                    {
                        Bask.Quantity = Bask.Item.MaxQty;
                    }
                }
                IfShowMsgMaxQty = true;
                BasketHandler.Instance.CurrentBasket.Items = BasketHandler.Instance.CurrentBasket.Items;
            }

            // Zero-quantity lines are dropped. The snapshot from ToList is needed because removing
            // from the collection while enumerating it directly would throw.
            if (BasketHandler.Instance.CurrentBasket.Items.Where(p => p.Quantity == 0).Count() > 0)
            {
                foreach (BasketItem Bask in BasketHandler.Instance.CurrentBasket.Items.Where(p => p.Quantity == 0).ToList())
                {
                    BasketHandler.Instance.CurrentBasket.Items.Remove(Bask);
                }
                BasketHandler.Instance.CurrentBasket.Items = BasketHandler.Instance.CurrentBasket.Items;
                if (BasketHandler.Instance.CurrentBasket.Items.Count == 0)
                {
                    BasketHandler.Instance.CurrentBasket.CanSubmit = false;
                    BagPicker.SelectedIndex = 0;
                }
                else
                {
                    // Lines remain after the removal, so the bag proposal is recalculated from the
                    // quantities left.
                    TakeBagsCounter();
                }
            }
            else
            {
                BasketHandler.Instance.CurrentBasket.Items = BasketHandler.Instance.CurrentBasket.Items;
            }

            BasketHandler.Instance.CurrentBasket.CanSubmit = BasketHandler.Instance.CurrentBasket.Items.Count > 0;

            // Brings the server copy in line with the corrected basket. The call is queued on the
            // main thread, so OnAppearing returns before it finishes.
            Device.BeginInvokeOnMainThread(async () =>
            {
                if (BasketHandler.Instance.CurrentBasket.Items.Count == 0)
                {
                    await DeleteBasketService();
                }
                else
                {
                    await InsertBasketForCheckService();
                }
            });

            // Run this on main thread
            Device.BeginInvokeOnMainThread(async () =>
            {
                if (IfShowMsgMaxQty == true)
                {
                    await this.DisplayAlert("Κάποιο είδος ξεπερνάει την μεγιστή ποσότητα και έγινε διόρθωση", "Προειδοποίηση", "ok");
                    IfShowMsgMaxQty = false;
                }
            });
        }

        /// <summary>
        /// Sends one record per basket line to InsertBasketForCheck. Each record carries the item,
        /// quantity, line value, today's date and the customer's credentials, with
        /// CouponCountPerCustomer fixed at "1". The reply is parsed as a bool, but the method
        /// returns true whenever the call and the parse complete, and false on any exception.
        /// </summary>
        private async Task<bool> InsertBasketForCheckService()
        {
            try
            {
                ObservableCollection<OrdersCouponsDataContract> newChecks = new ObservableCollection<OrdersCouponsDataContract>();

                foreach (BasketItem item in BasketHandler.Instance.CurrentBasket.Items)
                {
                    newChecks.Add(new OrdersCouponsDataContract()
                    {
                        PromoId = item.Item.PromoID,
                        OfferId = item.Item.OfferID,
                        Itemcode = item.Item.Code,
                        SaleDate = DateTime.Now.ToString("yyyy-MM-dd"),
                        SAddress = item.Item.Description,
                        Qty = item.Quantity.ToString(),
                        PosPrice = item.Value.ToString(),
                        Amount = item.Value.ToString(),
                        Customerid = LoginModel.Model.MasCardCode,
                        PassKey = AppConstants.PassKey,
                        Pin = LoginModel.Model.Pin,
                        CouponCountPerCustomer = "1"
                    });
                }

                string _stringResult = await AltaNiaWebClient.Client.ExecPostCallJson("InsertBasketForCheck/", JSonHandler.Instance.Serialize(newChecks));
                JSonHandler.Instance.Deserialize<bool>(_stringResult);

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Asks the server to delete this customer's basket, identified by pass key, card code and
        /// pin. It returns true unless the call or the parse of the reply throws.
        /// </summary>
        private async Task<bool> DeleteBasketService()
        {
            try
            {
                CustCheckCouponsDataContract newC;

                newC = new CustCheckCouponsDataContract();
                newC.PassKey = AppConstants.PassKey;
                newC.Customerid = LoginModel.Model.MasCardCode;
                newC.Pin = LoginModel.Model.Pin;

                string _stringResult = await AltaNiaWebClient.Client.ExecPostCallJson("DeleteBasket/", JSonHandler.Instance.Serialize(newC));
                JSonHandler.Instance.Deserialize<bool>(_stringResult);

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Moves the edited line to the end of the list by removing it and adding it again. If the
        /// item was not in the list, Remove does nothing and Add still appends it. The item page is
        /// popped in both cases.
        /// </summary>
        protected void ItemPage_Edited(object sender, ItemSelectionArgs e)
        {
            if (e.Item != null)
            {
                BasketHandler.Instance.CurrentBasket.Items.Remove(e.Item);
                BasketHandler.Instance.CurrentBasket.Items.Add(e.Item);
                BasketHandler.Instance.CurrentBasket.Items = BasketHandler.Instance.CurrentBasket.Items;
            }
            Navigation.PopAsync();
        }

        /// <summary>
        /// Instead of popping, the app root is replaced with a new NavigationPage holding MainPage,
        /// opened on the basket tab. Returning true marks the back press as handled.
        /// </summary>
        protected override bool OnBackButtonPressed()
        {
            MainPage mainPage = new MainPage(false, (int)AppPagesEnum.Basket);
            Application.Current.MainPage = new NavigationPage(mainPage);
            // Xamarin forms app doesn't close by pressing the back button
            return true;
        }

        /// <summary>
        /// The line to delete comes from the context menu's CommandParameter. After removal,
        /// CanSubmit follows whether lines remain, and the server copy is deleted or re-checked the
        /// same way as in OnAppearing.
        /// </summary>
        protected async void OnDelete(object sender, EventArgs e)
        {
            var mi = ((MenuItem)sender);
            if (await DisplayAlert("", "AskDeleteItem".Translate(), "Yes".Translate(), "No".Translate()))
            {
                BasketHandler.Instance.CurrentBasket.Items.Remove(mi.CommandParameter as BasketItem);
                BasketHandler.Instance.CurrentBasket.Items = BasketHandler.Instance.CurrentBasket.Items;

                if (BasketHandler.Instance.CurrentBasket.Items.Count == 0)
                {
                    BasketHandler.Instance.CurrentBasket.CanSubmit = false;
                }
                else
                {
                    BasketHandler.Instance.CurrentBasket.CanSubmit = true;
                }

                Device.BeginInvokeOnMainThread(async () =>
                {
                    if (BasketHandler.Instance.CurrentBasket.Items.Count == 0)
                    {
                        await DeleteBasketService();
                    }
                    else
                    {
                        await InsertBasketForCheckService();
                    }
                });
            }
        }

        async void OnItemSelected(System.Object sender, Xamarin.Forms.SelectedItemChangedEventArgs e)
        {
            // The selection is cleared, so tapping the same row again raises a new event.
            if (e.SelectedItem != null)
            {
                var basketItem = (BasketItem)e.SelectedItem;
                ((ListView)sender).SelectedItem = null;

                await EditItemPage(basketItem);
            }
        }

        /// <summary>
        /// Same edit flow as a row tap, but the line comes from the context menu's
        /// CommandParameter.
        /// </summary>
        private async void OnEdit(System.Object sender, EventArgs e)
        {
            var mi = ((MenuItem)sender);
            await EditItemPage(mi.CommandParameter as BasketItem);
        }

        /// <summary>
        /// The chosen bag index is kept in AppConstants.BagCounter and sent in every line's
        /// CouponCountPerCustomer. Submit is disabled and the page is marked busy until the request
        /// and the navigation finish.
        /// </summary>
        private async void OnSubmit(System.Object sender, EventArgs e)
        {
            int tmpBagCategory = BagPicker.SelectedIndex;
            AppConstants.BagCounter = tmpBagCategory.ToString();

            BasketHandler.Instance.CurrentBasket.CanSubmit = false;
            BasketHandler.Instance.CurrentBasket.IsBusy = true;

            Basket _basket = new Basket();

            try
            {
                ObservableCollection<OrdersCouponsDataContract> newChecks = new ObservableCollection<OrdersCouponsDataContract>();

                foreach (BasketItem item in BasketHandler.Instance.CurrentBasket.Items)
                {
                    newChecks.Add(new OrdersCouponsDataContract()
                    {
                        PromoId = item.Item.PromoID,
                        OfferId = item.Item.OfferID,
                        Itemcode = item.Item.Code,
                        SaleDate = DateTime.Now.ToString("yyyy-MM-dd"),
                        SAddress = item.Item.Description,
                        Qty = item.Quantity.ToString(),
                        PosPrice = item.Value.ToString(),
                        Amount = item.Value.ToString(),
                        Customerid = LoginModel.Model.MasCardCode,
                        PassKey = AppConstants.PassKey,
                        Pin = LoginModel.Model.Pin,
                        CouponCountPerCustomer = tmpBagCategory.ToString()
                    });
                }

                // The server answers with a list of order lines, and each one is rebuilt below
                // into a line of a new, separate Basket for the confirm page. The shared current
                // basket is not changed.
                string _stringResult = await AltaNiaWebClient.Client.ExecPostCallJson("CheckIfOkOrderWithCouponsCustPoints/", JSonHandler.Instance.Serialize(newChecks));

                ObservableCollection<OrdersCouponsDataContract> myOrders = new ObservableCollection<OrdersCouponsDataContract>(JSonHandler.Instance.Deserialize<List<OrdersCouponsDataContract>>(_stringResult));

                if (myOrders == null)
                {
                    await DisplayAlert("Δεν υπάρχουν δεδομένα", "Δεν καταχωρήθηκαν παραγγελίες", "Επιστροφή");
                    return;
                }

                int answerIndex = 0;
                foreach (OrdersCouponsDataContract answer in myOrders)
                {
                    // Only the first answer carries the customer's point totals. A field that
                    // comes back empty keeps the value from an earlier submit, because
                    // _CustomerPoints lives as long as the page.
                    if (answerIndex == 0)
                    {
                        if (!string.IsNullOrEmpty(answer.CustomerPoint))
                        {
                            this._CustomerPoints.CustomerPoint = answer.CustomerPoint;
                        }
                        if (!string.IsNullOrEmpty(answer.LastPointMove))
                        {
                            this._CustomerPoints.LastPointMove = answer.LastPointMove;
                        }
                        if (!string.IsNullOrEmpty(answer.AmountPoint))
                        {
                            this._CustomerPoints.AmountPoint = answer.AmountPoint;
                        }
                        if (!string.IsNullOrEmpty(answer.ItemPoint))
                        {
                            this._CustomerPoints.ItemPoint = answer.ItemPoint;
                        }
                        if (!string.IsNullOrEmpty(answer.AmountDoublePoint))
                        {
                            this._CustomerPoints.AmountDoublePoint = answer.AmountDoublePoint;
                        }

                        // The new points total is the sum of the four stored fields. A field that
                        // fails to parse counts as 0. Example: CustomerPoint "120", AmountPoint
                        // "10", ItemPoint "5" and an AmountDoublePoint never set give 120 + 10 + 5
                        // + 0 = 135.
                        int iTmpAmount = 0;
                        int iTmpItem = 0;
                        int iTmpDoubleAmount = 0;
                        int iTmpCustomerLastPoint = 0;
                        int.TryParse(this._CustomerPoints.CustomerPoint, out iTmpCustomerLastPoint);
                        int.TryParse(this._CustomerPoints.AmountPoint, out iTmpAmount);
                        int.TryParse(this._CustomerPoints.ItemPoint, out iTmpItem);
                        int.TryParse(this._CustomerPoints.AmountDoublePoint, out iTmpDoubleAmount);

                        this._CustomerPoints.NewPointWithTransaction = iTmpCustomerLastPoint + iTmpAmount + iTmpItem + iTmpDoubleAmount;
                    }

                    // PosPrice and Qty are parsed with the invariant culture, so "." is the
                    // decimal separator. The unit price is PosPrice divided by Qty; for example
                    // "7.50" and "3" give 2.50. A zero or unparsable Qty leaves the unit price at
                    // 0 and avoids a division by zero.
                    decimal _tmpCost = 0;
                    decimal.TryParse(answer.PosPrice, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out _tmpCost);

                    decimal _tmpQty = 0;
                    decimal.TryParse(answer.Qty, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out _tmpQty);

                    decimal _calcValue = 0;
                    if (_tmpQty != 0)
                    {
                        _calcValue = _tmpCost / _tmpQty;
                    }

                    // Both an empty and a null CouponID count as having no coupon.
                    bool ifHasCoupon = false;
                    if (answer.CouponID != "" && answer.CouponID != null)
                    {
                        ifHasCoupon = true;
                    }

                    string tmpCoupDiscount = "";

                    // Coupon text is built only for the two discount categories checked here, with
                    // the singular form when the count is "1". Example: count "2" and
                    // AmountWithCoupon "5" give a text naming 2 coupons worth 5€.
                    if (answer.CouponDiscountKategory == "Ποσοστό Έκπτωσης" || answer.CouponDiscountKategory == "Αξιακή Έκπτωση")
                    {

                        if (answer.CouponCountPerCustomer == "1")
                        {
                            tmpCoupDiscount = "κερδίσατε 1 κουπόνι αξίας " + answer.AmountWithCoupon + "€";
                        }
                        else
                        {
                            tmpCoupDiscount = "κερδίσατε " + answer.CouponCountPerCustomer + " κουπόνια αξίας " + answer.AmountWithCoupon + "€";
                        }
                    }

                    // StartPrice holds the line total returned by the server, and Price holds the
                    // derived unit price.
                    BasketItem myBask = new BasketItem
                    {
                        Quantity = _tmpQty,
                        Item = new Item
                        {
                            PromoID = answer.PromoId,
                            OfferID = answer.OfferId,
                            Code = answer.Itemcode,
                            Description = answer.SAddress,
                            StartPrice = _tmpCost,
                            ISMasClub = false,
                            Discount = "Πρέπει να βάλω την έκπτωση",
                            Price = _calcValue,
                            IfPackage = false,
                            PhotoUrl = answer.AnswerOk,
                            DetailedDescription = "Πρέπει να βάλω την περιγραφή της προσφοράς",
                            ExtraInfo = "Εάν χρειάζεται θα το βάλω...",
                            IfHasCoupon = ifHasCoupon,
                            CouponDiscount = tmpCoupDiscount,
                            AmountWithCoupon = answer.AmountWithCoupon
                        }
                    };

                    _basket.Items.Add(myBask);
                    answerIndex = answerIndex + 1;
                }
                // The finally block runs only after this push completes, so submit stays disabled
                // during navigation.
                await Navigation.PushAsync(new ConfirmPage(_basket, this._CustomerPoints));
            }
            catch (Exception ex)
            {
                // The exception is reported to analytics when that is available. The flags reset
                // here are set again by the finally block.
                await DisplayAlert("ErrorTtl".Translate(), "ErrorMsg".Translate(), "OK".Translate());
                ESAnalytics.Analytics?.RegisterException(this.GetType().ToString() + " _ " + ex.ToString());

                BasketHandler.Instance.CurrentBasket.CanSubmit = true;
                BasketHandler.Instance.CurrentBasket.IsBusy = false;
            }
            finally
            {
                // Runs on success, error and the early return alike, so the page is never left
                // busy with submit disabled.
                BasketHandler.Instance.CurrentBasket.CanSubmit = true;
                BasketHandler.Instance.CurrentBasket.IsBusy = false;
            }
        }

        /// <summary>
        /// The page is marked busy while ItemPage is created and pushed. ItemPage_Edited is
        /// attached so that saving an edit updates the basket and pops back here. It returns false
        /// only when the push throws, after showing an error and logging it.
        /// </summary>
        protected async Task<bool> EditItemPage(BasketItem basketItem)
        {
            try
            {
                BasketHandler.Instance.CurrentBasket.IsBusy = true;
                ItemPage page = new ItemPage(basketItem);
                page.Edited -= ItemPage_Edited;
                page.Edited += ItemPage_Edited;
                await Navigation.PushAsync(page);
            }
            catch (Exception ex)
            {
                await DisplayAlert("ErrorTtl".Translate(), "ErrorMsg".Translate(), "OK".Translate());
                ESAnalytics.Analytics?.RegisterException(this.GetType().ToString() + " _ " + ex.ToString());

                return false;
            }
            finally
            {
                // Busy is cleared once the push has completed or failed, before the user finishes
                // editing.
                BasketHandler.Instance.CurrentBasket.IsBusy = false;
            }

            return true;
        }
    }
}
