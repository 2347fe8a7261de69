// Stands in for the supermarket's two web services (the mobile service and the coupons service):
// the mobile service's calls (AppConstants.SoapUrl).
using System.Collections.Generic;
using System.Linq;
using WcfLorvitixScanApp;

namespace ScanAppService
{
    internal sealed partial class Shop
    {
        /// <summary>
        /// The reply to one call, or null for a call the service doesn't have.
        /// </summary>
        public string Mobile(string op, string body)
        {
            switch (op)
            {
                case "GetCustomer":
                {
                    CustCheckDataContract r = Read<CustCheckDataContract>(body);
                    Key(r.PassKey);
                    Customer c = Find(r.Customerid);
                    List<CustomersDataContract> found = new List<CustomersDataContract>();
                    if (c != null)
                    {
                        found.Add(Copy(c, new CustomersDataContract()));
                    }
                    return Write(found);
                }
                case "GetCustomerPin":
                {
                    CustCheckDataContract r = Read<CustCheckDataContract>(body);
                    Key(r.PassKey);
                    return Write(PinOk(r.Customerid, r.Pin) != null ? "true" : "false");
                }
                case "CheckZip":
                {
                    ZipDataContract r = Read<ZipDataContract>(body);
                    Key(r.PassKey);
                    return Write(_Data.Zips.Contains(r.Zip) ? "true" : "false");
                }
                case "UpdateCustomer":
                {
                    // The page fills only the address set it edits; the rest stays as it is.
                    CustomersDataContract r = Read<CustomersDataContract>(body);
                    Key(r.PassKey);
                    Customer c = Find(r.CustomerID);
                    if (c == null)
                    {
                        return Write("false");
                    }
                    Copy(r, c, true);
                    return Write("true");
                }
                case "GetAllOrders":
                {
                    // DetID carries the number of lines, Amount the order's total.
                    CustCheckDataContract r = Read<CustCheckDataContract>(body);
                    Key(r.PassKey);
                    return Write(_Data.Orders.Where(o => o.CustomerID == r.Customerid).OrderByDescending(o => o.Id)
                        .Select(o => new OrdersDataContract
                        {
                            Id = o.Id,
                            Customerid = o.CustomerID,
                            SaleDate = o.SaleDate,
                            Status = o.Status,
                            DetID = o.Lines.Count,
                            Amount = Money(o.Lines.Sum(l => Dec(l.PosPrice)))
                        }).ToList());
                }
                case "GetAllOrdersDetails":
                {
                    // Each line's PosPrice is the line's total.
                    OrdersDataContract r = Read<OrdersDataContract>(body);
                    Key(r.PassKey);
                    PastOrder order = _Data.Orders.FirstOrDefault(o => o.Id == r.Id && o.CustomerID == r.Customerid);
                    return Write(order != null && PinOk(r.Customerid, r.Pin) != null ? order.Lines : new List<OrderDetailDataContract>());
                }
                default:
                    return null;
            }
        }
    }
}
