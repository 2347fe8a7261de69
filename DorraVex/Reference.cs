namespace DorraVex {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class Itemm : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string BarCodeField;
        
        private string CategoryCodeField;
        
        private string CategoryDescriptionField;
        
        private string ItemCodeField;
        
        private string ItemDescriptionField;
        
        private System.DateTime ItemLatestInvoiceDateField;
        
        private double ItemLatestInvoicePriceField;
        
        private double ItemPriceField;
        
        private string ItemVendorCodeField;
        
        private string ItemVendorDescriptionField;

        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public string BarCode {
            get {
                return this.BarCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.BarCodeField, value) != true)) {
                    this.BarCodeField = value;
                    this.RaisePropertyChanged("BarCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public string CategoryCode {
            get {
                return this.CategoryCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.CategoryCodeField, value) != true)) {
                    this.CategoryCodeField = value;
                    this.RaisePropertyChanged("CategoryCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public string CategoryDescription {
            get {
                return this.CategoryDescriptionField;
            }
            set {
                if ((object.ReferenceEquals(this.CategoryDescriptionField, value) != true)) {
                    this.CategoryDescriptionField = value;
                    this.RaisePropertyChanged("CategoryDescription");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public string ItemCode {
            get {
                return this.ItemCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.ItemCodeField, value) != true)) {
                    this.ItemCodeField = value;
                    this.RaisePropertyChanged("ItemCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public string ItemDescription {
            get {
                return this.ItemDescriptionField;
            }
            set {
                if ((object.ReferenceEquals(this.ItemDescriptionField, value) != true)) {
                    this.ItemDescriptionField = value;
                    this.RaisePropertyChanged("ItemDescription");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public System.DateTime ItemLatestInvoiceDate {
            get {
                return this.ItemLatestInvoiceDateField;
            }
            set {
                if ((this.ItemLatestInvoiceDateField.Equals(value) != true)) {
                    this.ItemLatestInvoiceDateField = value;
                    this.RaisePropertyChanged("ItemLatestInvoiceDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public double ItemLatestInvoicePrice {
            get {
                return this.ItemLatestInvoicePriceField;
            }
            set {
                if ((this.ItemLatestInvoicePriceField.Equals(value) != true)) {
                    this.ItemLatestInvoicePriceField = value;
                    this.RaisePropertyChanged("ItemLatestInvoicePrice");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        public double ItemPrice {
            get {
                return this.ItemPriceField;
            }
            set {
                if ((this.ItemPriceField.Equals(value) != true)) {
                    this.ItemPriceField = value;
                    this.RaisePropertyChanged("ItemPrice");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=8)]
        public string ItemVendorCode {
            get {
                return this.ItemVendorCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.ItemVendorCodeField, value) != true)) {
                    this.ItemVendorCodeField = value;
                    this.RaisePropertyChanged("ItemVendorCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=9)]
        public string ItemVendorDescription {
            get {
                return this.ItemVendorDescriptionField;
            }
            set {
                if ((object.ReferenceEquals(this.ItemVendorDescriptionField, value) != true)) {
                    this.ItemVendorDescriptionField = value;
                    this.RaisePropertyChanged("ItemVendorDescription");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="Service")]
    public interface IService {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/Service/TEST", ReplyAction="http://tempuri.org/Service/TESTResponse")]
        System.IAsyncResult BeginTEST(System.AsyncCallback callback, object asyncState);
        
        string EndTEST(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/Service/ValidateCredentials", ReplyAction="http://tempuri.org/Service/ValidateCredentialsResponse")]
        System.IAsyncResult BeginValidateCredentials(string MasCardCode, string Pin, System.AsyncCallback callback, object asyncState);
        
        bool EndValidateCredentials(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/Service/GetCustomerInfo", ReplyAction="http://tempuri.org/Service/GetCustomerInfoResponse")]
        System.IAsyncResult BeginGetCustomerInfo(string MasCardCode, System.AsyncCallback callback, object asyncState);
        
        string EndGetCustomerInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/Service/UpdateCustomerInfo", ReplyAction="http://tempuri.org/Service/UpdateCustomerInfoResponse")]
        System.IAsyncResult BeginUpdateCustomerInfo(string MasCardCode, string Pin, string aCustomerInfo, System.AsyncCallback callback, object asyncState);
        
        void EndUpdateCustomerInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/Service/GetCustomerOrders", ReplyAction="http://tempuri.org/Service/GetCustomerOrdersResponse")]
        System.IAsyncResult BeginGetCustomerOrders(string MasCardCode, System.AsyncCallback callback, object asyncState);
        
        string EndGetCustomerOrders(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/Service/GetItemInfo", ReplyAction="http://tempuri.org/Service/GetItemInfoResponse")]
        System.IAsyncResult BeginGetItemInfo(string QRCode, System.AsyncCallback callback, object asyncState);
        
        DorraVex.Itemm EndGetItemInfo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/Service/SubmitOrder", ReplyAction="http://tempuri.org/Service/SubmitOrderResponse")]
        System.IAsyncResult BeginSubmitOrder(string OrderInfo, System.AsyncCallback callback, object asyncState);
        
        bool EndSubmitOrder(System.IAsyncResult result);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface ServiceChannel : DorraVex.IService, System.ServiceModel.IClientChannel {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ServiceClient : System.ServiceModel.ClientBase<DorraVex.IService>, DorraVex.IService {
        
        private BeginOperationDelegate onBeginTESTDelegate;
        
        private EndOperationDelegate onEndTESTDelegate;
        
        private System.Threading.SendOrPostCallback onTESTCompletedDelegate;
        
        private BeginOperationDelegate onBeginValidateCredentialsDelegate;
        
        private EndOperationDelegate onEndValidateCredentialsDelegate;
        
        private System.Threading.SendOrPostCallback onValidateCredentialsCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetCustomerInfoDelegate;
        
        private EndOperationDelegate onEndGetCustomerInfoDelegate;
        
        private System.Threading.SendOrPostCallback onGetCustomerInfoCompletedDelegate;
        
        private BeginOperationDelegate onBeginUpdateCustomerInfoDelegate;
        
        private EndOperationDelegate onEndUpdateCustomerInfoDelegate;
        
        private System.Threading.SendOrPostCallback onUpdateCustomerInfoCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetCustomerOrdersDelegate;
        
        private EndOperationDelegate onEndGetCustomerOrdersDelegate;
        
        private System.Threading.SendOrPostCallback onGetCustomerOrdersCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetItemInfoDelegate;
        
        private EndOperationDelegate onEndGetItemInfoDelegate;
        
        private System.Threading.SendOrPostCallback onGetItemInfoCompletedDelegate;
        
        private BeginOperationDelegate onBeginSubmitOrderDelegate;
        
        private EndOperationDelegate onEndSubmitOrderDelegate;
        
        private System.Threading.SendOrPostCallback onSubmitOrderCompletedDelegate;
        
        private BeginOperationDelegate onBeginOpenDelegate;
        
        private EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private BeginOperationDelegate onBeginCloseDelegate;
        
        private EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public ServiceClient() {
        }
        
        public ServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        /// <summary>
        /// Gets or sets the contents of the cookie header that will be used on HTTP requests
        /// made by this client.
        /// </summary>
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
        
        public event System.EventHandler<TESTCompletedEventArgs> TESTCompleted;
        
        public event System.EventHandler<ValidateCredentialsCompletedEventArgs> ValidateCredentialsCompleted;
        
        public event System.EventHandler<GetCustomerInfoCompletedEventArgs> GetCustomerInfoCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> UpdateCustomerInfoCompleted;
        
        public event System.EventHandler<GetCustomerOrdersCompletedEventArgs> GetCustomerOrdersCompleted;
        
        public event System.EventHandler<GetItemInfoCompletedEventArgs> GetItemInfoCompleted;
        
        public event System.EventHandler<SubmitOrderCompletedEventArgs> SubmitOrderCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult DorraVex.IService.BeginTEST(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginTEST(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string DorraVex.IService.EndTEST(System.IAsyncResult result) {
            return base.Channel.EndTEST(result);
        }
        
        private System.IAsyncResult OnBeginTEST(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((DorraVex.IService)(this)).BeginTEST(callback, asyncState);
        }
        
        private object[] OnEndTEST(System.IAsyncResult result) {
            string retVal = ((DorraVex.IService)(this)).EndTEST(result);
            return new object[] {
                    retVal};
        }
        
        private void OnTESTCompleted(object state) {
            if ((this.TESTCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.TESTCompleted(this, new TESTCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void TESTAsync() {
            this.TESTAsync(null);
        }
        
        public void TESTAsync(object userState) {
            if ((this.onBeginTESTDelegate == null)) {
                this.onBeginTESTDelegate = new BeginOperationDelegate(this.OnBeginTEST);
            }
            if ((this.onEndTESTDelegate == null)) {
                this.onEndTESTDelegate = new EndOperationDelegate(this.OnEndTEST);
            }
            if ((this.onTESTCompletedDelegate == null)) {
                this.onTESTCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnTESTCompleted);
            }
            base.InvokeAsync(this.onBeginTESTDelegate, null, this.onEndTESTDelegate, this.onTESTCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult DorraVex.IService.BeginValidateCredentials(string MasCardCode, string Pin, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginValidateCredentials(MasCardCode, Pin, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool DorraVex.IService.EndValidateCredentials(System.IAsyncResult result) {
            return base.Channel.EndValidateCredentials(result);
        }
        
        private System.IAsyncResult OnBeginValidateCredentials(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string MasCardCode = ((string)(inValues[0]));
            string Pin = ((string)(inValues[1]));
            return ((DorraVex.IService)(this)).BeginValidateCredentials(MasCardCode, Pin, callback, asyncState);
        }
        
        private object[] OnEndValidateCredentials(System.IAsyncResult result) {
            bool retVal = ((DorraVex.IService)(this)).EndValidateCredentials(result);
            return new object[] {
                    retVal};
        }
        
        private void OnValidateCredentialsCompleted(object state) {
            if ((this.ValidateCredentialsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ValidateCredentialsCompleted(this, new ValidateCredentialsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ValidateCredentialsAsync(string MasCardCode, string Pin) {
            this.ValidateCredentialsAsync(MasCardCode, Pin, null);
        }
        
        public void ValidateCredentialsAsync(string MasCardCode, string Pin, object userState) {
            if ((this.onBeginValidateCredentialsDelegate == null)) {
                this.onBeginValidateCredentialsDelegate = new BeginOperationDelegate(this.OnBeginValidateCredentials);
            }
            if ((this.onEndValidateCredentialsDelegate == null)) {
                this.onEndValidateCredentialsDelegate = new EndOperationDelegate(this.OnEndValidateCredentials);
            }
            if ((this.onValidateCredentialsCompletedDelegate == null)) {
                this.onValidateCredentialsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnValidateCredentialsCompleted);
            }
            base.InvokeAsync(this.onBeginValidateCredentialsDelegate, new object[] {
                        MasCardCode,
                        Pin}, this.onEndValidateCredentialsDelegate, this.onValidateCredentialsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult DorraVex.IService.BeginGetCustomerInfo(string MasCardCode, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetCustomerInfo(MasCardCode, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string DorraVex.IService.EndGetCustomerInfo(System.IAsyncResult result) {
            return base.Channel.EndGetCustomerInfo(result);
        }
        
        private System.IAsyncResult OnBeginGetCustomerInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string MasCardCode = ((string)(inValues[0]));
            return ((DorraVex.IService)(this)).BeginGetCustomerInfo(MasCardCode, callback, asyncState);
        }
        
        private object[] OnEndGetCustomerInfo(System.IAsyncResult result) {
            string retVal = ((DorraVex.IService)(this)).EndGetCustomerInfo(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetCustomerInfoCompleted(object state) {
            if ((this.GetCustomerInfoCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetCustomerInfoCompleted(this, new GetCustomerInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetCustomerInfoAsync(string MasCardCode) {
            this.GetCustomerInfoAsync(MasCardCode, null);
        }
        
        public void GetCustomerInfoAsync(string MasCardCode, object userState) {
            if ((this.onBeginGetCustomerInfoDelegate == null)) {
                this.onBeginGetCustomerInfoDelegate = new BeginOperationDelegate(this.OnBeginGetCustomerInfo);
            }
            if ((this.onEndGetCustomerInfoDelegate == null)) {
                this.onEndGetCustomerInfoDelegate = new EndOperationDelegate(this.OnEndGetCustomerInfo);
            }
            if ((this.onGetCustomerInfoCompletedDelegate == null)) {
                this.onGetCustomerInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCustomerInfoCompleted);
            }
            base.InvokeAsync(this.onBeginGetCustomerInfoDelegate, new object[] {
                        MasCardCode}, this.onEndGetCustomerInfoDelegate, this.onGetCustomerInfoCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult DorraVex.IService.BeginUpdateCustomerInfo(string MasCardCode, string Pin, string aCustomerInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUpdateCustomerInfo(MasCardCode, Pin, aCustomerInfo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void DorraVex.IService.EndUpdateCustomerInfo(System.IAsyncResult result) {
            base.Channel.EndUpdateCustomerInfo(result);
        }
        
        private System.IAsyncResult OnBeginUpdateCustomerInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string MasCardCode = ((string)(inValues[0]));
            string Pin = ((string)(inValues[1]));
            string aCustomerInfo = ((string)(inValues[2]));
            return ((DorraVex.IService)(this)).BeginUpdateCustomerInfo(MasCardCode, Pin, aCustomerInfo, callback, asyncState);
        }
        
        private object[] OnEndUpdateCustomerInfo(System.IAsyncResult result) {
            ((DorraVex.IService)(this)).EndUpdateCustomerInfo(result);
            return null;
        }
        
        private void OnUpdateCustomerInfoCompleted(object state) {
            if ((this.UpdateCustomerInfoCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.UpdateCustomerInfoCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void UpdateCustomerInfoAsync(string MasCardCode, string Pin, string aCustomerInfo) {
            this.UpdateCustomerInfoAsync(MasCardCode, Pin, aCustomerInfo, null);
        }
        
        public void UpdateCustomerInfoAsync(string MasCardCode, string Pin, string aCustomerInfo, object userState) {
            if ((this.onBeginUpdateCustomerInfoDelegate == null)) {
                this.onBeginUpdateCustomerInfoDelegate = new BeginOperationDelegate(this.OnBeginUpdateCustomerInfo);
            }
            if ((this.onEndUpdateCustomerInfoDelegate == null)) {
                this.onEndUpdateCustomerInfoDelegate = new EndOperationDelegate(this.OnEndUpdateCustomerInfo);
            }
            if ((this.onUpdateCustomerInfoCompletedDelegate == null)) {
                this.onUpdateCustomerInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUpdateCustomerInfoCompleted);
            }
            base.InvokeAsync(this.onBeginUpdateCustomerInfoDelegate, new object[] {
                        MasCardCode,
                        Pin,
                        aCustomerInfo}, this.onEndUpdateCustomerInfoDelegate, this.onUpdateCustomerInfoCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult DorraVex.IService.BeginGetCustomerOrders(string MasCardCode, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetCustomerOrders(MasCardCode, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string DorraVex.IService.EndGetCustomerOrders(System.IAsyncResult result) {
            return base.Channel.EndGetCustomerOrders(result);
        }
        
        private System.IAsyncResult OnBeginGetCustomerOrders(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string MasCardCode = ((string)(inValues[0]));
            return ((DorraVex.IService)(this)).BeginGetCustomerOrders(MasCardCode, callback, asyncState);
        }
        
        private object[] OnEndGetCustomerOrders(System.IAsyncResult result) {
            string retVal = ((DorraVex.IService)(this)).EndGetCustomerOrders(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetCustomerOrdersCompleted(object state) {
            if ((this.GetCustomerOrdersCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetCustomerOrdersCompleted(this, new GetCustomerOrdersCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetCustomerOrdersAsync(string MasCardCode) {
            this.GetCustomerOrdersAsync(MasCardCode, null);
        }
        
        public void GetCustomerOrdersAsync(string MasCardCode, object userState) {
            if ((this.onBeginGetCustomerOrdersDelegate == null)) {
                this.onBeginGetCustomerOrdersDelegate = new BeginOperationDelegate(this.OnBeginGetCustomerOrders);
            }
            if ((this.onEndGetCustomerOrdersDelegate == null)) {
                this.onEndGetCustomerOrdersDelegate = new EndOperationDelegate(this.OnEndGetCustomerOrders);
            }
            if ((this.onGetCustomerOrdersCompletedDelegate == null)) {
                this.onGetCustomerOrdersCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetCustomerOrdersCompleted);
            }
            base.InvokeAsync(this.onBeginGetCustomerOrdersDelegate, new object[] {
                        MasCardCode}, this.onEndGetCustomerOrdersDelegate, this.onGetCustomerOrdersCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult DorraVex.IService.BeginGetItemInfo(string QRCode, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetItemInfo(QRCode, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DorraVex.Itemm DorraVex.IService.EndGetItemInfo(System.IAsyncResult result) {
            return base.Channel.EndGetItemInfo(result);
        }
        
        private System.IAsyncResult OnBeginGetItemInfo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string QRCode = ((string)(inValues[0]));
            return ((DorraVex.IService)(this)).BeginGetItemInfo(QRCode, callback, asyncState);
        }
        
        private object[] OnEndGetItemInfo(System.IAsyncResult result) {
            DorraVex.Itemm retVal = ((DorraVex.IService)(this)).EndGetItemInfo(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetItemInfoCompleted(object state) {
            if ((this.GetItemInfoCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetItemInfoCompleted(this, new GetItemInfoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetItemInfoAsync(string QRCode) {
            this.GetItemInfoAsync(QRCode, null);
        }
        
        public void GetItemInfoAsync(string QRCode, object userState) {
            if ((this.onBeginGetItemInfoDelegate == null)) {
                this.onBeginGetItemInfoDelegate = new BeginOperationDelegate(this.OnBeginGetItemInfo);
            }
            if ((this.onEndGetItemInfoDelegate == null)) {
                this.onEndGetItemInfoDelegate = new EndOperationDelegate(this.OnEndGetItemInfo);
            }
            if ((this.onGetItemInfoCompletedDelegate == null)) {
                this.onGetItemInfoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetItemInfoCompleted);
            }
            base.InvokeAsync(this.onBeginGetItemInfoDelegate, new object[] {
                        QRCode}, this.onEndGetItemInfoDelegate, this.onGetItemInfoCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult DorraVex.IService.BeginSubmitOrder(string OrderInfo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSubmitOrder(OrderInfo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool DorraVex.IService.EndSubmitOrder(System.IAsyncResult result) {
            return base.Channel.EndSubmitOrder(result);
        }
        
        private System.IAsyncResult OnBeginSubmitOrder(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string OrderInfo = ((string)(inValues[0]));
            return ((DorraVex.IService)(this)).BeginSubmitOrder(OrderInfo, callback, asyncState);
        }
        
        private object[] OnEndSubmitOrder(System.IAsyncResult result) {
            bool retVal = ((DorraVex.IService)(this)).EndSubmitOrder(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSubmitOrderCompleted(object state) {
            if ((this.SubmitOrderCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SubmitOrderCompleted(this, new SubmitOrderCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SubmitOrderAsync(string OrderInfo) {
            this.SubmitOrderAsync(OrderInfo, null);
        }
        
        public void SubmitOrderAsync(string OrderInfo, object userState) {
            if ((this.onBeginSubmitOrderDelegate == null)) {
                this.onBeginSubmitOrderDelegate = new BeginOperationDelegate(this.OnBeginSubmitOrder);
            }
            if ((this.onEndSubmitOrderDelegate == null)) {
                this.onEndSubmitOrderDelegate = new EndOperationDelegate(this.OnEndSubmitOrder);
            }
            if ((this.onSubmitOrderCompletedDelegate == null)) {
                this.onSubmitOrderCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSubmitOrderCompleted);
            }
            base.InvokeAsync(this.onBeginSubmitOrderDelegate, new object[] {
                        OrderInfo}, this.onEndSubmitOrderDelegate, this.onSubmitOrderCompletedDelegate, userState);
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
        
        protected override DorraVex.IService CreateChannel() {
            return new ServiceClientChannel(this);
        }
        
        private class ServiceClientChannel : ChannelBase<DorraVex.IService>, DorraVex.IService {
            
            public ServiceClientChannel(System.ServiceModel.ClientBase<DorraVex.IService> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginTEST(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("TEST", _args, callback, asyncState);
                return _result;
            }
            
            public string EndTEST(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("TEST", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginValidateCredentials(string MasCardCode, string Pin, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = MasCardCode;
                _args[1] = Pin;
                System.IAsyncResult _result = base.BeginInvoke("ValidateCredentials", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndValidateCredentials(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("ValidateCredentials", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetCustomerInfo(string MasCardCode, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = MasCardCode;
                System.IAsyncResult _result = base.BeginInvoke("GetCustomerInfo", _args, callback, asyncState);
                return _result;
            }
            
            public string EndGetCustomerInfo(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetCustomerInfo", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginUpdateCustomerInfo(string MasCardCode, string Pin, string aCustomerInfo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = MasCardCode;
                _args[1] = Pin;
                _args[2] = aCustomerInfo;
                System.IAsyncResult _result = base.BeginInvoke("UpdateCustomerInfo", _args, callback, asyncState);
                return _result;
            }
            
            public void EndUpdateCustomerInfo(System.IAsyncResult result) {
                object[] _args = new object[0];
                base.EndInvoke("UpdateCustomerInfo", _args, result);
            }
            
            public System.IAsyncResult BeginGetCustomerOrders(string MasCardCode, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = MasCardCode;
                System.IAsyncResult _result = base.BeginInvoke("GetCustomerOrders", _args, callback, asyncState);
                return _result;
            }
            
            public string EndGetCustomerOrders(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GetCustomerOrders", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetItemInfo(string QRCode, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = QRCode;
                System.IAsyncResult _result = base.BeginInvoke("GetItemInfo", _args, callback, asyncState);
                return _result;
            }
            
            public DorraVex.Itemm EndGetItemInfo(System.IAsyncResult result) {
                object[] _args = new object[0];
                DorraVex.Itemm _result = ((DorraVex.Itemm)(base.EndInvoke("GetItemInfo", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSubmitOrder(string OrderInfo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = OrderInfo;
                System.IAsyncResult _result = base.BeginInvoke("SubmitOrder", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndSubmitOrder(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("SubmitOrder", _args, result)));
                return _result;
            }
        }
    }
}
