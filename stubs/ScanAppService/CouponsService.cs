// Stands in for the supermarket's two web services (the mobile service and the coupons service):
// the coupons service's calls (AppConstants.CouponsUrl).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using WcfScanAndShopWithCoupons;

namespace ScanAppService
{
    internal sealed partial class Shop
    {
        private const string NoOffer = "Δεν βρέθηκε η προσφορά";
        private const string NoVouchers = "Δεν υπάρχουν καθόλου δωροεπιταγές/διατακτικές";
        private const string WrongCustomer = "Λάθος στοιχεία πελάτη";

        /// <summary>
        /// The reply to one call, or null for a call the service doesn't have.
        /// </summary>
        public string Coupons(string op, string body)
        {
            switch (op)
            {
                case "GetCustomerSynch":
                {
                    CustCheckCouponsDataContract r = Read<CustCheckCouponsDataContract>(body);
                    Key(r.PassKey);
                    Customer c = Find(r.Customerid);
                    List<CustomersCouponsDataContract> found = new List<CustomersCouponsDataContract>();
                    if (c != null)
                    {
                        found.Add(Copy(c, new CustomersCouponsDataContract()));
                    }
                    return Write(found);
                }
                case "GetCustomerWithAfmSynch":
                {
                    CustCheckCouponsDataContract r = Read<CustCheckCouponsDataContract>(body);
                    Key(r.PassKey);
                    Customer c = Find(r.Customerid);
                    List<CustomersWithAfmDataContract> found = new List<CustomersWithAfmDataContract>();
                    if (c != null)
                    {
                        CustomersWithAfmDataContract a = Copy(c, new CustomersWithAfmDataContract());
                        a.IfOkFromService = true;
                        found.Add(a);
                    }
                    return Write(found);
                }
                case "ForgotPinSynch":
                {
                    // "false" when there is no mobile to send a new PIN to.
                    CustCheckCouponsDataContract r = Read<CustCheckCouponsDataContract>(body);
                    Key(r.PassKey);
                    Customer c = Find(r.Customerid);
                    if (c == null || string.IsNullOrEmpty(c.MobilePhone))
                    {
                        return Write("false");
                    }
                    NewPin(c);
                    return Write("true");
                }
                case "UpdateCustomerSynch":
                {
                    // A customer without a PIN gets one by SMS.
                    CustomersCouponsDataContract r = Read<CustomersCouponsDataContract>(body);
                    Key(r.PassKey);
                    Customer c = Find(r.CustomerID);
                    if (c == null)
                    {
                        return Write(new ReturnCouponsData { IfOkFromService = false, ServiceResponse = "Η κάρτα δεν βρέθηκε" });
                    }
                    if (!_Data.Zips.Contains(r.Zip))
                    {
                        return Write(new ReturnCouponsData { IfOkFromService = false, ServiceResponse = "Το ΤΚ δεν ανήκει σε περιοχή κάλυψης" });
                    }
                    if (r.MobilePhone == null || r.MobilePhone.Length != 10 || !r.MobilePhone.StartsWith("69", StringComparison.Ordinal))
                    {
                        return Write(new ReturnCouponsData { IfOkFromService = false, ServiceResponse = "Το κινητό δεν είναι σωστό" });
                    }
                    Copy(r, c, true);
                    if (string.IsNullOrEmpty(c.Pin))
                    {
                        NewPin(c);
                    }
                    return Write(new ReturnCouponsData { IfOkFromService = true, ServiceResponse = "Τα στοιχεία καταχωρήθηκαν" });
                }
                case "GetCustomerAfmFields":
                {
                    // LastName carries the invoice's company name.
                    CustCheckCouponsDataContract r = Read<CustCheckCouponsDataContract>(body);
                    Key(r.PassKey);
                    Customer c = PinOk(r.Customerid, r.Pin);
                    if (c == null)
                    {
                        return Write(new CustomersWithAfmDataContract { IfOkFromService = false, ServiceResponse = WrongCustomer });
                    }
                    return Write(new CustomersWithAfmDataContract
                    {
                        IfOkFromService = true,
                        CustomerID = c.CustomerID,
                        Afm = c.Afm,
                        AfmDescr = c.AfmDescr,
                        DOY = c.DOY,
                        LastName = c.InvoiceName,
                        bulk_Address = c.bulk_Address,
                        bulk_AddressNo = c.bulk_AddressNo,
                        bulk_Area = c.bulk_Area,
                        bulk_Zip = c.bulk_Zip,
                        bulk_City = c.bulk_City
                    });
                }
                case "UpdateAfmFields":
                {
                    CustomersWithAfmDataContract r = Read<CustomersWithAfmDataContract>(body);
                    Key(r.PassKey);
                    Customer c = PinOk(r.CustomerID, r.Pin);
                    if (c == null || r.Afm == null || r.Afm.Length != 9)
                    {
                        return Write(new CustomersWithAfmDataContract { IfOkFromService = false, ServiceResponse = c == null ? WrongCustomer : "Το ΑΦΜ πρέπει να έχει 9 ψηφία" });
                    }
                    c.Afm = r.Afm;
                    c.AfmDescr = r.AfmDescr;
                    c.DOY = r.DOY;
                    c.InvoiceName = r.LastName;
                    c.bulk_Address = r.bulk_Address;
                    c.bulk_AddressNo = r.bulk_AddressNo;
                    c.bulk_Area = r.bulk_Area;
                    c.bulk_Zip = r.bulk_Zip;
                    c.bulk_City = r.bulk_City;
                    return Write(new CustomersWithAfmDataContract { IfOkFromService = true, ServiceResponse = "Τα στοιχεία τιμολόγησης καταχωρήθηκαν" });
                }
                case "GetAllAddressCustomer":
                {
                    // FirstName carries the invoice entry's text (empty without invoice data),
                    // PassKey the invoice address's area.
                    CustCheckCouponsDataContract r = Read<CustCheckCouponsDataContract>(body);
                    Key(r.PassKey);
                    Customer c = Find(r.Customerid);
                    List<CustomersCouponsDataContract> found = new List<CustomersCouponsDataContract>();
                    if (c != null)
                    {
                        CustomersCouponsDataContract a = Copy(c, new CustomersCouponsDataContract());
                        a.FirstName = string.IsNullOrEmpty(c.Afm) ? "" : c.InvoiceName;
                        a.PassKey = c.bulk_Area;
                        found.Add(a);
                    }
                    return Write(found);
                }
                case "GetAllDeliveryDatesWithStore":
                {
                    // One row a slot: PassKey the store id, Status the slot, MasCardPinStatus its
                    // place in the store's day.
                    CustCheckCouponsDataContract r = Read<CustCheckCouponsDataContract>(body);
                    Key(r.PassKey);
                    return Write(_Data.Stores.SelectMany(s => s.Slots.Select((slot, i) => new CustomersCouponsDataContract
                    {
                        PassKey = s.Id,
                        Status = slot,
                        MasCardPinStatus = (i + 1).ToString()
                    })).ToList());
                }
                case "GetOfferItemCustWithCoupons":
                {
                    ItemsCouponsDataContract r = Read<ItemsCouponsDataContract>(body);
                    Key(r.PassKey, true);
                    return Write(Offers(_Data.Offers.Where(o => o.Itemcode == r.Itemcode), null));
                }
                case "SearchBarcodeWithCouponsMaxQty":
                {
                    // Every offer sold under the barcode; PassKey carries the list's header.
                    ItemsCouponsDataContract r = Read<ItemsCouponsDataContract>(body);
                    Key(r.PassKey, true);
                    return Write(Offers(_Data.Offers.Where(o => o.Barcodes.Contains(r.Itemcode)), "Προσφορές για " + r.Itemcode));
                }
                case "GetPromoItemWithListWithCoupons":
                {
                    ItemsCouponsDataContract r = Read<ItemsCouponsDataContract>(body);
                    Key(r.PassKey, true);
                    return Write(Offers(_Data.Offers.Where(o => o.Lists.Contains(r.Itemcode)), "Προσφορές για " + r.Itemcode));
                }
                case "InsertBasketForCheck":
                {
                    List<OrdersCouponsDataContract> lines = Read<List<OrdersCouponsDataContract>>(body);
                    if (lines.Count == 0)
                    {
                        return Write(false);
                    }
                    Key(lines[0].PassKey);
                    Customer c = PinOk(lines[0].Customerid, lines[0].Pin);
                    if (c != null)
                    {
                        _Baskets[c.CustomerID] = lines;
                    }
                    return Write(c != null);
                }
                case "DeleteBasket":
                {
                    CustCheckCouponsDataContract r = Read<CustCheckCouponsDataContract>(body);
                    Key(r.PassKey);
                    Customer c = PinOk(r.Customerid, r.Pin);
                    if (c != null)
                    {
                        _Baskets.Remove(c.CustomerID);
                    }
                    return Write(c != null);
                }
                case "CheckIfOkOrderWithCouponsCustPoints":
                {
                    List<OrdersCouponsDataContract> lines = Read<List<OrdersCouponsDataContract>>(body);
                    if (lines.Count == 0)
                    {
                        return Write(lines);
                    }
                    Key(lines[0].PassKey);
                    Customer c = Find(lines[0].Customerid);
                    return Write(c == null ? new List<OrdersCouponsDataContract>() : Check(lines, c));
                }
                case "GetMinBasketAmount":
                {
                    CustCheckCouponsDataContract r = Read<CustCheckCouponsDataContract>(body);
                    Key(r.PassKey);
                    return Write(new ReturnCouponsData { IfOkFromService = true, ServiceResponse = _Data.MinBasket });
                }
                case "CopyOrderToBasket":
                {
                    // Itemcode carries the order id, ItemDescr "1" for the order's quantities or
                    // "0" for single pieces; each line's PassKey carries its quantity. Lines no
                    // longer on offer are left out.
                    ItemsCouponsDataContract r = Read<ItemsCouponsDataContract>(body);
                    Key(r.PassKey);
                    PastOrder order = _Data.Orders.FirstOrDefault(o => o.Id.ToString() == r.Itemcode && o.CustomerID == r.Customerid);
                    List<PromoItemsCouponDataContract> lines = new List<PromoItemsCouponDataContract>();
                    foreach (var line in order == null ? new List<WcfLorvitixScanApp.OrderDetailDataContract>() : order.Lines)
                    {
                        Offer o = _Data.Offers.FirstOrDefault(x => x.Itemcode == line.Itemcode);
                        if (o != null)
                        {
                            lines.AddRange(Offers(new[] { o }, r.ItemDescr == "1" ? line.Qty : "1"));
                        }
                    }
                    return Write(lines);
                }
                case "CheckBarcodeCubit":
                {
                    // Adds the voucher to the customer's checked ones, or with IfDeleteBarcode
                    // takes it off; the reply is the list as it now stands.
                    TotalDiscountDataContract r = Read<TotalDiscountDataContract>(body);
                    Key(r.PassKey);
                    Customer c = PinOk(r.Customerid, r.Pin);
                    if (c == null)
                    {
                        return VoucherError(WrongCustomer);
                    }
                    List<Voucher> mine = Checked(c);
                    if (r.IfDeleteBarcode)
                    {
                        mine.RemoveAll(v => v.CouponID == r.Barcode);
                    }
                    else
                    {
                        Voucher v = _Data.Vouchers.FirstOrDefault(x => x.CouponID == r.Barcode);
                        if (v == null)
                        {
                            return VoucherError("Δεν βρέθηκε η δωροεπιταγή/διατακτική");
                        }
                        if (v.Used || _Checked.Any(k => k.Key != c.CustomerID && k.Value.Contains(v)))
                        {
                            return VoucherError("Η δωροεπιταγή/διατακτική έχει ήδη χρησιμοποιηθεί");
                        }
                        if (!mine.Contains(v))
                        {
                            mine.Add(v);
                        }
                    }
                    return Vouchers(mine);
                }
                case "ShowCheckedBarcodeCubit":
                {
                    TotalDiscountDataContract r = Read<TotalDiscountDataContract>(body);
                    Key(r.PassKey);
                    Customer c = PinOk(r.Customerid, r.Pin);
                    return c == null ? VoucherError(WrongCustomer) : Vouchers(Checked(c));
                }
                case "InsertNewOrderWithCommentsCoupons":
                {
                    List<OrdersCouponsDataContract> lines = Read<List<OrdersCouponsDataContract>>(body);
                    return Write(new List<OrdersCouponsDataContract> { PlaceOrder(lines) });
                }
                default:
                    return null;
            }
        }

        /// <summary>
        /// The offers as the pages read them, AmountWithCoupon being the price after the coupon,
        /// with passKey in PassKey.
        /// </summary>
        private static List<PromoItemsCouponDataContract> Offers(IEnumerable<Offer> offers, string passKey)
        {
            return offers.Select(o =>
            {
                PromoItemsCouponDataContract p = Copy(o, new PromoItemsCouponDataContract());
                p.AmountWithCoupon = Money(Dec(o.PosPrice) - CouponValue(o, 1));
                p.PassKey = passKey;
                return p;
            }).ToList();
        }

        /// <summary>
        /// Prices the lines at today's offers: PosPrice the line's total, AnswerOk the marker for
        /// an offer that is no longer there, a line of negative price for each coupon won. The
        /// first line carries the customer's points and those this basket earns.
        /// </summary>
        private List<OrdersCouponsDataContract> Check(List<OrdersCouponsDataContract> lines, Customer c)
        {
            List<OrdersCouponsDataContract> answer = new List<OrdersCouponsDataContract>();
            decimal itemPoints = 0;
            foreach (OrdersCouponsDataContract line in lines)
            {
                Offer o = _Data.Offers.FirstOrDefault(x => x.Id == line.PromoId && x.OfferID == line.OfferId);
                decimal qty = Dec(line.Qty);
                answer.Add(new OrdersCouponsDataContract
                {
                    PromoId = line.PromoId,
                    OfferId = line.OfferId,
                    Itemcode = line.Itemcode,
                    SAddress = o == null ? line.SAddress : o.ItemDescr,
                    Qty = qty.ToString("0.###", CultureInfo.InvariantCulture),
                    PosPrice = Money(o == null ? 0 : Math.Round(qty * Dec(o.PosPrice), 2)),
                    AnswerOk = o == null ? NoOffer : "true"
                });
                if (o == null || string.IsNullOrEmpty(o.CouponID))
                {
                    continue;
                }
                decimal pieces = Math.Min(qty, Dec(o.CouponCountPerCustomer));
                if (o.CouponDiscountKategory == "Πόντοι")
                {
                    itemPoints += pieces * Dec(o.CouponDiscount);
                    continue;
                }
                answer.Add(new OrdersCouponsDataContract
                {
                    Itemcode = o.CouponID,
                    SAddress = o.CouponDescr,
                    Qty = "1",
                    PosPrice = Money(-CouponValue(o, pieces)),
                    AnswerOk = "true",
                    CouponID = o.CouponID,
                    CouponDiscountKategory = o.CouponDiscountKategory,
                    CouponCountPerCustomer = pieces.ToString("0.###", CultureInfo.InvariantCulture),
                    AmountWithCoupon = Money(CouponValue(o, pieces))
                });
            }
            if (answer.Count == 0)
            {
                return answer;
            }
            int amountPoints = (int)Math.Floor(answer.Sum(l => Dec(l.PosPrice))) * _Data.PointsPerEuro;
            answer[0].CustomerPoint = c.Points.ToString();
            answer[0].LastPointMove = c.LastPointMove;
            answer[0].AmountPoint = amountPoints.ToString();
            answer[0].ItemPoint = ((int)itemPoints).ToString();
            answer[0].AmountDoublePoint = (answer.Sum(l => Dec(l.PosPrice)) >= Dec(_Data.DoublePointsFrom) ? amountPoints : 0).ToString();
            return answer;
        }

        /// <summary>
        /// Places the order of the checked basket's lines: the first element's AnswerOk "true", Id
        /// the new order and NewAmount what is left to pay after the checked vouchers, which are
        /// used up; else AnswerOk the reason.
        /// </summary>
        private OrdersCouponsDataContract PlaceOrder(List<OrdersCouponsDataContract> lines)
        {
            if (lines.Count == 0)
            {
                return new OrdersCouponsDataContract { AnswerOk = "Το καλάθι είναι άδειο" };
            }
            Key(lines[0].PassKey);
            Customer c = PinOk(lines[0].Customerid, lines[0].Pin);
            if (c == null)
            {
                return new OrdersCouponsDataContract { AnswerOk = WrongCustomer };
            }
            // The discount lines of the check come back too; they are worked out again.
            List<OrdersCouponsDataContract> check = Check(lines.Where(l => l.PromoId != 0).ToList(), c);
            List<OrdersCouponsDataContract> priced = check.Where(l => l.AnswerOk == "true").ToList();
            decimal total = priced.Sum(l => Dec(l.PosPrice));
            if (priced.Count == 0)
            {
                return new OrdersCouponsDataContract { AnswerOk = NoOffer };
            }
            if (total < Dec(_Data.MinBasket))
            {
                return new OrdersCouponsDataContract { AnswerOk = "Δεν έχετε συμπληρώσει το όριο των " + _Data.MinBasket + "€" };
            }
            if (lines[0].Status == "1" && string.IsNullOrEmpty(c.Afm))
            {
                return new OrdersCouponsDataContract { AnswerOk = "Δεν έχουν καταχωρηθεί στοιχεία τιμολόγησης" };
            }
            PastOrder order = new PastOrder
            {
                Id = _Data.Orders.Select(o => o.Id).DefaultIfEmpty(0).Max() + 1,
                CustomerID = c.CustomerID,
                SaleDate = lines[0].SaleDate,
                Status = "Καταχωρήθηκε, παράδοση " + lines[0].DeliveryDate + ", " + lines[0].SAddress,
                Lines = priced.Select(l => new WcfLorvitixScanApp.OrderDetailDataContract
                {
                    Itemcode = l.Itemcode,
                    ItemDescr = l.SAddress,
                    Qty = l.Qty,
                    PosPrice = l.PosPrice,
                    Discount = l.CouponDiscountKategory ?? ""
                }).ToList()
            };
            _Data.Orders.Add(order);
            List<Voucher> mine = Checked(c);
            decimal vouchers = mine.Sum(v => Dec(v.Amount));
            mine.ForEach(v => v.Used = true);
            mine.Clear();
            _Baskets.Remove(c.CustomerID);
            c.Points += int.Parse(check[0].AmountPoint) + int.Parse(check[0].ItemPoint) + int.Parse(check[0].AmountDoublePoint);
            c.LastPointMove = DateTime.Now.ToString("dd/MM/yyyy");
            return new OrdersCouponsDataContract
            {
                AnswerOk = "true",
                Id = order.Id,
                Customerid = c.CustomerID,
                NewAmount = Money(Math.Max(0, total - vouchers))
            };
        }

        private List<Voucher> Checked(Customer c)
        {
            if (!_Checked.ContainsKey(c.CustomerID))
            {
                _Checked[c.CustomerID] = new List<Voucher>();
            }
            return _Checked[c.CustomerID];
        }

        /// <summary>
        /// The checked vouchers, or the status that there are none.
        /// </summary>
        private static string Vouchers(List<Voucher> mine)
        {
            if (mine.Count == 0)
            {
                return VoucherError(NoVouchers);
            }
            return Write(mine.Select(v =>
            {
                DiscountPaymentsPreOrderDataContract d = Copy(v, new DiscountPaymentsPreOrderDataContract());
                d.IfOkFromService = true;
                return d;
            }).ToList());
        }

        private static string VoucherError(string error)
        {
            return Write(new List<DiscountPaymentsPreOrderDataContract> { new DiscountPaymentsPreOrderDataContract { IfOkFromService = false, ErrorFromService = error } });
        }
    }
}
