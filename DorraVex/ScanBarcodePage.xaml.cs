/*
 * Shows the offers returned by a web service for one item and lets the user change each offer's
 * quantity, mirroring every change into the shared basket held by
 * BasketHandler.Instance.CurrentBasket. The constructor stores the operation path and flags, binds
 * the page to _ItemList and queues LoadData on the main thread. LoadData posts the serialized item
 * contract, turns each returned promo row into an Item with parsed prices, coupon texts and
 * group-header flags, and takes TotalHeader from the rows' PassKey. Any failure shows an alert and
 * replaces the app root with MainPage(false, 5). The plus and minus handlers find the item by the
 * code in the button's CommandParameter, step its quantity, update or add the matching basket
 * line, then refresh the ShowBasketItems label.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using System.Globalization;

//Scandit
using Scandit.BarcodePicker.Unified;
using Scandit.BarcodePicker.Unified.Abstractions;
using System.Collections.ObjectModel;
using static DorraVex.ESAnalytics;




namespace DorraVex
{
    public partial class ScanBarcodePage : AppPage
    {

        private int ShowPage = 1;
        private int ShowPageMax = 1;
        private string OrderItem = "0";
        /// <summary>
        /// The page's binding context: its Items collection feeds the list, and IsBusy,
        /// IfInsertItem and TotalHeader drive the rest of the view.
        /// </summary>
        private ItemList _ItemList;

        private WcfScanAndShopWithCoupons.ItemsCouponsDataContract _ItemsDataContract;
        private Item selOrder;
        /// <summary>
        /// Set by each plus or minus click; it is found with the same code predicate and
        /// first-match rule as the handler's local workitem, so both point to the same Item.
        /// </summary>
        private Item _ItemsForPlusAndMinus;
        private bool _IFExcistItem; // Αν υπάρχει το Είδος στο Καλάθι
        private BasketItem _Basketitem;
        private bool IfMaxPage = false;
        private bool IsListViewLoading = false;
        private bool IfFromScannerCheck = false;

        private Promotions _PromoOrderItems;
        private bool IfReloadFromOrder = false;
        private bool IFSearchBool = false;
        private bool IfShowOnlyCoupons = false;
        /// <summary>
        /// Relative path that LoadData posts to.
        /// </summary>
        private string _Operation;

        /// <summary>
        /// Builds the offer list for one scanned item; the page binds to _ItemList, whose IsBusy
        /// stays true until LoadData finishes successfully.
        /// </summary>
        public ScanBarcodePage(WcfScanAndShopWithCoupons.ItemsCouponsDataContract itemDC) : this(itemDC, "SearchBarcodeWithCouponsMaxQty/", false, false, false, itemDC.ItemDescr)
        {
        }

        /// <summary>
        /// ItemListPage loads a list's offers through another operation, with its flags.
        /// </summary>
        protected ScanBarcodePage(WcfScanAndShopWithCoupons.ItemsCouponsDataContract itemDC, string operation, bool ifFromScanner, bool ifShowOnlyCoupons, bool ifSearch, string searchText)
        {
            _Operation = operation;
            IfFromScannerCheck = ifFromScanner;
            IfShowOnlyCoupons = ifShowOnlyCoupons;
            IFSearchBool = ifSearch;
            InitializeComponent();

            // Screen registration runs only when the flag is exactly 1, and the null-conditional
            // call skips it when Analytics is null.
            if (AppConstants.IfGoogleAnalyticsEnabled == 1)
            {
                Analytics?.RegisterScreen(this.GetType().ToString());
            }

            _ItemList = new ItemList();
            _ItemList.IsBusy = true;
            BasketHandler.Instance.CurrentBasket.IsBusy = false;
            _ItemList.IfInsertItem = false;
            this.BindingContext = _ItemList;
            // A basket left non-empty from earlier pages makes the basket label show its total
            // straight away and sets IfInsertItem.
            if (BasketHandler.Instance.CurrentBasket.Items.Count() > 0)
            {
                _ItemList.IfInsertItem = true;
                ShowBasketItems.Text = BasketHandler.Instance.CurrentBasket.TotalHeader;
            }
            // LoadData fills TotalHeader only while it is still "", so it must be cleared here
            // before loading.
            _ItemList.TotalHeader = "";
            _ItemsDataContract = itemDC;
            // The public constructor passes the item's description here.
            OrderItem = searchText;

           
            // The constructor returns before any data arrives. IsBusy is cleared here only on
            // success, because each failure path in LoadData clears it itself and returns false.
            Device.BeginInvokeOnMainThread(async () =>
            {
                var result = await LoadData();
                if (!result) { return; }
                _ItemList.IsBusy = false;

            });





        }


        private async Task<bool> LoadData()
        {
            try
            {
                // The serialized contract is posted to _Operation and the reply is read as a JSON
                // list of promo rows.
                var reply = await AltaNiaWebClient.Client.ExecPostCallJson(_Operation, Singleton<JSonHandler>.Instance.Serialize(_ItemsDataContract));
                var offers = new ObservableCollection<WcfScanAndShopWithCoupons.PromoItemsCouponDataContract>(Singleton<JSonHandler>.Instance.Deserialize<List<WcfScanAndShopWithCoupons.PromoItemsCouponDataContract>>(reply));

                if (offers != null)
                {
                    if (offers.Count > 0)
                    {
                        bool ifFirstExcist = false;
                        bool ifSecondExcist = false;
                        // IfFirstSecond and IfSecondThird are one-shot latches. The first "2" row
                        // sets ifSecondExcist and closes its latch, and every later "2" row clears
                        // it. "3" rows work the same way with ifThirdExcist.
                        bool IfFirstSecond = true;
                        bool ifThirdExcist = false;
                        bool IfSecondThird = true;
                        bool ifNotExict = true;

                        // The flags are not reset by rows of other kinds, so each Item copies
                        // whatever values are current. For ExtraInfo 1,2,2,3 the first row gets
                        // first=true. The second row gets first and second true. The third row
                        // keeps first but second turns false. The fourth row has first and third
                        // true.
                        foreach (WcfScanAndShopWithCoupons.PromoItemsCouponDataContract itemDetails in offers)
                        {
                            // A "1" row also clears ifNotExict, so only rows before the first "1"
                            // row can carry the "no group" header flag. As ifNotExict is still set
                            // only at the first "1" row, only that row has ifFirstExcist set.
                            if (itemDetails.ExtraInfo == "1")
                            {
                                ifFirstExcist = ifNotExict;
                                ifNotExict = false;
                            }
                            if (itemDetails.ExtraInfo == "2")
                            {
                                if (IfFirstSecond)
                                {
                                    if (!ifSecondExcist)
                                    {
                                        ifSecondExcist = true;
                                        IfFirstSecond = false;
                                    }
                                }
                                else
                                {
                                    ifSecondExcist = false;
                                }
                            }
                            if (itemDetails.ExtraInfo == "3")
                            {
                                if (IfSecondThird)
                                {
                                    if (!ifThirdExcist)
                                    {
                                        ifThirdExcist = true;
                                        IfSecondThird = false;
                                    }
                                }
                                else
                                {
                                    ifThirdExcist = false;
                                }
                            }

                            decimal _StartPrice;
                            // Parsing uses the invariant culture: "1,234.50" gives 1234.50. A null
                            // or unparsable value leaves the price at 0.
                            decimal.TryParse(itemDetails.StartPrice, NumberStyles.Any, CultureInfo.InvariantCulture, out _StartPrice);

                            decimal _PosPrice;
                            decimal.TryParse(itemDetails.PosPrice, NumberStyles.Any, CultureInfo.InvariantCulture, out _PosPrice);

                            decimal _ItemMaxQty = 100;
                            // TryParse overwrites the 100 set above, even on failure, when it
                            // stores 0. That means the fallback comes only from the check below,
                            // and a missing, unparsable or "0" MaxQty all end up as 100.
                            decimal.TryParse(itemDetails.MaxQty, NumberStyles.Any, CultureInfo.InvariantCulture, out _ItemMaxQty);
                            if (_ItemMaxQty == 0)
                            {
                                _ItemMaxQty = 100;
                            }
                            

                            bool _IfMasClub = false;
                            // bool.TryParse accepts only "true" or "false", ignoring case. Any
                            // other text, such as "1", gives false. The two parses below work the
                            // same way.
                            bool.TryParse(itemDetails.IsMasClub, out _IfMasClub);

                            bool _ifPakage = false;

                            bool.TryParse(itemDetails.IFPackage, out _ifPakage);

                            bool _ifWeight = false;

                            bool.TryParse(itemDetails.IfWeight, out _ifWeight);

                            bool _IfSamePrice = false;
                            // This compares the raw strings, so "2.5" and "2.50" count as
                            // different prices even though they parse to the same value.
                            if (itemDetails.StartPrice == itemDetails.PosPrice)
                            {
                                _IfSamePrice = true;
                            }

                            bool _IfHasCoupon = false;
                            // A coupon counts as present only when CouponID is neither null nor
                            // empty.
                            if (itemDetails.CouponID != "" && itemDetails.CouponID != null)
                            {
                                _IfHasCoupon = true;
                            }

                            string _CouponDiscount = "";

                            // Three exact category labels map to a minus-percent text, a
                            // minus-euro text or a plus-points text; CouponDiscount "10" under the
                            // first label becomes "-10%". Any other label leaves the text empty.
                            if (itemDetails.CouponDiscountKategory == "Ποσοστό Έκπτωσης")
                            {
                                _CouponDiscount = "-" + itemDetails.CouponDiscount + "%";
                            }
                            if (itemDetails.CouponDiscountKategory == "Αξιακή Έκπτωση")
                            {
                                _CouponDiscount = "-" + itemDetails.CouponDiscount + "€";
                            }
                            if (itemDetails.CouponDiscountKategory == "Πόντοι")
                            {
                                _CouponDiscount = "+" + itemDetails.CouponDiscount + " πόντοι";
                            }


                            string _CouponCountPerCustomer = "";

                            // The singular label is used only for exactly "1". Every other value,
                            // including "" or "0", uses the plural label.
                            if (itemDetails.CouponCountPerCustomer == "1")
                            {
                                _CouponCountPerCustomer = "Διαθέσιμο Κουπόνι: " + itemDetails.CouponCountPerCustomer;
                            }
                            else
                            {
                                _CouponCountPerCustomer = "Διαθέσιμα Κουπόνια: " + itemDetails.CouponCountPerCustomer;
                            }

                            bool _IfCouponTeam = false;
                            if (itemDetails.CouponTeam == "1")
                            {
                                _IfCouponTeam = true;
                            }

                            string _CouponDescr = itemDetails.CouponDescr;


                            // For team coupons the description is rebuilt around the per-customer
                            // count and the group description. The same "1" test picks the
                            // singular or plural wording.
                            if (_IfCouponTeam)
                            {
                                if (itemDetails.CouponCountPerCustomer == "1")
                                {
                                    _CouponDescr = "Ισχύει για " + itemDetails.CouponCountPerCustomer + " είδος από την ομάδα " + itemDetails.CouponDescr;
                                }
                                else
                                {
                                    _CouponDescr = "Ισχύει για " + itemDetails.CouponCountPerCustomer + " είδη από την ομάδα " + itemDetails.CouponDescr;
                                }
                            }

                         


                            // Each row adds one Item, using the parsed prices and MaxQty and the
                            // group flags as they stand after this row.
                            _ItemList.Items.Add(new Item
                            {
                                PromoID = itemDetails.Id,
                                OfferID = itemDetails.OfferID,
                                Code = itemDetails.Itemcode,
                                Description = itemDetails.ItemDescr,
                                StartPrice = _StartPrice,                           
                                ISMasClub = _IfMasClub,
                                Discount = itemDetails.Discount,
                                Price = _PosPrice,
                                IfPackage = _ifPakage,
                                Photo = itemDetails.PhotoData,
                                DetailedDescription = itemDetails.OfferDescr,
                                ExtraInfo = itemDetails.ExtraInfo,
                                IFWeight = _ifWeight,
                                IFNotWeight = !_ifWeight,
                                IfSamePrice = _IfSamePrice,
                                IfHasCoupon = _IfHasCoupon,
                                CouponTeam = itemDetails.CouponTeam,
                                CouponID = itemDetails.CouponID,
                                CouponDiscountKategory = itemDetails.CouponDiscountKategory,
                                CouponDiscount = _CouponDiscount,
                                AmountWithCoupon = itemDetails.AmountWithCoupon,
                                CouponToDate = itemDetails.CouponToDate,
                                CouponDescr = _CouponDescr,
                                CouponCountPerCustomer = _CouponCountPerCustomer,
                                CouponCondition = itemDetails.CouponCondition,
                                IfCouponTeam = _IfCouponTeam,
                                ifFirstExcist = ifFirstExcist,
                                ifSecondExcist = ifSecondExcist,
                                ifThirdExcist = ifThirdExcist,
                                ifNotExict = ifNotExict,
                                MaxQty = _ItemMaxQty,
                            });

                            // After the first item has been added, this flag stays false, so only
                            // the first Item in the list can carry ifNotExict.
                            if (ifNotExict) { ifNotExict = false; }

                            // TotalHeader takes the first row's PassKey. An empty PassKey leaves
                            // it "", so the next row's PassKey is tried.
                            if (_ItemList.TotalHeader == "")
                            {
                                _ItemList.TotalHeader = itemDetails.PassKey;
                            }

                        }





                        return true;
                    }
                    else
                    {
                        // An empty reply shows the not-found alert and then replaces the whole app
                        // root with a new navigation stack on MainPage(false, 5), so this page is
                        // dropped.
                        await DisplayAlert("Λάθος Καταχώρηση", "Δεν βρέθηκε η προσφορά", "Επιστροφή στο Menu");
                        Application.Current.MainPage = new NavigationPage(new MainPage(false, 5));
                        _ItemList.IsBusy = false;
                        return false;
                    }

                }
                else
                {
                    await DisplayAlert("Λάθος Καταχώρηση", "Δεν βρέθηκε η προσφορά", "Επιστροφή στο Menu");
                    Application.Current.MainPage = new NavigationPage(new MainPage(false, 5));
                    _ItemList.IsBusy = false;
                    return false;
                }


               
            }
            catch (Exception ex)
            {
                // Any exception from the call, the parsing or the building of items ends here. It
                // shows the connection alert and takes the same way back to the menu.
                await DisplayAlert("Πρόβλημα επικοινωνίας", "Ελέγξτε την Σύνδεση σας", "Επιστροφή στο Menu");
                Application.Current.MainPage = new NavigationPage(new MainPage(false, 5));
                _ItemList.IsBusy = false;
                return false;

            }
        }

        

        /// <summary>
        /// The root page is replaced rather than a page pushed, so there is no navigating back to
        /// this page from the basket.
        /// </summary>
        protected void ShowBasketPage(Object sender, EventArgs e)
        {
            BasketPage detailPage = new BasketPage();
            Application.Current.MainPage = new NavigationPage(detailPage);
        }
        /// <summary>
        /// Returning true marks the back press as handled. The user lands on a new MainPage(false,
        /// 5), the same menu the failure paths use.
        /// </summary>
        protected override bool OnBackButtonPressed()
        {
            MainPage detailPage = new MainPage(false, 5);
            Application.Current.MainPage = new NavigationPage(detailPage);
            return true;
        }

        private async void ButtonMinusClicked(object sender, EventArgs e)
        {
            try
            {
                // CommandParameter carries the item code. A null parameter or an unknown code
                // throws a NullReferenceException further on, which the catch turns into the
                // generic alert.
                Button button = (Button)sender;
                Item workitem = _ItemList.Items.FirstOrDefault(arg => arg.Code == button.CommandParameter.ToString());

                _ItemsForPlusAndMinus = _ItemList.Items.Where(itm => itm.Code == button.CommandParameter.ToString()).FirstOrDefault();
                if (_ItemsForPlusAndMinus.IFWeight)
                {
                    // Weighed items step by 0.2 and others by 1, and the result is clamped at 0.
                    // For example, a weighed 0.3 becomes 0.1, and the next press gives -0.1, which
                    // is clamped to 0.
                    workitem.ListQty = workitem.ListQty - 0.2M;
                }
                else
                {
                    workitem.ListQty = workitem.ListQty - 1M;
                }
                
                if (workitem.ListQty < 0M)
                {
                    workitem.ListQty = 0M;
                }

                _ItemsForPlusAndMinus.ListQty = workitem.ListQty;

                _IFExcistItem = false;

                bool _ifQuantityIsZero = false;

                // Every basket line with this code is reduced by the same step. For a weighed item
                // with list and basket both at 1.0, one press leaves both at 0.8.
                foreach (BasketItem basketItem in BasketHandler.Instance.CurrentBasket.Items)
                {
                    if (basketItem.Item.Code == workitem.Code)
                    {
                        if (_ItemsForPlusAndMinus.IFWeight)
                        {
                            basketItem.Quantity = basketItem.Quantity - 0.2M;
                        }
                        else
                        {
                            basketItem.Quantity = basketItem.Quantity - 1M;
                        }

                        // The basket check is exact equality. A weighed line that drifts below
                        // zero without hitting 0 stays unless the list quantity reached 0; a line
                        // still above zero is only reduced, whatever the list quantity.
                        if (basketItem.Quantity == 0)
                        {
                            _ifQuantityIsZero = true;
                        }
                        if (workitem.ListQty == 0 && basketItem.Quantity < 0)
                        {
                            _ifQuantityIsZero = true;
                        }
                        _IFExcistItem = true;
                    }
                }

                // Only the first basket line with this code is removed.
                if (_ifQuantityIsZero)
                {
                    _Basketitem = new BasketItem();
                    _Basketitem.Item = _ItemsForPlusAndMinus;
                    var _lineToRemove = BasketHandler.Instance.CurrentBasket.Items.Where(a => a.Item.Code == _ItemsForPlusAndMinus.Code).FirstOrDefault();
                    BasketHandler.Instance.CurrentBasket.Items.Remove(_lineToRemove);
                    BasketHandler.Instance.CurrentBasket.Items = BasketHandler.Instance.CurrentBasket.Items;

                    // An emptied basket turns off CanSubmit and IfInsertItem; otherwise CanSubmit
                    // is set back on.
                    if (BasketHandler.Instance.CurrentBasket.Items.Count == 0)
                    {
                        BasketHandler.Instance.CurrentBasket.CanSubmit = false;
                        _ItemList.IfInsertItem = false;
                    }
                    else
                    {
                        BasketHandler.Instance.CurrentBasket.CanSubmit = true;
                    }


                }


                // If no basket line existed, one is created with the clamped list quantity, but
                // not when minus has left it at 0.
                if (!_IFExcistItem && _ItemsForPlusAndMinus.ListQty > 0)
                {
                    _Basketitem = new BasketItem();
                    _Basketitem.Item = _ItemsForPlusAndMinus;
                    _Basketitem.Quantity = _ItemsForPlusAndMinus.ListQty;
                    BasketHandler.Instance.CurrentBasket.Items.Add(_Basketitem);
                    BasketHandler.Instance.CurrentBasket.Items = BasketHandler.Instance.CurrentBasket.Items;   
                }

                // The label is refreshed from the basket's TotalHeader after every handled press.
                ShowBasketItems.Text = BasketHandler.Instance.CurrentBasket.TotalHeader;
            }
            catch (Exception ex)
            {
                await DisplayAlert("Υπάρχει λάθος στην διαδικασία", "Προειδοποίηση", "ok");
            }
          
        }
        /// <summary>
        /// Mirrors the minus handler, but it refuses any step that would pass the item's MaxQty.
        /// </summary>
        private async void ButtonPlusClicked(object sender, EventArgs e)
        {
            try
            {
                Button button = (Button)sender;
                Item workitem = _ItemList.Items.FirstOrDefault(arg => arg.Code == button.CommandParameter.ToString());

                _ItemsForPlusAndMinus = _ItemList.Items.Where(itm => itm.Code == button.CommandParameter.ToString()).FirstOrDefault();

                // When the step is refused, neither the list nor the basket changes and no message
                // is shown.
                bool ifGotoNext = true;

                // With MaxQty 1, a weighed 0.8 may go to 1.0, since that is not above 1, but a
                // further 0.2 is refused. A non-weighed 3 with MaxQty 3 cannot go up.
                if (_ItemsForPlusAndMinus.IFWeight)
                {
                    if (workitem.ListQty + 0.2M <= _ItemsForPlusAndMinus.MaxQty)
                    {
                        workitem.ListQty = workitem.ListQty + 0.2M;
                    }
                    else
                    {
                        ifGotoNext = false;
                    }
                    
                }
                else
                {
                    if (workitem.ListQty + 1M <= _ItemsForPlusAndMinus.MaxQty)
                    {
                        workitem.ListQty = workitem.ListQty + 1M;
                    }
                    else
                    {
                        ifGotoNext = false;
                    }
                    
                }
                    
                

                if (ifGotoNext)
                {
                    // MaxQty values above 100 are still capped at 100 here. The cap applies only
                    // to the list quantity, and the basket line below still gets the full step.
                    if (workitem.ListQty > 100M)
                    {
                        workitem.ListQty = 100M;
                    }

                    _ItemsForPlusAndMinus.ListQty = workitem.ListQty;

                    // IfInsertItem is cleared during the basket update and set true at the end.
                    // After an accepted press it is true, and an exception in between leaves it
                    // false.
                    _ItemList.IfInsertItem = false;

                    _IFExcistItem = false;

                    foreach (BasketItem basketItem in BasketHandler.Instance.CurrentBasket.Items)
                    {
                        if (basketItem.Item.Code == workitem.Code)
                        {
                            if (_ItemsForPlusAndMinus.IFWeight)
                            {
                                basketItem.Quantity = basketItem.Quantity + 0.2M;
                            }
                            else
                            {
                                basketItem.Quantity = basketItem.Quantity + 1M;
                            }

                            _IFExcistItem = true;
                        }
                    }

                    // A new basket line starts from the stepped list quantity, so the first press
                    // on a non-weighed item adds a line with quantity 1.
                    if (!_IFExcistItem)
                    {
                        _Basketitem = new BasketItem();
                        _Basketitem.Item = _ItemsForPlusAndMinus;
                        _Basketitem.Quantity = _ItemsForPlusAndMinus.ListQty;
                        BasketHandler.Instance.CurrentBasket.Items.Add(_Basketitem);
                        BasketHandler.Instance.CurrentBasket.Items = BasketHandler.Instance.CurrentBasket.Items;   
                    }

                    _ItemList.IfInsertItem = true;

                    ShowBasketItems.Text = BasketHandler.Instance.CurrentBasket.TotalHeader;
                }
            }
            catch (Exception ex)
            {
                // Any exception in the handler, such as a missing item, shows the generic error
                // alert and leaves the quantities as far as they got.
                await DisplayAlert("Υπάρχει λάθος στην διαδικασία", "Προειδοποίηση", "ok");
            }
        }

        

        
    }

    // Named only by ScanBarcodePage's _PromoOrderItems field, which nothing reads or sets.
    public class Promotions
    {
    }
}
