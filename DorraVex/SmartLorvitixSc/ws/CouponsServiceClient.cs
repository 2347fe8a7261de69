namespace DorraVex.SmartLorvitixSc.ws {
    using System;
    using System.Diagnostics;
    using System.ComponentModel;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class CouponsServiceClient : System.ServiceModel.ClientBase<ICouponsService>, ICouponsService {
        
        private BeginOperationDelegate onBeginGetCustomerSynchDelegate;
        private EndOperationDelegate onEndGetCustomerSynchDelegate;
        private System.Threading.SendOrPostCallback onGetCustomerSynchCompletedDelegate;
        private BeginOperationDelegate onBeginUpdateCustomerSynchDelegate;
        private EndOperationDelegate onEndUpdateCustomerSynchDelegate;
        private System.Threading.SendOrPostCallback onUpdateCustomerSynchCompletedDelegate;
        private BeginOperationDelegate onBeginForgotPinSynchDelegate;
        private EndOperationDelegate onEndForgotPinSynchDelegate;
        private System.Threading.SendOrPostCallback onForgotPinSynchCompletedDelegate;
        private BeginOperationDelegate onBeginGetPromoItemWithListWithCouponsDelegate;
        private EndOperationDelegate onEndGetPromoItemWithListWithCouponsDelegate;
        private System.Threading.SendOrPostCallback onGetPromoItemWithListWithCouponsCompletedDelegate;
        private BeginOperationDelegate onBeginSearchAllItemsWithCouponsDelegate;
        private EndOperationDelegate onEndSearchAllItemsWithCouponsDelegate;
        private System.Threading.SendOrPostCallback onSearchAllItemsWithCouponsCompletedDelegate;
        private BeginOperationDelegate onBeginGetOfferItemWithListLazyLoadCouponsDelegate;
        private EndOperationDelegate onEndGetOfferItemWithListLazyLoadCouponsDelegate;
        private System.Threading.SendOrPostCallback onGetOfferItemWithListLazyLoadCouponsCompletedDelegate;
        private BeginOperationDelegate onBeginGetOfferItemCustWithCouponsDelegate;
        private EndOperationDelegate onEndGetOfferItemCustWithCouponsDelegate;
        private System.Threading.SendOrPostCallback onGetOfferItemCustWithCouponsCompletedDelegate;
        private BeginOperationDelegate onBeginCheckIfOkOrderWithCouponsDelegate;
        private EndOperationDelegate onEndCheckIfOkOrderWithCouponsDelegate;
        private System.Threading.SendOrPostCallback onCheckIfOkOrderWithCouponsCompletedDelegate;
        private BeginOperationDelegate onBeginCheckIfOkOrderWithCouponsCustPointsDelegate;
        private EndOperationDelegate onEndCheckIfOkOrderWithCouponsCustPointsDelegate;
        private System.Threading.SendOrPostCallback onCheckIfOkOrderWithCouponsCustPointsCompletedDelegate;
        private BeginOperationDelegate onBeginInsertBasketForCheckDelegate;
        private EndOperationDelegate onEndInsertBasketForCheckDelegate;
        private System.Threading.SendOrPostCallback onInsertBasketForCheckCompletedDelegate;
        private BeginOperationDelegate onBeginDeleteBasketDelegate;
        private EndOperationDelegate onEndDeleteBasketDelegate;
        private System.Threading.SendOrPostCallback onDeleteBasketCompletedDelegate;
        private BeginOperationDelegate onBeginInsertNewOrderWithCommentsCouponsDelegate;
        private EndOperationDelegate onEndInsertNewOrderWithCommentsCouponsDelegate;
        private System.Threading.SendOrPostCallback onInsertNewOrderWithCommentsCouponsCompletedDelegate;
        private BeginOperationDelegate onBeginInsertNewOrderWithCommentsCouponsPlusVivaDelegate;
        private EndOperationDelegate onEndInsertNewOrderWithCommentsCouponsPlusVivaDelegate;
        private System.Threading.SendOrPostCallback onInsertNewOrderWithCommentsCouponsPlusVivaCompletedDelegate;
        private BeginOperationDelegate onBeginCheckIfCouponsOkDelegate;
        private EndOperationDelegate onEndCheckIfCouponsOkDelegate;
        private System.Threading.SendOrPostCallback onCheckIfCouponsOkCompletedDelegate;
        private BeginOperationDelegate onBeginSearchOnlyItemsWithCouponsDelegate;
        private EndOperationDelegate onEndSearchOnlyItemsWithCouponsDelegate;
        private System.Threading.SendOrPostCallback onSearchOnlyItemsWithCouponsCompletedDelegate;
        private BeginOperationDelegate onBeginSearchBarcodeWithCouponsDelegate;
        private EndOperationDelegate onEndSearchBarcodeWithCouponsDelegate;
        private System.Threading.SendOrPostCallback onSearchBarcodeWithCouponsCompletedDelegate;
        private BeginOperationDelegate onBeginSearchBarcodeWithCouponsMaxQtyDelegate;
        private EndOperationDelegate onEndSearchBarcodeWithCouponsMaxQtyDelegate;
        private System.Threading.SendOrPostCallback onSearchBarcodeWithCouponsMaxQtyCompletedDelegate;
        private BeginOperationDelegate onBeginGetAllPromoCategoriesCouponsDelegate;
        private EndOperationDelegate onEndGetAllPromoCategoriesCouponsDelegate;
        private System.Threading.SendOrPostCallback onGetAllPromoCategoriesCouponsCompletedDelegate;
        private BeginOperationDelegate onBeginGetPromoItemsSubCategoriesDelegate;
        private EndOperationDelegate onEndGetPromoItemsSubCategoriesDelegate;
        private System.Threading.SendOrPostCallback onGetPromoItemsSubCategoriesCompletedDelegate;
        private BeginOperationDelegate onBeginGetPromoItemWithListCouponsSubCategoriesDelegate;
        private EndOperationDelegate onEndGetPromoItemWithListCouponsSubCategoriesDelegate;
        private System.Threading.SendOrPostCallback onGetPromoItemWithListCouponsSubCategoriesCompletedDelegate;
        private BeginOperationDelegate onBeginCopyOrderToBasketDelegate;
        private EndOperationDelegate onEndCopyOrderToBasketDelegate;
        private System.Threading.SendOrPostCallback onCopyOrderToBasketCompletedDelegate;
        private BeginOperationDelegate onBeginGetBagSalesPriceDelegate;
        private EndOperationDelegate onEndGetBagSalesPriceDelegate;
        private System.Threading.SendOrPostCallback onGetBagSalesPriceCompletedDelegate;
        private BeginOperationDelegate onBeginGetMinBasketAmountDelegate;
        private EndOperationDelegate onEndGetMinBasketAmountDelegate;
        private System.Threading.SendOrPostCallback onGetMinBasketAmountCompletedDelegate;
        private BeginOperationDelegate onBeginGetCustomerWithAfmSynchDelegate;
        private EndOperationDelegate onEndGetCustomerWithAfmSynchDelegate;
        private System.Threading.SendOrPostCallback onGetCustomerWithAfmSynchCompletedDelegate;
        private BeginOperationDelegate onBeginGetCustomerAfmFieldsDelegate;
        private EndOperationDelegate onEndGetCustomerAfmFieldsDelegate;
        private System.Threading.SendOrPostCallback onGetCustomerAfmFieldsCompletedDelegate;
        private BeginOperationDelegate onBeginUpdateAfmFieldsDelegate;
        private EndOperationDelegate onEndUpdateAfmFieldsDelegate;
        private System.Threading.SendOrPostCallback onUpdateAfmFieldsCompletedDelegate;
        private BeginOperationDelegate onBeginCheckBarcodeCubitDelegate;
        private EndOperationDelegate onEndCheckBarcodeCubitDelegate;
        private System.Threading.SendOrPostCallback onCheckBarcodeCubitCompletedDelegate;
        private BeginOperationDelegate onBeginShowCheckedBarcodeCubitDelegate;
        private EndOperationDelegate onEndShowCheckedBarcodeCubitDelegate;
        private System.Threading.SendOrPostCallback onShowCheckedBarcodeCubitCompletedDelegate;
        private BeginOperationDelegate onBeginDeleteBarcodeCubitAfterFourHoursDelegate;
        private EndOperationDelegate onEndDeleteBarcodeCubitAfterFourHoursDelegate;
        private System.Threading.SendOrPostCallback onDeleteBarcodeCubitAfterFourHoursCompletedDelegate;
        private BeginOperationDelegate onBeginGetAllVivaTransactionDelegate;
        private EndOperationDelegate onEndGetAllVivaTransactionDelegate;
        private System.Threading.SendOrPostCallback onGetAllVivaTransactionCompletedDelegate;
        private BeginOperationDelegate onBeginCheckIfEvaluationScanAndShopExcistDelegate;
        private EndOperationDelegate onEndCheckIfEvaluationScanAndShopExcistDelegate;
        private System.Threading.SendOrPostCallback onCheckIfEvaluationScanAndShopExcistCompletedDelegate;
        private BeginOperationDelegate onBeginRecieveEvaluationScanAndShopDelegate;
        private EndOperationDelegate onEndRecieveEvaluationScanAndShopDelegate;
        private System.Threading.SendOrPostCallback onRecieveEvaluationScanAndShopCompletedDelegate;
        private BeginOperationDelegate onBeginSendEmailEvaluationScanAndShopDelegate;
        private EndOperationDelegate onEndSendEmailEvaluationScanAndShopDelegate;
        private System.Threading.SendOrPostCallback onSendEmailEvaluationScanAndShopCompletedDelegate;
        private BeginOperationDelegate onBeginCallCustomerScanAndShopDelegate;
        private EndOperationDelegate onEndCallCustomerScanAndShopDelegate;
        private System.Threading.SendOrPostCallback onCallCustomerScanAndShopCompletedDelegate;
        private BeginOperationDelegate onBeginSendEmailBasketsScanAndShopDelegate;
        private EndOperationDelegate onEndSendEmailBasketsScanAndShopDelegate;
        private System.Threading.SendOrPostCallback onSendEmailBasketsScanAndShopCompletedDelegate;
        private BeginOperationDelegate onBeginGetAllDeliveryDatesWithStoreDelegate;
        private EndOperationDelegate onEndGetAllDeliveryDatesWithStoreDelegate;
        private System.Threading.SendOrPostCallback onGetAllDeliveryDatesWithStoreCompletedDelegate;
        private BeginOperationDelegate onBeginGetAllAddressCustomerDelegate;
        private EndOperationDelegate onEndGetAllAddressCustomerDelegate;
        private System.Threading.SendOrPostCallback onGetAllAddressCustomerCompletedDelegate;
        private BeginOperationDelegate onBeginOpenDelegate;
        private EndOperationDelegate onEndOpenDelegate;
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        private BeginOperationDelegate onBeginCloseDelegate;
        private EndOperationDelegate onEndCloseDelegate;
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public CouponsServiceClient() {
        }
        
        public CouponsServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public CouponsServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public CouponsServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public CouponsServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public System.Net.CookieContainer CookieContainer {
            get {
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null)) {
                    return httpCookieContainerManager.CookieContainer;
                }
                else {
                    return null;
                }
            }
            set {
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null)) {
                    httpCookieContainerManager.CookieContainer = value;
                }
                else {
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an HttpCookieContainerBindingElement.");
                }
            }
        }
        
        public event System.EventHandler<GetCustomerSynchCompletedEventArgs> GetCustomerSynchCompleted;
        
        public event System.EventHandler<UpdateCustomerSynchCompletedEventArgs> UpdateCustomerSynchCompleted;
        
        public event System.EventHandler<ForgotPinSynchCompletedEventArgs> ForgotPinSynchCompleted;
        
        public event System.EventHandler<GetPromoItemWithListWithCouponsCompletedEventArgs> GetPromoItemWithListWithCouponsCompleted;
        
        public event System.EventHandler<SearchAllItemsWithCouponsCompletedEventArgs> SearchAllItemsWithCouponsCompleted;
        
        public event System.EventHandler<GetOfferItemWithListLazyLoadCouponsCompletedEventArgs> GetOfferItemWithListLazyLoadCouponsCompleted;
        
        public event System.EventHandler<GetOfferItemCustWithCouponsCompletedEventArgs> GetOfferItemCustWithCouponsCompleted;
        
        public event System.EventHandler<CheckIfOkOrderWithCouponsCompletedEventArgs> CheckIfOkOrderWithCouponsCompleted;
        
        public event System.EventHandler<CheckIfOkOrderWithCouponsCustPointsCompletedEventArgs> CheckIfOkOrderWithCouponsCustPointsCompleted;
        
        public event System.EventHandler<InsertBasketForCheckCompletedEventArgs> InsertBasketForCheckCompleted;
        
        public event System.EventHandler<DeleteBasketCompletedEventArgs> DeleteBasketCompleted;
        
        public event System.EventHandler<InsertNewOrderWithCommentsCouponsCompletedEventArgs> InsertNewOrderWithCommentsCouponsCompleted;
        
        public event System.EventHandler<InsertNewOrderWithCommentsCouponsPlusVivaCompletedEventArgs> InsertNewOrderWithCommentsCouponsPlusVivaCompleted;
        
        public event System.EventHandler<CheckIfCouponsOkCompletedEventArgs> CheckIfCouponsOkCompleted;
        
        public event System.EventHandler<SearchOnlyItemsWithCouponsCompletedEventArgs> SearchOnlyItemsWithCouponsCompleted;
        
        public event System.EventHandler<SearchBarcodeWithCouponsCompletedEventArgs> SearchBarcodeWithCouponsCompleted;
        
        public event System.EventHandler<SearchBarcodeWithCouponsMaxQtyCompletedEventArgs> SearchBarcodeWithCouponsMaxQtyCompleted;
        
        public event System.EventHandler<GetAllPromoCategoriesCouponsCompletedEventArgs> GetAllPromoCategoriesCouponsCompleted;
        
        public event System.EventHandler<GetPromoItemsSubCategoriesCompletedEventArgs> GetPromoItemsSubCategoriesCompleted;
        
        public event System.EventHandler<GetPromoItemWithListCouponsSubCategoriesCompletedEventArgs> GetPromoItemWithListCouponsSubCategoriesCompleted;
        
        public event System.EventHandler<CopyOrderToBasketCompletedEventArgs> CopyOrderToBasketCompleted;
        
        public event System.EventHandler<GetBagSalesPriceCompletedEventArgs> GetBagSalesPriceCompleted;
        
        public event System.EventHandler<GetMinBasketAmountCompletedEventArgs> GetMinBasketAmountCompleted;
        
        public event System.EventHandler<GetCustomerWithAfmSynchCompletedEventArgs> GetCustomerWithAfmSynchCompleted;
        
        public event System.EventHandler<GetCustomerAfmFieldsCompletedEventArgs> GetCustomerAfmFieldsCompleted;
        
        public event System.EventHandler<UpdateAfmFieldsCompletedEventArgs> UpdateAfmFieldsCompleted;
        
        public event System.EventHandler<CheckBarcodeCubitCompletedEventArgs> CheckBarcodeCubitCompleted;
        
        public event System.EventHandler<ShowCheckedBarcodeCubitCompletedEventArgs> ShowCheckedBarcodeCubitCompleted;
        
        public event System.EventHandler<DeleteBarcodeCubitAfterFourHoursCompletedEventArgs> DeleteBarcodeCubitAfterFourHoursCompleted;
        
        public event System.EventHandler<GetAllVivaTransactionCompletedEventArgs> GetAllVivaTransactionCompleted;
        
        public event System.EventHandler<CheckIfEvaluationScanAndShopExcistCompletedEventArgs> CheckIfEvaluationScanAndShopExcistCompleted;
        
        public event System.EventHandler<RecieveEvaluationScanAndShopCompletedEventArgs> RecieveEvaluationScanAndShopCompleted;
        
        public event System.EventHandler<SendEmailEvaluationScanAndShopCompletedEventArgs> SendEmailEvaluationScanAndShopCompleted;
        
        public event System.EventHandler<CallCustomerScanAndShopCompletedEventArgs> CallCustomerScanAndShopCompleted;
        
        public event System.EventHandler<SendEmailBasketsScanAndShopCompletedEventArgs> SendEmailBasketsScanAndShopCompleted;
        
        public event System.EventHandler<GetAllDeliveryDatesWithStoreCompletedEventArgs> GetAllDeliveryDatesWithStoreCompleted;
        
        public event System.EventHandler<GetAllAddressCustomerCompletedEventArgs> GetAllAddressCustomerCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ICouponsService.BeginGetCustomerSynch(WcfScanAndShopWithCoupons.CustCheckCouponsDataContract NewContract, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetCustomerSynch(NewContract, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WcfScanAndShopWithCoupons.CustomersCouponsDataContract[] ICouponsService.EndGetCustomerSynch(System.IAsyncResult result) {
            return base.Channel.EndGetCustomerSynch(result);
        }
        
        private System.IAsyncResult OnBeginGetCustomerSynch(object[] inValues, System.AsyncCallback callback, object asyncState) {
            WcfScanAndShopWithCoupons.CustCheckCouponsDataContract NewContract = ((WcfScanAndShopWithCoupons.CustCheckCouponsDataContract)(inValues[0]));
            return ((ICouponsService)(this)).BeginGetCustomerSynch(NewContract, callback, asyncState);
        }
        
        private object[] OnEndGetCustomerSynch(System.IAsyncResult result) {
            WcfScanAndShopWithCoupons.CustomersCouponsDataContract[] retVal = ((ICouponsService)(this)).EndGetCustomerSynch(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetCustomerSynchCompleted(object state) {
            if ((this.GetCustomerSynchCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetCustomerSynchCompleted(this, new GetCustomerSynchCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetCustomerSynchAsync(WcfScanAndShopWithCoupons.CustCheckCouponsDataContract NewContract) {
            this.GetCustomerSynchAsync(NewContract, null);
        }
        
        public void GetCustomerSynchAsync(WcfScanAndShopWithCoupons.CustCheckCouponsDataContract NewContract, object userState) {
            if ((this.onBeginGetCustomerSynchDelegate == null)) {
                this.onBeginGetCustomerSynchDelegate = new BeginOperationDelegate(this.OnBeginGetCustomerSynch);
            }
            if ((this.onEndGetCustomerSynchDelegate == null)) {
                this.onEndGetCustomerSynchDelegate = new EndOperationDelegate(this.OnEndGetCustomerSynch);
            }
            if ((this.onGetCustomerSynchCompletedDelegate == null)) {
                this.onGetCustomerSynchCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCustomerSynchCompleted);
            }
            base.InvokeAsync(this.onBeginGetCustomerSynchDelegate, new object[] {
                        NewContract}, this.onEndGetCustomerSynchDelegate, this.onGetCustomerSynchCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ICouponsService.BeginUpdateCustomerSynch(WcfScanAndShopWithCoupons.CustomersCouponsDataContract NewContract, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUpdateCustomerSynch(NewContract, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WcfScanAndShopWithCoupons.ReturnCouponsData ICouponsService.EndUpdateCustomerSynch(System.IAsyncResult result) {
            return base.Channel.EndUpdateCustomerSynch(result);
        }
        
        private System.IAsyncResult OnBeginUpdateCustomerSynch(object[] inValues, System.AsyncCallback callback, object asyncState) {
            WcfScanAndShopWithCoupons.CustomersCouponsDataContract NewContract = ((WcfScanAndShopWithCoupons.CustomersCouponsDataContract)(inValues[0]));
            return ((ICouponsService)(this)).BeginUpdateCustomerSynch(NewContract, callback, asyncState);
        }
        
        private object[] OnEndUpdateCustomerSynch(System.IAsyncResult result) {
            WcfScanAndShopWithCoupons.ReturnCouponsData retVal = ((ICouponsService)(this)).EndUpdateCustomerSynch(result);
            return new object[] {
                    retVal};
        }
        
        private void OnUpdateCustomerSynchCompleted(object state) {
            if ((this.UpdateCustomerSynchCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.UpdateCustomerSynchCompleted(this, new UpdateCustomerSynchCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void UpdateCustomerSynchAsync(WcfScanAndShopWithCoupons.CustomersCouponsDataContract NewContract) {
            this.UpdateCustomerSynchAsync(NewContract, null);
        }
        
        public void UpdateCustomerSynchAsync(WcfScanAndShopWithCoupons.CustomersCouponsDataContract NewContract, object userState) {
            if ((this.onBeginUpdateCustomerSynchDelegate == null)) {
                this.onBeginUpdateCustomerSynchDelegate = new BeginOperationDelegate(this.OnBeginUpdateCustomerSynch);
            }
            if ((this.onEndUpdateCustomerSynchDelegate == null)) {
                this.onEndUpdateCustomerSynchDelegate = new EndOperationDelegate(this.OnEndUpdateCustomerSynch);
            }
            if ((this.onUpdateCustomerSynchCompletedDelegate == null)) {
                this.onUpdateCustomerSynchCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUpdateCustomerSynchCompleted);
            }
            base.InvokeAsync(this.onBeginUpdateCustomerSynchDelegate, new object[] {
                        NewContract}, this.onEndUpdateCustomerSynchDelegate, this.onUpdateCustomerSynchCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ICouponsService.BeginForgotPinSynch(WcfScanAndShopWithCoupons.CustCheckCouponsDataContract NewContract, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginForgotPinSynch(NewContract, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool ICouponsService.EndForgotPinSynch(System.IAsyncResult result) {
            return base.Channel.EndForgotPinSynch(result);
        }
        
        private System.IAsyncResult OnBeginForgotPinSynch(object[] inValues, System.AsyncCallback callback, object asyncState) {
            WcfScanAndShopWithCoupons.CustCheckCouponsDataContract NewContract = ((WcfScanAndShopWithCoupons.CustCheckCouponsDataContract)(inValues[0]));
            return ((ICouponsService)(this)).BeginForgotPinSynch(NewContract, callback, asyncState);
        }
        
        private object[] OnEndForgotPinSynch(System.IAsyncResult result) {
            bool retVal = ((ICouponsService)(this)).EndForgotPinSynch(result);
            return new object[] {
                    retVal};
        }
        
        private void OnForgotPinSynchCompleted(object state) {
            if ((this.ForgotPinSynchCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ForgotPinSynchCompleted(this, new ForgotPinSynchCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ForgotPinSynchAsync(WcfScanAndShopWithCoupons.CustCheckCouponsDataContract NewContract) {
            this.ForgotPinSynchAsync(NewContract, null);
        }
        
        public void ForgotPinSynchAsync(WcfScanAndShopWithCoupons.CustCheckCouponsDataContract NewContract, object userState) {
            if ((this.onBeginForgotPinSynchDelegate == null)) {
                this.onBeginForgotPinSynchDelegate = new BeginOperationDelegate(this.OnBeginForgotPinSynch);
            }
            if ((this.onEndForgotPinSynchDelegate == null)) {
                this.onEndForgotPinSynchDelegate = new EndOperationDelegate(this.OnEndForgotPinSynch);
            }
            if ((this.onForgotPinSynchCompletedDelegate == null)) {
                this.onForgotPinSynchCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnForgotPinSynchCompleted);
            }
            base.InvokeAsync(this.onBeginForgotPinSynchDelegate, new object[] {
                        NewContract}, this.onEndForgotPinSynchDelegate, this.onForgotPinSynchCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ICouponsService.BeginGetPromoItemWithListWithCoupons(WcfScanAndShopWithCoupons.ItemsCouponsDataContract NewContract, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetPromoItemWithListWithCoupons(NewContract, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WcfScanAndShopWithCoupons.PromoItemsCouponDataContract[] ICouponsService.EndGetPromoItemWithListWithCoupons(System.IAsyncResult result) {
            return base.Channel.EndGetPromoItemWithListWithCoupons(result);
        }
        
        private System.IAsyncResult OnBeginGetPromoItemWithListWithCoupons(object[] inValues, System.AsyncCallback callback, object asyncState) {
            WcfScanAndShopWithCoupons.ItemsCouponsDataContract NewContract = ((WcfScanAndShopWithCoupons.ItemsCouponsDataContract)(inValues[0]));
            return ((ICouponsService)(this)).BeginGetPromoItemWithListWithCoupons(NewContract, callback, asyncState);
        }
        
        private object[] OnEndGetPromoItemWithListWithCoupons(System.IAsyncResult result) {
            WcfScanAndShopWithCoupons.PromoItemsCouponDataContract[] retVal = ((ICouponsService)(this)).EndGetPromoItemWithListWithCoupons(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetPromoItemWithListWithCouponsCompleted(object state) {
            if ((this.GetPromoItemWithListWithCouponsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetPromoItemWithListWithCouponsCompleted(this, new GetPromoItemWithListWithCouponsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetPromoItemWithListWithCouponsAsync(WcfScanAndShopWithCoupons.ItemsCouponsDataContract NewContract) {
            this.GetPromoItemWithListWithCouponsAsync(NewContract, null);
        }
        
        public void GetPromoItemWithListWithCouponsAsync(WcfScanAndShopWithCoupons.ItemsCouponsDataContract NewContract, object userState) {
            if ((this.onBeginGetPromoItemWithListWithCouponsDelegate == null)) {
                this.onBeginGetPromoItemWithListWithCouponsDelegate = new BeginOperationDelegate(this.OnBeginGetPromoItemWithListWithCoupons);
            }
            if ((this.onEndGetPromoItemWithListWithCouponsDelegate == null)) {
                this.onEndGetPromoItemWithListWithCouponsDelegate = new EndOperationDelegate(this.OnEndGetPromoItemWithListWithCoupons);
            }
            if ((this.onGetPromoItemWithListWithCouponsCompletedDelegate == null)) {
                this.onGetPromoItemWithListWithCouponsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPromoItemWithListWithCouponsCompleted);
            }
            base.InvokeAsync(this.onBeginGetPromoItemWithListWithCouponsDelegate, new object[] {
                        NewContract}, this.onEndGetPromoItemWithListWithCouponsDelegate, this.onGetPromoItemWithListWithCouponsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ICouponsService.BeginSearchAllItemsWithCoupons(WcfScanAndShopWithCoupons.ItemsCouponsDataContract NewContract, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSearchAllItemsWithCoupons(NewContract, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WcfScanAndShopWithCoupons.PromoItemsCouponDataContract[] ICouponsService.EndSearchAllItemsWithCoupons(System.IAsyncResult result) {
            return base.Channel.EndSearchAllItemsWithCoupons(result);
        }
        
        private System.IAsyncResult OnBeginSearchAllItemsWithCoupons(object[] inValues, System.AsyncCallback callback, object asyncState) {
            WcfScanAndShopWithCoupons.ItemsCouponsDataContract NewContract = ((WcfScanAndShopWithCoupons.ItemsCouponsDataContract)(inValues[0]));
            return ((ICouponsService)(this)).BeginSearchAllItemsWithCoupons(NewContract, callback, asyncState);
        }
        
        private object[] OnEndSearchAllItemsWithCoupons(System.IAsyncResult result) {
            WcfScanAndShopWithCoupons.PromoItemsCouponDataContract[] retVal = ((ICouponsService)(this)).EndSearchAllItemsWithCoupons(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSearchAllItemsWithCouponsCompleted(object state) {
            if ((this.SearchAllItemsWithCouponsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SearchAllItemsWithCouponsCompleted(this, new SearchAllItemsWithCouponsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SearchAllItemsWithCouponsAsync(WcfScanAndShopWithCoupons.ItemsCouponsDataContract NewContract) {
            this.SearchAllItemsWithCouponsAsync(NewContract, null);
        }
        
        public void SearchAllItemsWithCouponsAsync(WcfScanAndShopWithCoupons.ItemsCouponsDataContract NewContract, object userState) {
            if ((this.onBeginSearchAllItemsWithCouponsDelegate == null)) {
                this.onBeginSearchAllItemsWithCouponsDelegate = new BeginOperationDelegate(this.OnBeginSearchAllItemsWithCoupons);
            }
            if ((this.onEndSearchAllItemsWithCouponsDelegate == null)) {
                this.onEndSearchAllItemsWithCouponsDelegate = new EndOperationDelegate(this.OnEndSearchAllItemsWithCoupons);
            }
            if ((this.onSearchAllItemsWithCouponsCompletedDelegate == null)) {
                this.onSearchAllItemsWithCouponsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSearchAllItemsWithCouponsCompleted);
            }
            base.InvokeAsync(this.onBeginSearchAllItemsWithCouponsDelegate, new object[] {
                        NewContract}, this.onEndSearchAllItemsWithCouponsDelegate, this.onSearchAllItemsWithCouponsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ICouponsService.BeginGetOfferItemWithListLazyLoadCoupons(WcfScanAndShopWithCoupons.ItemsCouponsDataContract NewContract, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetOfferItemWithListLazyLoadCoupons(NewContract, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WcfScanAndShopWithCoupons.PromoItemsCouponDataContract[] ICouponsService.EndGetOfferItemWithListLazyLoadCoupons(System.IAsyncResult result) {
            return base.Channel.EndGetOfferItemWithListLazyLoadCoupons(result);
        }
        
        private System.IAsyncResult OnBeginGetOfferItemWithListLazyLoadCoupons(object[] inValues, System.AsyncCallback callback, object asyncState) {
            WcfScanAndShopWithCoupons.ItemsCouponsDataContract NewContract = ((WcfScanAndShopWithCoupons.ItemsCouponsDataContract)(inValues[0]));
            return ((ICouponsService)(this)).BeginGetOfferItemWithListLazyLoadCoupons(NewContract, callback, asyncState);
        }
        
        private object[] OnEndGetOfferItemWithListLazyLoadCoupons(System.IAsyncResult result) {
            WcfScanAndShopWithCoupons.PromoItemsCouponDataContract[] retVal = ((ICouponsService)(this)).EndGetOfferItemWithListLazyLoadCoupons(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetOfferItemWithListLazyLoadCouponsCompleted(object state) {
            if ((this.GetOfferItemWithListLazyLoadCouponsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetOfferItemWithListLazyLoadCouponsCompleted(this, new GetOfferItemWithListLazyLoadCouponsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetOfferItemWithListLazyLoadCouponsAsync(WcfScanAndShopWithCoupons.ItemsCouponsDataContract NewContract) {
            this.GetOfferItemWithListLazyLoadCouponsAsync(NewContract, null);
        }
        
        public void GetOfferItemWithListLazyLoadCouponsAsync(WcfScanAndShopWithCoupons.ItemsCouponsDataContract NewContract, object userState) {
            if ((this.onBeginGetOfferItemWithListLazyLoadCouponsDelegate == null)) {
                this.onBeginGetOfferItemWithListLazyLoadCouponsDelegate = new BeginOperationDelegate(this.OnBeginGetOfferItemWithListLazyLoadCoupons);
            }
            if ((this.onEndGetOfferItemWithListLazyLoadCouponsDelegate == null)) {
                this.onEndGetOfferItemWithListLazyLoadCouponsDelegate = new EndOperationDelegate(this.OnEndGetOfferItemWithListLazyLoadCoupons);
            }
            if ((this.onGetOfferItemWithListLazyLoadCouponsCompletedDelegate == null)) {
                this.onGetOfferItemWithListLazyLoadCouponsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetOfferItemWithListLazyLoadCouponsCompleted);
            }
            base.InvokeAsync(this.onBeginGetOfferItemWithListLazyLoadCouponsDelegate, new object[] {
                        NewContract}, this.onEndGetOfferItemWithListLazyLoadCouponsDelegate, this.onGetOfferItemWithListLazyLoadCouponsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ICouponsService.BeginGetOfferItemCustWithCoupons(WcfScanAndShopWithCoupons.ItemsCouponsDataContract NewContract, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetOfferItemCustWithCoupons(NewContract, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WcfScanAndShopWithCoupons.PromoItemsCouponDataContract[] ICouponsService.EndGetOfferItemCustWithCoupons(System.IAsyncResult result) {
            return base.Channel.EndGetOfferItemCustWithCoupons(result);
        }
        
        private System.IAsyncResult OnBeginGetOfferItemCustWithCoupons(object[] inValues, System.AsyncCallback callback, object asyncState) {
            WcfScanAndShopWithCoupons.ItemsCouponsDataContract NewContract = ((WcfScanAndShopWithCoupons.ItemsCouponsDataContract)(inValues[0]));
            return ((ICouponsService)(this)).BeginGetOfferItemCustWithCoupons(NewContract, callback, asyncState);
        }
        
        private object[] OnEndGetOfferItemCustWithCoupons(System.IAsyncResult result) {
            WcfScanAndShopWithCoupons.PromoItemsCouponDataContract[] retVal = ((ICouponsService)(this)).EndGetOfferItemCustWithCoupons(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetOfferItemCustWithCouponsCompleted(object state) {
            if ((this.GetOfferItemCustWithCouponsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetOfferItemCustWithCouponsCompleted(this, new GetOfferItemCustWithCouponsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetOfferItemCustWithCouponsAsync(WcfScanAndShopWithCoupons.ItemsCouponsDataContract NewContract) {
            this.GetOfferItemCustWithCouponsAsync(NewContract, null);
        }
        
        public void GetOfferItemCustWithCouponsAsync(WcfScanAndShopWithCoupons.ItemsCouponsDataContract NewContract, object userState) {
            if ((this.onBeginGetOfferItemCustWithCouponsDelegate == null)) {
                this.onBeginGetOfferItemCustWithCouponsDelegate = new BeginOperationDelegate(this.OnBeginGetOfferItemCustWithCoupons);
            }
            if ((this.onEndGetOfferItemCustWithCouponsDelegate == null)) {
                this.onEndGetOfferItemCustWithCouponsDelegate = new EndOperationDelegate(this.OnEndGetOfferItemCustWithCoupons);
            }
            if ((this.onGetOfferItemCustWithCouponsCompletedDelegate == null)) {
                this.onGetOfferItemCustWithCouponsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetOfferItemCustWithCouponsCompleted);
            }
            base.InvokeAsync(this.onBeginGetOfferItemCustWithCouponsDelegate, new object[] {
                        NewContract}, this.onEndGetOfferItemCustWithCouponsDelegate, this.onGetOfferItemCustWithCouponsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ICouponsService.BeginCheckIfOkOrderWithCoupons(WcfScanAndShopWithCoupons.OrdersCouponsDataContract[] NewContract, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCheckIfOkOrderWithCoupons(NewContract, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WcfScanAndShopWithCoupons.OrdersCouponsDataContract[] ICouponsService.EndCheckIfOkOrderWithCoupons(System.IAsyncResult result) {
            return base.Channel.EndCheckIfOkOrderWithCoupons(result);
        }
        
        private System.IAsyncResult OnBeginCheckIfOkOrderWithCoupons(object[] inValues, System.AsyncCallback callback, object asyncState) {
            WcfScanAndShopWithCoupons.OrdersCouponsDataContract[] NewContract = ((WcfScanAndShopWithCoupons.OrdersCouponsDataContract[])(inValues[0]));
            return ((ICouponsService)(this)).BeginCheckIfOkOrderWithCoupons(NewContract, callback, asyncState);
        }
        
        private object[] OnEndCheckIfOkOrderWithCoupons(System.IAsyncResult result) {
            WcfScanAndShopWithCoupons.OrdersCouponsDataContract[] retVal = ((ICouponsService)(this)).EndCheckIfOkOrderWithCoupons(result);
            return new object[] {
                    retVal};
        }
        
        private void OnCheckIfOkOrderWithCouponsCompleted(object state) {
            if ((this.CheckIfOkOrderWithCouponsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.CheckIfOkOrderWithCouponsCompleted(this, new CheckIfOkOrderWithCouponsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CheckIfOkOrderWithCouponsAsync(WcfScanAndShopWithCoupons.OrdersCouponsDataContract[] NewContract) {
            this.CheckIfOkOrderWithCouponsAsync(NewContract, null);
        }
        
        public void CheckIfOkOrderWithCouponsAsync(WcfScanAndShopWithCoupons.OrdersCouponsDataContract[] NewContract, object userState) {
            if ((this.onBeginCheckIfOkOrderWithCouponsDelegate == null)) {
                this.onBeginCheckIfOkOrderWithCouponsDelegate = new BeginOperationDelegate(this.OnBeginCheckIfOkOrderWithCoupons);
            }
            if ((this.onEndCheckIfOkOrderWithCouponsDelegate == null)) {
                this.onEndCheckIfOkOrderWithCouponsDelegate = new EndOperationDelegate(this.OnEndCheckIfOkOrderWithCoupons);
            }
            if ((this.onCheckIfOkOrderWithCouponsCompletedDelegate == null)) {
                this.onCheckIfOkOrderWithCouponsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCheckIfOkOrderWithCouponsCompleted);
            }
            base.InvokeAsync(this.onBeginCheckIfOkOrderWithCouponsDelegate, new object[] {
                        NewContract}, this.onEndCheckIfOkOrderWithCouponsDelegate, this.onCheckIfOkOrderWithCouponsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ICouponsService.BeginCheckIfOkOrderWithCouponsCustPoints(WcfScanAndShopWithCoupons.OrdersCouponsDataContract[] NewContract, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCheckIfOkOrderWithCouponsCustPoints(NewContract, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WcfScanAndShopWithCoupons.OrdersCouponsDataContract[] ICouponsService.EndCheckIfOkOrderWithCouponsCustPoints(System.IAsyncResult result) {
            return base.Channel.EndCheckIfOkOrderWithCouponsCustPoints(result);
        }
        
        private System.IAsyncResult OnBeginCheckIfOkOrderWithCouponsCustPoints(object[] inValues, System.AsyncCallback callback, object asyncState) {
            WcfScanAndShopWithCoupons.OrdersCouponsDataContract[] NewContract = ((WcfScanAndShopWithCoupons.OrdersCouponsDataContract[])(inValues[0]));
            return ((ICouponsService)(this)).BeginCheckIfOkOrderWithCouponsCustPoints(NewContract, callback, asyncState);
        }
        
        private object[] OnEndCheckIfOkOrderWithCouponsCustPoints(System.IAsyncResult result) {
            WcfScanAndShopWithCoupons.OrdersCouponsDataContract[] retVal = ((ICouponsService)(this)).EndCheckIfOkOrderWithCouponsCustPoints(result);
            return new object[] {
                    retVal};
        }
        
        private void OnCheckIfOkOrderWithCouponsCustPointsCompleted(object state) {
            if ((this.CheckIfOkOrderWithCouponsCustPointsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.CheckIfOkOrderWithCouponsCustPointsCompleted(this, new CheckIfOkOrderWithCouponsCustPointsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CheckIfOkOrderWithCouponsCustPointsAsync(WcfScanAndShopWithCoupons.OrdersCouponsDataContract[] NewContract) {
            this.CheckIfOkOrderWithCouponsCustPointsAsync(NewContract, null);
        }
        
        public void CheckIfOkOrderWithCouponsCustPointsAsync(WcfScanAndShopWithCoupons.OrdersCouponsDataContract[] NewContract, object userState) {
            if ((this.onBeginCheckIfOkOrderWithCouponsCustPointsDelegate == null)) {
                this.onBeginCheckIfOkOrderWithCouponsCustPointsDelegate = new BeginOperationDelegate(this.OnBeginCheckIfOkOrderWithCouponsCustPoints);
            }
            if ((this.onEndCheckIfOkOrderWithCouponsCustPointsDelegate == null)) {
                this.onEndCheckIfOkOrderWithCouponsCustPointsDelegate = new EndOperationDelegate(this.OnEndCheckIfOkOrderWithCouponsCustPoints);
            }
            if ((this.onCheckIfOkOrderWithCouponsCustPointsCompletedDelegate == null)) {
                this.onCheckIfOkOrderWithCouponsCustPointsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCheckIfOkOrderWithCouponsCustPointsCompleted);
            }
            base.InvokeAsync(this.onBeginCheckIfOkOrderWithCouponsCustPointsDelegate, new object[] {
                        NewContract}, this.onEndCheckIfOkOrderWithCouponsCustPointsDelegate, this.onCheckIfOkOrderWithCouponsCustPointsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ICouponsService.BeginInsertBasketForCheck(WcfScanAndShopWithCoupons.OrdersCouponsDataContract[] NewContract, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginInsertBasketForCheck(NewContract, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool ICouponsService.EndInsertBasketForCheck(System.IAsyncResult result) {
            return base.Channel.EndInsertBasketForCheck(result);
        }
        
        private System.IAsyncResult OnBeginInsertBasketForCheck(object[] inValues, System.AsyncCallback callback, object asyncState) {
            WcfScanAndShopWithCoupons.OrdersCouponsDataContract[] NewContract = ((WcfScanAndShopWithCoupons.OrdersCouponsDataContract[])(inValues[0]));
            return ((ICouponsService)(this)).BeginInsertBasketForCheck(NewContract, callback, asyncState);
        }
        
        private object[] OnEndInsertBasketForCheck(System.IAsyncResult result) {
            bool retVal = ((ICouponsService)(this)).EndInsertBasketForCheck(result);
            return new object[] {
                    retVal};
        }
        
        private void OnInsertBasketForCheckCompleted(object state) {
            if ((this.InsertBasketForCheckCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.InsertBasketForCheckCompleted(this, new InsertBasketForCheckCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void InsertBasketForCheckAsync(WcfScanAndShopWithCoupons.OrdersCouponsDataContract[] NewContract) {
            this.InsertBasketForCheckAsync(NewContract, null);
        }
        
        public void InsertBasketForCheckAsync(WcfScanAndShopWithCoupons.OrdersCouponsDataContract[] NewContract, object userState) {
            if ((this.onBeginInsertBasketForCheckDelegate == null)) {
                this.onBeginInsertBasketForCheckDelegate = new BeginOperationDelegate(this.OnBeginInsertBasketForCheck);
            }
            if ((this.onEndInsertBasketForCheckDelegate == null)) {
                this.onEndInsertBasketForCheckDelegate = new EndOperationDelegate(this.OnEndInsertBasketForCheck);
            }
            if ((this.onInsertBasketForCheckCompletedDelegate == null)) {
                this.onInsertBasketForCheckCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnInsertBasketForCheckCompleted);
            }
            base.InvokeAsync(this.onBeginInsertBasketForCheckDelegate, new object[] {
                        NewContract}, this.onEndInsertBasketForCheckDelegate, this.onInsertBasketForCheckCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ICouponsService.BeginDeleteBasket(WcfScanAndShopWithCoupons.CustCheckCouponsDataContract NewContract, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteBasket(NewContract, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool ICouponsService.EndDeleteBasket(System.IAsyncResult result) {
            return base.Channel.EndDeleteBasket(result);
        }
        
        private System.IAsyncResult OnBeginDeleteBasket(object[] inValues, System.AsyncCallback callback, object asyncState) {
            WcfScanAndShopWithCoupons.CustCheckCouponsDataContract NewContract = ((WcfScanAndShopWithCoupons.CustCheckCouponsDataContract)(inValues[0]));
            return ((ICouponsService)(this)).BeginDeleteBasket(NewContract, callback, asyncState);
        }
        
        private object[] OnEndDeleteBasket(System.IAsyncResult result) {
            bool retVal = ((ICouponsService)(this)).EndDeleteBasket(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeleteBasketCompleted(object state) {
            if ((this.DeleteBasketCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.DeleteBasketCompleted(this, new DeleteBasketCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteBasketAsync(WcfScanAndShopWithCoupons.CustCheckCouponsDataContract NewContract) {
            this.DeleteBasketAsync(NewContract, null);
        }
        
        public void DeleteBasketAsync(WcfScanAndShopWithCoupons.CustCheckCouponsDataContract NewContract, object userState) {
            if ((this.onBeginDeleteBasketDelegate == null)) {
                this.onBeginDeleteBasketDelegate = new BeginOperationDelegate(this.OnBeginDeleteBasket);
            }
            if ((this.onEndDeleteBasketDelegate == null)) {
                this.onEndDeleteBasketDelegate = new EndOperationDelegate(this.OnEndDeleteBasket);
            }
            if ((this.onDeleteBasketCompletedDelegate == null)) {
                this.onDeleteBasketCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteBasketCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteBasketDelegate, new object[] {
                        NewContract}, this.onEndDeleteBasketDelegate, this.onDeleteBasketCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ICouponsService.BeginInsertNewOrderWithCommentsCoupons(WcfScanAndShopWithCoupons.OrdersCouponsDataContract[] NewContract, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginInsertNewOrderWithCommentsCoupons(NewContract, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WcfScanAndShopWithCoupons.OrdersCouponsDataContract[] ICouponsService.EndInsertNewOrderWithCommentsCoupons(System.IAsyncResult result) {
            return base.Channel.EndInsertNewOrderWithCommentsCoupons(result);
        }
        
        private System.IAsyncResult OnBeginInsertNewOrderWithCommentsCoupons(object[] inValues, System.AsyncCallback callback, object asyncState) {
            WcfScanAndShopWithCoupons.OrdersCouponsDataContract[] NewContract = ((WcfScanAndShopWithCoupons.OrdersCouponsDataContract[])(inValues[0]));
            return ((ICouponsService)(this)).BeginInsertNewOrderWithCommentsCoupons(NewContract, callback, asyncState);
        }
        
        private object[] OnEndInsertNewOrderWithCommentsCoupons(System.IAsyncResult result) {
            WcfScanAndShopWithCoupons.OrdersCouponsDataContract[] retVal = ((ICouponsService)(this)).EndInsertNewOrderWithCommentsCoupons(result);
            return new object[] {
                    retVal};
        }
        
        private void OnInsertNewOrderWithCommentsCouponsCompleted(object state) {
            if ((this.InsertNewOrderWithCommentsCouponsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.InsertNewOrderWithCommentsCouponsCompleted(this, new InsertNewOrderWithCommentsCouponsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void InsertNewOrderWithCommentsCouponsAsync(WcfScanAndShopWithCoupons.OrdersCouponsDataContract[] NewContract) {
            this.InsertNewOrderWithCommentsCouponsAsync(NewContract, null);
        }
        
        public void InsertNewOrderWithCommentsCouponsAsync(WcfScanAndShopWithCoupons.OrdersCouponsDataContract[] NewContract, object userState) {
            if ((this.onBeginInsertNewOrderWithCommentsCouponsDelegate == null)) {
                this.onBeginInsertNewOrderWithCommentsCouponsDelegate = new BeginOperationDelegate(this.OnBeginInsertNewOrderWithCommentsCoupons);
            }
            if ((this.onEndInsertNewOrderWithCommentsCouponsDelegate == null)) {
                this.onEndInsertNewOrderWithCommentsCouponsDelegate = new EndOperationDelegate(this.OnEndInsertNewOrderWithCommentsCoupons);
            }
            if ((this.onInsertNewOrderWithCommentsCouponsCompletedDelegate == null)) {
                this.onInsertNewOrderWithCommentsCouponsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnInsertNewOrderWithCommentsCouponsCompleted);
            }
            base.InvokeAsync(this.onBeginInsertNewOrderWithCommentsCouponsDelegate, new object[] {
                        NewContract}, this.onEndInsertNewOrderWithCommentsCouponsDelegate, this.onInsertNewOrderWithCommentsCouponsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ICouponsService.BeginInsertNewOrderWithCommentsCouponsPlusViva(WcfScanAndShopWithCoupons.OrdersCouponsDataContract[] NewContract, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginInsertNewOrderWithCommentsCouponsPlusViva(NewContract, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WcfScanAndShopWithCoupons.OrdersCouponsDataContract[] ICouponsService.EndInsertNewOrderWithCommentsCouponsPlusViva(System.IAsyncResult result) {
            return base.Channel.EndInsertNewOrderWithCommentsCouponsPlusViva(result);
        }
        
        private System.IAsyncResult OnBeginInsertNewOrderWithCommentsCouponsPlusViva(object[] inValues, System.AsyncCallback callback, object asyncState) {
            WcfScanAndShopWithCoupons.OrdersCouponsDataContract[] NewContract = ((WcfScanAndShopWithCoupons.OrdersCouponsDataContract[])(inValues[0]));
            return ((ICouponsService)(this)).BeginInsertNewOrderWithCommentsCouponsPlusViva(NewContract, callback, asyncState);
        }
        
        private object[] OnEndInsertNewOrderWithCommentsCouponsPlusViva(System.IAsyncResult result) {
            WcfScanAndShopWithCoupons.OrdersCouponsDataContract[] retVal = ((ICouponsService)(this)).EndInsertNewOrderWithCommentsCouponsPlusViva(result);
            return new object[] {
                    retVal};
        }
        
        private void OnInsertNewOrderWithCommentsCouponsPlusVivaCompleted(object state) {
            if ((this.InsertNewOrderWithCommentsCouponsPlusVivaCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.InsertNewOrderWithCommentsCouponsPlusVivaCompleted(this, new InsertNewOrderWithCommentsCouponsPlusVivaCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void InsertNewOrderWithCommentsCouponsPlusVivaAsync(WcfScanAndShopWithCoupons.OrdersCouponsDataContract[] NewContract) {
            this.InsertNewOrderWithCommentsCouponsPlusVivaAsync(NewContract, null);
        }
        
        public void InsertNewOrderWithCommentsCouponsPlusVivaAsync(WcfScanAndShopWithCoupons.OrdersCouponsDataContract[] NewContract, object userState) {
            if ((this.onBeginInsertNewOrderWithCommentsCouponsPlusVivaDelegate == null)) {
                this.onBeginInsertNewOrderWithCommentsCouponsPlusVivaDelegate = new BeginOperationDelegate(this.OnBeginInsertNewOrderWithCommentsCouponsPlusViva);
            }
            if ((this.onEndInsertNewOrderWithCommentsCouponsPlusVivaDelegate == null)) {
                this.onEndInsertNewOrderWithCommentsCouponsPlusVivaDelegate = new EndOperationDelegate(this.OnEndInsertNewOrderWithCommentsCouponsPlusViva);
            }
            if ((this.onInsertNewOrderWithCommentsCouponsPlusVivaCompletedDelegate == null)) {
                this.onInsertNewOrderWithCommentsCouponsPlusVivaCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnInsertNewOrderWithCommentsCouponsPlusVivaCompleted);
            }
            base.InvokeAsync(this.onBeginInsertNewOrderWithCommentsCouponsPlusVivaDelegate, new object[] {
                        NewContract}, this.onEndInsertNewOrderWithCommentsCouponsPlusVivaDelegate, this.onInsertNewOrderWithCommentsCouponsPlusVivaCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ICouponsService.BeginCheckIfCouponsOk(WcfScanAndShopWithCoupons.CustCheckCouponsDataContract NewContract, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCheckIfCouponsOk(NewContract, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool ICouponsService.EndCheckIfCouponsOk(System.IAsyncResult result) {
            return base.Channel.EndCheckIfCouponsOk(result);
        }
        
        private System.IAsyncResult OnBeginCheckIfCouponsOk(object[] inValues, System.AsyncCallback callback, object asyncState) {
            WcfScanAndShopWithCoupons.CustCheckCouponsDataContract NewContract = ((WcfScanAndShopWithCoupons.CustCheckCouponsDataContract)(inValues[0]));
            return ((ICouponsService)(this)).BeginCheckIfCouponsOk(NewContract, callback, asyncState);
        }
        
        private object[] OnEndCheckIfCouponsOk(System.IAsyncResult result) {
            bool retVal = ((ICouponsService)(this)).EndCheckIfCouponsOk(result);
            return new object[] {
                    retVal};
        }
        
        private void OnCheckIfCouponsOkCompleted(object state) {
            if ((this.CheckIfCouponsOkCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.CheckIfCouponsOkCompleted(this, new CheckIfCouponsOkCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CheckIfCouponsOkAsync(WcfScanAndShopWithCoupons.CustCheckCouponsDataContract NewContract) {
            this.CheckIfCouponsOkAsync(NewContract, null);
        }
        
        public void CheckIfCouponsOkAsync(WcfScanAndShopWithCoupons.CustCheckCouponsDataContract NewContract, object userState) {
            if ((this.onBeginCheckIfCouponsOkDelegate == null)) {
                this.onBeginCheckIfCouponsOkDelegate = new BeginOperationDelegate(this.OnBeginCheckIfCouponsOk);
            }
            if ((this.onEndCheckIfCouponsOkDelegate == null)) {
                this.onEndCheckIfCouponsOkDelegate = new EndOperationDelegate(this.OnEndCheckIfCouponsOk);
            }
            if ((this.onCheckIfCouponsOkCompletedDelegate == null)) {
                this.onCheckIfCouponsOkCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCheckIfCouponsOkCompleted);
            }
            base.InvokeAsync(this.onBeginCheckIfCouponsOkDelegate, new object[] {
                        NewContract}, this.onEndCheckIfCouponsOkDelegate, this.onCheckIfCouponsOkCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ICouponsService.BeginSearchOnlyItemsWithCoupons(WcfScanAndShopWithCoupons.ItemsCouponsDataContract NewContract, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSearchOnlyItemsWithCoupons(NewContract, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WcfScanAndShopWithCoupons.PromoItemsCouponDataContract[] ICouponsService.EndSearchOnlyItemsWithCoupons(System.IAsyncResult result) {
            return base.Channel.EndSearchOnlyItemsWithCoupons(result);
        }
        
        private System.IAsyncResult OnBeginSearchOnlyItemsWithCoupons(object[] inValues, System.AsyncCallback callback, object asyncState) {
            WcfScanAndShopWithCoupons.ItemsCouponsDataContract NewContract = ((WcfScanAndShopWithCoupons.ItemsCouponsDataContract)(inValues[0]));
            return ((ICouponsService)(this)).BeginSearchOnlyItemsWithCoupons(NewContract, callback, asyncState);
        }
        
        private object[] OnEndSearchOnlyItemsWithCoupons(System.IAsyncResult result) {
            WcfScanAndShopWithCoupons.PromoItemsCouponDataContract[] retVal = ((ICouponsService)(this)).EndSearchOnlyItemsWithCoupons(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSearchOnlyItemsWithCouponsCompleted(object state) {
            if ((this.SearchOnlyItemsWithCouponsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SearchOnlyItemsWithCouponsCompleted(this, new SearchOnlyItemsWithCouponsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SearchOnlyItemsWithCouponsAsync(WcfScanAndShopWithCoupons.ItemsCouponsDataContract NewContract) {
            this.SearchOnlyItemsWithCouponsAsync(NewContract, null);
        }
        
        public void SearchOnlyItemsWithCouponsAsync(WcfScanAndShopWithCoupons.ItemsCouponsDataContract NewContract, object userState) {
            if ((this.onBeginSearchOnlyItemsWithCouponsDelegate == null)) {
                this.onBeginSearchOnlyItemsWithCouponsDelegate = new BeginOperationDelegate(this.OnBeginSearchOnlyItemsWithCoupons);
            }
            if ((this.onEndSearchOnlyItemsWithCouponsDelegate == null)) {
                this.onEndSearchOnlyItemsWithCouponsDelegate = new EndOperationDelegate(this.OnEndSearchOnlyItemsWithCoupons);
            }
            if ((this.onSearchOnlyItemsWithCouponsCompletedDelegate == null)) {
                this.onSearchOnlyItemsWithCouponsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSearchOnlyItemsWithCouponsCompleted);
            }
            base.InvokeAsync(this.onBeginSearchOnlyItemsWithCouponsDelegate, new object[] {
                        NewContract}, this.onEndSearchOnlyItemsWithCouponsDelegate, this.onSearchOnlyItemsWithCouponsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ICouponsService.BeginSearchBarcodeWithCoupons(WcfScanAndShopWithCoupons.ItemsCouponsDataContract NewContract, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSearchBarcodeWithCoupons(NewContract, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WcfScanAndShopWithCoupons.PromoItemsCouponDataContract[] ICouponsService.EndSearchBarcodeWithCoupons(System.IAsyncResult result) {
            return base.Channel.EndSearchBarcodeWithCoupons(result);
        }
        
        private System.IAsyncResult OnBeginSearchBarcodeWithCoupons(object[] inValues, System.AsyncCallback callback, object asyncState) {
            WcfScanAndShopWithCoupons.ItemsCouponsDataContract NewContract = ((WcfScanAndShopWithCoupons.ItemsCouponsDataContract)(inValues[0]));
            return ((ICouponsService)(this)).BeginSearchBarcodeWithCoupons(NewContract, callback, asyncState);
        }
        
        private object[] OnEndSearchBarcodeWithCoupons(System.IAsyncResult result) {
            WcfScanAndShopWithCoupons.PromoItemsCouponDataContract[] retVal = ((ICouponsService)(this)).EndSearchBarcodeWithCoupons(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSearchBarcodeWithCouponsCompleted(object state) {
            if ((this.SearchBarcodeWithCouponsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SearchBarcodeWithCouponsCompleted(this, new SearchBarcodeWithCouponsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SearchBarcodeWithCouponsAsync(WcfScanAndShopWithCoupons.ItemsCouponsDataContract NewContract) {
            this.SearchBarcodeWithCouponsAsync(NewContract, null);
        }
        
        public void SearchBarcodeWithCouponsAsync(WcfScanAndShopWithCoupons.ItemsCouponsDataContract NewContract, object userState) {
            if ((this.onBeginSearchBarcodeWithCouponsDelegate == null)) {
                this.onBeginSearchBarcodeWithCouponsDelegate = new BeginOperationDelegate(this.OnBeginSearchBarcodeWithCoupons);
            }
            if ((this.onEndSearchBarcodeWithCouponsDelegate == null)) {
                this.onEndSearchBarcodeWithCouponsDelegate = new EndOperationDelegate(this.OnEndSearchBarcodeWithCoupons);
            }
            if ((this.onSearchBarcodeWithCouponsCompletedDelegate == null)) {
                this.onSearchBarcodeWithCouponsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSearchBarcodeWithCouponsCompleted);
            }
            base.InvokeAsync(this.onBeginSearchBarcodeWithCouponsDelegate, new object[] {
                        NewContract}, this.onEndSearchBarcodeWithCouponsDelegate, this.onSearchBarcodeWithCouponsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ICouponsService.BeginSearchBarcodeWithCouponsMaxQty(WcfScanAndShopWithCoupons.ItemsCouponsDataContract NewContract, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSearchBarcodeWithCouponsMaxQty(NewContract, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WcfScanAndShopWithCoupons.PromoItemsCouponDataContract[] ICouponsService.EndSearchBarcodeWithCouponsMaxQty(System.IAsyncResult result) {
            return base.Channel.EndSearchBarcodeWithCouponsMaxQty(result);
        }
        
        private System.IAsyncResult OnBeginSearchBarcodeWithCouponsMaxQty(object[] inValues, System.AsyncCallback callback, object asyncState) {
            WcfScanAndShopWithCoupons.ItemsCouponsDataContract NewContract = ((WcfScanAndShopWithCoupons.ItemsCouponsDataContract)(inValues[0]));
            return ((ICouponsService)(this)).BeginSearchBarcodeWithCouponsMaxQty(NewContract, callback, asyncState);
        }
        
        private object[] OnEndSearchBarcodeWithCouponsMaxQty(System.IAsyncResult result) {
            WcfScanAndShopWithCoupons.PromoItemsCouponDataContract[] retVal = ((ICouponsService)(this)).EndSearchBarcodeWithCouponsMaxQty(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSearchBarcodeWithCouponsMaxQtyCompleted(object state) {
            if ((this.SearchBarcodeWithCouponsMaxQtyCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SearchBarcodeWithCouponsMaxQtyCompleted(this, new SearchBarcodeWithCouponsMaxQtyCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SearchBarcodeWithCouponsMaxQtyAsync(WcfScanAndShopWithCoupons.ItemsCouponsDataContract NewContract) {
            this.SearchBarcodeWithCouponsMaxQtyAsync(NewContract, null);
        }
        
        public void SearchBarcodeWithCouponsMaxQtyAsync(WcfScanAndShopWithCoupons.ItemsCouponsDataContract NewContract, object userState) {
            if ((this.onBeginSearchBarcodeWithCouponsMaxQtyDelegate == null)) {
                this.onBeginSearchBarcodeWithCouponsMaxQtyDelegate = new BeginOperationDelegate(this.OnBeginSearchBarcodeWithCouponsMaxQty);
            }
            if ((this.onEndSearchBarcodeWithCouponsMaxQtyDelegate == null)) {
                this.onEndSearchBarcodeWithCouponsMaxQtyDelegate = new EndOperationDelegate(this.OnEndSearchBarcodeWithCouponsMaxQty);
            }
            if ((this.onSearchBarcodeWithCouponsMaxQtyCompletedDelegate == null)) {
                this.onSearchBarcodeWithCouponsMaxQtyCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSearchBarcodeWithCouponsMaxQtyCompleted);
            }
            base.InvokeAsync(this.onBeginSearchBarcodeWithCouponsMaxQtyDelegate, new object[] {
                        NewContract}, this.onEndSearchBarcodeWithCouponsMaxQtyDelegate, this.onSearchBarcodeWithCouponsMaxQtyCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ICouponsService.BeginGetAllPromoCategoriesCoupons(WcfScanAndShopWithCoupons.CustCheckCouponsDataContract NewContract, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllPromoCategoriesCoupons(NewContract, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WcfScanAndShopWithCoupons.ItemsCouponsDataContract[] ICouponsService.EndGetAllPromoCategoriesCoupons(System.IAsyncResult result) {
            return base.Channel.EndGetAllPromoCategoriesCoupons(result);
        }
        
        private System.IAsyncResult OnBeginGetAllPromoCategoriesCoupons(object[] inValues, System.AsyncCallback callback, object asyncState) {
            WcfScanAndShopWithCoupons.CustCheckCouponsDataContract NewContract = ((WcfScanAndShopWithCoupons.CustCheckCouponsDataContract)(inValues[0]));
            return ((ICouponsService)(this)).BeginGetAllPromoCategoriesCoupons(NewContract, callback, asyncState);
        }
        
        private object[] OnEndGetAllPromoCategoriesCoupons(System.IAsyncResult result) {
            WcfScanAndShopWithCoupons.ItemsCouponsDataContract[] retVal = ((ICouponsService)(this)).EndGetAllPromoCategoriesCoupons(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetAllPromoCategoriesCouponsCompleted(object state) {
            if ((this.GetAllPromoCategoriesCouponsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetAllPromoCategoriesCouponsCompleted(this, new GetAllPromoCategoriesCouponsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetAllPromoCategoriesCouponsAsync(WcfScanAndShopWithCoupons.CustCheckCouponsDataContract NewContract) {
            this.GetAllPromoCategoriesCouponsAsync(NewContract, null);
        }
        
        public void GetAllPromoCategoriesCouponsAsync(WcfScanAndShopWithCoupons.CustCheckCouponsDataContract NewContract, object userState) {
            if ((this.onBeginGetAllPromoCategoriesCouponsDelegate == null)) {
                this.onBeginGetAllPromoCategoriesCouponsDelegate = new BeginOperationDelegate(this.OnBeginGetAllPromoCategoriesCoupons);
            }
            if ((this.onEndGetAllPromoCategoriesCouponsDelegate == null)) {
                this.onEndGetAllPromoCategoriesCouponsDelegate = new EndOperationDelegate(this.OnEndGetAllPromoCategoriesCoupons);
            }
            if ((this.onGetAllPromoCategoriesCouponsCompletedDelegate == null)) {
                this.onGetAllPromoCategoriesCouponsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAllPromoCategoriesCouponsCompleted);
            }
            base.InvokeAsync(this.onBeginGetAllPromoCategoriesCouponsDelegate, new object[] {
                        NewContract}, this.onEndGetAllPromoCategoriesCouponsDelegate, this.onGetAllPromoCategoriesCouponsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ICouponsService.BeginGetPromoItemsSubCategories(WcfScanAndShopWithCoupons.ItemsCouponsDataContract NewContract, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetPromoItemsSubCategories(NewContract, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WcfScanAndShopWithCoupons.ItemsCouponsDataContract[] ICouponsService.EndGetPromoItemsSubCategories(System.IAsyncResult result) {
            return base.Channel.EndGetPromoItemsSubCategories(result);
        }
        
        private System.IAsyncResult OnBeginGetPromoItemsSubCategories(object[] inValues, System.AsyncCallback callback, object asyncState) {
            WcfScanAndShopWithCoupons.ItemsCouponsDataContract NewContract = ((WcfScanAndShopWithCoupons.ItemsCouponsDataContract)(inValues[0]));
            return ((ICouponsService)(this)).BeginGetPromoItemsSubCategories(NewContract, callback, asyncState);
        }
        
        private object[] OnEndGetPromoItemsSubCategories(System.IAsyncResult result) {
            WcfScanAndShopWithCoupons.ItemsCouponsDataContract[] retVal = ((ICouponsService)(this)).EndGetPromoItemsSubCategories(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetPromoItemsSubCategoriesCompleted(object state) {
            if ((this.GetPromoItemsSubCategoriesCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetPromoItemsSubCategoriesCompleted(this, new GetPromoItemsSubCategoriesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetPromoItemsSubCategoriesAsync(WcfScanAndShopWithCoupons.ItemsCouponsDataContract NewContract) {
            this.GetPromoItemsSubCategoriesAsync(NewContract, null);
        }
        
        public void GetPromoItemsSubCategoriesAsync(WcfScanAndShopWithCoupons.ItemsCouponsDataContract NewContract, object userState) {
            if ((this.onBeginGetPromoItemsSubCategoriesDelegate == null)) {
                this.onBeginGetPromoItemsSubCategoriesDelegate = new BeginOperationDelegate(this.OnBeginGetPromoItemsSubCategories);
            }
            if ((this.onEndGetPromoItemsSubCategoriesDelegate == null)) {
                this.onEndGetPromoItemsSubCategoriesDelegate = new EndOperationDelegate(this.OnEndGetPromoItemsSubCategories);
            }
            if ((this.onGetPromoItemsSubCategoriesCompletedDelegate == null)) {
                this.onGetPromoItemsSubCategoriesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPromoItemsSubCategoriesCompleted);
            }
            base.InvokeAsync(this.onBeginGetPromoItemsSubCategoriesDelegate, new object[] {
                        NewContract}, this.onEndGetPromoItemsSubCategoriesDelegate, this.onGetPromoItemsSubCategoriesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ICouponsService.BeginGetPromoItemWithListCouponsSubCategories(WcfScanAndShopWithCoupons.ItemsCouponsDataContract NewContract, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetPromoItemWithListCouponsSubCategories(NewContract, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WcfScanAndShopWithCoupons.PromoItemsCouponDataContract[] ICouponsService.EndGetPromoItemWithListCouponsSubCategories(System.IAsyncResult result) {
            return base.Channel.EndGetPromoItemWithListCouponsSubCategories(result);
        }
        
        private System.IAsyncResult OnBeginGetPromoItemWithListCouponsSubCategories(object[] inValues, System.AsyncCallback callback, object asyncState) {
            WcfScanAndShopWithCoupons.ItemsCouponsDataContract NewContract = ((WcfScanAndShopWithCoupons.ItemsCouponsDataContract)(inValues[0]));
            return ((ICouponsService)(this)).BeginGetPromoItemWithListCouponsSubCategories(NewContract, callback, asyncState);
        }
        
        private object[] OnEndGetPromoItemWithListCouponsSubCategories(System.IAsyncResult result) {
            WcfScanAndShopWithCoupons.PromoItemsCouponDataContract[] retVal = ((ICouponsService)(this)).EndGetPromoItemWithListCouponsSubCategories(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetPromoItemWithListCouponsSubCategoriesCompleted(object state) {
            if ((this.GetPromoItemWithListCouponsSubCategoriesCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetPromoItemWithListCouponsSubCategoriesCompleted(this, new GetPromoItemWithListCouponsSubCategoriesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetPromoItemWithListCouponsSubCategoriesAsync(WcfScanAndShopWithCoupons.ItemsCouponsDataContract NewContract) {
            this.GetPromoItemWithListCouponsSubCategoriesAsync(NewContract, null);
        }
        
        public void GetPromoItemWithListCouponsSubCategoriesAsync(WcfScanAndShopWithCoupons.ItemsCouponsDataContract NewContract, object userState) {
            if ((this.onBeginGetPromoItemWithListCouponsSubCategoriesDelegate == null)) {
                this.onBeginGetPromoItemWithListCouponsSubCategoriesDelegate = new BeginOperationDelegate(this.OnBeginGetPromoItemWithListCouponsSubCategories);
            }
            if ((this.onEndGetPromoItemWithListCouponsSubCategoriesDelegate == null)) {
                this.onEndGetPromoItemWithListCouponsSubCategoriesDelegate = new EndOperationDelegate(this.OnEndGetPromoItemWithListCouponsSubCategories);
            }
            if ((this.onGetPromoItemWithListCouponsSubCategoriesCompletedDelegate == null)) {
                this.onGetPromoItemWithListCouponsSubCategoriesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPromoItemWithListCouponsSubCategoriesCompleted);
            }
            base.InvokeAsync(this.onBeginGetPromoItemWithListCouponsSubCategoriesDelegate, new object[] {
                        NewContract}, this.onEndGetPromoItemWithListCouponsSubCategoriesDelegate, this.onGetPromoItemWithListCouponsSubCategoriesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ICouponsService.BeginCopyOrderToBasket(WcfScanAndShopWithCoupons.ItemsCouponsDataContract NewContract, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCopyOrderToBasket(NewContract, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WcfScanAndShopWithCoupons.PromoItemsCouponDataContract[] ICouponsService.EndCopyOrderToBasket(System.IAsyncResult result) {
            return base.Channel.EndCopyOrderToBasket(result);
        }
        
        private System.IAsyncResult OnBeginCopyOrderToBasket(object[] inValues, System.AsyncCallback callback, object asyncState) {
            WcfScanAndShopWithCoupons.ItemsCouponsDataContract NewContract = ((WcfScanAndShopWithCoupons.ItemsCouponsDataContract)(inValues[0]));
            return ((ICouponsService)(this)).BeginCopyOrderToBasket(NewContract, callback, asyncState);
        }
        
        private object[] OnEndCopyOrderToBasket(System.IAsyncResult result) {
            WcfScanAndShopWithCoupons.PromoItemsCouponDataContract[] retVal = ((ICouponsService)(this)).EndCopyOrderToBasket(result);
            return new object[] {
                    retVal};
        }
        
        private void OnCopyOrderToBasketCompleted(object state) {
            if ((this.CopyOrderToBasketCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.CopyOrderToBasketCompleted(this, new CopyOrderToBasketCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CopyOrderToBasketAsync(WcfScanAndShopWithCoupons.ItemsCouponsDataContract NewContract) {
            this.CopyOrderToBasketAsync(NewContract, null);
        }
        
        public void CopyOrderToBasketAsync(WcfScanAndShopWithCoupons.ItemsCouponsDataContract NewContract, object userState) {
            if ((this.onBeginCopyOrderToBasketDelegate == null)) {
                this.onBeginCopyOrderToBasketDelegate = new BeginOperationDelegate(this.OnBeginCopyOrderToBasket);
            }
            if ((this.onEndCopyOrderToBasketDelegate == null)) {
                this.onEndCopyOrderToBasketDelegate = new EndOperationDelegate(this.OnEndCopyOrderToBasket);
            }
            if ((this.onCopyOrderToBasketCompletedDelegate == null)) {
                this.onCopyOrderToBasketCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCopyOrderToBasketCompleted);
            }
            base.InvokeAsync(this.onBeginCopyOrderToBasketDelegate, new object[] {
                        NewContract}, this.onEndCopyOrderToBasketDelegate, this.onCopyOrderToBasketCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ICouponsService.BeginGetBagSalesPrice(WcfScanAndShopWithCoupons.CustCheckCouponsDataContract NewContract, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetBagSalesPrice(NewContract, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WcfScanAndShopWithCoupons.ReturnCouponsData ICouponsService.EndGetBagSalesPrice(System.IAsyncResult result) {
            return base.Channel.EndGetBagSalesPrice(result);
        }
        
        private System.IAsyncResult OnBeginGetBagSalesPrice(object[] inValues, System.AsyncCallback callback, object asyncState) {
            WcfScanAndShopWithCoupons.CustCheckCouponsDataContract NewContract = ((WcfScanAndShopWithCoupons.CustCheckCouponsDataContract)(inValues[0]));
            return ((ICouponsService)(this)).BeginGetBagSalesPrice(NewContract, callback, asyncState);
        }
        
        private object[] OnEndGetBagSalesPrice(System.IAsyncResult result) {
            WcfScanAndShopWithCoupons.ReturnCouponsData retVal = ((ICouponsService)(this)).EndGetBagSalesPrice(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetBagSalesPriceCompleted(object state) {
            if ((this.GetBagSalesPriceCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetBagSalesPriceCompleted(this, new GetBagSalesPriceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetBagSalesPriceAsync(WcfScanAndShopWithCoupons.CustCheckCouponsDataContract NewContract) {
            this.GetBagSalesPriceAsync(NewContract, null);
        }
        
        public void GetBagSalesPriceAsync(WcfScanAndShopWithCoupons.CustCheckCouponsDataContract NewContract, object userState) {
            if ((this.onBeginGetBagSalesPriceDelegate == null)) {
                this.onBeginGetBagSalesPriceDelegate = new BeginOperationDelegate(this.OnBeginGetBagSalesPrice);
            }
            if ((this.onEndGetBagSalesPriceDelegate == null)) {
                this.onEndGetBagSalesPriceDelegate = new EndOperationDelegate(this.OnEndGetBagSalesPrice);
            }
            if ((this.onGetBagSalesPriceCompletedDelegate == null)) {
                this.onGetBagSalesPriceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetBagSalesPriceCompleted);
            }
            base.InvokeAsync(this.onBeginGetBagSalesPriceDelegate, new object[] {
                        NewContract}, this.onEndGetBagSalesPriceDelegate, this.onGetBagSalesPriceCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ICouponsService.BeginGetMinBasketAmount(WcfScanAndShopWithCoupons.CustCheckCouponsDataContract NewContract, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMinBasketAmount(NewContract, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WcfScanAndShopWithCoupons.ReturnCouponsData ICouponsService.EndGetMinBasketAmount(System.IAsyncResult result) {
            return base.Channel.EndGetMinBasketAmount(result);
        }
        
        private System.IAsyncResult OnBeginGetMinBasketAmount(object[] inValues, System.AsyncCallback callback, object asyncState) {
            WcfScanAndShopWithCoupons.CustCheckCouponsDataContract NewContract = ((WcfScanAndShopWithCoupons.CustCheckCouponsDataContract)(inValues[0]));
            return ((ICouponsService)(this)).BeginGetMinBasketAmount(NewContract, callback, asyncState);
        }
        
        private object[] OnEndGetMinBasketAmount(System.IAsyncResult result) {
            WcfScanAndShopWithCoupons.ReturnCouponsData retVal = ((ICouponsService)(this)).EndGetMinBasketAmount(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetMinBasketAmountCompleted(object state) {
            if ((this.GetMinBasketAmountCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetMinBasketAmountCompleted(this, new GetMinBasketAmountCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetMinBasketAmountAsync(WcfScanAndShopWithCoupons.CustCheckCouponsDataContract NewContract) {
            this.GetMinBasketAmountAsync(NewContract, null);
        }
        
        public void GetMinBasketAmountAsync(WcfScanAndShopWithCoupons.CustCheckCouponsDataContract NewContract, object userState) {
            if ((this.onBeginGetMinBasketAmountDelegate == null)) {
                this.onBeginGetMinBasketAmountDelegate = new BeginOperationDelegate(this.OnBeginGetMinBasketAmount);
            }
            if ((this.onEndGetMinBasketAmountDelegate == null)) {
                this.onEndGetMinBasketAmountDelegate = new EndOperationDelegate(this.OnEndGetMinBasketAmount);
            }
            if ((this.onGetMinBasketAmountCompletedDelegate == null)) {
                this.onGetMinBasketAmountCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMinBasketAmountCompleted);
            }
            base.InvokeAsync(this.onBeginGetMinBasketAmountDelegate, new object[] {
                        NewContract}, this.onEndGetMinBasketAmountDelegate, this.onGetMinBasketAmountCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ICouponsService.BeginGetCustomerWithAfmSynch(WcfScanAndShopWithCoupons.CustCheckCouponsDataContract NewContract, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetCustomerWithAfmSynch(NewContract, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WcfScanAndShopWithCoupons.CustomersWithAfmDataContract[] ICouponsService.EndGetCustomerWithAfmSynch(System.IAsyncResult result) {
            return base.Channel.EndGetCustomerWithAfmSynch(result);
        }
        
        private System.IAsyncResult OnBeginGetCustomerWithAfmSynch(object[] inValues, System.AsyncCallback callback, object asyncState) {
            WcfScanAndShopWithCoupons.CustCheckCouponsDataContract NewContract = ((WcfScanAndShopWithCoupons.CustCheckCouponsDataContract)(inValues[0]));
            return ((ICouponsService)(this)).BeginGetCustomerWithAfmSynch(NewContract, callback, asyncState);
        }
        
        private object[] OnEndGetCustomerWithAfmSynch(System.IAsyncResult result) {
            WcfScanAndShopWithCoupons.CustomersWithAfmDataContract[] retVal = ((ICouponsService)(this)).EndGetCustomerWithAfmSynch(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetCustomerWithAfmSynchCompleted(object state) {
            if ((this.GetCustomerWithAfmSynchCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetCustomerWithAfmSynchCompleted(this, new GetCustomerWithAfmSynchCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetCustomerWithAfmSynchAsync(WcfScanAndShopWithCoupons.CustCheckCouponsDataContract NewContract) {
            this.GetCustomerWithAfmSynchAsync(NewContract, null);
        }
        
        public void GetCustomerWithAfmSynchAsync(WcfScanAndShopWithCoupons.CustCheckCouponsDataContract NewContract, object userState) {
            if ((this.onBeginGetCustomerWithAfmSynchDelegate == null)) {
                this.onBeginGetCustomerWithAfmSynchDelegate = new BeginOperationDelegate(this.OnBeginGetCustomerWithAfmSynch);
            }
            if ((this.onEndGetCustomerWithAfmSynchDelegate == null)) {
                this.onEndGetCustomerWithAfmSynchDelegate = new EndOperationDelegate(this.OnEndGetCustomerWithAfmSynch);
            }
            if ((this.onGetCustomerWithAfmSynchCompletedDelegate == null)) {
                this.onGetCustomerWithAfmSynchCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCustomerWithAfmSynchCompleted);
            }
            base.InvokeAsync(this.onBeginGetCustomerWithAfmSynchDelegate, new object[] {
                        NewContract}, this.onEndGetCustomerWithAfmSynchDelegate, this.onGetCustomerWithAfmSynchCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ICouponsService.BeginGetCustomerAfmFields(WcfScanAndShopWithCoupons.CustCheckCouponsDataContract NewContract, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetCustomerAfmFields(NewContract, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WcfScanAndShopWithCoupons.CustomersWithAfmDataContract ICouponsService.EndGetCustomerAfmFields(System.IAsyncResult result) {
            return base.Channel.EndGetCustomerAfmFields(result);
        }
        
        private System.IAsyncResult OnBeginGetCustomerAfmFields(object[] inValues, System.AsyncCallback callback, object asyncState) {
            WcfScanAndShopWithCoupons.CustCheckCouponsDataContract NewContract = ((WcfScanAndShopWithCoupons.CustCheckCouponsDataContract)(inValues[0]));
            return ((ICouponsService)(this)).BeginGetCustomerAfmFields(NewContract, callback, asyncState);
        }
        
        private object[] OnEndGetCustomerAfmFields(System.IAsyncResult result) {
            WcfScanAndShopWithCoupons.CustomersWithAfmDataContract retVal = ((ICouponsService)(this)).EndGetCustomerAfmFields(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetCustomerAfmFieldsCompleted(object state) {
            if ((this.GetCustomerAfmFieldsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetCustomerAfmFieldsCompleted(this, new GetCustomerAfmFieldsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetCustomerAfmFieldsAsync(WcfScanAndShopWithCoupons.CustCheckCouponsDataContract NewContract) {
            this.GetCustomerAfmFieldsAsync(NewContract, null);
        }
        
        public void GetCustomerAfmFieldsAsync(WcfScanAndShopWithCoupons.CustCheckCouponsDataContract NewContract, object userState) {
            if ((this.onBeginGetCustomerAfmFieldsDelegate == null)) {
                this.onBeginGetCustomerAfmFieldsDelegate = new BeginOperationDelegate(this.OnBeginGetCustomerAfmFields);
            }
            if ((this.onEndGetCustomerAfmFieldsDelegate == null)) {
                this.onEndGetCustomerAfmFieldsDelegate = new EndOperationDelegate(this.OnEndGetCustomerAfmFields);
            }
            if ((this.onGetCustomerAfmFieldsCompletedDelegate == null)) {
                this.onGetCustomerAfmFieldsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCustomerAfmFieldsCompleted);
            }
            base.InvokeAsync(this.onBeginGetCustomerAfmFieldsDelegate, new object[] {
                        NewContract}, this.onEndGetCustomerAfmFieldsDelegate, this.onGetCustomerAfmFieldsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ICouponsService.BeginUpdateAfmFields(WcfScanAndShopWithCoupons.CustomersWithAfmDataContract NewContract, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUpdateAfmFields(NewContract, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WcfScanAndShopWithCoupons.CustomersWithAfmDataContract ICouponsService.EndUpdateAfmFields(System.IAsyncResult result) {
            return base.Channel.EndUpdateAfmFields(result);
        }
        
        private System.IAsyncResult OnBeginUpdateAfmFields(object[] inValues, System.AsyncCallback callback, object asyncState) {
            WcfScanAndShopWithCoupons.CustomersWithAfmDataContract NewContract = ((WcfScanAndShopWithCoupons.CustomersWithAfmDataContract)(inValues[0]));
            return ((ICouponsService)(this)).BeginUpdateAfmFields(NewContract, callback, asyncState);
        }
        
        private object[] OnEndUpdateAfmFields(System.IAsyncResult result) {
            WcfScanAndShopWithCoupons.CustomersWithAfmDataContract retVal = ((ICouponsService)(this)).EndUpdateAfmFields(result);
            return new object[] {
                    retVal};
        }
        
        private void OnUpdateAfmFieldsCompleted(object state) {
            if ((this.UpdateAfmFieldsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.UpdateAfmFieldsCompleted(this, new UpdateAfmFieldsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void UpdateAfmFieldsAsync(WcfScanAndShopWithCoupons.CustomersWithAfmDataContract NewContract) {
            this.UpdateAfmFieldsAsync(NewContract, null);
        }
        
        public void UpdateAfmFieldsAsync(WcfScanAndShopWithCoupons.CustomersWithAfmDataContract NewContract, object userState) {
            if ((this.onBeginUpdateAfmFieldsDelegate == null)) {
                this.onBeginUpdateAfmFieldsDelegate = new BeginOperationDelegate(this.OnBeginUpdateAfmFields);
            }
            if ((this.onEndUpdateAfmFieldsDelegate == null)) {
                this.onEndUpdateAfmFieldsDelegate = new EndOperationDelegate(this.OnEndUpdateAfmFields);
            }
            if ((this.onUpdateAfmFieldsCompletedDelegate == null)) {
                this.onUpdateAfmFieldsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUpdateAfmFieldsCompleted);
            }
            base.InvokeAsync(this.onBeginUpdateAfmFieldsDelegate, new object[] {
                        NewContract}, this.onEndUpdateAfmFieldsDelegate, this.onUpdateAfmFieldsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ICouponsService.BeginCheckBarcodeCubit(WcfScanAndShopWithCoupons.TotalDiscountDataContract NewContract, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCheckBarcodeCubit(NewContract, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WcfScanAndShopWithCoupons.DiscountPaymentsPreOrderDataContract[] ICouponsService.EndCheckBarcodeCubit(System.IAsyncResult result) {
            return base.Channel.EndCheckBarcodeCubit(result);
        }
        
        private System.IAsyncResult OnBeginCheckBarcodeCubit(object[] inValues, System.AsyncCallback callback, object asyncState) {
            WcfScanAndShopWithCoupons.TotalDiscountDataContract NewContract = ((WcfScanAndShopWithCoupons.TotalDiscountDataContract)(inValues[0]));
            return ((ICouponsService)(this)).BeginCheckBarcodeCubit(NewContract, callback, asyncState);
        }
        
        private object[] OnEndCheckBarcodeCubit(System.IAsyncResult result) {
            WcfScanAndShopWithCoupons.DiscountPaymentsPreOrderDataContract[] retVal = ((ICouponsService)(this)).EndCheckBarcodeCubit(result);
            return new object[] {
                    retVal};
        }
        
        private void OnCheckBarcodeCubitCompleted(object state) {
            if ((this.CheckBarcodeCubitCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.CheckBarcodeCubitCompleted(this, new CheckBarcodeCubitCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CheckBarcodeCubitAsync(WcfScanAndShopWithCoupons.TotalDiscountDataContract NewContract) {
            this.CheckBarcodeCubitAsync(NewContract, null);
        }
        
        public void CheckBarcodeCubitAsync(WcfScanAndShopWithCoupons.TotalDiscountDataContract NewContract, object userState) {
            if ((this.onBeginCheckBarcodeCubitDelegate == null)) {
                this.onBeginCheckBarcodeCubitDelegate = new BeginOperationDelegate(this.OnBeginCheckBarcodeCubit);
            }
            if ((this.onEndCheckBarcodeCubitDelegate == null)) {
                this.onEndCheckBarcodeCubitDelegate = new EndOperationDelegate(this.OnEndCheckBarcodeCubit);
            }
            if ((this.onCheckBarcodeCubitCompletedDelegate == null)) {
                this.onCheckBarcodeCubitCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCheckBarcodeCubitCompleted);
            }
            base.InvokeAsync(this.onBeginCheckBarcodeCubitDelegate, new object[] {
                        NewContract}, this.onEndCheckBarcodeCubitDelegate, this.onCheckBarcodeCubitCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ICouponsService.BeginShowCheckedBarcodeCubit(WcfScanAndShopWithCoupons.TotalDiscountDataContract NewContract, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginShowCheckedBarcodeCubit(NewContract, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WcfScanAndShopWithCoupons.DiscountPaymentsPreOrderDataContract[] ICouponsService.EndShowCheckedBarcodeCubit(System.IAsyncResult result) {
            return base.Channel.EndShowCheckedBarcodeCubit(result);
        }
        
        private System.IAsyncResult OnBeginShowCheckedBarcodeCubit(object[] inValues, System.AsyncCallback callback, object asyncState) {
            WcfScanAndShopWithCoupons.TotalDiscountDataContract NewContract = ((WcfScanAndShopWithCoupons.TotalDiscountDataContract)(inValues[0]));
            return ((ICouponsService)(this)).BeginShowCheckedBarcodeCubit(NewContract, callback, asyncState);
        }
        
        private object[] OnEndShowCheckedBarcodeCubit(System.IAsyncResult result) {
            WcfScanAndShopWithCoupons.DiscountPaymentsPreOrderDataContract[] retVal = ((ICouponsService)(this)).EndShowCheckedBarcodeCubit(result);
            return new object[] {
                    retVal};
        }
        
        private void OnShowCheckedBarcodeCubitCompleted(object state) {
            if ((this.ShowCheckedBarcodeCubitCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ShowCheckedBarcodeCubitCompleted(this, new ShowCheckedBarcodeCubitCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ShowCheckedBarcodeCubitAsync(WcfScanAndShopWithCoupons.TotalDiscountDataContract NewContract) {
            this.ShowCheckedBarcodeCubitAsync(NewContract, null);
        }
        
        public void ShowCheckedBarcodeCubitAsync(WcfScanAndShopWithCoupons.TotalDiscountDataContract NewContract, object userState) {
            if ((this.onBeginShowCheckedBarcodeCubitDelegate == null)) {
                this.onBeginShowCheckedBarcodeCubitDelegate = new BeginOperationDelegate(this.OnBeginShowCheckedBarcodeCubit);
            }
            if ((this.onEndShowCheckedBarcodeCubitDelegate == null)) {
                this.onEndShowCheckedBarcodeCubitDelegate = new EndOperationDelegate(this.OnEndShowCheckedBarcodeCubit);
            }
            if ((this.onShowCheckedBarcodeCubitCompletedDelegate == null)) {
                this.onShowCheckedBarcodeCubitCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnShowCheckedBarcodeCubitCompleted);
            }
            base.InvokeAsync(this.onBeginShowCheckedBarcodeCubitDelegate, new object[] {
                        NewContract}, this.onEndShowCheckedBarcodeCubitDelegate, this.onShowCheckedBarcodeCubitCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ICouponsService.BeginDeleteBarcodeCubitAfterFourHours(WcfScanAndShopWithCoupons.TotalDiscountDataContract NewContract, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteBarcodeCubitAfterFourHours(NewContract, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool ICouponsService.EndDeleteBarcodeCubitAfterFourHours(System.IAsyncResult result) {
            return base.Channel.EndDeleteBarcodeCubitAfterFourHours(result);
        }
        
        private System.IAsyncResult OnBeginDeleteBarcodeCubitAfterFourHours(object[] inValues, System.AsyncCallback callback, object asyncState) {
            WcfScanAndShopWithCoupons.TotalDiscountDataContract NewContract = ((WcfScanAndShopWithCoupons.TotalDiscountDataContract)(inValues[0]));
            return ((ICouponsService)(this)).BeginDeleteBarcodeCubitAfterFourHours(NewContract, callback, asyncState);
        }
        
        private object[] OnEndDeleteBarcodeCubitAfterFourHours(System.IAsyncResult result) {
            bool retVal = ((ICouponsService)(this)).EndDeleteBarcodeCubitAfterFourHours(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDeleteBarcodeCubitAfterFourHoursCompleted(object state) {
            if ((this.DeleteBarcodeCubitAfterFourHoursCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.DeleteBarcodeCubitAfterFourHoursCompleted(this, new DeleteBarcodeCubitAfterFourHoursCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DeleteBarcodeCubitAfterFourHoursAsync(WcfScanAndShopWithCoupons.TotalDiscountDataContract NewContract) {
            this.DeleteBarcodeCubitAfterFourHoursAsync(NewContract, null);
        }
        
        public void DeleteBarcodeCubitAfterFourHoursAsync(WcfScanAndShopWithCoupons.TotalDiscountDataContract NewContract, object userState) {
            if ((this.onBeginDeleteBarcodeCubitAfterFourHoursDelegate == null)) {
                this.onBeginDeleteBarcodeCubitAfterFourHoursDelegate = new BeginOperationDelegate(this.OnBeginDeleteBarcodeCubitAfterFourHours);
            }
            if ((this.onEndDeleteBarcodeCubitAfterFourHoursDelegate == null)) {
                this.onEndDeleteBarcodeCubitAfterFourHoursDelegate = new EndOperationDelegate(this.OnEndDeleteBarcodeCubitAfterFourHours);
            }
            if ((this.onDeleteBarcodeCubitAfterFourHoursCompletedDelegate == null)) {
                this.onDeleteBarcodeCubitAfterFourHoursCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteBarcodeCubitAfterFourHoursCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteBarcodeCubitAfterFourHoursDelegate, new object[] {
                        NewContract}, this.onEndDeleteBarcodeCubitAfterFourHoursDelegate, this.onDeleteBarcodeCubitAfterFourHoursCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ICouponsService.BeginGetAllVivaTransaction(WcfScanAndShopWithCoupons.CustCheckCouponsDataContract NewContract, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllVivaTransaction(NewContract, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WcfScanAndShopWithCoupons.VivaTransactionsDataContract[] ICouponsService.EndGetAllVivaTransaction(System.IAsyncResult result) {
            return base.Channel.EndGetAllVivaTransaction(result);
        }
        
        private System.IAsyncResult OnBeginGetAllVivaTransaction(object[] inValues, System.AsyncCallback callback, object asyncState) {
            WcfScanAndShopWithCoupons.CustCheckCouponsDataContract NewContract = ((WcfScanAndShopWithCoupons.CustCheckCouponsDataContract)(inValues[0]));
            return ((ICouponsService)(this)).BeginGetAllVivaTransaction(NewContract, callback, asyncState);
        }
        
        private object[] OnEndGetAllVivaTransaction(System.IAsyncResult result) {
            WcfScanAndShopWithCoupons.VivaTransactionsDataContract[] retVal = ((ICouponsService)(this)).EndGetAllVivaTransaction(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetAllVivaTransactionCompleted(object state) {
            if ((this.GetAllVivaTransactionCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetAllVivaTransactionCompleted(this, new GetAllVivaTransactionCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetAllVivaTransactionAsync(WcfScanAndShopWithCoupons.CustCheckCouponsDataContract NewContract) {
            this.GetAllVivaTransactionAsync(NewContract, null);
        }
        
        public void GetAllVivaTransactionAsync(WcfScanAndShopWithCoupons.CustCheckCouponsDataContract NewContract, object userState) {
            if ((this.onBeginGetAllVivaTransactionDelegate == null)) {
                this.onBeginGetAllVivaTransactionDelegate = new BeginOperationDelegate(this.OnBeginGetAllVivaTransaction);
            }
            if ((this.onEndGetAllVivaTransactionDelegate == null)) {
                this.onEndGetAllVivaTransactionDelegate = new EndOperationDelegate(this.OnEndGetAllVivaTransaction);
            }
            if ((this.onGetAllVivaTransactionCompletedDelegate == null)) {
                this.onGetAllVivaTransactionCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAllVivaTransactionCompleted);
            }
            base.InvokeAsync(this.onBeginGetAllVivaTransactionDelegate, new object[] {
                        NewContract}, this.onEndGetAllVivaTransactionDelegate, this.onGetAllVivaTransactionCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ICouponsService.BeginCheckIfEvaluationScanAndShopExcist(WcfScanAndShopWithCoupons.ClickEvaluationScanAndShopDataContract NewContract, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCheckIfEvaluationScanAndShopExcist(NewContract, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WcfScanAndShopWithCoupons.ClickEvaluationScanAndShopDataContract ICouponsService.EndCheckIfEvaluationScanAndShopExcist(System.IAsyncResult result) {
            return base.Channel.EndCheckIfEvaluationScanAndShopExcist(result);
        }
        
        private System.IAsyncResult OnBeginCheckIfEvaluationScanAndShopExcist(object[] inValues, System.AsyncCallback callback, object asyncState) {
            WcfScanAndShopWithCoupons.ClickEvaluationScanAndShopDataContract NewContract = ((WcfScanAndShopWithCoupons.ClickEvaluationScanAndShopDataContract)(inValues[0]));
            return ((ICouponsService)(this)).BeginCheckIfEvaluationScanAndShopExcist(NewContract, callback, asyncState);
        }
        
        private object[] OnEndCheckIfEvaluationScanAndShopExcist(System.IAsyncResult result) {
            WcfScanAndShopWithCoupons.ClickEvaluationScanAndShopDataContract retVal = ((ICouponsService)(this)).EndCheckIfEvaluationScanAndShopExcist(result);
            return new object[] {
                    retVal};
        }
        
        private void OnCheckIfEvaluationScanAndShopExcistCompleted(object state) {
            if ((this.CheckIfEvaluationScanAndShopExcistCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.CheckIfEvaluationScanAndShopExcistCompleted(this, new CheckIfEvaluationScanAndShopExcistCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CheckIfEvaluationScanAndShopExcistAsync(WcfScanAndShopWithCoupons.ClickEvaluationScanAndShopDataContract NewContract) {
            this.CheckIfEvaluationScanAndShopExcistAsync(NewContract, null);
        }
        
        public void CheckIfEvaluationScanAndShopExcistAsync(WcfScanAndShopWithCoupons.ClickEvaluationScanAndShopDataContract NewContract, object userState) {
            if ((this.onBeginCheckIfEvaluationScanAndShopExcistDelegate == null)) {
                this.onBeginCheckIfEvaluationScanAndShopExcistDelegate = new BeginOperationDelegate(this.OnBeginCheckIfEvaluationScanAndShopExcist);
            }
            if ((this.onEndCheckIfEvaluationScanAndShopExcistDelegate == null)) {
                this.onEndCheckIfEvaluationScanAndShopExcistDelegate = new EndOperationDelegate(this.OnEndCheckIfEvaluationScanAndShopExcist);
            }
            if ((this.onCheckIfEvaluationScanAndShopExcistCompletedDelegate == null)) {
                this.onCheckIfEvaluationScanAndShopExcistCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCheckIfEvaluationScanAndShopExcistCompleted);
            }
            base.InvokeAsync(this.onBeginCheckIfEvaluationScanAndShopExcistDelegate, new object[] {
                        NewContract}, this.onEndCheckIfEvaluationScanAndShopExcistDelegate, this.onCheckIfEvaluationScanAndShopExcistCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ICouponsService.BeginRecieveEvaluationScanAndShop(WcfScanAndShopWithCoupons.ClickEvaluationScanAndShopDataContract NewContract, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRecieveEvaluationScanAndShop(NewContract, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WcfScanAndShopWithCoupons.ReturnCouponsData ICouponsService.EndRecieveEvaluationScanAndShop(System.IAsyncResult result) {
            return base.Channel.EndRecieveEvaluationScanAndShop(result);
        }
        
        private System.IAsyncResult OnBeginRecieveEvaluationScanAndShop(object[] inValues, System.AsyncCallback callback, object asyncState) {
            WcfScanAndShopWithCoupons.ClickEvaluationScanAndShopDataContract NewContract = ((WcfScanAndShopWithCoupons.ClickEvaluationScanAndShopDataContract)(inValues[0]));
            return ((ICouponsService)(this)).BeginRecieveEvaluationScanAndShop(NewContract, callback, asyncState);
        }
        
        private object[] OnEndRecieveEvaluationScanAndShop(System.IAsyncResult result) {
            WcfScanAndShopWithCoupons.ReturnCouponsData retVal = ((ICouponsService)(this)).EndRecieveEvaluationScanAndShop(result);
            return new object[] {
                    retVal};
        }
        
        private void OnRecieveEvaluationScanAndShopCompleted(object state) {
            if ((this.RecieveEvaluationScanAndShopCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.RecieveEvaluationScanAndShopCompleted(this, new RecieveEvaluationScanAndShopCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void RecieveEvaluationScanAndShopAsync(WcfScanAndShopWithCoupons.ClickEvaluationScanAndShopDataContract NewContract) {
            this.RecieveEvaluationScanAndShopAsync(NewContract, null);
        }
        
        public void RecieveEvaluationScanAndShopAsync(WcfScanAndShopWithCoupons.ClickEvaluationScanAndShopDataContract NewContract, object userState) {
            if ((this.onBeginRecieveEvaluationScanAndShopDelegate == null)) {
                this.onBeginRecieveEvaluationScanAndShopDelegate = new BeginOperationDelegate(this.OnBeginRecieveEvaluationScanAndShop);
            }
            if ((this.onEndRecieveEvaluationScanAndShopDelegate == null)) {
                this.onEndRecieveEvaluationScanAndShopDelegate = new EndOperationDelegate(this.OnEndRecieveEvaluationScanAndShop);
            }
            if ((this.onRecieveEvaluationScanAndShopCompletedDelegate == null)) {
                this.onRecieveEvaluationScanAndShopCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnRecieveEvaluationScanAndShopCompleted);
            }
            base.InvokeAsync(this.onBeginRecieveEvaluationScanAndShopDelegate, new object[] {
                        NewContract}, this.onEndRecieveEvaluationScanAndShopDelegate, this.onRecieveEvaluationScanAndShopCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ICouponsService.BeginSendEmailEvaluationScanAndShop(WcfScanAndShopWithCoupons.EvaluationDataContract NewContract, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSendEmailEvaluationScanAndShop(NewContract, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WcfScanAndShopWithCoupons.ReturnCouponsData ICouponsService.EndSendEmailEvaluationScanAndShop(System.IAsyncResult result) {
            return base.Channel.EndSendEmailEvaluationScanAndShop(result);
        }
        
        private System.IAsyncResult OnBeginSendEmailEvaluationScanAndShop(object[] inValues, System.AsyncCallback callback, object asyncState) {
            WcfScanAndShopWithCoupons.EvaluationDataContract NewContract = ((WcfScanAndShopWithCoupons.EvaluationDataContract)(inValues[0]));
            return ((ICouponsService)(this)).BeginSendEmailEvaluationScanAndShop(NewContract, callback, asyncState);
        }
        
        private object[] OnEndSendEmailEvaluationScanAndShop(System.IAsyncResult result) {
            WcfScanAndShopWithCoupons.ReturnCouponsData retVal = ((ICouponsService)(this)).EndSendEmailEvaluationScanAndShop(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSendEmailEvaluationScanAndShopCompleted(object state) {
            if ((this.SendEmailEvaluationScanAndShopCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SendEmailEvaluationScanAndShopCompleted(this, new SendEmailEvaluationScanAndShopCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SendEmailEvaluationScanAndShopAsync(WcfScanAndShopWithCoupons.EvaluationDataContract NewContract) {
            this.SendEmailEvaluationScanAndShopAsync(NewContract, null);
        }
        
        public void SendEmailEvaluationScanAndShopAsync(WcfScanAndShopWithCoupons.EvaluationDataContract NewContract, object userState) {
            if ((this.onBeginSendEmailEvaluationScanAndShopDelegate == null)) {
                this.onBeginSendEmailEvaluationScanAndShopDelegate = new BeginOperationDelegate(this.OnBeginSendEmailEvaluationScanAndShop);
            }
            if ((this.onEndSendEmailEvaluationScanAndShopDelegate == null)) {
                this.onEndSendEmailEvaluationScanAndShopDelegate = new EndOperationDelegate(this.OnEndSendEmailEvaluationScanAndShop);
            }
            if ((this.onSendEmailEvaluationScanAndShopCompletedDelegate == null)) {
                this.onSendEmailEvaluationScanAndShopCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSendEmailEvaluationScanAndShopCompleted);
            }
            base.InvokeAsync(this.onBeginSendEmailEvaluationScanAndShopDelegate, new object[] {
                        NewContract}, this.onEndSendEmailEvaluationScanAndShopDelegate, this.onSendEmailEvaluationScanAndShopCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ICouponsService.BeginCallCustomerScanAndShop(WcfScanAndShopWithCoupons.CustomersCouponsDataContract NewContract, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCallCustomerScanAndShop(NewContract, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WcfScanAndShopWithCoupons.ReturnCouponsData ICouponsService.EndCallCustomerScanAndShop(System.IAsyncResult result) {
            return base.Channel.EndCallCustomerScanAndShop(result);
        }
        
        private System.IAsyncResult OnBeginCallCustomerScanAndShop(object[] inValues, System.AsyncCallback callback, object asyncState) {
            WcfScanAndShopWithCoupons.CustomersCouponsDataContract NewContract = ((WcfScanAndShopWithCoupons.CustomersCouponsDataContract)(inValues[0]));
            return ((ICouponsService)(this)).BeginCallCustomerScanAndShop(NewContract, callback, asyncState);
        }
        
        private object[] OnEndCallCustomerScanAndShop(System.IAsyncResult result) {
            WcfScanAndShopWithCoupons.ReturnCouponsData retVal = ((ICouponsService)(this)).EndCallCustomerScanAndShop(result);
            return new object[] {
                    retVal};
        }
        
        private void OnCallCustomerScanAndShopCompleted(object state) {
            if ((this.CallCustomerScanAndShopCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.CallCustomerScanAndShopCompleted(this, new CallCustomerScanAndShopCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CallCustomerScanAndShopAsync(WcfScanAndShopWithCoupons.CustomersCouponsDataContract NewContract) {
            this.CallCustomerScanAndShopAsync(NewContract, null);
        }
        
        public void CallCustomerScanAndShopAsync(WcfScanAndShopWithCoupons.CustomersCouponsDataContract NewContract, object userState) {
            if ((this.onBeginCallCustomerScanAndShopDelegate == null)) {
                this.onBeginCallCustomerScanAndShopDelegate = new BeginOperationDelegate(this.OnBeginCallCustomerScanAndShop);
            }
            if ((this.onEndCallCustomerScanAndShopDelegate == null)) {
                this.onEndCallCustomerScanAndShopDelegate = new EndOperationDelegate(this.OnEndCallCustomerScanAndShop);
            }
            if ((this.onCallCustomerScanAndShopCompletedDelegate == null)) {
                this.onCallCustomerScanAndShopCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCallCustomerScanAndShopCompleted);
            }
            base.InvokeAsync(this.onBeginCallCustomerScanAndShopDelegate, new object[] {
                        NewContract}, this.onEndCallCustomerScanAndShopDelegate, this.onCallCustomerScanAndShopCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ICouponsService.BeginSendEmailBasketsScanAndShop(WcfScanAndShopWithCoupons.EvaluationDataContract NewContract, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSendEmailBasketsScanAndShop(NewContract, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WcfScanAndShopWithCoupons.ReturnCouponsData ICouponsService.EndSendEmailBasketsScanAndShop(System.IAsyncResult result) {
            return base.Channel.EndSendEmailBasketsScanAndShop(result);
        }
        
        private System.IAsyncResult OnBeginSendEmailBasketsScanAndShop(object[] inValues, System.AsyncCallback callback, object asyncState) {
            WcfScanAndShopWithCoupons.EvaluationDataContract NewContract = ((WcfScanAndShopWithCoupons.EvaluationDataContract)(inValues[0]));
            return ((ICouponsService)(this)).BeginSendEmailBasketsScanAndShop(NewContract, callback, asyncState);
        }
        
        private object[] OnEndSendEmailBasketsScanAndShop(System.IAsyncResult result) {
            WcfScanAndShopWithCoupons.ReturnCouponsData retVal = ((ICouponsService)(this)).EndSendEmailBasketsScanAndShop(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSendEmailBasketsScanAndShopCompleted(object state) {
            if ((this.SendEmailBasketsScanAndShopCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SendEmailBasketsScanAndShopCompleted(this, new SendEmailBasketsScanAndShopCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SendEmailBasketsScanAndShopAsync(WcfScanAndShopWithCoupons.EvaluationDataContract NewContract) {
            this.SendEmailBasketsScanAndShopAsync(NewContract, null);
        }
        
        public void SendEmailBasketsScanAndShopAsync(WcfScanAndShopWithCoupons.EvaluationDataContract NewContract, object userState) {
            if ((this.onBeginSendEmailBasketsScanAndShopDelegate == null)) {
                this.onBeginSendEmailBasketsScanAndShopDelegate = new BeginOperationDelegate(this.OnBeginSendEmailBasketsScanAndShop);
            }
            if ((this.onEndSendEmailBasketsScanAndShopDelegate == null)) {
                this.onEndSendEmailBasketsScanAndShopDelegate = new EndOperationDelegate(this.OnEndSendEmailBasketsScanAndShop);
            }
            if ((this.onSendEmailBasketsScanAndShopCompletedDelegate == null)) {
                this.onSendEmailBasketsScanAndShopCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSendEmailBasketsScanAndShopCompleted);
            }
            base.InvokeAsync(this.onBeginSendEmailBasketsScanAndShopDelegate, new object[] {
                        NewContract}, this.onEndSendEmailBasketsScanAndShopDelegate, this.onSendEmailBasketsScanAndShopCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ICouponsService.BeginGetAllDeliveryDatesWithStore(WcfScanAndShopWithCoupons.CustCheckCouponsDataContract NewContract, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllDeliveryDatesWithStore(NewContract, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WcfScanAndShopWithCoupons.CustomersCouponsDataContract[] ICouponsService.EndGetAllDeliveryDatesWithStore(System.IAsyncResult result) {
            return base.Channel.EndGetAllDeliveryDatesWithStore(result);
        }
        
        private System.IAsyncResult OnBeginGetAllDeliveryDatesWithStore(object[] inValues, System.AsyncCallback callback, object asyncState) {
            WcfScanAndShopWithCoupons.CustCheckCouponsDataContract NewContract = ((WcfScanAndShopWithCoupons.CustCheckCouponsDataContract)(inValues[0]));
            return ((ICouponsService)(this)).BeginGetAllDeliveryDatesWithStore(NewContract, callback, asyncState);
        }
        
        private object[] OnEndGetAllDeliveryDatesWithStore(System.IAsyncResult result) {
            WcfScanAndShopWithCoupons.CustomersCouponsDataContract[] retVal = ((ICouponsService)(this)).EndGetAllDeliveryDatesWithStore(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetAllDeliveryDatesWithStoreCompleted(object state) {
            if ((this.GetAllDeliveryDatesWithStoreCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetAllDeliveryDatesWithStoreCompleted(this, new GetAllDeliveryDatesWithStoreCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetAllDeliveryDatesWithStoreAsync(WcfScanAndShopWithCoupons.CustCheckCouponsDataContract NewContract) {
            this.GetAllDeliveryDatesWithStoreAsync(NewContract, null);
        }
        
        public void GetAllDeliveryDatesWithStoreAsync(WcfScanAndShopWithCoupons.CustCheckCouponsDataContract NewContract, object userState) {
            if ((this.onBeginGetAllDeliveryDatesWithStoreDelegate == null)) {
                this.onBeginGetAllDeliveryDatesWithStoreDelegate = new BeginOperationDelegate(this.OnBeginGetAllDeliveryDatesWithStore);
            }
            if ((this.onEndGetAllDeliveryDatesWithStoreDelegate == null)) {
                this.onEndGetAllDeliveryDatesWithStoreDelegate = new EndOperationDelegate(this.OnEndGetAllDeliveryDatesWithStore);
            }
            if ((this.onGetAllDeliveryDatesWithStoreCompletedDelegate == null)) {
                this.onGetAllDeliveryDatesWithStoreCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAllDeliveryDatesWithStoreCompleted);
            }
            base.InvokeAsync(this.onBeginGetAllDeliveryDatesWithStoreDelegate, new object[] {
                        NewContract}, this.onEndGetAllDeliveryDatesWithStoreDelegate, this.onGetAllDeliveryDatesWithStoreCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult ICouponsService.BeginGetAllAddressCustomer(WcfScanAndShopWithCoupons.CustCheckCouponsDataContract NewContract, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllAddressCustomer(NewContract, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WcfScanAndShopWithCoupons.CustomersCouponsDataContract[] ICouponsService.EndGetAllAddressCustomer(System.IAsyncResult result) {
            return base.Channel.EndGetAllAddressCustomer(result);
        }
        
        private System.IAsyncResult OnBeginGetAllAddressCustomer(object[] inValues, System.AsyncCallback callback, object asyncState) {
            WcfScanAndShopWithCoupons.CustCheckCouponsDataContract NewContract = ((WcfScanAndShopWithCoupons.CustCheckCouponsDataContract)(inValues[0]));
            return ((ICouponsService)(this)).BeginGetAllAddressCustomer(NewContract, callback, asyncState);
        }
        
        private object[] OnEndGetAllAddressCustomer(System.IAsyncResult result) {
            WcfScanAndShopWithCoupons.CustomersCouponsDataContract[] retVal = ((ICouponsService)(this)).EndGetAllAddressCustomer(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetAllAddressCustomerCompleted(object state) {
            if ((this.GetAllAddressCustomerCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetAllAddressCustomerCompleted(this, new GetAllAddressCustomerCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetAllAddressCustomerAsync(WcfScanAndShopWithCoupons.CustCheckCouponsDataContract NewContract) {
            this.GetAllAddressCustomerAsync(NewContract, null);
        }
        
        public void GetAllAddressCustomerAsync(WcfScanAndShopWithCoupons.CustCheckCouponsDataContract NewContract, object userState) {
            if ((this.onBeginGetAllAddressCustomerDelegate == null)) {
                this.onBeginGetAllAddressCustomerDelegate = new BeginOperationDelegate(this.OnBeginGetAllAddressCustomer);
            }
            if ((this.onEndGetAllAddressCustomerDelegate == null)) {
                this.onEndGetAllAddressCustomerDelegate = new EndOperationDelegate(this.OnEndGetAllAddressCustomer);
            }
            if ((this.onGetAllAddressCustomerCompletedDelegate == null)) {
                this.onGetAllAddressCustomerCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAllAddressCustomerCompleted);
            }
            base.InvokeAsync(this.onBeginGetAllAddressCustomerDelegate, new object[] {
                        NewContract}, this.onEndGetAllAddressCustomerDelegate, this.onGetAllAddressCustomerCompletedDelegate, userState);
        }
        
        private System.IAsyncResult OnBeginOpen(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(callback, asyncState);
        }
        
        private object[] OnEndOpen(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndOpen(result);
            return null;
        }
        
        private void OnOpenCompleted(object state) {
            if ((this.OpenCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new EndOperationDelegate(this.OnEndOpen);
            }
            if ((this.onOpenCompletedDelegate == null)) {
                this.onOpenCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnOpenCompleted);
            }
            base.InvokeAsync(this.onBeginOpenDelegate, null, this.onEndOpenDelegate, this.onOpenCompletedDelegate, userState);
        }
        
        private System.IAsyncResult OnBeginClose(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginClose(callback, asyncState);
        }
        
        private object[] OnEndClose(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndClose(result);
            return null;
        }
        
        private void OnCloseCompleted(object state) {
            if ((this.CloseCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        protected override ICouponsService CreateChannel() {
            return new CouponsServiceClientChannel(this);
        }
        
        private class CouponsServiceClientChannel : System.ServiceModel.ClientBase<ICouponsService>.ChannelBase<ICouponsService>, ICouponsService {
            
            public CouponsServiceClientChannel(System.ServiceModel.ClientBase<ICouponsService> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginGetCustomerSynch(WcfScanAndShopWithCoupons.CustCheckCouponsDataContract NewContract, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = NewContract;
                System.IAsyncResult _result = base.BeginInvoke("GetCustomerSynch", _args, callback, asyncState);
                return _result;
            }
            
            public WcfScanAndShopWithCoupons.CustomersCouponsDataContract[] EndGetCustomerSynch(System.IAsyncResult result) {
                object[] _args = new object[0];
                WcfScanAndShopWithCoupons.CustomersCouponsDataContract[] _result = ((WcfScanAndShopWithCoupons.CustomersCouponsDataContract[])(base.EndInvoke("GetCustomerSynch", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginUpdateCustomerSynch(WcfScanAndShopWithCoupons.CustomersCouponsDataContract NewContract, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = NewContract;
                System.IAsyncResult _result = base.BeginInvoke("UpdateCustomerSynch", _args, callback, asyncState);
                return _result;
            }
            
            public WcfScanAndShopWithCoupons.ReturnCouponsData EndUpdateCustomerSynch(System.IAsyncResult result) {
                object[] _args = new object[0];
                WcfScanAndShopWithCoupons.ReturnCouponsData _result = ((WcfScanAndShopWithCoupons.ReturnCouponsData)(base.EndInvoke("UpdateCustomerSynch", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginForgotPinSynch(WcfScanAndShopWithCoupons.CustCheckCouponsDataContract NewContract, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = NewContract;
                System.IAsyncResult _result = base.BeginInvoke("ForgotPinSynch", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndForgotPinSynch(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("ForgotPinSynch", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetPromoItemWithListWithCoupons(WcfScanAndShopWithCoupons.ItemsCouponsDataContract NewContract, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = NewContract;
                System.IAsyncResult _result = base.BeginInvoke("GetPromoItemWithListWithCoupons", _args, callback, asyncState);
                return _result;
            }
            
            public WcfScanAndShopWithCoupons.PromoItemsCouponDataContract[] EndGetPromoItemWithListWithCoupons(System.IAsyncResult result) {
                object[] _args = new object[0];
                WcfScanAndShopWithCoupons.PromoItemsCouponDataContract[] _result = ((WcfScanAndShopWithCoupons.PromoItemsCouponDataContract[])(base.EndInvoke("GetPromoItemWithListWithCoupons", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSearchAllItemsWithCoupons(WcfScanAndShopWithCoupons.ItemsCouponsDataContract NewContract, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = NewContract;
                System.IAsyncResult _result = base.BeginInvoke("SearchAllItemsWithCoupons", _args, callback, asyncState);
                return _result;
            }
            
            public WcfScanAndShopWithCoupons.PromoItemsCouponDataContract[] EndSearchAllItemsWithCoupons(System.IAsyncResult result) {
                object[] _args = new object[0];
                WcfScanAndShopWithCoupons.PromoItemsCouponDataContract[] _result = ((WcfScanAndShopWithCoupons.PromoItemsCouponDataContract[])(base.EndInvoke("SearchAllItemsWithCoupons", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetOfferItemWithListLazyLoadCoupons(WcfScanAndShopWithCoupons.ItemsCouponsDataContract NewContract, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = NewContract;
                System.IAsyncResult _result = base.BeginInvoke("GetOfferItemWithListLazyLoadCoupons", _args, callback, asyncState);
                return _result;
            }
            
            public WcfScanAndShopWithCoupons.PromoItemsCouponDataContract[] EndGetOfferItemWithListLazyLoadCoupons(System.IAsyncResult result) {
                object[] _args = new object[0];
                WcfScanAndShopWithCoupons.PromoItemsCouponDataContract[] _result = ((WcfScanAndShopWithCoupons.PromoItemsCouponDataContract[])(base.EndInvoke("GetOfferItemWithListLazyLoadCoupons", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetOfferItemCustWithCoupons(WcfScanAndShopWithCoupons.ItemsCouponsDataContract NewContract, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = NewContract;
                System.IAsyncResult _result = base.BeginInvoke("GetOfferItemCustWithCoupons", _args, callback, asyncState);
                return _result;
            }
            
            public WcfScanAndShopWithCoupons.PromoItemsCouponDataContract[] EndGetOfferItemCustWithCoupons(System.IAsyncResult result) {
                object[] _args = new object[0];
                WcfScanAndShopWithCoupons.PromoItemsCouponDataContract[] _result = ((WcfScanAndShopWithCoupons.PromoItemsCouponDataContract[])(base.EndInvoke("GetOfferItemCustWithCoupons", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginCheckIfOkOrderWithCoupons(WcfScanAndShopWithCoupons.OrdersCouponsDataContract[] NewContract, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = NewContract;
                System.IAsyncResult _result = base.BeginInvoke("CheckIfOkOrderWithCoupons", _args, callback, asyncState);
                return _result;
            }
            
            public WcfScanAndShopWithCoupons.OrdersCouponsDataContract[] EndCheckIfOkOrderWithCoupons(System.IAsyncResult result) {
                object[] _args = new object[0];
                WcfScanAndShopWithCoupons.OrdersCouponsDataContract[] _result = ((WcfScanAndShopWithCoupons.OrdersCouponsDataContract[])(base.EndInvoke("CheckIfOkOrderWithCoupons", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginCheckIfOkOrderWithCouponsCustPoints(WcfScanAndShopWithCoupons.OrdersCouponsDataContract[] NewContract, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = NewContract;
                System.IAsyncResult _result = base.BeginInvoke("CheckIfOkOrderWithCouponsCustPoints", _args, callback, asyncState);
                return _result;
            }
            
            public WcfScanAndShopWithCoupons.OrdersCouponsDataContract[] EndCheckIfOkOrderWithCouponsCustPoints(System.IAsyncResult result) {
                object[] _args = new object[0];
                WcfScanAndShopWithCoupons.OrdersCouponsDataContract[] _result = ((WcfScanAndShopWithCoupons.OrdersCouponsDataContract[])(base.EndInvoke("CheckIfOkOrderWithCouponsCustPoints", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginInsertBasketForCheck(WcfScanAndShopWithCoupons.OrdersCouponsDataContract[] NewContract, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = NewContract;
                System.IAsyncResult _result = base.BeginInvoke("InsertBasketForCheck", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndInsertBasketForCheck(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("InsertBasketForCheck", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDeleteBasket(WcfScanAndShopWithCoupons.CustCheckCouponsDataContract NewContract, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = NewContract;
                System.IAsyncResult _result = base.BeginInvoke("DeleteBasket", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndDeleteBasket(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("DeleteBasket", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginInsertNewOrderWithCommentsCoupons(WcfScanAndShopWithCoupons.OrdersCouponsDataContract[] NewContract, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = NewContract;
                System.IAsyncResult _result = base.BeginInvoke("InsertNewOrderWithCommentsCoupons", _args, callback, asyncState);
                return _result;
            }
            
            public WcfScanAndShopWithCoupons.OrdersCouponsDataContract[] EndInsertNewOrderWithCommentsCoupons(System.IAsyncResult result) {
                object[] _args = new object[0];
                WcfScanAndShopWithCoupons.OrdersCouponsDataContract[] _result = ((WcfScanAndShopWithCoupons.OrdersCouponsDataContract[])(base.EndInvoke("InsertNewOrderWithCommentsCoupons", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginInsertNewOrderWithCommentsCouponsPlusViva(WcfScanAndShopWithCoupons.OrdersCouponsDataContract[] NewContract, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = NewContract;
                System.IAsyncResult _result = base.BeginInvoke("InsertNewOrderWithCommentsCouponsPlusViva", _args, callback, asyncState);
                return _result;
            }
            
            public WcfScanAndShopWithCoupons.OrdersCouponsDataContract[] EndInsertNewOrderWithCommentsCouponsPlusViva(System.IAsyncResult result) {
                object[] _args = new object[0];
                WcfScanAndShopWithCoupons.OrdersCouponsDataContract[] _result = ((WcfScanAndShopWithCoupons.OrdersCouponsDataContract[])(base.EndInvoke("InsertNewOrderWithCommentsCouponsPlusViva", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginCheckIfCouponsOk(WcfScanAndShopWithCoupons.CustCheckCouponsDataContract NewContract, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = NewContract;
                System.IAsyncResult _result = base.BeginInvoke("CheckIfCouponsOk", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndCheckIfCouponsOk(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("CheckIfCouponsOk", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSearchOnlyItemsWithCoupons(WcfScanAndShopWithCoupons.ItemsCouponsDataContract NewContract, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = NewContract;
                System.IAsyncResult _result = base.BeginInvoke("SearchOnlyItemsWithCoupons", _args, callback, asyncState);
                return _result;
            }
            
            public WcfScanAndShopWithCoupons.PromoItemsCouponDataContract[] EndSearchOnlyItemsWithCoupons(System.IAsyncResult result) {
                object[] _args = new object[0];
                WcfScanAndShopWithCoupons.PromoItemsCouponDataContract[] _result = ((WcfScanAndShopWithCoupons.PromoItemsCouponDataContract[])(base.EndInvoke("SearchOnlyItemsWithCoupons", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSearchBarcodeWithCoupons(WcfScanAndShopWithCoupons.ItemsCouponsDataContract NewContract, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = NewContract;
                System.IAsyncResult _result = base.BeginInvoke("SearchBarcodeWithCoupons", _args, callback, asyncState);
                return _result;
            }
            
            public WcfScanAndShopWithCoupons.PromoItemsCouponDataContract[] EndSearchBarcodeWithCoupons(System.IAsyncResult result) {
                object[] _args = new object[0];
                WcfScanAndShopWithCoupons.PromoItemsCouponDataContract[] _result = ((WcfScanAndShopWithCoupons.PromoItemsCouponDataContract[])(base.EndInvoke("SearchBarcodeWithCoupons", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSearchBarcodeWithCouponsMaxQty(WcfScanAndShopWithCoupons.ItemsCouponsDataContract NewContract, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = NewContract;
                System.IAsyncResult _result = base.BeginInvoke("SearchBarcodeWithCouponsMaxQty", _args, callback, asyncState);
                return _result;
            }
            
            public WcfScanAndShopWithCoupons.PromoItemsCouponDataContract[] EndSearchBarcodeWithCouponsMaxQty(System.IAsyncResult result) {
                object[] _args = new object[0];
                WcfScanAndShopWithCoupons.PromoItemsCouponDataContract[] _result = ((WcfScanAndShopWithCoupons.PromoItemsCouponDataContract[])(base.EndInvoke("SearchBarcodeWithCouponsMaxQty", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetAllPromoCategoriesCoupons(WcfScanAndShopWithCoupons.CustCheckCouponsDataContract NewContract, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = NewContract;
                System.IAsyncResult _result = base.BeginInvoke("GetAllPromoCategoriesCoupons", _args, callback, asyncState);
                return _result;
            }
            
            public WcfScanAndShopWithCoupons.ItemsCouponsDataContract[] EndGetAllPromoCategoriesCoupons(System.IAsyncResult result) {
                object[] _args = new object[0];
                WcfScanAndShopWithCoupons.ItemsCouponsDataContract[] _result = ((WcfScanAndShopWithCoupons.ItemsCouponsDataContract[])(base.EndInvoke("GetAllPromoCategoriesCoupons", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetPromoItemsSubCategories(WcfScanAndShopWithCoupons.ItemsCouponsDataContract NewContract, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = NewContract;
                System.IAsyncResult _result = base.BeginInvoke("GetPromoItemsSubCategories", _args, callback, asyncState);
                return _result;
            }
            
            public WcfScanAndShopWithCoupons.ItemsCouponsDataContract[] EndGetPromoItemsSubCategories(System.IAsyncResult result) {
                object[] _args = new object[0];
                WcfScanAndShopWithCoupons.ItemsCouponsDataContract[] _result = ((WcfScanAndShopWithCoupons.ItemsCouponsDataContract[])(base.EndInvoke("GetPromoItemsSubCategories", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetPromoItemWithListCouponsSubCategories(WcfScanAndShopWithCoupons.ItemsCouponsDataContract NewContract, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = NewContract;
                System.IAsyncResult _result = base.BeginInvoke("GetPromoItemWithListCouponsSubCategories", _args, callback, asyncState);
                return _result;
            }
            
            public WcfScanAndShopWithCoupons.PromoItemsCouponDataContract[] EndGetPromoItemWithListCouponsSubCategories(System.IAsyncResult result) {
                object[] _args = new object[0];
                WcfScanAndShopWithCoupons.PromoItemsCouponDataContract[] _result = ((WcfScanAndShopWithCoupons.PromoItemsCouponDataContract[])(base.EndInvoke("GetPromoItemWithListCouponsSubCategories", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginCopyOrderToBasket(WcfScanAndShopWithCoupons.ItemsCouponsDataContract NewContract, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = NewContract;
                System.IAsyncResult _result = base.BeginInvoke("CopyOrderToBasket", _args, callback, asyncState);
                return _result;
            }
            
            public WcfScanAndShopWithCoupons.PromoItemsCouponDataContract[] EndCopyOrderToBasket(System.IAsyncResult result) {
                object[] _args = new object[0];
                WcfScanAndShopWithCoupons.PromoItemsCouponDataContract[] _result = ((WcfScanAndShopWithCoupons.PromoItemsCouponDataContract[])(base.EndInvoke("CopyOrderToBasket", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetBagSalesPrice(WcfScanAndShopWithCoupons.CustCheckCouponsDataContract NewContract, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = NewContract;
                System.IAsyncResult _result = base.BeginInvoke("GetBagSalesPrice", _args, callback, asyncState);
                return _result;
            }
            
            public WcfScanAndShopWithCoupons.ReturnCouponsData EndGetBagSalesPrice(System.IAsyncResult result) {
                object[] _args = new object[0];
                WcfScanAndShopWithCoupons.ReturnCouponsData _result = ((WcfScanAndShopWithCoupons.ReturnCouponsData)(base.EndInvoke("GetBagSalesPrice", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetMinBasketAmount(WcfScanAndShopWithCoupons.CustCheckCouponsDataContract NewContract, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = NewContract;
                System.IAsyncResult _result = base.BeginInvoke("GetMinBasketAmount", _args, callback, asyncState);
                return _result;
            }
            
            public WcfScanAndShopWithCoupons.ReturnCouponsData EndGetMinBasketAmount(System.IAsyncResult result) {
                object[] _args = new object[0];
                WcfScanAndShopWithCoupons.ReturnCouponsData _result = ((WcfScanAndShopWithCoupons.ReturnCouponsData)(base.EndInvoke("GetMinBasketAmount", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetCustomerWithAfmSynch(WcfScanAndShopWithCoupons.CustCheckCouponsDataContract NewContract, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = NewContract;
                System.IAsyncResult _result = base.BeginInvoke("GetCustomerWithAfmSynch", _args, callback, asyncState);
                return _result;
            }
            
            public WcfScanAndShopWithCoupons.CustomersWithAfmDataContract[] EndGetCustomerWithAfmSynch(System.IAsyncResult result) {
                object[] _args = new object[0];
                WcfScanAndShopWithCoupons.CustomersWithAfmDataContract[] _result = ((WcfScanAndShopWithCoupons.CustomersWithAfmDataContract[])(base.EndInvoke("GetCustomerWithAfmSynch", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetCustomerAfmFields(WcfScanAndShopWithCoupons.CustCheckCouponsDataContract NewContract, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = NewContract;
                System.IAsyncResult _result = base.BeginInvoke("GetCustomerAfmFields", _args, callback, asyncState);
                return _result;
            }
            
            public WcfScanAndShopWithCoupons.CustomersWithAfmDataContract EndGetCustomerAfmFields(System.IAsyncResult result) {
                object[] _args = new object[0];
                WcfScanAndShopWithCoupons.CustomersWithAfmDataContract _result = ((WcfScanAndShopWithCoupons.CustomersWithAfmDataContract)(base.EndInvoke("GetCustomerAfmFields", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginUpdateAfmFields(WcfScanAndShopWithCoupons.CustomersWithAfmDataContract NewContract, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = NewContract;
                System.IAsyncResult _result = base.BeginInvoke("UpdateAfmFields", _args, callback, asyncState);
                return _result;
            }
            
            public WcfScanAndShopWithCoupons.CustomersWithAfmDataContract EndUpdateAfmFields(System.IAsyncResult result) {
                object[] _args = new object[0];
                WcfScanAndShopWithCoupons.CustomersWithAfmDataContract _result = ((WcfScanAndShopWithCoupons.CustomersWithAfmDataContract)(base.EndInvoke("UpdateAfmFields", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginCheckBarcodeCubit(WcfScanAndShopWithCoupons.TotalDiscountDataContract NewContract, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = NewContract;
                System.IAsyncResult _result = base.BeginInvoke("CheckBarcodeCubit", _args, callback, asyncState);
                return _result;
            }
            
            public WcfScanAndShopWithCoupons.DiscountPaymentsPreOrderDataContract[] EndCheckBarcodeCubit(System.IAsyncResult result) {
                object[] _args = new object[0];
                WcfScanAndShopWithCoupons.DiscountPaymentsPreOrderDataContract[] _result = ((WcfScanAndShopWithCoupons.DiscountPaymentsPreOrderDataContract[])(base.EndInvoke("CheckBarcodeCubit", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginShowCheckedBarcodeCubit(WcfScanAndShopWithCoupons.TotalDiscountDataContract NewContract, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = NewContract;
                System.IAsyncResult _result = base.BeginInvoke("ShowCheckedBarcodeCubit", _args, callback, asyncState);
                return _result;
            }
            
            public WcfScanAndShopWithCoupons.DiscountPaymentsPreOrderDataContract[] EndShowCheckedBarcodeCubit(System.IAsyncResult result) {
                object[] _args = new object[0];
                WcfScanAndShopWithCoupons.DiscountPaymentsPreOrderDataContract[] _result = ((WcfScanAndShopWithCoupons.DiscountPaymentsPreOrderDataContract[])(base.EndInvoke("ShowCheckedBarcodeCubit", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDeleteBarcodeCubitAfterFourHours(WcfScanAndShopWithCoupons.TotalDiscountDataContract NewContract, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = NewContract;
                System.IAsyncResult _result = base.BeginInvoke("DeleteBarcodeCubitAfterFourHours", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndDeleteBarcodeCubitAfterFourHours(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("DeleteBarcodeCubitAfterFourHours", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetAllVivaTransaction(WcfScanAndShopWithCoupons.CustCheckCouponsDataContract NewContract, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = NewContract;
                System.IAsyncResult _result = base.BeginInvoke("GetAllVivaTransaction", _args, callback, asyncState);
                return _result;
            }
            
            public WcfScanAndShopWithCoupons.VivaTransactionsDataContract[] EndGetAllVivaTransaction(System.IAsyncResult result) {
                object[] _args = new object[0];
                WcfScanAndShopWithCoupons.VivaTransactionsDataContract[] _result = ((WcfScanAndShopWithCoupons.VivaTransactionsDataContract[])(base.EndInvoke("GetAllVivaTransaction", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginCheckIfEvaluationScanAndShopExcist(WcfScanAndShopWithCoupons.ClickEvaluationScanAndShopDataContract NewContract, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = NewContract;
                System.IAsyncResult _result = base.BeginInvoke("CheckIfEvaluationScanAndShopExcist", _args, callback, asyncState);
                return _result;
            }
            
            public WcfScanAndShopWithCoupons.ClickEvaluationScanAndShopDataContract EndCheckIfEvaluationScanAndShopExcist(System.IAsyncResult result) {
                object[] _args = new object[0];
                WcfScanAndShopWithCoupons.ClickEvaluationScanAndShopDataContract _result = ((WcfScanAndShopWithCoupons.ClickEvaluationScanAndShopDataContract)(base.EndInvoke("CheckIfEvaluationScanAndShopExcist", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginRecieveEvaluationScanAndShop(WcfScanAndShopWithCoupons.ClickEvaluationScanAndShopDataContract NewContract, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = NewContract;
                System.IAsyncResult _result = base.BeginInvoke("RecieveEvaluationScanAndShop", _args, callback, asyncState);
                return _result;
            }
            
            public WcfScanAndShopWithCoupons.ReturnCouponsData EndRecieveEvaluationScanAndShop(System.IAsyncResult result) {
                object[] _args = new object[0];
                WcfScanAndShopWithCoupons.ReturnCouponsData _result = ((WcfScanAndShopWithCoupons.ReturnCouponsData)(base.EndInvoke("RecieveEvaluationScanAndShop", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSendEmailEvaluationScanAndShop(WcfScanAndShopWithCoupons.EvaluationDataContract NewContract, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = NewContract;
                System.IAsyncResult _result = base.BeginInvoke("SendEmailEvaluationScanAndShop", _args, callback, asyncState);
                return _result;
            }
            
            public WcfScanAndShopWithCoupons.ReturnCouponsData EndSendEmailEvaluationScanAndShop(System.IAsyncResult result) {
                object[] _args = new object[0];
                WcfScanAndShopWithCoupons.ReturnCouponsData _result = ((WcfScanAndShopWithCoupons.ReturnCouponsData)(base.EndInvoke("SendEmailEvaluationScanAndShop", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginCallCustomerScanAndShop(WcfScanAndShopWithCoupons.CustomersCouponsDataContract NewContract, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = NewContract;
                System.IAsyncResult _result = base.BeginInvoke("CallCustomerScanAndShop", _args, callback, asyncState);
                return _result;
            }
            
            public WcfScanAndShopWithCoupons.ReturnCouponsData EndCallCustomerScanAndShop(System.IAsyncResult result) {
                object[] _args = new object[0];
                WcfScanAndShopWithCoupons.ReturnCouponsData _result = ((WcfScanAndShopWithCoupons.ReturnCouponsData)(base.EndInvoke("CallCustomerScanAndShop", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSendEmailBasketsScanAndShop(WcfScanAndShopWithCoupons.EvaluationDataContract NewContract, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = NewContract;
                System.IAsyncResult _result = base.BeginInvoke("SendEmailBasketsScanAndShop", _args, callback, asyncState);
                return _result;
            }
            
            public WcfScanAndShopWithCoupons.ReturnCouponsData EndSendEmailBasketsScanAndShop(System.IAsyncResult result) {
                object[] _args = new object[0];
                WcfScanAndShopWithCoupons.ReturnCouponsData _result = ((WcfScanAndShopWithCoupons.ReturnCouponsData)(base.EndInvoke("SendEmailBasketsScanAndShop", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetAllDeliveryDatesWithStore(WcfScanAndShopWithCoupons.CustCheckCouponsDataContract NewContract, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = NewContract;
                System.IAsyncResult _result = base.BeginInvoke("GetAllDeliveryDatesWithStore", _args, callback, asyncState);
                return _result;
            }
            
            public WcfScanAndShopWithCoupons.CustomersCouponsDataContract[] EndGetAllDeliveryDatesWithStore(System.IAsyncResult result) {
                object[] _args = new object[0];
                WcfScanAndShopWithCoupons.CustomersCouponsDataContract[] _result = ((WcfScanAndShopWithCoupons.CustomersCouponsDataContract[])(base.EndInvoke("GetAllDeliveryDatesWithStore", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetAllAddressCustomer(WcfScanAndShopWithCoupons.CustCheckCouponsDataContract NewContract, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = NewContract;
                System.IAsyncResult _result = base.BeginInvoke("GetAllAddressCustomer", _args, callback, asyncState);
                return _result;
            }
            
            public WcfScanAndShopWithCoupons.CustomersCouponsDataContract[] EndGetAllAddressCustomer(System.IAsyncResult result) {
                object[] _args = new object[0];
                WcfScanAndShopWithCoupons.CustomersCouponsDataContract[] _result = ((WcfScanAndShopWithCoupons.CustomersCouponsDataContract[])(base.EndInvoke("GetAllAddressCustomer", _args, result)));
                return _result;
            }
        }
    }
}
