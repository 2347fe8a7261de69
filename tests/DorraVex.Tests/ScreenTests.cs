/*
 * Drives the app's screens end to end through text commands run on a Phone, each returning the
 * printed screen, and asserts on substrings of that output such as the page, an alert or a
 * widget's text and state. NewPhone gives a fresh phone with its own preferences file and an empty
 * shared basket; LoggedIn adds the card-then-PIN login; Run joins the outputs of several commands;
 * Shows polls until text that loads in the background appears. An alert must be dismissed with an
 * answer command before the screen beneath it takes input, which is why many sequences begin with
 * "answer ok". Rows, buttons and picker entries are addressed by zero-based index.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

namespace DorraVex.Tests
{
    /// <summary>
    /// The app's screens, each used as a person does it through the real pages on the phone
    /// stand-in and the service stand-in, with the error paths they rest on. The service's data
    /// lives for the whole run, so each card is changed by one test only.
    /// </summary>
    [Collection("Phone")]
    public class ScreenTests
    {
        /// <summary>
        /// A phone started afresh, with an empty basket (the basket is the process's).
        /// </summary>
        static Phone.Phone NewPhone()
        {
            // Each phone gets its own temporary preferences file named by a fresh GUID, so a login
            // saved by one test is never seen by another.
            var phone = new Phone.Phone(null, Path.Combine(Path.GetTempPath(), "dorravex-test-" + Guid.NewGuid().ToString("N") + ".json"));
            phone.Start();
            // Clearing after Start leaves the basket empty whatever Start put in it.
            BasketHandler.Instance.CurrentBasket.Items.Clear();
            return phone;
        }

        /// <summary>
        /// A phone at the menu: the card registered on it, then logged in with its PIN.
        /// </summary>
        static Phone.Phone LoggedIn(string card, string pin)
        {
            Phone.Phone phone = NewPhone();
            // The first LoginButton tap with only the card typed leads to the PIN entry; the
            // second tap, in the line below, sends the PIN.
            Run(phone, "type MasCardCodeEntry " + card, "tap LoginButton", "type PinEntry " + pin);
            Assert.Contains("page: MainPage", phone.Run("tap LoginButton"));
            return phone;
        }

        static string Run(Phone.Phone phone, params string[] commands)
        {
            // The outputs are concatenated in command order, so an assertion finds text printed by
            // any of the commands, such as an alert raised midway.
            return string.Concat(commands.Select(phone.Run));
        }

        /// <summary>
        /// The screen once it shows the text: the details pages load off the main thread, so a person
        /// waits for them to fill in.
        /// </summary>
        static string Shows(Phone.Phone phone, string text)
        {
            // Up to 51 show commands are tried with no pause between them, so the wait lasts only
            // as long as those calls take; if the text never appears, Assert.Contains fails and
            // reports the last screen.
            string screen = phone.Run("show");
            for (int i = 0; i < 50 && !screen.Contains(text); i++)
            {
                screen = phone.Run("show");
            }
            Assert.Contains(text, screen);
            return screen;
        }

        [Fact]
        public void FirstUse_UnknownCardRefused_CardWithoutPinCreatesTheCustomer_WhoGetsAPinBySmsAndLogsIn()
        {
            using (Phone.Phone phone = NewPhone())
            {
                // An unknown card is refused at the first LoginButton tap, before any PIN is asked
                // for.
                Assert.Contains("alert: Αποτυχία Σύνδεσης: Λάθος Κωδικός Κάρτας", Run(phone, "type MasCardCodeEntry 9999999", "tap LoginButton"));
                // After the alert is dismissed, a known card without a PIN goes straight to the
                // details page to create the customer.
                Assert.Contains("page: CustomerInfoPage", Run(phone, "answer ok", "type MasCardCodeEntry 1000002", "tap LoginButton"));

                // Every field is filled but the mobile has the landline's form, so submitting is
                // refused with the mobile-format alert.
                Assert.Contains("alert: Το κινητό δεν είναι σωστό -69ΧΧΧΧΧΧΧΧ", Run(phone, "type FirstNameEntry Νίκος", "type LastNameEntry Νικολάου",
                    "type TelephoneEntry 2105555555", "type MobilePhoneEntry 2109876543", "type EMailEntry nikos@example.com", "type AddressEntry Αλεξάνδρας",
                    "type AddressNoEntry 12", "type ZipEntry 11141", "type AreaEntry 1", "type CityEntry Αθήνα", "tap SubmitButton"));
                // The new PIN is the last four digits of the mobile, sent by SMS.
                Assert.Contains("alert: Μήνυμα: Σας έχει ερθει sms με το pin", Run(phone, "answer ok", "type MobilePhoneEntry 6971234567", "tap SubmitButton"));
                // Dismissing the SMS alert leads back to LoginPage rather than the menu, so the
                // new PIN has to be used to get in.
                string login = phone.Run("answer ok");
                Assert.Contains("page: LoginPage", login);
                Assert.DoesNotContain("MainPage", login);

                // The card is still filled in, so one LoginButton tap reaches an empty, enabled
                // PIN entry.
                Assert.Contains("Entry PinEntry \"\" enabled visible", Run(phone, "tap LoginButton", "show"));
                Assert.Contains("page: MainPage", Run(phone, "type PinEntry 4567", "tap LoginButton"));
            }
        }

        [Fact]
        public void Login_EmptyOrWrongPinRefused_RightPinOpensTheMenu_PinStatusZeroAsksTheDetailsFirst()
        {
            using (Phone.Phone phone = NewPhone())
            {
                // Card 1000001 has a PIN, so this tap opens the PIN entry.
                Run(phone, "type MasCardCodeEntry 1000001", "tap LoginButton");
                // An empty PIN gets the numeric-input alert, not the wrong-PIN one.
                Assert.Contains("alert: Λάθος Καταχώρηση: Το Pin πρέπει να είναι αριθμητικό", Run(phone, "type PinEntry ", "tap LoginButton"));
                // Both a wrong PIN and 0000 get the same combined card-or-PIN alert, which does
                // not say which of the two is wrong.
                Assert.Contains("alert: Σφάλμα: Λάθος κωδικός κάρτας ή PIN", Run(phone, "answer ok", "type PinEntry 1111", "tap LoginButton"));
                Assert.Contains("alert: Σφάλμα: Λάθος κωδικός κάρτας ή PIN", Run(phone, "answer ok", "type PinEntry 0000", "tap LoginButton"));
                Assert.Contains("page: MainPage", Run(phone, "answer ok", "type PinEntry 1234", "tap LoginButton"));
            }
            // Per the test's name, card 1000003 has PIN status zero: even the right PIN opens the
            // details page instead of the menu, with the mobile filled in and locked.
            using (Phone.Phone phone = NewPhone())
            {
                string details = Run(phone, "type MasCardCodeEntry 1000003", "tap LoginButton", "type PinEntry 4321", "tap LoginButton", "show");
                Assert.Contains("page: CustomerInfoPage", details);
                Assert.Contains("Entry MobilePhoneEntry \"6987654321\" disabled", details);
                // MobilePhoneEntry is left alone because it is disabled; submitting the remaining
                // fields opens the menu.
                Assert.Contains("page: MainPage", Run(phone, "type FirstNameEntry Άννα", "type LastNameEntry Αναστασίου", "type TelephoneEntry 2107777777",
                    "type EMailEntry anna@example.com", "type AddressEntry Σόλωνος", "type AddressNoEntry 8", "type ZipEntry 10671", "type AreaEntry 1",
                    "type CityEntry Αθήνα", "tap SubmitButton"));
                // The details load off the main thread, so the saved last name is waited for
                // rather than read from the first screen.
                phone.Run("tap DetailsButton");
                Shows(phone, "Entry LastNameEntry \"Αναστασίου\"");
            }
        }

        [Fact]
        public void ForgotPin_SendsANewPin_WhichThenLogsIn()
        {
            using (Phone.Phone phone = NewPhone())
            {
                // Forgot PIN needs only the card number; the alert confirms that a new PIN was
                // sent.
                Assert.Contains("alert: Αλλαγή PIN: Η αποστολή νέου pin ολοκληρώθηκε", Run(phone, "type MasCardCodeEntry 1000004", "tap ForgotPinButton"));
                // A wrong PIN is still refused after the reset.
                Assert.Contains("alert: Σφάλμα: Λάθος κωδικός κάρτας ή PIN", Run(phone, "answer ok", "tap LoginButton", "type PinEntry 1111", "tap LoginButton"));
                // 5555 is the PIN this test expects the reset to issue for card 1000004.
                Assert.Contains("page: MainPage", Run(phone, "answer ok", "type PinEntry 5555", "tap LoginButton"));
            }
        }

        [Fact]
        public void HelpAndPrivacy_OpenTheirWebPages()
        {
            using (Phone.Phone phone = NewPhone())
            {
                // Help opens a web view and back returns to LoginPage; privacy then opens a second
                // page.
                Assert.Contains("web: https://scanandshopapp.example/info", phone.Run("tap HelpButton"));
                Assert.Contains("page: LoginPage", phone.Run("back"));
                Assert.Contains("web: https://scanandshopapp.example/Info/Home/privacy", phone.Run("tap PrivacyButton"));
            }
        }

        [Fact]
        public void Menu_ReachesScanningTheBasketTheOrdersAndTheDetails()
        {
            using (Phone.Phone phone = LoggedIn("1000001", "1234"))
            {
                // The scan command shows the open camera a code and its symbology; a QR item code
                // leads to ItemPage, and each back returns to the menu so that the next button can
                // be tapped.
                Assert.Contains("page: ItemPage", Run(phone, "tap ScanButton", "scan 12345 QR"));
                Assert.Contains("page: BasketPage", Run(phone, "back", "tap BasketButton"));
                Assert.Contains("page: OrdersPage", Run(phone, "back", "tap OrdersButton"));
                Assert.Contains("page: CustomerInfoPage", Run(phone, "back", "tap DetailsButton"));
            }
        }

        [Fact]
        public void Scan_EanOffers_WeighedEan8_ItemCode_ListCode_BusinessCode_AndBadCodes()
        {
            using (Phone.Phone phone = LoggedIn("1000001", "1234"))
            {
                // An EAN13 with offers opens an offers list; PlusButton takes a row index, so two
                // taps on row 1 add two six-packs.
                string offers = Run(phone, "tap ScanButton", "scan 5201234567894 EAN13", "tap PlusButton 1", "tap PlusButton 1", "show");
                Assert.Contains("[0] Γάλα φρέσκο 1L | 1.20 | MinusButton - | 0 | PlusButton +", offers);
                Assert.Contains("[1] Γάλα φρέσκο 1L (6 τεμ.) | 6.90 | MinusButton - | 2 | PlusButton +", offers);
                // The header counts the one line and its value, 2 × 6.90 = 13.80.
                Assert.Contains("Button ShowBasketItems \"Καλάθι: 1 είδη, 13.80€\"", offers);

                // A weighed product read from an EAN8: one plus raises 0 to 0.2 rather than to a
                // whole piece.
                Assert.Contains("[0] Μοσχάρι νουά (κιλό) | 12.90 | MinusButton - | 0.2 | PlusButton +",
                    Run(phone, "back", "tap ScanButton", "scan 20123451 EAN8", "tap PlusButton 0", "show"));

                // A QR carrying an item code opens ItemPage for a single item.
                Assert.Contains("Label DescriptionLabel \"Γάλα φρέσκο 1L\"", Run(phone, "back", "tap ScanButton", "scan 12345 QR", "show"));
                // Non-numeric text is not taken, and the entry keeps its quantity of 1.
                Assert.Contains("Entry QuantityEntry \"1\"", Run(phone, "type QuantityEntry abc", "show"));
                // Plus raises 1 to 2, and Submit adds the line and opens the basket.
                string basket = Run(phone, "tap PlusButton", "tap SubmitButton", "show");
                Assert.Contains("page: BasketPage", basket);
                Assert.Contains("Γάλα φρέσκο 1L | 2", basket);
                // Minus on the offers list takes one piece off the basket's line, not the line.
                Assert.Contains("Γάλα φρέσκο 1L | 1", Run(phone, "tap ScanButton", "scan 5201234567894 EAN13", "tap MinusButton 0", "tap ShowBasketItems", "show"));

                // A list code opens an offers list of three rows.
                Assert.Contains("ListView OffersList 3 rows", Run(phone, "tap ScanButton", "scan 100000001 QR", "show"));
                // Per the test's name, a code starting with bus is read as a business code and
                // opens ItemPage for its item.
                Assert.Contains("Label DescriptionLabel \"Ελαιόλαδο παρθένο 1L\"", Run(phone, "back", "tap ScanButton", "scan bus34567 QR", "show"));

                // A code that fits none of the accepted forms gets the wrong-QR alert.
                Assert.Contains("alert: Λάθος Σάρωση: Το QR είναι λάθος", Run(phone, "back", "tap ScanButton", "scan abc QR"));
                // The alert's answer leads back to the menu, where ScanButton is tapped again; a
                // code with no matching offer gets the not-found alert.
                Assert.Contains("alert: Λάθος Καταχώρηση: Δεν βρέθηκε η προσφορά", Run(phone, "answer Αρχικό Menu", "tap ScanButton", "scan 99 QR"));
            }
        }

        [Fact]
        public void Basket_BagsFollowTheLines_EditQuantity_DeleteLine_EmptyBasket()
        {
            using (Phone.Phone phone = LoggedIn("1000001", "1234"))
            {
                // The milk offers list; six pluses on row 0 and one on row 1 make two lines, 6
                // single milks and 1 six-pack.
                Run(phone, "tap ScanButton", "scan 5201234567894 EAN13");
                for (int i = 0; i < 6; i++)
                {
                    phone.Run("tap PlusButton 0");
                }
                string basket = Run(phone, "tap PlusButton 1", "tap ShowBasketItems", "show");
                // With these lines the bag picker is expected to have moved to its ten-bag entry,
                // index 2, without being touched.
                Assert.Contains("Θέλω 10 σακούλες] selected 2", basket);
                Assert.Contains("[0] Γάλα φρέσκο 1L | 6", basket);

                // Selecting row 0 opens that line for editing; after plus and submit it shows 7 at
                // row 1, so an edited line is expected to move to the end of the list.
                Assert.Contains("[1] Γάλα φρέσκο 1L | 7", Run(phone, "select listView 0", "tap PlusButton", "tap SubmitButton", "show"));
                // The first context action on row 1 edits it, and typing 3 sets the quantity
                // outright instead of adding to it.
                Assert.Contains("[1] Γάλα φρέσκο 1L | 3", Run(phone, "context listView 1 0", "type QuantityEntry 3", "tap SubmitButton", "show"));

                // The second context action deletes, and only after a confirmation; answering Ναι
                // leaves one row.
                Assert.Contains("alert: Να διαγραφεί το είδος;", phone.Run("context listView 0 1"));
                Assert.Contains("ListView listView 1 rows", Run(phone, "answer Ναι", "show"));

                // EmptyCard asks once for the whole basket; with no lines left, the Continue
                // button is disabled.
                Assert.Contains("alert: Να διαγραφούν όλα τα είδη;", phone.Run("tap EmptyCard"));
                string empty = Run(phone, "answer Ναι", "show");
                Assert.Contains("ListView listView 0 rows", empty);
                Assert.Contains("Button SubmitOrder \"Συνέχεια\" disabled", empty);
            }
        }

        [Fact]
        public void Checkout_BelowTheMinimumStops_AboveItGoesOnWithPointsAndCouponDiscount_AnEndedOfferCannotGoOn()
        {
            using (Phone.Phone phone = LoggedIn("1000001", "1234"))
            {
                // Two single milks come to 2 × 1.20 = 2.40, below the 20.00 minimum, so
                // SubmitButton on ConfirmPage stops with an alert.
                Run(phone, "tap ScanButton", "scan 5201234567894 EAN13", "tap PlusButton 0", "tap PlusButton 0", "tap ShowBasketItems");
                Assert.Contains("page: ConfirmPage", phone.Run("tap SubmitOrder"));
                Assert.Contains("alert: Η διαδικασία διακόπηκε : Δεν έχετε συμπληρώσει το όριο των 20.00€", phone.Run("tap SubmitButton"));

                // Three olive oils earn the coupon of 1.50 on two of them.
                Run(phone, "answer ok", "back", "tap ScanButton", "scan 5209876543214 EAN13", "tap PlusButton 0", "tap PlusButton 0", "tap PlusButton 0");
                string confirm = Run(phone, "tap ShowBasketItems", "tap SubmitOrder", "show");
                // The coupon, 2 × 1.50 = 3.00, is announced by an alert on reaching ConfirmPage
                // and listed as a negative line.
                Assert.Contains("alert: Κερδίσατε Έκπτωση 3.00 €", confirm);
                Assert.Contains("Κουπόνι ελαιολάδου | -3.00", confirm);
                // The points add up: 120 held before plus 24 earned by this order makes 144.
                string delivery = Run(phone, "answer ok", "tap SubmitButton", "show");
                Assert.Contains("page: DeliveryInfoPage", delivery);
                Assert.Contains("Label BeforeTransactionPoint \"120\"", delivery);
                Assert.Contains("Label TransactionPoints \"24\"", delivery);
                Assert.Contains("Label NewPointWithTransaction \"144\"", delivery);
            }
            // A second login; per the test's name, this line's PromoID and OfferID belong to an
            // ended offer, and putting it straight into the shared basket is enough to make
            // ConfirmPage disable Continue.
            using (Phone.Phone phone = LoggedIn("1000001", "1234"))
            {
                BasketHandler.Instance.CurrentBasket.Items.Add(new BasketItem { Item = new Item { PromoID = 999, OfferID = 9, Code = "99999", Description = "Ψωμί τοστ", Price = 1.80M }, Quantity = 1 });
                Assert.Contains("Button SubmitButton \"Συνέχεια\" disabled", Run(phone, "tap BasketButton", "tap SubmitOrder", "show"));
            }
        }

        [Fact]
        public void Delivery_AddressesWithTheirStoresSlots_InvoiceEntry_NewAddress_OnToTheTimePage()
        {
            using (Phone.Phone phone = LoggedIn("1000001", "1234"))
            {
                // The same olive-oil basket as the checkout test; the answer dismisses the coupon
                // alert.
                Run(phone, "tap ScanButton", "scan 5209876543214 EAN13", "tap PlusButton 0", "tap PlusButton 0", "tap PlusButton 0", "tap ShowBasketItems", "tap SubmitOrder", "answer ok");
                string delivery = Run(phone, "tap SubmitButton", "show");
                Assert.Contains("Picker AddressPicker [Πατησίων 10 | Γραφείο", delivery);
                // The first address's store supplies the slots, and the first slot is chosen by
                // default.
                Assert.Contains("Picker TimePicker [Δευτέρα 09:00-12:00 | Δευτέρα 12:00-15:00 | Τρίτη 17:00-20:00] selected 0", delivery);

                // The office is served by the second store; its slot of the same name stays chosen.
                Assert.Contains("Picker TimePicker [Τετάρτη 09:00-12:00 | Δευτέρα 12:00-15:00] selected 1", Run(phone, "pick TimePicker 1", "pick AddressPicker 1", "show"));
                // The invoice entry comes last (after a third address, where one was added) and is chosen,
                // with the slots of its own store, the second.
                string invoice = Run(phone, "toggle InvoiceSwitch", "show");
                // Either index is accepted because the service's data lasts for the whole run and
                // the test order is not fixed, so the extra-address test may already have added a
                // third address.
                Assert.Matches(@"Παπαδοπούλου Μ\. ΟΕ\] selected [23] ", invoice);
                Assert.Contains("Picker TimePicker [Τετάρτη 09:00-12:00 | Δευτέρα 12:00-15:00] selected 0", invoice);

                // The new-address button opens the extra-address page; back returns to delivery.
                Assert.Contains("page: CustomerInfoAdress", phone.Run("tap NewAddressButton"));
                string time = Run(phone, "back", "tap SubmitButton", "show");
                Assert.Contains("page: DeliveryTimePage", time);
                // The time page carries on the delivery choices: 22.50, the same total the voucher
                // page starts from in the order test, and the invoice entry's name as the address.
                Assert.Contains("Label TotalAmountLabel \"Σύνολο: 22.50€\"", time);
                Assert.Contains("Label AddressLabel \"Παπαδοπούλου Μ. ΟΕ\"", time);
            }
        }
        [Fact]
        public void PlaceOrder_BadOrUsedVouchersRefused_AVoucherOverTheBasketIsTakenOff_TheOrderEmptiesTheBasketAndIsInTheHistory()
        {
            // Card 1000005 is used by this test only, so the vouchers it spends and the order it
            // adds leave the other tests' data alone.
            using (Phone.Phone phone = LoggedIn("1000005", "2222"))
            {
                Run(phone, "tap ScanButton", "scan 5209876543214 EAN13", "tap PlusButton 0", "tap PlusButton 0", "tap PlusButton 0", "tap ShowBasketItems", "tap SubmitOrder",
                    "answer ok", "tap SubmitButton");
                // SubmitButton on the delivery page opens the time page with the first slot of
                // this customer's store.
                Assert.Contains("Label TimeLabel \"Τετάρτη 09:00-12:00\"", Run(phone, "tap SubmitButton", "show"));

                // The voucher page starts from the full 22.50 payable.
                Assert.Contains("Label RemainPayAmountLabel \"Πληρωτέο Συναλλαγής : 22.50€\"", Run(phone, "tap CouponsButton", "show"));
                // The refusals come in turn: an unknown code, a voucher already used, then one
                // worth more than the 22.50 still to pay.
                Assert.Contains("alert: Δεν βρέθηκε η δωροεπιταγή/διατακτική", Run(phone, "type BarcodeText 123", "tap AddBarcodeButton"));
                Assert.Contains("alert: Η δωροεπιταγή/διατακτική έχει ήδη χρησιμοποιηθεί", Run(phone, "answer ok", "type BarcodeText 2000000000046", "tap AddBarcodeButton"));
                Assert.Contains("alert: Η αξία των διατακτικών - δωροεπιταγών ξεπερνάει την αξία της συναλλαγής", Run(phone, "answer ok", "type BarcodeText 2000000000039", "tap AddBarcodeButton"));
                // A refused voucher adds no row.
                Assert.Contains("ListView CouponsList 0 rows", Run(phone, "answer ok", "show"));
                // A 10.00 voucher is taken, leaving 22.50 − 10.00 = 12.50, and the larger voucher
                // is refused against that smaller amount as well.
                Run(phone, "type BarcodeText 2000000000015", "tap AddBarcodeButton");
                Assert.Contains("alert: Η αξία των διατακτικών - δωροεπιταγών ξεπερνάει την αξία της συναλλαγής", Run(phone, "type BarcodeText 2000000000039", "tap AddBarcodeButton"));
                string vouchers = Run(phone, "answer ok", "show");
                Assert.Contains("ListView CouponsList 1 rows", vouchers);
                Assert.Contains("[0] Δωροεπιταγή 10€ | 10.00", vouchers);
                Assert.Contains("Label RemainPayAmountLabel \"Πληρωτέο Συναλλαγής : 12.50€\"", vouchers);

                // Placing the order prints the order number, the 12.50 left after vouchers, an
                // analytics transaction carrying that same 12.5, and a purchase event.
                string placed = Run(phone, "back", "tap SubmitOrderButton");
                Assert.Contains("alert: Η παραγγελία καταχωρήθηκε: Αριθμός παραγγελίας: ", placed);
                Assert.Contains(", πληρωτέο: 12.50€", placed);
                Assert.Contains("ta=ScanAndShop tr=12.5 tt=0 ts=0", placed);
                Assert.Contains("firebase: ecommerce_purchase", placed);
                Assert.Contains("page: MainPage", phone.Run("answer ok"));
                // The order empties the basket that BasketHandler holds.
                Assert.Empty(BasketHandler.Instance.CurrentBasket.Items);
                // The history line shows the full 22.50 from before the vouchers, with the chosen
                // slot and address.
                Assert.Contains("| 22.50 | Καταχωρήθηκε, παράδοση Τετάρτη 09:00-12:00, Κηφισίας 7", Run(phone, "tap OrdersButton", "show"));
            }
        }

        [Fact]
        public void OrderHistory_ListsTheOrders_CopiesOneWithItsQuantities_AnOrderOfEndedOffersIsNotCopied()
        {
            using (Phone.Phone phone = LoggedIn("1000001", "1234"))
            {
                // Orders are listed with number, date, total and status; order 5002 comes first,
                // at row 0, ahead of 5001.
                string orders = Run(phone, "tap OrdersButton", "show");
                Assert.Contains("[0] 5002 | 2026-10-15 | 1.80 | Παραδόθηκε", orders);
                Assert.Contains("[1] 5001 | 2026-11-02 | 30.25 | Παραδόθηκε", orders);

                // Selecting order 5001 opens it with its three lines.
                Assert.Contains("ListView listView 3 rows", Run(phone, "select OrderListL 1", "show"));
                Assert.Contains("action sheet: Αντιγραφή στο καλάθι", phone.Run("tap InsertItemsBasket"));
                // Copying with the order's quantities fills the basket with 2 milks, 1.5 of the
                // weighed beef and 1 oil, and opens the basket.
                string basket = Run(phone, "answer Αντιγραφή με υπάρχοντα τεμάχια", "show");
                Assert.Contains("page: BasketPage", basket);
                Assert.Contains("[0] Γάλα φρέσκο 1L | 2", basket);
                Assert.Contains("[1] Μοσχάρι νουά (κιλό) | 1.5", basket);
                Assert.Contains("[2] Ελαιόλαδο παρθένο 1L | 1", basket);

                // The sheet closed with the back button copies nothing.
                string closed = Run(phone, "back", "tap OrdersButton", "select OrderListL 0", "tap InsertItemsBasket", "back", "show");
                // Closing the sheet with back is expected to leave OrderPage open with no crash in
                // the output.
                Assert.DoesNotContain("crash", closed);
                Assert.Contains("page: OrderPage", closed);
                // Per the test's name, order 5002's items belong to ended offers, so even copying
                // them as single pieces is refused.
                Assert.Contains("alert: Τα είδη δεν είναι ενεργά", Run(phone, "tap InsertItemsBasket", "answer Αντιγραφή με μονά τεμάχια"));
            }
        }

        [Fact]
        public void CustomerDetails_UnservedZipRefused_TheEditIsSavedAndReadBack_RefreshRereads()
        {
            using (Phone.Phone phone = LoggedIn("1000001", "1234"))
            {
                // The details load in the background, so the stored first name is waited for.
                phone.Run("tap DetailsButton");
                Shows(phone, "Entry FirstNameEntry \"Μαρία\"");
                // A zip outside the served areas is refused on submit; the telephone typed with it
                // stays in the form and is saved by the next submit.
                Assert.Contains("alert: Πρόβλημα: Το ΤΚ δεν ανήκει σε περιοχή κάλυψης", Run(phone, "type TelephoneEntry 2109999999", "type ZipEntry 99999", "tap SubmitButton"));
                Assert.Contains("page: MainPage", Run(phone, "answer ok", "type ZipEntry 10434", "tap SubmitButton"));
                phone.Run("tap DetailsButton");
                Shows(phone, "Entry TelephoneEntry \"2109999999\"");
                // The first name is changed but not saved; the refresh rereads the details and
                // brings the stored name back.
                Run(phone, "type FirstNameEntry Μαρ", "refresh RefreshData");
                Shows(phone, "Entry FirstNameEntry \"Μαρία\"");
            }
        }

        [Fact]
        public void ExtraAddress_IncompleteRefused_IsSavedAndShowsOnTheDetails()
        {
            using (Phone.Phone phone = LoggedIn("1000001", "1234"))
            {
                phone.Run("tap DetailsButton");
                // This customer's second address is filled in; the third is empty, so its button
                // opens a new-address page, which is reported to Firebase as a screen.
                Shows(phone, "Label Address2Label \"Γραφείο\" enabled visible");
                Assert.Contains("firebase: screen CustomerInfoAdress (CustomersClass)", phone.Run("tap Address3Button"));
                Shows(phone, "Entry Address3DescrEntry \"\" enabled visible");
                // A description alone is not a complete address.
                Assert.Contains("alert: Λάθος καταχώρηση: Δεν έχουν καταχωρηθεί όλα τα στοιχεία", Run(phone, "type Address3DescrEntry Εξοχικό", "tap SubmitButton"));
                // With street, number, zip, area and city filled in, the address is saved and the
                // details page returns.
                Assert.Contains("page: CustomerInfoPage", Run(phone, "answer ok", "type Address3Entry Ποσειδώνος", "type AddressNo3Entry 3", "type Zip3Entry 11527",
                    "type Area3Entry 2", "type City3Entry Άλιμος", "tap SubmitButton"));
                Shows(phone, "Label Address3Label \"Εξοχικό\" enabled visible");
                // The save leaves nothing busy, so a refresh rereads the details.
                Run(phone, "type FirstNameEntry Μαρ", "refresh RefreshData");
                Shows(phone, "Entry FirstNameEntry \"Μαρία\"");
            }
        }

        [Fact]
        public void InvoiceData_AreRead_ANonNumericTaxNumberIsRefused_TheChangeIsSavedAndReadBack()
        {
            using (Phone.Phone phone = LoggedIn("1000001", "1234"))
            {
                // The invoice page shows the tax number, with the company name in the last-name
                // entry.
                string invoice = Run(phone, "tap DetailsButton", "tap AfmButton", "show");
                Assert.Contains("Entry AfmEntry \"123456789\"", invoice);
                Assert.Contains("Entry LastNameEntry \"Παπαδοπούλου Μ. ΟΕ\"", invoice);
                // A non-numeric tax number is refused; the tax office typed with it stays and is
                // saved by the next submit.
                Assert.Contains("alert: Το ΑΦΜ δεν είναι αριθμητικό", Run(phone, "type AfmEntry abc", "type DOYEntry Β' Αθηνών", "tap SubmitButton"));
                Assert.Contains("alert: Τα στοιχεία έχουν αλλάξει", Run(phone, "answer ok", "type AfmEntry 123456789", "tap SubmitButton"));
                // Reopening the page reads the saved tax office back.
                Assert.Contains("Entry DOYEntry \"Β' Αθηνών\"", Run(phone, "answer ok", "tap AfmButton", "show"));
            }
        }
    }
}
