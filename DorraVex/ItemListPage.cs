namespace DorraVex
{
    /// <summary>
    /// The offers of a list code (a code longer than 7 digits), shown and put into the basket with
    /// +/- as on ScanBarcodePage.
    /// </summary>
    public class ItemListPage : ScanBarcodePage
    {
        public ItemListPage(WcfScanAndShopWithCoupons.ItemsCouponsDataContract itemDC, bool IfFromScanner, bool IfShowOnlyCoupons, bool IFSearch, string SearchText)
            : base(itemDC, "GetPromoItemWithListWithCoupons/", IfFromScanner, IfShowOnlyCoupons, IFSearch, SearchText)
        {
        }
    }
}
