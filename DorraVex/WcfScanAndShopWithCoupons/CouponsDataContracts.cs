using System.Diagnostics;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace WcfScanAndShopWithCoupons
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ReturnCouponsData", Namespace="http://schemas.datacontract.org/2004/07/WcfScanAndShopWithCoupons")]
    public class ReturnCouponsData {
        
        private bool IfOkFromServiceField;
        
        private string ServiceResponseField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IfOkFromService {
            get {
                return this.IfOkFromServiceField;
            }
            set {
                this.IfOkFromServiceField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ServiceResponse {
            get {
                return this.ServiceResponseField;
            }
            set {
                this.ServiceResponseField = value;
            }
        }
    }


     [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ItemsCouponsDataContract", Namespace="http://schemas.datacontract.org/2004/07/WcfScanAndShopWithCoupons")]
    public class ItemsCouponsDataContract {
        
        private string CustomeridField;
        
        private string IfWeightField;
        
        private string ItemDescrField;
        
        private string ItemcodeField;
        
        private string PassKeyField;
        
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
        public string IfWeight {
            get {
                return this.IfWeightField;
            }
            set {
                this.IfWeightField = value;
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
        public string PassKey {
            get {
                return this.PassKeyField;
            }
            set {
                this.PassKeyField = value;
            }
        }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="PromoItemsCouponDataContract", Namespace="http://schemas.datacontract.org/2004/07/WcfScanAndShopWithCoupons")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class PromoItemsCouponDataContract {
        
        private string AmountWithCouponField;
        
        private string CouponConditionField;
        
        private string CouponCountPerCustomerField;
        
        private string CouponDescrField;

        private string CouponDiscountField;
        
        private string CouponDiscountKategoryField;
        
        private string CouponIDField;

        private string CouponTeamField;
        
        private string CouponToDateField;
        
        private string DiscountField;
        
        private string ExtraInfoField;

        private string IFPackageField;
        
        private int IdField;
        
        private string IfWeightField;
        
        private string IsMasClubField;
        
        private string ItemDescrField;
        
        private string ItemcodeField;
        
        private string MaxQtyField;

        private string OfferDescrField;
        
        private int OfferIDField;
        
        private string PassKeyField;
        
        private string PhotoDataField;
        
        private string PosPriceField;

        private string StartPriceField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AmountWithCoupon {
            get {
                return this.AmountWithCouponField;
            }
            set {
                this.AmountWithCouponField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CouponCondition {
            get {
                return this.CouponConditionField;
            }
            set {
                this.CouponConditionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CouponCountPerCustomer {
            get {
                return this.CouponCountPerCustomerField;
            }
            set {
                this.CouponCountPerCustomerField = value;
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
        public string CouponDiscount {
            get {
                return this.CouponDiscountField;
            }
            set {
                this.CouponDiscountField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CouponDiscountKategory {
            get {
                return this.CouponDiscountKategoryField;
            }
            set {
                this.CouponDiscountKategoryField = value;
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
        public string CouponTeam {
            get {
                return this.CouponTeamField;
            }
            set {
                this.CouponTeamField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CouponToDate {
            get {
                return this.CouponToDateField;
            }
            set {
                this.CouponToDateField = value;
            }
        }
        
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
        public string ExtraInfo {
            get {
                return this.ExtraInfoField;
            }
            set {
                this.ExtraInfoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IFPackage {
            get {
                return this.IFPackageField;
            }
            set {
                this.IFPackageField = value;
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
        public string IfWeight {
            get {
                return this.IfWeightField;
            }
            set {
                this.IfWeightField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IsMasClub {
            get {
                return this.IsMasClubField;
            }
            set {
                this.IsMasClubField = value;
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
        public string MaxQty {
            get {
                return this.MaxQtyField;
            }
            set {
                this.MaxQtyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OfferDescr {
            get {
                return this.OfferDescrField;
            }
            set {
                this.OfferDescrField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int OfferID {
            get {
                return this.OfferIDField;
            }
            set {
                this.OfferIDField = value;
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
        public string PhotoData {
            get {
                return this.PhotoDataField;
            }
            set {
                this.PhotoDataField = value;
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
        public string StartPrice {
            get {
                return this.StartPriceField;
            }
            set {
                this.StartPriceField = value;
            }
        }
    }


     [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="OrdersCouponsDataContract", Namespace="http://schemas.datacontract.org/2004/07/WcfScanAndShopWithCoupons")]
    public class OrdersCouponsDataContract {
        
        private string AmountField;
        
        private string AmountDoublePointField;
        
        private string AmountPointField;
        
        private string AmountWithCouponField;
        
        private string AnswerOkField;
        
        private string CouponConditionField;
        
        private string CouponCountPerCustomerField;
        
        private string CouponDescrField;
        
        private string CouponDiscountField;
        
        private string CouponDiscountKategoryField;
        
        private string CouponIDField;
        
        private string CouponTeamField;
        
        private string CouponToDateField;
        
        private string CustomerPointField;
        
        private string CustomeridField;
        
        private string DeliveryDateField;
        
        private int DetIDField;
        
        private int IdField;
        
        private string ItemPointField;
        
        private string ItemcodeField;
        
        private string LastPointMoveField;
        
        private string NewAmountField;
        
        private int OfferIdField;
        
        private string PassKeyField;
        
        private string PinField;
        
        private string PosPriceField;
        
        private int PromoIdField;
        
        private string QtyField;
        
        private string SAddressField;
        
        private string SaleDateField;
        
        private string StatusField;
        
        private int StoreidField;
        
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
        public string AmountDoublePoint {
            get {
                return this.AmountDoublePointField;
            }
            set {
                this.AmountDoublePointField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AmountPoint {
            get {
                return this.AmountPointField;
            }
            set {
                this.AmountPointField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AmountWithCoupon {
            get {
                return this.AmountWithCouponField;
            }
            set {
                this.AmountWithCouponField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AnswerOk {
            get {
                return this.AnswerOkField;
            }
            set {
                this.AnswerOkField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CouponCondition {
            get {
                return this.CouponConditionField;
            }
            set {
                this.CouponConditionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CouponCountPerCustomer {
            get {
                return this.CouponCountPerCustomerField;
            }
            set {
                this.CouponCountPerCustomerField = value;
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
        public string CouponDiscount {
            get {
                return this.CouponDiscountField;
            }
            set {
                this.CouponDiscountField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CouponDiscountKategory {
            get {
                return this.CouponDiscountKategoryField;
            }
            set {
                this.CouponDiscountKategoryField = value;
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
        public string CouponTeam {
            get {
                return this.CouponTeamField;
            }
            set {
                this.CouponTeamField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CouponToDate {
            get {
                return this.CouponToDateField;
            }
            set {
                this.CouponToDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CustomerPoint {
            get {
                return this.CustomerPointField;
            }
            set {
                this.CustomerPointField = value;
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
        public string DeliveryDate {
            get {
                return this.DeliveryDateField;
            }
            set {
                this.DeliveryDateField = value;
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
        public string ItemPoint {
            get {
                return this.ItemPointField;
            }
            set {
                this.ItemPointField = value;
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
        public string LastPointMove {
            get {
                return this.LastPointMoveField;
            }
            set {
                this.LastPointMoveField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NewAmount {
            get {
                return this.NewAmountField;
            }
            set {
                this.NewAmountField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int OfferId {
            get {
                return this.OfferIdField;
            }
            set {
                this.OfferIdField = value;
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
        public string PosPrice {
            get {
                return this.PosPriceField;
            }
            set {
                this.PosPriceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PromoId {
            get {
                return this.PromoIdField;
            }
            set {
                this.PromoIdField = value;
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SAddress {
            get {
                return this.SAddressField;
            }
            set {
                this.SAddressField = value;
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Storeid {
            get {
                return this.StoreidField;
            }
            set {
                this.StoreidField = value;
            }
        }
    }




    [System.Runtime.Serialization.DataContractAttribute(Name="CustomersWithAfmDataContract", Namespace="http://schemas.datacontract.org/2004/07/WcfScanAndShopWithCoupons")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class CustomersWithAfmDataContract {
        
        private string AddressField;
        
        private string Address2Field;
        
        private string Address2DescrField;
        
        private string Address3Field;
        
        private string Address3DescrField;
        
        private string AddressDescrField;
        
        private string AddressNoField;
        
        private string AddressNo2Field;
        
        private string AddressNo3Field;
        
        private string AfmField;
        
        private string AfmDescrField;
        
        private string AreaField;
        
        private string Area2Field;
        
        private string Area3Field;
        
        private string CityField;
        
        private string City2Field;
        
        private string City3Field;
        
        private string CustomerIDField;
        
        private string DOYField;
        
        private string EMailField;
        
        private string FirstNameField;
        
        private string IFPointOutField;
        
        private bool IfOkFromServiceField;
        
        private string LastNameField;
        
        private string MasCardPinStatusField;
        
        private string MobilePhoneField;
        
        private string PassKeyField;
        
        private string PinField;
        
        private string ServiceResponseField;
        
        private string StatusField;
        
        private string TelephoneField;
        
        private string ZipField;
        
        private string Zip2Field;
        
        private string Zip3Field;
        
        private string bulk_AddressField;
        
        private string bulk_AddressNoField;
        
        private string bulk_AreaField;
        
        private string bulk_CityField;
        
        private string bulk_ZipField;
        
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
        public string AddressDescr {
            get {
                return this.AddressDescrField;
            }
            set {
                this.AddressDescrField = value;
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
        public string Afm {
            get {
                return this.AfmField;
            }
            set {
                this.AfmField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AfmDescr {
            get {
                return this.AfmDescrField;
            }
            set {
                this.AfmDescrField = value;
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
        public string DOY {
            get {
                return this.DOYField;
            }
            set {
                this.DOYField = value;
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
        public bool IfOkFromService {
            get {
                return this.IfOkFromServiceField;
            }
            set {
                this.IfOkFromServiceField = value;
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
        public string MasCardPinStatus {
            get {
                return this.MasCardPinStatusField;
            }
            set {
                this.MasCardPinStatusField = value;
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
        public string ServiceResponse {
            get {
                return this.ServiceResponseField;
            }
            set {
                this.ServiceResponseField = value;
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string bulk_Address {
            get {
                return this.bulk_AddressField;
            }
            set {
                this.bulk_AddressField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string bulk_AddressNo {
            get {
                return this.bulk_AddressNoField;
            }
            set {
                this.bulk_AddressNoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string bulk_Area {
            get {
                return this.bulk_AreaField;
            }
            set {
                this.bulk_AreaField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string bulk_City {
            get {
                return this.bulk_CityField;
            }
            set {
                this.bulk_CityField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string bulk_Zip {
            get {
                return this.bulk_ZipField;
            }
            set {
                this.bulk_ZipField = value;
            }
        }
    }
}
