namespace WcfScanAndShopWithCoupons {
    using System.Diagnostics;
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CustCheckCouponsDataContract", Namespace="http://schemas.datacontract.org/2004/07/WcfScanAndShopWithCoupons")]
    public class CustCheckCouponsDataContract {
        private string CustomeridField;
        
        private string PassKeyField;
        
        private string PinField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Customerid {
            get {
                return this.CustomeridField;
            }
            set {
                this.CustomeridField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PassKey {
            get {
                return this.PassKeyField;
            }
            set {
                this.PassKeyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Pin {
            get {
                return this.PinField;
            }
            set {
                this.PinField = value;
            }
        }
    }
}
