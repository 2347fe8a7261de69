/*
 * Holds one offer's data as bindable properties, each setter going through
 * BaseViewModel.SetProperty, so a bound view hears of a change only when the new value differs
 * from the stored one. The order page reads PromoID, OfferID and Code from the Item inside each
 * basket line and sends them as that line's PromoId, OfferId and Itemcode. Prices and quantities
 * are decimals, while the discount and coupon figures stay strings that nothing here parses.
 */
namespace DorraVex
{
    /// <summary>
    /// One offer of an item as the pages show it and as a basket line holds it. ListQty is the
    /// quantity chosen on an offers list.
    /// </summary>
    public class Item : BaseViewModel
    {
        /// <summary>
        /// Backing fields: writing one directly instead of through its property stores the value
        /// without raising PropertyChanged, so bound views keep showing the old value.
        /// </summary>
        private int _PromoID;
        private int _OfferID;
        private string _Code;
        private string _Description;
        private decimal _StartPrice;
        private bool _ISMasClub;
        private string _Discount;
        private decimal _Price;
        private bool _IfPackage;
        private string _Photo;
        private string _PhotoUrl;
        private string _DetailedDescription;
        private string _ExtraInfo;
        private bool _IFWeight;
        private bool _IFNotWeight;
        private bool _IfSamePrice;
        private bool _IfHasCoupon;
        private string _CouponTeam;
        private string _CouponID;
        private string _CouponDiscountKategory;
        private string _CouponDiscount;
        private string _AmountWithCoupon;
        private string _CouponToDate;
        private string _CouponDescr;
        private string _CouponCountPerCustomer;
        private string _CouponCondition;
        private bool _IfCouponTeam;
        private bool _ifFirstExcist;
        private bool _ifSecondExcist;
        private bool _ifThirdExcist;
        private bool _ifNotExict;
        private decimal _MaxQty;
        private decimal _ListQty;

        /// <summary>
        /// PromoID and OfferID go into each order line unchanged, so a wrong value here reaches the
        /// placed order.
        /// </summary>
        public int PromoID
        {
            get { return _PromoID; }
            set { SetProperty(ref _PromoID, value); }
        }
        public int OfferID
        {
            get { return _OfferID; }
            set { SetProperty(ref _OfferID, value); }
        }
        public string Code
        {
            get { return _Code; }
            set { SetProperty(ref _Code, value); }
        }
        public string Description
        {
            get { return _Description; }
            set { SetProperty(ref _Description, value); }
        }
        /// <summary>
        /// StartPrice and Price are set separately; nothing in this class derives one from the
        /// other or from Discount.
        /// </summary>
        public decimal StartPrice
        {
            get { return _StartPrice; }
            set { SetProperty(ref _StartPrice, value); }
        }
        public bool ISMasClub
        {
            get { return _ISMasClub; }
            set { SetProperty(ref _ISMasClub, value); }
        }
        /// <summary>
        /// Discount is text and is kept as given; no arithmetic in this class reads it.
        /// </summary>
        public string Discount
        {
            get { return _Discount; }
            set { SetProperty(ref _Discount, value); }
        }
        public decimal Price
        {
            get { return _Price; }
            set { SetProperty(ref _Price, value); }
        }
        public bool IfPackage
        {
            get { return _IfPackage; }
            set { SetProperty(ref _IfPackage, value); }
        }
        public string Photo
        {
            get { return _Photo; }
            set { SetProperty(ref _Photo, value); }
        }
        public string PhotoUrl
        {
            get { return _PhotoUrl; }
            set { SetProperty(ref _PhotoUrl, value); }
        }
        public string DetailedDescription
        {
            get { return _DetailedDescription; }
            set { SetProperty(ref _DetailedDescription, value); }
        }
        public string ExtraInfo
        {
            get { return _ExtraInfo; }
            set { SetProperty(ref _ExtraInfo, value); }
        }
        /// <summary>
        /// IFWeight and IFNotWeight are independent fields: setting one leaves the other unchanged,
        /// so a caller that wants them opposite must set both.
        /// </summary>
        public bool IFWeight
        {
            get { return _IFWeight; }
            set { SetProperty(ref _IFWeight, value); }
        }
        public bool IFNotWeight
        {
            get { return _IFNotWeight; }
            set { SetProperty(ref _IFNotWeight, value); }
        }
        public bool IfSamePrice
        {
            get { return _IfSamePrice; }
            set { SetProperty(ref _IfSamePrice, value); }
        }
        /// <summary>
        /// IfHasCoupon is a flag of its own and does not follow from whether CouponID or the other
        /// coupon strings are empty or null.
        /// </summary>
        public bool IfHasCoupon
        {
            get { return _IfHasCoupon; }
            set { SetProperty(ref _IfHasCoupon, value); }
        }
        public string CouponTeam
        {
            get { return _CouponTeam; }
            set { SetProperty(ref _CouponTeam, value); }
        }
        public string CouponID
        {
            get { return _CouponID; }
            set { SetProperty(ref _CouponID, value); }
        }
        public string CouponDiscountKategory
        {
            get { return _CouponDiscountKategory; }
            set { SetProperty(ref _CouponDiscountKategory, value); }
        }
        public string CouponDiscount
        {
            get { return _CouponDiscount; }
            set { SetProperty(ref _CouponDiscount, value); }
        }
        /// <summary>
        /// Kept as text like CouponDiscount; null or an empty string is stored as it is, with no
        /// conversion to a number.
        /// </summary>
        public string AmountWithCoupon
        {
            get { return _AmountWithCoupon; }
            set { SetProperty(ref _AmountWithCoupon, value); }
        }
        public string CouponToDate
        {
            get { return _CouponToDate; }
            set { SetProperty(ref _CouponToDate, value); }
        }
        public string CouponDescr
        {
            get { return _CouponDescr; }
            set { SetProperty(ref _CouponDescr, value); }
        }
        public string CouponCountPerCustomer
        {
            get { return _CouponCountPerCustomer; }
            set { SetProperty(ref _CouponCountPerCustomer, value); }
        }
        public string CouponCondition
        {
            get { return _CouponCondition; }
            set { SetProperty(ref _CouponCondition, value); }
        }
        public bool IfCouponTeam
        {
            get { return _IfCouponTeam; }
            set { SetProperty(ref _IfCouponTeam, value); }
        }
        /// <summary>
        /// The four flags from ifFirstExcist to ifNotExict are independent; none of these setters
        /// clears or sets the others.
        /// </summary>
        public bool ifFirstExcist
        {
            get { return _ifFirstExcist; }
            set { SetProperty(ref _ifFirstExcist, value); }
        }
        public bool ifSecondExcist
        {
            get { return _ifSecondExcist; }
            set { SetProperty(ref _ifSecondExcist, value); }
        }
        public bool ifThirdExcist
        {
            get { return _ifThirdExcist; }
            set { SetProperty(ref _ifThirdExcist, value); }
        }
        public bool ifNotExict
        {
            get { return _ifNotExict; }
            set { SetProperty(ref _ifNotExict, value); }
        }
        /// <summary>
        /// MaxQty is only stored here; no setter in this class compares ListQty with it.
        /// </summary>
        public decimal MaxQty
        {
            get { return _MaxQty; }
            set { SetProperty(ref _MaxQty, value); }
        }
        /// <summary>
        /// Accepts any decimal, zero or negative included; setting the value it already holds
        /// raises no change, so a view bound to it is not refreshed.
        /// </summary>
        public decimal ListQty
        {
            get { return _ListQty; }
            set { SetProperty(ref _ListQty, value); }
        }
    }
}
