#pragma warning disable 1591

namespace WcfLorvitixScanApp {
    using WcfLorvitixScanApp;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class MobileServiceClient : System.ServiceModel.ClientBase<WcfLorvitixScanApp.IMobileService>, WcfLorvitixScanApp.IMobileService {
        
        private System.ServiceModel.ClientBase<IMobileService>.BeginOperationDelegate onBeginGetCustomerDelegate;
        
        private System.ServiceModel.ClientBase<IMobileService>.EndOperationDelegate onEndGetCustomerDelegate;
        
        private System.Threading.SendOrPostCallback onGetCustomerCompletedDelegate;

        private System.ServiceModel.ClientBase<IMobileService>.BeginOperationDelegate onBeginGetCustomerPinDelegate;
        
        private System.ServiceModel.ClientBase<IMobileService>.EndOperationDelegate onEndGetCustomerPinDelegate;
        
        private System.Threading.SendOrPostCallback onGetCustomerPinCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IMobileService>.BeginOperationDelegate onBeginCheckZipDelegate;
        
        private System.ServiceModel.ClientBase<IMobileService>.EndOperationDelegate onEndCheckZipDelegate;
        
        private System.Threading.SendOrPostCallback onCheckZipCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IMobileService>.BeginOperationDelegate onBeginUpdateCustomerDelegate;
        
        private System.ServiceModel.ClientBase<IMobileService>.EndOperationDelegate onEndUpdateCustomerDelegate;

        private System.Threading.SendOrPostCallback onUpdateCustomerCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IMobileService>.BeginOperationDelegate onBeginGetOfferItemCustDelegate;
        
        private System.ServiceModel.ClientBase<IMobileService>.EndOperationDelegate onEndGetOfferItemCustDelegate;
        
        private System.Threading.SendOrPostCallback onGetOfferItemCustCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IMobileService>.BeginOperationDelegate onBeginInsertNewOrderDelegate;
        
        private System.ServiceModel.ClientBase<IMobileService>.EndOperationDelegate onEndInsertNewOrderDelegate;
        
        private System.Threading.SendOrPostCallback onInsertNewOrderCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IMobileService>.BeginOperationDelegate onBeginCheckIfOkOrderDelegate;
        
        private System.ServiceModel.ClientBase<IMobileService>.EndOperationDelegate onEndCheckIfOkOrderDelegate;
        
        private System.Threading.SendOrPostCallback onCheckIfOkOrderCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IMobileService>.BeginOperationDelegate onBeginGetAllOrdersDelegate;
        
        private System.ServiceModel.ClientBase<IMobileService>.EndOperationDelegate onEndGetAllOrdersDelegate;
        
        private System.Threading.SendOrPostCallback onGetAllOrdersCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IMobileService>.BeginOperationDelegate onBeginGetAllOrdersDetailsDelegate;
        
        private System.ServiceModel.ClientBase<IMobileService>.EndOperationDelegate onEndGetAllOrdersDetailsDelegate;
        
        private System.Threading.SendOrPostCallback onGetAllOrdersDetailsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IMobileService>.BeginOperationDelegate onBeginGetAllDeliveryDatesDelegate;
        
        private System.ServiceModel.ClientBase<IMobileService>.EndOperationDelegate onEndGetAllDeliveryDatesDelegate;
        
        private System.Threading.SendOrPostCallback onGetAllDeliveryDatesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IMobileService>.BeginOperationDelegate onBeginOpenDelegate;
        
        private System.ServiceModel.ClientBase<IMobileService>.EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private System.ServiceModel.ClientBase<IMobileService>.BeginOperationDelegate onBeginCloseDelegate;
        
        private System.ServiceModel.ClientBase<IMobileService>.EndOperationDelegate onEndCloseDelegate;

        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public MobileServiceClient() {
        }
        
        public MobileServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public MobileServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public MobileServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public MobileServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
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
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an HttpC" +
                            "ookieContainerBindingElement.");
                }
            }
        }
        
        public event System.EventHandler<GetCustomerCompletedEventArgs> GetCustomerCompleted;

        public event System.EventHandler<GetCustomerPinCompletedEventArgs> GetCustomerPinCompleted;

        public event System.EventHandler<CheckZipCompletedEventArgs> CheckZipCompleted;

        public event System.EventHandler<UpdateCustomerCompletedEventArgs> UpdateCustomerCompleted;

        public event System.EventHandler<GetOfferItemCustCompletedEventArgs> GetOfferItemCustCompleted;

        public event System.EventHandler<InsertNewOrderCompletedEventArgs> InsertNewOrderCompleted;

        public event System.EventHandler<CheckIfOkOrderCompletedEventArgs> CheckIfOkOrderCompleted;

        public event System.EventHandler<GetAllOrdersCompletedEventArgs> GetAllOrdersCompleted;

        public event System.EventHandler<GetAllOrdersDetailsCompletedEventArgs> GetAllOrdersDetailsCompleted;

        public event System.EventHandler<GetAllDeliveryDatesCompletedEventArgs> GetAllDeliveryDatesCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileService.BeginGetCustomer(WcfLorvitixScanApp.CustCheckDataContract NewContract, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetCustomer(NewContract, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WcfLorvitixScanApp.CustomersDataContract[] IMobileService.EndGetCustomer(System.IAsyncResult result) {
            return base.Channel.EndGetCustomer(result);
        }
        
        private System.IAsyncResult OnBeginGetCustomer(object[] inValues, System.AsyncCallback callback, object asyncState) {
            WcfLorvitixScanApp.CustCheckDataContract NewContract = ((WcfLorvitixScanApp.CustCheckDataContract)(inValues[0]));
            return ((WcfLorvitixScanApp.IMobileService)(this)).BeginGetCustomer(NewContract, callback, asyncState);
        }

        private object[] OnEndGetCustomer(System.IAsyncResult result) {
            WcfLorvitixScanApp.CustomersDataContract[] retVal = ((WcfLorvitixScanApp.IMobileService)(this)).EndGetCustomer(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetCustomerCompleted(object state) {
            if ((this.GetCustomerCompleted != null)) {
                System.ServiceModel.ClientBase<IMobileService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetCustomerCompleted(this, new GetCustomerCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetCustomerAsync(WcfLorvitixScanApp.CustCheckDataContract NewContract) {
            this.GetCustomerAsync(NewContract, null);
        }
        
        public void GetCustomerAsync(WcfLorvitixScanApp.CustCheckDataContract NewContract, object userState) {
            if ((this.onBeginGetCustomerDelegate == null)) {
                this.onBeginGetCustomerDelegate = new System.ServiceModel.ClientBase<IMobileService>.BeginOperationDelegate(this.OnBeginGetCustomer);
            }
            if ((this.onEndGetCustomerDelegate == null)) {
                this.onEndGetCustomerDelegate = new System.ServiceModel.ClientBase<IMobileService>.EndOperationDelegate(this.OnEndGetCustomer);
            }
            if ((this.onGetCustomerCompletedDelegate == null)) {
                this.onGetCustomerCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCustomerCompleted);
            }
            base.InvokeAsync(this.onBeginGetCustomerDelegate, new object[] {
                        NewContract}, this.onEndGetCustomerDelegate, this.onGetCustomerCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileService.BeginGetCustomerPin(WcfLorvitixScanApp.CustCheckDataContract NewContract, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetCustomerPin(NewContract, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool IMobileService.EndGetCustomerPin(System.IAsyncResult result) {
            return base.Channel.EndGetCustomerPin(result);
        }

        private System.IAsyncResult OnBeginGetCustomerPin(object[] inValues, System.AsyncCallback callback, object asyncState) {
            WcfLorvitixScanApp.CustCheckDataContract NewContract = ((WcfLorvitixScanApp.CustCheckDataContract)(inValues[0]));
            return ((WcfLorvitixScanApp.IMobileService)(this)).BeginGetCustomerPin(NewContract, callback, asyncState);
        }

        private object[] OnEndGetCustomerPin(System.IAsyncResult result) {
            bool retVal = ((WcfLorvitixScanApp.IMobileService)(this)).EndGetCustomerPin(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetCustomerPinCompleted(object state) {
            if ((this.GetCustomerPinCompleted != null)) {
                System.ServiceModel.ClientBase<IMobileService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetCustomerPinCompleted(this, new GetCustomerPinCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetCustomerPinAsync(WcfLorvitixScanApp.CustCheckDataContract NewContract) {
            this.GetCustomerPinAsync(NewContract, null);
        }
        
        public void GetCustomerPinAsync(WcfLorvitixScanApp.CustCheckDataContract NewContract, object userState) {
            if ((this.onBeginGetCustomerPinDelegate == null)) {
                this.onBeginGetCustomerPinDelegate = new System.ServiceModel.ClientBase<IMobileService>.BeginOperationDelegate(this.OnBeginGetCustomerPin);
            }
            if ((this.onEndGetCustomerPinDelegate == null)) {
                this.onEndGetCustomerPinDelegate = new System.ServiceModel.ClientBase<IMobileService>.EndOperationDelegate(this.OnEndGetCustomerPin);
            }
            if ((this.onGetCustomerPinCompletedDelegate == null)) {
                this.onGetCustomerPinCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCustomerPinCompleted);
            }
            base.InvokeAsync(this.onBeginGetCustomerPinDelegate, new object[] {
                        NewContract}, this.onEndGetCustomerPinDelegate, this.onGetCustomerPinCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileService.BeginCheckZip(WcfLorvitixScanApp.ZipDataContract NewContract, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCheckZip(NewContract, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool IMobileService.EndCheckZip(System.IAsyncResult result) {
            return base.Channel.EndCheckZip(result);
        }

        private System.IAsyncResult OnBeginCheckZip(object[] inValues, System.AsyncCallback callback, object asyncState) {
            WcfLorvitixScanApp.ZipDataContract NewContract = ((WcfLorvitixScanApp.ZipDataContract)(inValues[0]));
            return ((WcfLorvitixScanApp.IMobileService)(this)).BeginCheckZip(NewContract, callback, asyncState);
        }

        private object[] OnEndCheckZip(System.IAsyncResult result) {
            bool retVal = ((WcfLorvitixScanApp.IMobileService)(this)).EndCheckZip(result);
            return new object[] {
                    retVal};
        }
        
        private void OnCheckZipCompleted(object state) {
            if ((this.CheckZipCompleted != null)) {
                System.ServiceModel.ClientBase<IMobileService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileService>.InvokeAsyncCompletedEventArgs)(state));
                this.CheckZipCompleted(this, new CheckZipCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CheckZipAsync(WcfLorvitixScanApp.ZipDataContract NewContract) {
            this.CheckZipAsync(NewContract, null);
        }
        
        public void CheckZipAsync(WcfLorvitixScanApp.ZipDataContract NewContract, object userState) {
            if ((this.onBeginCheckZipDelegate == null)) {
                this.onBeginCheckZipDelegate = new System.ServiceModel.ClientBase<IMobileService>.BeginOperationDelegate(this.OnBeginCheckZip);
            }
            if ((this.onEndCheckZipDelegate == null)) {
                this.onEndCheckZipDelegate = new System.ServiceModel.ClientBase<IMobileService>.EndOperationDelegate(this.OnEndCheckZip);
            }
            if ((this.onCheckZipCompletedDelegate == null)) {
                this.onCheckZipCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCheckZipCompleted);
            }
            base.InvokeAsync(this.onBeginCheckZipDelegate, new object[] {
                        NewContract}, this.onEndCheckZipDelegate, this.onCheckZipCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileService.BeginUpdateCustomer(WcfLorvitixScanApp.CustomersDataContract NewContract, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUpdateCustomer(NewContract, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool IMobileService.EndUpdateCustomer(System.IAsyncResult result) {
            return base.Channel.EndUpdateCustomer(result);
        }

        private System.IAsyncResult OnBeginUpdateCustomer(object[] inValues, System.AsyncCallback callback, object asyncState) {
            WcfLorvitixScanApp.CustomersDataContract NewContract = ((WcfLorvitixScanApp.CustomersDataContract)(inValues[0]));
            return ((WcfLorvitixScanApp.IMobileService)(this)).BeginUpdateCustomer(NewContract, callback, asyncState);
        }

        private object[] OnEndUpdateCustomer(System.IAsyncResult result) {
            bool retVal = ((WcfLorvitixScanApp.IMobileService)(this)).EndUpdateCustomer(result);
            return new object[] {
                    retVal};
        }
        
        private void OnUpdateCustomerCompleted(object state) {
            if ((this.UpdateCustomerCompleted != null)) {
                System.ServiceModel.ClientBase<IMobileService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileService>.InvokeAsyncCompletedEventArgs)(state));
                this.UpdateCustomerCompleted(this, new UpdateCustomerCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void UpdateCustomerAsync(WcfLorvitixScanApp.CustomersDataContract NewContract) {
            this.UpdateCustomerAsync(NewContract, null);
        }
        
        public void UpdateCustomerAsync(WcfLorvitixScanApp.CustomersDataContract NewContract, object userState) {
            if ((this.onBeginUpdateCustomerDelegate == null)) {
                this.onBeginUpdateCustomerDelegate = new System.ServiceModel.ClientBase<IMobileService>.BeginOperationDelegate(this.OnBeginUpdateCustomer);
            }
            if ((this.onEndUpdateCustomerDelegate == null)) {
                this.onEndUpdateCustomerDelegate = new System.ServiceModel.ClientBase<IMobileService>.EndOperationDelegate(this.OnEndUpdateCustomer);
            }
            if ((this.onUpdateCustomerCompletedDelegate == null)) {
                this.onUpdateCustomerCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUpdateCustomerCompleted);
            }
            base.InvokeAsync(this.onBeginUpdateCustomerDelegate, new object[] {
                        NewContract}, this.onEndUpdateCustomerDelegate, this.onUpdateCustomerCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileService.BeginGetOfferItemCust(WcfLorvitixScanApp.ItemsDataContract NewContract, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetOfferItemCust(NewContract, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WcfLorvitixScanApp.PromoItemsDataContract[] IMobileService.EndGetOfferItemCust(System.IAsyncResult result) {
            return base.Channel.EndGetOfferItemCust(result);
        }

        private System.IAsyncResult OnBeginGetOfferItemCust(object[] inValues, System.AsyncCallback callback, object asyncState) {
            WcfLorvitixScanApp.ItemsDataContract NewContract = ((WcfLorvitixScanApp.ItemsDataContract)(inValues[0]));
            return ((WcfLorvitixScanApp.IMobileService)(this)).BeginGetOfferItemCust(NewContract, callback, asyncState);
        }

        private object[] OnEndGetOfferItemCust(System.IAsyncResult result) {
            WcfLorvitixScanApp.PromoItemsDataContract[] retVal = ((WcfLorvitixScanApp.IMobileService)(this)).EndGetOfferItemCust(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetOfferItemCustCompleted(object state) {
            if ((this.GetOfferItemCustCompleted != null)) {
                System.ServiceModel.ClientBase<IMobileService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetOfferItemCustCompleted(this, new GetOfferItemCustCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetOfferItemCustAsync(WcfLorvitixScanApp.ItemsDataContract NewContract) {
            this.GetOfferItemCustAsync(NewContract, null);
        }
        
        public void GetOfferItemCustAsync(WcfLorvitixScanApp.ItemsDataContract NewContract, object userState) {
            if ((this.onBeginGetOfferItemCustDelegate == null)) {
                this.onBeginGetOfferItemCustDelegate = new System.ServiceModel.ClientBase<IMobileService>.BeginOperationDelegate(this.OnBeginGetOfferItemCust);
            }
            if ((this.onEndGetOfferItemCustDelegate == null)) {
                this.onEndGetOfferItemCustDelegate = new System.ServiceModel.ClientBase<IMobileService>.EndOperationDelegate(this.OnEndGetOfferItemCust);
            }
            if ((this.onGetOfferItemCustCompletedDelegate == null)) {
                this.onGetOfferItemCustCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetOfferItemCustCompleted);
            }
            base.InvokeAsync(this.onBeginGetOfferItemCustDelegate, new object[] {
                        NewContract}, this.onEndGetOfferItemCustDelegate, this.onGetOfferItemCustCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileService.BeginInsertNewOrder(WcfLorvitixScanApp.OrdersDataContract[] NewContract, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginInsertNewOrder(NewContract, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WcfLorvitixScanApp.OrdersDataContract[] IMobileService.EndInsertNewOrder(System.IAsyncResult result) {
            return base.Channel.EndInsertNewOrder(result);
        }

        private System.IAsyncResult OnBeginInsertNewOrder(object[] inValues, System.AsyncCallback callback, object asyncState) {
            WcfLorvitixScanApp.OrdersDataContract[] NewContract = ((WcfLorvitixScanApp.OrdersDataContract[])(inValues[0]));
            return ((WcfLorvitixScanApp.IMobileService)(this)).BeginInsertNewOrder(NewContract, callback, asyncState);
        }

        private object[] OnEndInsertNewOrder(System.IAsyncResult result) {
            WcfLorvitixScanApp.OrdersDataContract[] retVal = ((WcfLorvitixScanApp.IMobileService)(this)).EndInsertNewOrder(result);
            return new object[] {
                    retVal};
        }
        
        private void OnInsertNewOrderCompleted(object state) {
            if ((this.InsertNewOrderCompleted != null)) {
                System.ServiceModel.ClientBase<IMobileService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileService>.InvokeAsyncCompletedEventArgs)(state));
                this.InsertNewOrderCompleted(this, new InsertNewOrderCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void InsertNewOrderAsync(WcfLorvitixScanApp.OrdersDataContract[] NewContract) {
            this.InsertNewOrderAsync(NewContract, null);
        }
        
        public void InsertNewOrderAsync(WcfLorvitixScanApp.OrdersDataContract[] NewContract, object userState) {
            if ((this.onBeginInsertNewOrderDelegate == null)) {
                this.onBeginInsertNewOrderDelegate = new System.ServiceModel.ClientBase<IMobileService>.BeginOperationDelegate(this.OnBeginInsertNewOrder);
            }
            if ((this.onEndInsertNewOrderDelegate == null)) {
                this.onEndInsertNewOrderDelegate = new System.ServiceModel.ClientBase<IMobileService>.EndOperationDelegate(this.OnEndInsertNewOrder);
            }
            if ((this.onInsertNewOrderCompletedDelegate == null)) {
                this.onInsertNewOrderCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnInsertNewOrderCompleted);
            }
            base.InvokeAsync(this.onBeginInsertNewOrderDelegate, new object[] {
                        NewContract}, this.onEndInsertNewOrderDelegate, this.onInsertNewOrderCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileService.BeginCheckIfOkOrder(WcfLorvitixScanApp.OrdersDataContract[] NewContract, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCheckIfOkOrder(NewContract, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WcfLorvitixScanApp.OrdersDataContract[] IMobileService.EndCheckIfOkOrder(System.IAsyncResult result) {
            return base.Channel.EndCheckIfOkOrder(result);
        }

        private System.IAsyncResult OnBeginCheckIfOkOrder(object[] inValues, System.AsyncCallback callback, object asyncState) {
            WcfLorvitixScanApp.OrdersDataContract[] NewContract = ((WcfLorvitixScanApp.OrdersDataContract[])(inValues[0]));
            return ((WcfLorvitixScanApp.IMobileService)(this)).BeginCheckIfOkOrder(NewContract, callback, asyncState);
        }

        private object[] OnEndCheckIfOkOrder(System.IAsyncResult result) {
            WcfLorvitixScanApp.OrdersDataContract[] retVal = ((WcfLorvitixScanApp.IMobileService)(this)).EndCheckIfOkOrder(result);
            return new object[] {
                    retVal};
        }
        
        private void OnCheckIfOkOrderCompleted(object state) {
            if ((this.CheckIfOkOrderCompleted != null)) {
                System.ServiceModel.ClientBase<IMobileService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileService>.InvokeAsyncCompletedEventArgs)(state));
                this.CheckIfOkOrderCompleted(this, new CheckIfOkOrderCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CheckIfOkOrderAsync(WcfLorvitixScanApp.OrdersDataContract[] NewContract) {
            this.CheckIfOkOrderAsync(NewContract, null);
        }
        
        public void CheckIfOkOrderAsync(WcfLorvitixScanApp.OrdersDataContract[] NewContract, object userState) {
            if ((this.onBeginCheckIfOkOrderDelegate == null)) {
                this.onBeginCheckIfOkOrderDelegate = new System.ServiceModel.ClientBase<IMobileService>.BeginOperationDelegate(this.OnBeginCheckIfOkOrder);
            }
            if ((this.onEndCheckIfOkOrderDelegate == null)) {
                this.onEndCheckIfOkOrderDelegate = new System.ServiceModel.ClientBase<IMobileService>.EndOperationDelegate(this.OnEndCheckIfOkOrder);
            }
            if ((this.onCheckIfOkOrderCompletedDelegate == null)) {
                this.onCheckIfOkOrderCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCheckIfOkOrderCompleted);
            }
            base.InvokeAsync(this.onBeginCheckIfOkOrderDelegate, new object[] {
                        NewContract}, this.onEndCheckIfOkOrderDelegate, this.onCheckIfOkOrderCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileService.BeginGetAllOrders(WcfLorvitixScanApp.CustCheckDataContract NewContract, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllOrders(NewContract, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WcfLorvitixScanApp.OrdersDataContract[] IMobileService.EndGetAllOrders(System.IAsyncResult result) {
            return base.Channel.EndGetAllOrders(result);
        }

        private System.IAsyncResult OnBeginGetAllOrders(object[] inValues, System.AsyncCallback callback, object asyncState) {
            WcfLorvitixScanApp.CustCheckDataContract NewContract = ((WcfLorvitixScanApp.CustCheckDataContract)(inValues[0]));
            return ((WcfLorvitixScanApp.IMobileService)(this)).BeginGetAllOrders(NewContract, callback, asyncState);
        }

        private object[] OnEndGetAllOrders(System.IAsyncResult result) {
            WcfLorvitixScanApp.OrdersDataContract[] retVal = ((WcfLorvitixScanApp.IMobileService)(this)).EndGetAllOrders(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetAllOrdersCompleted(object state) {
            if ((this.GetAllOrdersCompleted != null)) {
                System.ServiceModel.ClientBase<IMobileService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetAllOrdersCompleted(this, new GetAllOrdersCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetAllOrdersAsync(WcfLorvitixScanApp.CustCheckDataContract NewContract) {
            this.GetAllOrdersAsync(NewContract, null);
        }
        
        public void GetAllOrdersAsync(WcfLorvitixScanApp.CustCheckDataContract NewContract, object userState) {
            if ((this.onBeginGetAllOrdersDelegate == null)) {
                this.onBeginGetAllOrdersDelegate = new System.ServiceModel.ClientBase<IMobileService>.BeginOperationDelegate(this.OnBeginGetAllOrders);
            }
            if ((this.onEndGetAllOrdersDelegate == null)) {
                this.onEndGetAllOrdersDelegate = new System.ServiceModel.ClientBase<IMobileService>.EndOperationDelegate(this.OnEndGetAllOrders);
            }
            if ((this.onGetAllOrdersCompletedDelegate == null)) {
                this.onGetAllOrdersCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAllOrdersCompleted);
            }
            base.InvokeAsync(this.onBeginGetAllOrdersDelegate, new object[] {
                        NewContract}, this.onEndGetAllOrdersDelegate, this.onGetAllOrdersCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileService.BeginGetAllOrdersDetails(WcfLorvitixScanApp.OrdersDataContract NewContract, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllOrdersDetails(NewContract, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WcfLorvitixScanApp.OrderDetailDataContract[] IMobileService.EndGetAllOrdersDetails(System.IAsyncResult result) {
            return base.Channel.EndGetAllOrdersDetails(result);
        }

        private System.IAsyncResult OnBeginGetAllOrdersDetails(object[] inValues, System.AsyncCallback callback, object asyncState) {
            WcfLorvitixScanApp.OrdersDataContract NewContract = ((WcfLorvitixScanApp.OrdersDataContract)(inValues[0]));
            return ((WcfLorvitixScanApp.IMobileService)(this)).BeginGetAllOrdersDetails(NewContract, callback, asyncState);
        }

        private object[] OnEndGetAllOrdersDetails(System.IAsyncResult result) {
            WcfLorvitixScanApp.OrderDetailDataContract[] retVal = ((WcfLorvitixScanApp.IMobileService)(this)).EndGetAllOrdersDetails(result);
            return new object[] {
                    retVal};
        }

        private void OnGetAllOrdersDetailsCompleted(object state) {
            if ((this.GetAllOrdersDetailsCompleted != null)) {
                System.ServiceModel.ClientBase<IMobileService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetAllOrdersDetailsCompleted(this, new GetAllOrdersDetailsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetAllOrdersDetailsAsync(WcfLorvitixScanApp.OrdersDataContract NewContract) {
            this.GetAllOrdersDetailsAsync(NewContract, null);
        }
        
        public void GetAllOrdersDetailsAsync(WcfLorvitixScanApp.OrdersDataContract NewContract, object userState) {
            if ((this.onBeginGetAllOrdersDetailsDelegate == null)) {
                this.onBeginGetAllOrdersDetailsDelegate = new System.ServiceModel.ClientBase<IMobileService>.BeginOperationDelegate(this.OnBeginGetAllOrdersDetails);
            }
            if ((this.onEndGetAllOrdersDetailsDelegate == null)) {
                this.onEndGetAllOrdersDetailsDelegate = new System.ServiceModel.ClientBase<IMobileService>.EndOperationDelegate(this.OnEndGetAllOrdersDetails);
            }
            if ((this.onGetAllOrdersDetailsCompletedDelegate == null)) {
                this.onGetAllOrdersDetailsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAllOrdersDetailsCompleted);
            }
            base.InvokeAsync(this.onBeginGetAllOrdersDetailsDelegate, new object[] {
                        NewContract}, this.onEndGetAllOrdersDetailsDelegate, this.onGetAllOrdersDetailsCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult IMobileService.BeginGetAllDeliveryDates(WcfLorvitixScanApp.CustCheckDataContract NewContract, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllDeliveryDates(NewContract, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        WcfLorvitixScanApp.DeliveryDatesDataContract[] IMobileService.EndGetAllDeliveryDates(System.IAsyncResult result) {
            return base.Channel.EndGetAllDeliveryDates(result);
        }

        private System.IAsyncResult OnBeginGetAllDeliveryDates(object[] inValues, System.AsyncCallback callback, object asyncState) {
            WcfLorvitixScanApp.CustCheckDataContract NewContract = ((WcfLorvitixScanApp.CustCheckDataContract)(inValues[0]));
            return ((WcfLorvitixScanApp.IMobileService)(this)).BeginGetAllDeliveryDates(NewContract, callback, asyncState);
        }

        private object[] OnEndGetAllDeliveryDates(System.IAsyncResult result) {
            WcfLorvitixScanApp.DeliveryDatesDataContract[] retVal = ((WcfLorvitixScanApp.IMobileService)(this)).EndGetAllDeliveryDates(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetAllDeliveryDatesCompleted(object state) {
            if ((this.GetAllDeliveryDatesCompleted != null)) {
                System.ServiceModel.ClientBase<IMobileService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileService>.InvokeAsyncCompletedEventArgs)(state));
                this.GetAllDeliveryDatesCompleted(this, new GetAllDeliveryDatesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetAllDeliveryDatesAsync(WcfLorvitixScanApp.CustCheckDataContract NewContract) {
            this.GetAllDeliveryDatesAsync(NewContract, null);
        }
        
        public void GetAllDeliveryDatesAsync(WcfLorvitixScanApp.CustCheckDataContract NewContract, object userState) {
            if ((this.onBeginGetAllDeliveryDatesDelegate == null)) {
                this.onBeginGetAllDeliveryDatesDelegate = new System.ServiceModel.ClientBase<IMobileService>.BeginOperationDelegate(this.OnBeginGetAllDeliveryDates);
            }
            if ((this.onEndGetAllDeliveryDatesDelegate == null)) {
                this.onEndGetAllDeliveryDatesDelegate = new System.ServiceModel.ClientBase<IMobileService>.EndOperationDelegate(this.OnEndGetAllDeliveryDates);
            }
            if ((this.onGetAllDeliveryDatesCompletedDelegate == null)) {
                this.onGetAllDeliveryDatesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAllDeliveryDatesCompleted);
            }
            base.InvokeAsync(this.onBeginGetAllDeliveryDatesDelegate, new object[] {
                        NewContract}, this.onEndGetAllDeliveryDatesDelegate, this.onGetAllDeliveryDatesCompletedDelegate, userState);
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
                System.ServiceModel.ClientBase<IMobileService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileService>.InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<IMobileService>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new System.ServiceModel.ClientBase<IMobileService>.EndOperationDelegate(this.OnEndOpen);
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
                System.ServiceModel.ClientBase<IMobileService>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IMobileService>.InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<IMobileService>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new System.ServiceModel.ClientBase<IMobileService>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        protected override WcfLorvitixScanApp.IMobileService CreateChannel() {
            return new MobileServiceClientChannel(this);
        }
        
        private class MobileServiceClientChannel : System.ServiceModel.ClientBase<IMobileService>.ChannelBase<IMobileService>, IMobileService {
            
            public MobileServiceClientChannel(System.ServiceModel.ClientBase<IMobileService> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginGetCustomer(WcfLorvitixScanApp.CustCheckDataContract NewContract, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = NewContract;
                System.IAsyncResult _result = base.BeginInvoke("GetCustomer", _args, callback, asyncState);
                return _result;
            }
            
            public WcfLorvitixScanApp.CustomersDataContract[] EndGetCustomer(System.IAsyncResult result) {
                object[] _args = new object[0];
                WcfLorvitixScanApp.CustomersDataContract[] _result = ((WcfLorvitixScanApp.CustomersDataContract[])(base.EndInvoke("GetCustomer", _args, result)));
                return _result;
            }

            public System.IAsyncResult BeginGetCustomerPin(WcfLorvitixScanApp.CustCheckDataContract NewContract, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = NewContract;
                System.IAsyncResult _result = base.BeginInvoke("GetCustomerPin", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndGetCustomerPin(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("GetCustomerPin", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginCheckZip(WcfLorvitixScanApp.ZipDataContract NewContract, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = NewContract;
                System.IAsyncResult _result = base.BeginInvoke("CheckZip", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndCheckZip(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("CheckZip", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginUpdateCustomer(WcfLorvitixScanApp.CustomersDataContract NewContract, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = NewContract;
                System.IAsyncResult _result = base.BeginInvoke("UpdateCustomer", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndUpdateCustomer(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("UpdateCustomer", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetOfferItemCust(WcfLorvitixScanApp.ItemsDataContract NewContract, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = NewContract;
                System.IAsyncResult _result = base.BeginInvoke("GetOfferItemCust", _args, callback, asyncState);
                return _result;
            }
            
            public WcfLorvitixScanApp.PromoItemsDataContract[] EndGetOfferItemCust(System.IAsyncResult result) {
                object[] _args = new object[0];
                WcfLorvitixScanApp.PromoItemsDataContract[] _result = ((WcfLorvitixScanApp.PromoItemsDataContract[])(base.EndInvoke("GetOfferItemCust", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginInsertNewOrder(WcfLorvitixScanApp.OrdersDataContract[] NewContract, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = NewContract;
                System.IAsyncResult _result = base.BeginInvoke("InsertNewOrder", _args, callback, asyncState);
                return _result;
            }
            
            public WcfLorvitixScanApp.OrdersDataContract[] EndInsertNewOrder(System.IAsyncResult result) {
                object[] _args = new object[0];
                WcfLorvitixScanApp.OrdersDataContract[] _result = ((WcfLorvitixScanApp.OrdersDataContract[])(base.EndInvoke("InsertNewOrder", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginCheckIfOkOrder(WcfLorvitixScanApp.OrdersDataContract[] NewContract, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = NewContract;
                System.IAsyncResult _result = base.BeginInvoke("CheckIfOkOrder", _args, callback, asyncState);
                return _result;
            }
            
            public WcfLorvitixScanApp.OrdersDataContract[] EndCheckIfOkOrder(System.IAsyncResult result) {
                object[] _args = new object[0];
                WcfLorvitixScanApp.OrdersDataContract[] _result = ((WcfLorvitixScanApp.OrdersDataContract[])(base.EndInvoke("CheckIfOkOrder", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetAllOrders(WcfLorvitixScanApp.CustCheckDataContract NewContract, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = NewContract;
                System.IAsyncResult _result = base.BeginInvoke("GetAllOrders", _args, callback, asyncState);
                return _result;
            }
            
            public WcfLorvitixScanApp.OrdersDataContract[] EndGetAllOrders(System.IAsyncResult result) {
                object[] _args = new object[0];
                WcfLorvitixScanApp.OrdersDataContract[] _result = ((WcfLorvitixScanApp.OrdersDataContract[])(base.EndInvoke("GetAllOrders", _args, result)));
                return _result;
            }

            public System.IAsyncResult BeginGetAllOrdersDetails(WcfLorvitixScanApp.OrdersDataContract NewContract, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = NewContract;
                System.IAsyncResult _result = base.BeginInvoke("GetAllOrdersDetails", _args, callback, asyncState);
                return _result;
            }
            
            public WcfLorvitixScanApp.OrderDetailDataContract[] EndGetAllOrdersDetails(System.IAsyncResult result) {
                object[] _args = new object[0];
                WcfLorvitixScanApp.OrderDetailDataContract[] _result = ((WcfLorvitixScanApp.OrderDetailDataContract[])(base.EndInvoke("GetAllOrdersDetails", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetAllDeliveryDates(WcfLorvitixScanApp.CustCheckDataContract NewContract, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = NewContract;
                System.IAsyncResult _result = base.BeginInvoke("GetAllDeliveryDates", _args, callback, asyncState);
                return _result;
            }
            
            public WcfLorvitixScanApp.DeliveryDatesDataContract[] EndGetAllDeliveryDates(System.IAsyncResult result) {
                object[] _args = new object[0];
                WcfLorvitixScanApp.DeliveryDatesDataContract[] _result = ((WcfLorvitixScanApp.DeliveryDatesDataContract[])(base.EndInvoke("GetAllDeliveryDates", _args, result)));
                return _result;
            }
        }
    }
}

#pragma warning restore 1591
