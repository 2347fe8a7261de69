namespace WcfLorvitixScanApp {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="WcfLorvitixScanApp.IMobileService")]
    public interface IMobileService {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMobileService/GetCustomer", ReplyAction="http://tempuri.org/IMobileService/GetCustomerResponse")]
        System.IAsyncResult BeginGetCustomer(WcfLorvitixScanApp.CustCheckDataContract NewContract, System.AsyncCallback callback, object asyncState);
        
        WcfLorvitixScanApp.CustomersDataContract[] EndGetCustomer(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMobileService/GetCustomerPin", ReplyAction="http://tempuri.org/IMobileService/GetCustomerPinResponse")]
        System.IAsyncResult BeginGetCustomerPin(WcfLorvitixScanApp.CustCheckDataContract NewContract, System.AsyncCallback callback, object asyncState);
        
        bool EndGetCustomerPin(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMobileService/CheckZip", ReplyAction="http://tempuri.org/IMobileService/CheckZipResponse")]
        System.IAsyncResult BeginCheckZip(WcfLorvitixScanApp.ZipDataContract NewContract, System.AsyncCallback callback, object asyncState);
        
        bool EndCheckZip(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMobileService/UpdateCustomer", ReplyAction="http://tempuri.org/IMobileService/UpdateCustomerResponse")]
        System.IAsyncResult BeginUpdateCustomer(WcfLorvitixScanApp.CustomersDataContract NewContract, System.AsyncCallback callback, object asyncState);
        
        bool EndUpdateCustomer(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMobileService/GetOfferItemCust", ReplyAction="http://tempuri.org/IMobileService/GetOfferItemCustResponse")]
        System.IAsyncResult BeginGetOfferItemCust(WcfLorvitixScanApp.ItemsDataContract NewContract, System.AsyncCallback callback, object asyncState);
        
        WcfLorvitixScanApp.PromoItemsDataContract[] EndGetOfferItemCust(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMobileService/InsertNewOrder", ReplyAction="http://tempuri.org/IMobileService/InsertNewOrderResponse")]
        System.IAsyncResult BeginInsertNewOrder(WcfLorvitixScanApp.OrdersDataContract[] NewContract, System.AsyncCallback callback, object asyncState);
        
        WcfLorvitixScanApp.OrdersDataContract[] EndInsertNewOrder(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMobileService/CheckIfOkOrder", ReplyAction="http://tempuri.org/IMobileService/CheckIfOkOrderResponse")]
        System.IAsyncResult BeginCheckIfOkOrder(WcfLorvitixScanApp.OrdersDataContract[] NewContract, System.AsyncCallback callback, object asyncState);
        
        WcfLorvitixScanApp.OrdersDataContract[] EndCheckIfOkOrder(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMobileService/GetAllOrders", ReplyAction="http://tempuri.org/IMobileService/GetAllOrdersResponse")]
        System.IAsyncResult BeginGetAllOrders(WcfLorvitixScanApp.CustCheckDataContract NewContract, System.AsyncCallback callback, object asyncState);
        
        WcfLorvitixScanApp.OrdersDataContract[] EndGetAllOrders(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMobileService/GetAllOrdersDetails", ReplyAction="http://tempuri.org/IMobileService/GetAllOrdersDetailsResponse")]
        System.IAsyncResult BeginGetAllOrdersDetails(WcfLorvitixScanApp.OrdersDataContract NewContract, System.AsyncCallback callback, object asyncState);
        
        WcfLorvitixScanApp.OrderDetailDataContract[] EndGetAllOrdersDetails(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IMobileService/GetAllDeliveryDates", ReplyAction="http://tempuri.org/IMobileService/GetAllDeliveryDatesResponse")]
        System.IAsyncResult BeginGetAllDeliveryDates(WcfLorvitixScanApp.CustCheckDataContract NewContract, System.AsyncCallback callback, object asyncState);
        
        WcfLorvitixScanApp.DeliveryDatesDataContract[] EndGetAllDeliveryDates(System.IAsyncResult result);
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ItemsDataContract", Namespace="http://schemas.datacontract.org/2004/07/WcfLorvitixScanApp")]
    public class ItemsDataContract {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PromoItemsDataContract", Namespace="http://schemas.datacontract.org/2004/07/WcfLorvitixScanApp")]
    public class PromoItemsDataContract {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DeliveryDatesDataContract", Namespace="http://schemas.datacontract.org/2004/07/WcfLorvitixScanApp")]
    public class DeliveryDatesDataContract {
    }
}
