/*
 * Shows a past order and copies its lines into the current basket. The handler asks whether to
 * keep the order's quantities or use single pieces, stores that choice in IFSameQtys, then on the
 * main thread runs LoadAllOrderData, which sends the order id to the server and turns each
 * returned line into an Item and, when its code is not yet in the basket, a BasketItem. On success
 * the app's root page is replaced with the basket page; on failure an alert is shown. The page's
 * own Basket is used only as the binding context and for its busy flag.
 */
using Scandit.BarcodePicker.Unified;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace DorraVex
{
    public partial class OrderPage : AppPage
    {
        /// <summary>
        /// Orderid is sent to the server as the item code of the copy request.
        /// </summary>
        private Order _Order;
        private WcfScanAndShopWithCoupons.ItemsCouponsDataContract _ItemsDataContract;
        private int Orderid;
        /// <summary>
        /// Set by InsertItemsToBasket before LoadAllOrderData reads it.
        /// </summary>
        private bool IFSameQtys;
        /// <summary>
        /// Collects every Item built from server replies; it lives as long as the page.
        /// </summary>
        private ItemList _ItemList;
        private BasketItem _Basketitem;
        private Basket OrderBasket;
        public OrderPage(Basket aOrder, int OrderIDOut = 0)
        {
            InitializeComponent();
            OrderBasket = aOrder;

            // Bindings, including the busy flag, resolve against the order's basket.
            BindingContext = OrderBasket;
            NavigationPage.SetHasBackButton(this, true);
            NavigationPage.SetBackButtonTitle(this, "Πίσω");
            _ItemsDataContract = new WcfScanAndShopWithCoupons.ItemsCouponsDataContract();
            Orderid = OrderIDOut;

            _ItemList = new ItemList();
        }
        protected override void OnAppearing()
        {
            base.OnAppearing();
            if (AppConstants.IfGoogleAnalyticsEnabled == 1)
            {
                // The screen is registered by its type name, only when analytics is switched on
                // and an analytics object exists.
                ESAnalytics.Analytics?.RegisterScreen(this.GetType().ToString());
            }
        }
        /// <summary>
        /// Cancel, or closing the sheet with no choice, returns at once. Any other choice except
        /// the first option selects single quantities. The copy runs later on the main thread, so
        /// this handler returns before the basket is changed.
        /// </summary>
        private  async void InsertItemsToBasket(object sender, EventArgs e)
        {
            string action = await DisplayActionSheet(
               "Αντιγραφή στο καλάθι",
               "Cancel",
               null,
               "Αντιγραφή με υπάρχοντα τεμάχια",
               "Αντιγραφή με μονά τεμάχια");
            if (action == null || action == "Cancel")
            {
                return;
            }
            else if (action == "Αντιγραφή με υπάρχοντα τεμάχια")
            {
                IFSameQtys = true;
                if (AppConstants.IfGoogleAnalyticsEnabled == 1)
                {
                    ESAnalytics.Analytics?.RegisterScreen("CopyOrderSameQty");
                }
            }
            else
            {
                IFSameQtys = false;
                if (AppConstants.IfGoogleAnalyticsEnabled == 1)
                {
                    ESAnalytics.Analytics?.RegisterScreen("CopyOrderOneQty");
                }
            }

            
                Device.BeginInvokeOnMainThread(async () =>
                {
                    if (await this.LoadAllOrderData() == false)
                    {
                        await DisplayAlert("Τα είδη δεν είναι ενεργά", "Δεν έγινε η αντιγραφή στο καλάθι", "ok");
                        return;
                    }
                    else
                    {
                        BasketPage basketPage = new BasketPage();
                        // Replacing the main page drops the whole current navigation stack, so
                        // Back cannot return here.
                        Application.Current.MainPage = new NavigationPage(basketPage);
                        return;
                    }
                });

           
        }
        /// <summary>
        /// Returns true only when the server sends at least one line; an empty list, a thrown call
        /// or a parse error all give false. Each exit clears the basket's busy flag, and lines
        /// added before an exception stay in the basket.
        /// </summary>
        private async Task<bool> LoadAllOrderData()
        {
            OrderBasket.IsBusy = true;
            this._ItemsDataContract.Customerid = LoginModel.Model.MasCardCode;
            this._ItemsDataContract.PassKey = AppConstants.PassKey;
            this._ItemsDataContract.Itemcode = Orderid.ToString();
            if (IFSameQtys == true)
            {
                // "1" asks for the order's own quantities, "0" for single pieces.
                this._ItemsDataContract.ItemDescr = "1";
            }
            else
            {
                this._ItemsDataContract.ItemDescr = "0";

            }
            bool IFrecordFound = false;
            try
            {
                // A null reply list makes the ObservableCollection constructor throw, so that case
                // ends in the catch below.
                string reply = await AltaNiaWebClient.Client.ExecPostCallJson("CopyOrderToBasket/", Singleton<JSonHandler>.Instance.Serialize(this._ItemsDataContract));


                ObservableCollection<WcfScanAndShopWithCoupons.PromoItemsCouponDataContract> offers = new ObservableCollection<WcfScanAndShopWithCoupons.PromoItemsCouponDataContract>(
                    Singleton<JSonHandler>.Instance.Deserialize<List<WcfScanAndShopWithCoupons.PromoItemsCouponDataContract>>(reply));
                if (offers != null)
                {
                    if (offers.Count > 0)
                    {
                        foreach (var itemA in offers)
                        {
                            decimal startPrice = 0;
                            // Prices are read with invariant culture, so "1.50" means one and a
                            // half on any device; text that fails to parse gives 0.
                            decimal.TryParse(itemA.StartPrice, NumberStyles.Any, CultureInfo.InvariantCulture, out startPrice);
                            decimal posPrice = 0;
                            decimal.TryParse(itemA.PosPrice, NumberStyles.Any, CultureInfo.InvariantCulture, out posPrice);
                            // A failed parse overwrites the 100 with 0, and the check below
                            // restores it, so "abc", "0" or an empty MaxQty all give 100.
                            decimal maxQty = 100;
                            decimal.TryParse(itemA.MaxQty, NumberStyles.Any, CultureInfo.InvariantCulture, out maxQty);
                            if (maxQty == 0)
                            {
                                maxQty = 100;
                            }
                            bool isMascardClub = false;
                            // Only "true" or "false" in any letter case parse; any other text
                            // leaves false.
                            bool.TryParse(itemA.IsMasClub, out isMascardClub);
                            bool ifPackage = false;
                            bool.TryParse(itemA.IFPackage, out ifPackage);
                            bool ifWeight = false;
                            bool.TryParse(itemA.IfWeight, out ifWeight);
                            bool ifSamePrice = false;
                            // The raw strings are compared, so "1.5" and "1.50" do not count as
                            // the same price.
                            if (itemA.StartPrice == itemA.PosPrice) { ifSamePrice = true; };
                            bool ifHasCoupon = false;
                            if (itemA.CouponID != "" && itemA.CouponID != null) { ifHasCoupon = true; };
                            string couponOffer = "";
                            // The three category texts give labels such as "-10%", "-2€" or "+50"
                            // points for a CouponDiscount of 10, 2 or 50; any other category
                            // leaves the label empty.
                            if (itemA.CouponDiscountKategory == "Ποσοστό Έκπτωσης") { couponOffer = "-" + itemA.CouponDiscount + "%"; };
                            if (itemA.CouponDiscountKategory == "Αξιακή Έκπτωση") { couponOffer = "-" + itemA.CouponDiscount + "€"; };
                            if (itemA.CouponDiscountKategory == "Πόντοι") { couponOffer = "+" + itemA.CouponDiscount + " πόντοι"; };
                            string couponCounts = "";
                            // A count of "1" takes the singular wording; any other value,
                            // including empty, takes the plural.
                            if (itemA.CouponCountPerCustomer == "1")
                            { couponCounts = "Διαθέσιμο Κουπόνι: " + itemA.CouponCountPerCustomer; }
                            else
                            { couponCounts = "Διαθέσιμα Κουπόνια: " + itemA.CouponCountPerCustomer; }
                            
                            bool ifCouponTeam = false;
                            // Only the exact text "1" marks a team coupon, whose description is
                            // rewritten with the count and group name.
                            if (itemA.CouponTeam == "1"){ifCouponTeam = true;}
                            string offerDetailedDescr = itemA.CouponDescr;
                            
                            if (ifCouponTeam)
                            {

                                
                                if (itemA.CouponCountPerCustomer == "1")
                                {
                                    offerDetailedDescr = "Ισχύει για " + itemA.CouponCountPerCustomer + " είδος από την ομάδα " + itemA.CouponDescr;
                                }
                                else
                                {
                                    offerDetailedDescr = "Ισχύει για " + itemA.CouponCountPerCustomer + " είδη από την ομάδα " + itemA.CouponDescr;
                                }

                            }

                            // Every returned line is added to _ItemList, even if it is already in
                            // the basket. _ItemList lives as long as this page, so a second copy
                            // appends again.
                            this._ItemList.Items.Add(
                                        new Item
                                        {
                                            PromoID = itemA.Id,
                                            OfferID = itemA.OfferID,
                                            Code = itemA.Itemcode,
                                            Description = itemA.ItemDescr,
                                            StartPrice = startPrice,
                                            ISMasClub = isMascardClub,
                                            Discount = itemA.Discount,
                                            Price = posPrice,
                                            IfPackage = ifPackage,
                                            Photo = itemA.PhotoData,
                                            DetailedDescription = itemA.OfferDescr,
                                            ExtraInfo = itemA.ExtraInfo,
                                            IFWeight = ifWeight,
                                            IFNotWeight = !ifWeight,
                                            IfSamePrice = ifSamePrice,
                                            IfHasCoupon = ifHasCoupon,
                                            CouponTeam = itemA.CouponTeam,
                                            CouponID = itemA.CouponID,
                                            CouponDiscountKategory = itemA.CouponDiscountKategory,
                                            CouponDiscount = couponOffer,
                                            AmountWithCoupon = itemA.AmountWithCoupon,
                                            CouponToDate = itemA.CouponToDate,
                                            CouponDescr = offerDetailedDescr,
                                            CouponCountPerCustomer=couponCounts,
                                            CouponCondition = itemA.CouponCondition
                                            ,IfCouponTeam=ifCouponTeam
                                            ,MaxQty=maxQty
                                        });
                            // The header takes the PassKey of the first line seen and keeps it
                            // afterwards.
                            if (this._ItemList.TotalHeader == "")
                            {
                                this._ItemList.TotalHeader = itemA.PassKey;
                            }
                            IFrecordFound = false;
                            // A line whose code is already in the basket is skipped, so the
                            // basket's existing quantity for that item is kept.
                            foreach (BasketItem basketItem in BasketHandler.Instance.CurrentBasket.Items)
                            {
                                if (basketItem.Item.Code == itemA.Itemcode)
                                {
                                    IFrecordFound = true;
                                }

                            }
                            if (IFrecordFound == false)
                            {

                                this._Basketitem = new BasketItem();
                                // This takes the first Item in _ItemList with this code, which may
                                // be one added by an earlier copy on this page.
                                this._Basketitem.Item = _ItemList.Items.Where(p => p.Code == itemA.Itemcode).FirstOrDefault();
                                decimal orderQty = 1;
                                // On success PassKey holds the line's quantity. When PassKey does
                                // not parse, the quantity is 1.
                                if (!decimal.TryParse(itemA.PassKey, NumberStyles.Any, CultureInfo.InvariantCulture, out orderQty))
                                {
                                    orderQty = 1;
                                }
                                this._Basketitem.Quantity = orderQty;
                                BasketHandler.Instance.CurrentBasket.Items.Add(this._Basketitem);

                                // Assigning the collection to itself runs the Items setter once
                                // for each added line.
                                BasketHandler.Instance.CurrentBasket.Items = BasketHandler.Instance.CurrentBasket.Items;
                            }
                        }
                        OrderBasket.IsBusy = false;
                        return true;
                    }
                    else
                    {
                        OrderBasket.IsBusy = false;
                        return false;
                    }
                }
                else
                {
                    OrderBasket.IsBusy = false;
                    return false;
                }
            }
            catch (Exception ex)
            {
                OrderBasket.IsBusy = false;
                return false;
            }
        }

    }
}
