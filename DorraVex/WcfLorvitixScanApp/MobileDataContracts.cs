namespace WcfLorvitixScanApp {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CustCheckDataContract", Namespace="http://schemas.datacontract.org/2004/07/WcfLorvitixScanApp")]
    public class CustCheckDataContract {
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CustomersDataContract", Namespace="http://schemas.datacontract.org/2004/07/WcfLorvitixScanApp")]
    public class CustomersDataContract {
        private string AddressField;
        
        private string Address2Field;
        
        private string Address2DescrField;
        
        private string Address3Field;
        
        private string Address3DescrField;
        
        private string AddressNoField;
        
        private string AddressNo2Field;
        
        private string AddressNo3Field;
        
        private string AreaField;
        
        private string Area2Field;
        
        private string Area3Field;
        
        private string CityField;
        
        private string City2Field;
        
        private string City3Field;
        
        private string CustomerIDField;
        
        private string EMailField;
        
        private string FirstNameField;
        
        private string IFPointOutField;
        
        private string LastNameField;
        
        private string MobilePhoneField;
        
        private string PassKeyField;
        
        private string PinField;
        
        private string TelephoneField;
        
        private string ZipField;
        
        private string Zip2Field;
        
        private string Zip3Field;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Address {
            get {
                return this.AddressField;
            }
            set {
                this.AddressField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Address2 {
            get {
                return this.Address2Field;
            }
            set {
                this.Address2Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Address2Descr {
            get {
                return this.Address2DescrField;
            }
            set {
                this.Address2DescrField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Address3 {
            get {
                return this.Address3Field;
            }
            set {
                this.Address3Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Address3Descr {
            get {
                return this.Address3DescrField;
            }
            set {
                this.Address3DescrField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AddressNo {
            get {
                return this.AddressNoField;
            }
            set {
                this.AddressNoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AddressNo2 {
            get {
                return this.AddressNo2Field;
            }
            set {
                this.AddressNo2Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AddressNo3 {
            get {
                return this.AddressNo3Field;
            }
            set {
                this.AddressNo3Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Area {
            get {
                return this.AreaField;
            }
            set {
                this.AreaField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Area2 {
            get {
                return this.Area2Field;
            }
            set {
                this.Area2Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Area3 {
            get {
                return this.Area3Field;
            }
            set {
                this.Area3Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string City {
            get {
                return this.CityField;
            }
            set {
                this.CityField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string City2 {
            get {
                return this.City2Field;
            }
            set {
                this.City2Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string City3 {
            get {
                return this.City3Field;
            }
            set {
                this.City3Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CustomerID {
            get {
                return this.CustomerIDField;
            }
            set {
                this.CustomerIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EMail {
            get {
                return this.EMailField;
            }
            set {
                this.EMailField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FirstName {
            get {
                return this.FirstNameField;
            }
            set {
                this.FirstNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IFPointOut {
            get {
                return this.IFPointOutField;
            }
            set {
                this.IFPointOutField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LastName {
            get {
                return this.LastNameField;
            }
            set {
                this.LastNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MobilePhone {
            get {
                return this.MobilePhoneField;
            }
            set {
                this.MobilePhoneField = value;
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Telephone {
            get {
                return this.TelephoneField;
            }
            set {
                this.TelephoneField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Zip {
            get {
                return this.ZipField;
            }
            set {
                this.ZipField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Zip2 {
            get {
                return this.Zip2Field;
            }
            set {
                this.Zip2Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Zip3 {
            get {
                return this.Zip3Field;
            }
            set {
                this.Zip3Field = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="OrderDetailDataContract", Namespace="http://schemas.datacontract.org/2004/07/WcfLorvitixScanApp")]
    public class OrderDetailDataContract {
        private string DiscountField;
        
        private string ItemDescrField;
        
        private string ItemcodeField;
        
        private string PosPriceField;
        
        private string QtyField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Discount {
            get {
                return this.DiscountField;
            }
            set {
                this.DiscountField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ItemDescr {
            get {
                return this.ItemDescrField;
            }
            set {
                this.ItemDescrField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Itemcode {
            get {
                return this.ItemcodeField;
            }
            set {
                this.ItemcodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PosPrice {
            get {
                return this.PosPriceField;
            }
            set {
                this.PosPriceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Qty {
            get {
                return this.QtyField;
            }
            set {
                this.QtyField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="OrdersDataContract", Namespace="http://schemas.datacontract.org/2004/07/WcfLorvitixScanApp")]
    public class OrdersDataContract {
        private string AmountField;
        
        private string CustomeridField;
        
        private int DetIDField;
        
        private int IdField;
        
        private string PassKeyField;
        
        private string PinField;
        
        private string SaleDateField;
        
        private string StatusField;
        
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
        public string Customerid {
            get {
                return this.CustomeridField;
            }
            set {
                this.CustomeridField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int DetID {
            get {
                return this.DetIDField;
            }
            set {
                this.DetIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Id {
            get {
                return this.IdField;
            }
            set {
                this.IdField = value;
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SaleDate {
            get {
                return this.SaleDateField;
            }
            set {
                this.SaleDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Status {
            get {
                return this.StatusField;
            }
            set {
                this.StatusField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ZipDataContract", Namespace="http://schemas.datacontract.org/2004/07/WcfLorvitixScanApp")]
    public class ZipDataContract {
        private string PassKeyField;
        
        private string ZipField;
        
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
        public string Zip {
            get {
                return this.ZipField;
            }
            set {
                this.ZipField = value;
            }
        }
    }
}
