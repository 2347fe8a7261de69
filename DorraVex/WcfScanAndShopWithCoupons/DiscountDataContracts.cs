namespace WcfScanAndShopWithCoupons {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DiscountPaymentsPreOrderDataContract", Namespace="http://schemas.datacontract.org/2004/07/WcfScanAndShopWithCoupons")]
    public class DiscountPaymentsPreOrderDataContract {
        private string AmountField;
        
        private string CouponDescrField;
        
        private string CouponIDField;
        
        private string CreateDateField;
        
        private string ErrorFromServiceField;
        
        private bool IfOkFromServiceField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Amount {
            get {
                return this.AmountField;
            }
            set {
                this.AmountField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CouponDescr {
            get {
                return this.CouponDescrField;
            }
            set {
                this.CouponDescrField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CouponID {
            get {
                return this.CouponIDField;
            }
            set {
                this.CouponIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CreateDate {
            get {
                return this.CreateDateField;
            }
            set {
                this.CreateDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ErrorFromService {
            get {
                return this.ErrorFromServiceField;
            }
            set {
                this.ErrorFromServiceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IfOkFromService {
            get {
                return this.IfOkFromServiceField;
            }
            set {
                this.IfOkFromServiceField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TotalDiscountDataContract", Namespace="http://schemas.datacontract.org/2004/07/WcfScanAndShopWithCoupons")]
    public class TotalDiscountDataContract {
        private string BarcodeField;
        
        private string CustomeridField;
        
        private bool IfDeleteBarcodeField;
        
        private string PassKeyField;
        
        private string PinField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Barcode {
            get {
                return this.BarcodeField;
            }
            set {
                this.BarcodeField = value;
            }
        }
        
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
        public bool IfDeleteBarcode {
            get {
                return this.IfDeleteBarcodeField;
            }
            set {
                this.IfDeleteBarcodeField = value;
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
