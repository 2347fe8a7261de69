using System;
using System.CodeDom.Compiler;
using System.ServiceModel;
using WcfScanAndShopWithCoupons;

[GeneratedCode("System.ServiceModel", "4.0.0.0")]
[ServiceContract(ConfigurationName = "ICouponsService")]
public interface ICouponsService
{
    [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/ICouponsService/GetCustomerSynch", ReplyAction = "http://tempuri.org/ICouponsService/GetCustomerSynchResponse")]
    IAsyncResult BeginGetCustomerSynch(CustCheckCouponsDataContract NewContract, AsyncCallback callback, object asyncState);

    CustomersCouponsDataContract[] EndGetCustomerSynch(IAsyncResult result);

    [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/ICouponsService/UpdateCustomerSynch", ReplyAction = "http://tempuri.org/ICouponsService/UpdateCustomerSynchResponse")]
    IAsyncResult BeginUpdateCustomerSynch(CustomersCouponsDataContract NewContract, AsyncCallback callback, object asyncState);

    ReturnCouponsData EndUpdateCustomerSynch(IAsyncResult result);

    [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/ICouponsService/ForgotPinSynch", ReplyAction = "http://tempuri.org/ICouponsService/ForgotPinSynchResponse")]
    IAsyncResult BeginForgotPinSynch(CustCheckCouponsDataContract NewContract, AsyncCallback callback, object asyncState);

    bool EndForgotPinSynch(IAsyncResult result);

    [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/ICouponsService/GetPromoItemWithListWithCoupons", ReplyAction = "http://tempuri.org/ICouponsService/GetPromoItemWithListWithCouponsResponse")]
    IAsyncResult BeginGetPromoItemWithListWithCoupons(ItemsCouponsDataContract NewContract, AsyncCallback callback, object asyncState);

    PromoItemsCouponDataContract[] EndGetPromoItemWithListWithCoupons(IAsyncResult result);

    [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/ICouponsService/SearchAllItemsWithCoupons", ReplyAction = "http://tempuri.org/ICouponsService/SearchAllItemsWithCouponsResponse")]
    IAsyncResult BeginSearchAllItemsWithCoupons(ItemsCouponsDataContract NewContract, AsyncCallback callback, object asyncState);

    PromoItemsCouponDataContract[] EndSearchAllItemsWithCoupons(IAsyncResult result);

    [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/ICouponsService/GetOfferItemWithListLazyLoadCoupons", ReplyAction = "http://tempuri.org/ICouponsService/GetOfferItemWithListLazyLoadCouponsResponse")]
    IAsyncResult BeginGetOfferItemWithListLazyLoadCoupons(ItemsCouponsDataContract NewContract, AsyncCallback callback, object asyncState);

    PromoItemsCouponDataContract[] EndGetOfferItemWithListLazyLoadCoupons(IAsyncResult result);

    [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/ICouponsService/GetOfferItemCustWithCoupons", ReplyAction = "http://tempuri.org/ICouponsService/GetOfferItemCustWithCouponsResponse")]
    IAsyncResult BeginGetOfferItemCustWithCoupons(ItemsCouponsDataContract NewContract, AsyncCallback callback, object asyncState);

    PromoItemsCouponDataContract[] EndGetOfferItemCustWithCoupons(IAsyncResult result);

    [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/ICouponsService/CheckIfOkOrderWithCoupons", ReplyAction = "http://tempuri.org/ICouponsService/CheckIfOkOrderWithCouponsResponse")]
    IAsyncResult BeginCheckIfOkOrderWithCoupons(OrdersCouponsDataContract[] NewContract, AsyncCallback callback, object asyncState);

    OrdersCouponsDataContract[] EndCheckIfOkOrderWithCoupons(IAsyncResult result);

    [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/ICouponsService/CheckIfOkOrderWithCouponsCustPoints", ReplyAction = "http://tempuri.org/ICouponsService/CheckIfOkOrderWithCouponsCustPointsResponse")]
    IAsyncResult BeginCheckIfOkOrderWithCouponsCustPoints(OrdersCouponsDataContract[] NewContract, AsyncCallback callback, object asyncState);

    OrdersCouponsDataContract[] EndCheckIfOkOrderWithCouponsCustPoints(IAsyncResult result);

    [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/ICouponsService/InsertBasketForCheck", ReplyAction = "http://tempuri.org/ICouponsService/InsertBasketForCheckResponse")]
    IAsyncResult BeginInsertBasketForCheck(OrdersCouponsDataContract[] NewContract, AsyncCallback callback, object asyncState);

    bool EndInsertBasketForCheck(IAsyncResult result);

    [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/ICouponsService/DeleteBasket", ReplyAction = "http://tempuri.org/ICouponsService/DeleteBasketResponse")]
    IAsyncResult BeginDeleteBasket(CustCheckCouponsDataContract NewContract, AsyncCallback callback, object asyncState);

    bool EndDeleteBasket(IAsyncResult result);

    [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/ICouponsService/InsertNewOrderWithCommentsCoupons", ReplyAction = "http://tempuri.org/ICouponsService/InsertNewOrderWithCommentsCouponsResponse")]
    IAsyncResult BeginInsertNewOrderWithCommentsCoupons(OrdersCouponsDataContract[] NewContract, AsyncCallback callback, object asyncState);

    OrdersCouponsDataContract[] EndInsertNewOrderWithCommentsCoupons(IAsyncResult result);

    [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/ICouponsService/InsertNewOrderWithCommentsCouponsPlusViva", ReplyAction = "http://tempuri.org/ICouponsService/InsertNewOrderWithCommentsCouponsPlusVivaResponse")]
    IAsyncResult BeginInsertNewOrderWithCommentsCouponsPlusViva(OrdersCouponsDataContract[] NewContract, AsyncCallback callback, object asyncState);

    OrdersCouponsDataContract[] EndInsertNewOrderWithCommentsCouponsPlusViva(IAsyncResult result);

    [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/ICouponsService/CheckIfCouponsOk", ReplyAction = "http://tempuri.org/ICouponsService/CheckIfCouponsOkResponse")]
    IAsyncResult BeginCheckIfCouponsOk(CustCheckCouponsDataContract NewContract, AsyncCallback callback, object asyncState);

    bool EndCheckIfCouponsOk(IAsyncResult result);

    [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/ICouponsService/SearchOnlyItemsWithCoupons", ReplyAction = "http://tempuri.org/ICouponsService/SearchOnlyItemsWithCouponsResponse")]
    IAsyncResult BeginSearchOnlyItemsWithCoupons(ItemsCouponsDataContract NewContract, AsyncCallback callback, object asyncState);

    PromoItemsCouponDataContract[] EndSearchOnlyItemsWithCoupons(IAsyncResult result);

    [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/ICouponsService/SearchBarcodeWithCoupons", ReplyAction = "http://tempuri.org/ICouponsService/SearchBarcodeWithCouponsResponse")]
    IAsyncResult BeginSearchBarcodeWithCoupons(ItemsCouponsDataContract NewContract, AsyncCallback callback, object asyncState);

    PromoItemsCouponDataContract[] EndSearchBarcodeWithCoupons(IAsyncResult result);

    [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/ICouponsService/SearchBarcodeWithCouponsMaxQty", ReplyAction = "http://tempuri.org/ICouponsService/SearchBarcodeWithCouponsMaxQtyResponse")]
    IAsyncResult BeginSearchBarcodeWithCouponsMaxQty(ItemsCouponsDataContract NewContract, AsyncCallback callback, object asyncState);

    PromoItemsCouponDataContract[] EndSearchBarcodeWithCouponsMaxQty(IAsyncResult result);

    [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/ICouponsService/GetAllPromoCategoriesCoupons", ReplyAction = "http://tempuri.org/ICouponsService/GetAllPromoCategoriesCouponsResponse")]
    IAsyncResult BeginGetAllPromoCategoriesCoupons(CustCheckCouponsDataContract NewContract, AsyncCallback callback, object asyncState);

    ItemsCouponsDataContract[] EndGetAllPromoCategoriesCoupons(IAsyncResult result);

    [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/ICouponsService/GetPromoItemsSubCategories", ReplyAction = "http://tempuri.org/ICouponsService/GetPromoItemsSubCategoriesResponse")]
    IAsyncResult BeginGetPromoItemsSubCategories(ItemsCouponsDataContract NewContract, AsyncCallback callback, object asyncState);

    ItemsCouponsDataContract[] EndGetPromoItemsSubCategories(IAsyncResult result);

    [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/ICouponsService/GetPromoItemWithListCouponsSubCategories", ReplyAction = "http://tempuri.org/ICouponsService/GetPromoItemWithListCouponsSubCategoriesResponse")]
    IAsyncResult BeginGetPromoItemWithListCouponsSubCategories(ItemsCouponsDataContract NewContract, AsyncCallback callback, object asyncState);

    PromoItemsCouponDataContract[] EndGetPromoItemWithListCouponsSubCategories(IAsyncResult result);

    [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/ICouponsService/CopyOrderToBasket", ReplyAction = "http://tempuri.org/ICouponsService/CopyOrderToBasketResponse")]
    IAsyncResult BeginCopyOrderToBasket(ItemsCouponsDataContract NewContract, AsyncCallback callback, object asyncState);

    PromoItemsCouponDataContract[] EndCopyOrderToBasket(IAsyncResult result);

    [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/ICouponsService/GetBagSalesPrice", ReplyAction = "http://tempuri.org/ICouponsService/GetBagSalesPriceResponse")]
    IAsyncResult BeginGetBagSalesPrice(CustCheckCouponsDataContract NewContract, AsyncCallback callback, object asyncState);

    ReturnCouponsData EndGetBagSalesPrice(IAsyncResult result);

    [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/ICouponsService/GetMinBasketAmount", ReplyAction = "http://tempuri.org/ICouponsService/GetMinBasketAmountResponse")]
    IAsyncResult BeginGetMinBasketAmount(CustCheckCouponsDataContract NewContract, AsyncCallback callback, object asyncState);

    ReturnCouponsData EndGetMinBasketAmount(IAsyncResult result);

    [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/ICouponsService/GetCustomerWithAfmSynch", ReplyAction = "http://tempuri.org/ICouponsService/GetCustomerWithAfmSynchResponse")]
    IAsyncResult BeginGetCustomerWithAfmSynch(CustCheckCouponsDataContract NewContract, AsyncCallback callback, object asyncState);

    CustomersWithAfmDataContract[] EndGetCustomerWithAfmSynch(IAsyncResult result);

    [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/ICouponsService/GetCustomerAfmFields", ReplyAction = "http://tempuri.org/ICouponsService/GetCustomerAfmFieldsResponse")]
    IAsyncResult BeginGetCustomerAfmFields(CustCheckCouponsDataContract NewContract, AsyncCallback callback, object asyncState);

    CustomersWithAfmDataContract EndGetCustomerAfmFields(IAsyncResult result);

    [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/ICouponsService/UpdateAfmFields", ReplyAction = "http://tempuri.org/ICouponsService/UpdateAfmFieldsResponse")]
    IAsyncResult BeginUpdateAfmFields(CustomersWithAfmDataContract NewContract, AsyncCallback callback, object asyncState);

    CustomersWithAfmDataContract EndUpdateAfmFields(IAsyncResult result);

    [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/ICouponsService/CheckBarcodeCubit", ReplyAction = "http://tempuri.org/ICouponsService/CheckBarcodeCubitResponse")]
    IAsyncResult BeginCheckBarcodeCubit(TotalDiscountDataContract NewContract, AsyncCallback callback, object asyncState);

    DiscountPaymentsPreOrderDataContract[] EndCheckBarcodeCubit(IAsyncResult result);

    [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/ICouponsService/ShowCheckedBarcodeCubit", ReplyAction = "http://tempuri.org/ICouponsService/ShowCheckedBarcodeCubitResponse")]
    IAsyncResult BeginShowCheckedBarcodeCubit(TotalDiscountDataContract NewContract, AsyncCallback callback, object asyncState);

    DiscountPaymentsPreOrderDataContract[] EndShowCheckedBarcodeCubit(IAsyncResult result);

    [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/ICouponsService/DeleteBarcodeCubitAfterFourHours", ReplyAction = "http://tempuri.org/ICouponsService/DeleteBarcodeCubitAfterFourHoursResponse")]
    IAsyncResult BeginDeleteBarcodeCubitAfterFourHours(TotalDiscountDataContract NewContract, AsyncCallback callback, object asyncState);

    bool EndDeleteBarcodeCubitAfterFourHours(IAsyncResult result);

    [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/ICouponsService/GetAllVivaTransaction", ReplyAction = "http://tempuri.org/ICouponsService/GetAllVivaTransactionResponse")]
    IAsyncResult BeginGetAllVivaTransaction(CustCheckCouponsDataContract NewContract, AsyncCallback callback, object asyncState);

    VivaTransactionsDataContract[] EndGetAllVivaTransaction(IAsyncResult result);

    [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/ICouponsService/CheckIfEvaluationScanAndShopExcist", ReplyAction = "http://tempuri.org/ICouponsService/CheckIfEvaluationScanAndShopExcistResponse")]
    IAsyncResult BeginCheckIfEvaluationScanAndShopExcist(ClickEvaluationScanAndShopDataContract NewContract, AsyncCallback callback, object asyncState);

    ClickEvaluationScanAndShopDataContract EndCheckIfEvaluationScanAndShopExcist(IAsyncResult result);

    [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/ICouponsService/RecieveEvaluationScanAndShop", ReplyAction = "http://tempuri.org/ICouponsService/RecieveEvaluationScanAndShopResponse")]
    IAsyncResult BeginRecieveEvaluationScanAndShop(ClickEvaluationScanAndShopDataContract NewContract, AsyncCallback callback, object asyncState);

    ReturnCouponsData EndRecieveEvaluationScanAndShop(IAsyncResult result);

    [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/ICouponsService/SendEmailEvaluationScanAndShop", ReplyAction = "http://tempuri.org/ICouponsService/SendEmailEvaluationScanAndShopResponse")]
    IAsyncResult BeginSendEmailEvaluationScanAndShop(EvaluationDataContract NewContract, AsyncCallback callback, object asyncState);

    ReturnCouponsData EndSendEmailEvaluationScanAndShop(IAsyncResult result);

    [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/ICouponsService/CallCustomerScanAndShop", ReplyAction = "http://tempuri.org/ICouponsService/CallCustomerScanAndShopResponse")]
    IAsyncResult BeginCallCustomerScanAndShop(CustomersCouponsDataContract NewContract, AsyncCallback callback, object asyncState);

    ReturnCouponsData EndCallCustomerScanAndShop(IAsyncResult result);

    [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/ICouponsService/SendEmailBasketsScanAndShop", ReplyAction = "http://tempuri.org/ICouponsService/SendEmailBasketsScanAndShopResponse")]
    IAsyncResult BeginSendEmailBasketsScanAndShop(EvaluationDataContract NewContract, AsyncCallback callback, object asyncState);

    ReturnCouponsData EndSendEmailBasketsScanAndShop(IAsyncResult result);

    [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/ICouponsService/GetAllDeliveryDatesWithStore", ReplyAction = "http://tempuri.org/ICouponsService/GetAllDeliveryDatesWithStoreResponse")]
    IAsyncResult BeginGetAllDeliveryDatesWithStore(CustCheckCouponsDataContract NewContract, AsyncCallback callback, object asyncState);

    CustomersCouponsDataContract[] EndGetAllDeliveryDatesWithStore(IAsyncResult result);

    [OperationContract(AsyncPattern = true, Action = "http://tempuri.org/ICouponsService/GetAllAddressCustomer", ReplyAction = "http://tempuri.org/ICouponsService/GetAllAddressCustomerResponse")]
    IAsyncResult BeginGetAllAddressCustomer(CustCheckCouponsDataContract NewContract, AsyncCallback callback, object asyncState);

    CustomersCouponsDataContract[] EndGetAllAddressCustomer(IAsyncResult result);
}
