// Stands in for the supermarket's two web services (the mobile service and the coupons service):
// the data file's model and what the calls change, kept in memory for the life of the host.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.Json;
using DorraVex;
using WcfLorvitixScanApp;
using WcfScanAndShopWithCoupons;

namespace ScanAppService
{
    internal sealed class ServiceData
    {
        public string PassKey { get; set; }
        public string MinBasket { get; set; }
        public int PointsPerEuro { get; set; }
        public string DoublePointsFrom { get; set; }
        public List<string> Zips { get; set; }
        public List<Store> Stores { get; set; }
        public List<Offer> Offers { get; set; }
        public List<Customer> Customers { get; set; }
        public List<PastOrder> Orders { get; set; }
        public List<Voucher> Vouchers { get; set; }
    }

    internal sealed class Store
    {
        public string Id { get; set; }
        public List<string> Slots { get; set; }
    }

    /// <summary>
    /// A customer under the contract's own names; LastName is the surname, InvoiceName the
    /// invoice's company name.
    /// </summary>
    internal sealed class Customer : CustomersWithAfmDataContract
    {
        public string InvoiceName { get; set; }
        public int Points { get; set; }
        public string LastPointMove { get; set; }
    }

    /// <summary>
    /// An offer, found by its item code, by the barcodes it is sold under and by the list codes
    /// that hold it.
    /// </summary>
    internal sealed class Offer : PromoItemsCouponDataContract
    {
        public List<string> Barcodes { get; set; }
        public List<string> Lists { get; set; }
    }

    internal sealed class PastOrder
    {
        public int Id { get; set; }
        public string CustomerID { get; set; }
        public string SaleDate { get; set; }
        public string Status { get; set; }
        public List<OrderDetailDataContract> Lines { get; set; }
    }

    /// <summary>
    /// A gift voucher or cheque; CouponID is its barcode.
    /// </summary>
    internal sealed class Voucher : DiscountPaymentsPreOrderDataContract
    {
        public bool Used { get; set; }
    }

    internal sealed partial class Shop
    {
        private readonly ServiceData _Data;
        /// <summary>
        /// The vouchers each customer has checked for the next order, by card.
        /// </summary>
        private readonly Dictionary<string, List<Voucher>> _Checked = new Dictionary<string, List<Voucher>>();
        /// <summary>
        /// The basket copy each customer keeps on the server, by card.
        /// </summary>
        private readonly Dictionary<string, List<OrdersCouponsDataContract>> _Baskets = new Dictionary<string, List<OrdersCouponsDataContract>>();

        public Shop(string dataFile)
        {
            _Data = JsonSerializer.Deserialize<ServiceData>(File.ReadAllText(dataFile));
            // A field the data file leaves out is empty, as the pages expect of a customer.
            foreach (Customer c in _Data.Customers)
            {
                foreach (PropertyInfo p in typeof(CustomersWithAfmDataContract).GetProperties().Where(p => p.PropertyType == typeof(string) && p.GetValue(c) == null))
                {
                    p.SetValue(c, "");
                }
            }
        }

        private static T Read<T>(string body)
        {
            return JSonHandler.Instance.Deserialize<T>(body);
        }

        private static string Write<T>(T reply)
        {
            return JSonHandler.Instance.Serialize(reply);
        }

        /// <summary>
        /// Refuses a call with a wrong pass key; the item calls also take the business key
        /// (pass key + "bus").
        /// </summary>
        private void Key(string passKey, bool items = false)
        {
            if (passKey != _Data.PassKey && !(items && passKey == _Data.PassKey + "bus"))
            {
                throw new UnauthorizedAccessException();
            }
        }

        private Customer Find(string card)
        {
            return _Data.Customers.FirstOrDefault(c => c.CustomerID == card);
        }

        /// <summary>
        /// The customer of this card when the PIN is its PIN, else null.
        /// </summary>
        private Customer PinOk(string card, string pin)
        {
            Customer c = Find(card);
            return c != null && !string.IsNullOrEmpty(c.Pin) && c.Pin == pin ? c : null;
        }

        /// <summary>
        /// A new PIN, the last four digits of the mobile, goes to the customer by SMS (printed).
        /// </summary>
        private static void NewPin(Customer c)
        {
            c.Pin = c.MobilePhone.Substring(c.MobilePhone.Length - 4);
            Console.WriteLine("SMS " + c.MobilePhone + ": Το νέο σας PIN είναι " + c.Pin);
        }

        /// <summary>
        /// Copies the properties that both have under the same name and type, except PassKey;
        /// with skipNull only those set in the source.
        /// </summary>
        private static T Copy<T>(object from, T to, bool skipNull = false)
        {
            foreach (PropertyInfo p in typeof(T).GetProperties())
            {
                PropertyInfo q = from.GetType().GetProperty(p.Name);
                if (q == null || q.PropertyType != p.PropertyType || !p.CanWrite || p.Name == "PassKey")
                {
                    continue;
                }
                object value = q.GetValue(from);
                if (value != null || !skipNull)
                {
                    p.SetValue(to, value);
                }
            }
            return to;
        }

        /// <summary>
        /// Reads an amount or quantity, whether the phone wrote it with a decimal point or comma.
        /// </summary>
        private static decimal Dec(string text)
        {
            decimal value;
            decimal.TryParse((text ?? "").Replace(',', '.'), NumberStyles.Any, CultureInfo.InvariantCulture, out value);
            return value;
        }

        private static string Money(decimal value)
        {
            return value.ToString("0.00", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// What the offer's coupon takes off for this many pieces: a percentage or an amount per
        /// piece; a points coupon takes off nothing.
        /// </summary>
        private static decimal CouponValue(Offer o, decimal pieces)
        {
            switch (o.CouponDiscountKategory)
            {
                case "Ποσοστό Έκπτωσης":
                    return Math.Round(pieces * Dec(o.PosPrice) * Dec(o.CouponDiscount) / 100, 2);
                case "Αξιακή Έκπτωση":
                    return Math.Round(pieces * Dec(o.CouponDiscount), 2);
                default:
                    return 0;
            }
        }
    }
}
