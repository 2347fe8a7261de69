/*
 * Runs a scan-and-add flow. Tapping scan sets the Scandit key for the platform, enables the
 * EAN-13, EAN-8, UPC-A and QR symbologies, subscribes OnDidScan and starts the camera. The first
 * recognized code is handled on the main thread, where OnDidScan records in IfBarcode whether it
 * is an EAN code before passing its data to AddItemPage. AddItemPage validates the code and opens
 * the next page. When the opened ItemPage reports a selection, ItemPage_SelectionMade merges it
 * into the shared basket and shows the basket.
 */
using System;
using System.Linq;

using Scandit.BarcodePicker.Unified;
using Scandit.BarcodePicker.Unified.Abstractions;
using Xamarin.Forms;
using System.Threading.Tasks;

namespace DorraVex
{
	public partial class AppPage : ContentPage
    {
		/// <summary>
		/// Written by OnDidScan before AddItemPage reads it; true only for EAN-13 and EAN-8, so
		/// UPC-A and QR codes take the non-barcode route.
		/// </summary>
		bool IfBarcode;
		public AppPage ()
		{
			InitializeComponent ();
			NavigationPage.SetTitleIcon (this, "logo_masNew.png");
		    NavigationPage.SetHasBackButton (this, true);
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
        }

        private void OnDidScan(ScanSession session)
        {
            // Only the first of the newly recognized codes is used; any others in the same session
            // are ignored.
            Barcode firstCode = session.NewlyRecognizedCodes.First();
            
			Device.BeginInvokeOnMainThread(async () => {

				// Unsubscribing here means later scans reach no handler until OnScanClick
				// subscribes again.
				ScanditService.BarcodePicker.DidScan -= OnDidScan;
				if (firstCode.SymbologyString.ToUpper() == "EAN13" || firstCode.SymbologyString.ToUpper() == "EAN8")
				{
					IfBarcode = true;
				}
				else
				{
					IfBarcode = false;
				}
                await AddItemPage(firstCode.Data);
            });

			 // The lambda above is only queued, so scanning is stopped on the scan callback before
			 // the queued work runs.
			 session.StopScanning();
   
        }

        protected void OnScanClick(object sender, EventArgs e)
        {
			if (AppConstants.IfGoogleAnalyticsEnabled == 1)
			{
				ESAnalytics.Analytics?.RegisterScreen("OnScanClick");
			}
			

			switch (Device.RuntimePlatform)
			{
				case Device.iOS:
                    ScanditService.ScanditLicense.AppKey = AppConstants.ScanditKeyiOS;
					break;
				case Device.Android:
                    ScanditService.ScanditLicense.AppKey = AppConstants.ScanditKeyAndroid;
					break;
			}
			ScanSettings settings = ScanditService.BarcodePicker.GetDefaultScanSettings();

			settings.CameraPositionPreference = CameraPosition.WorldFacing;
			settings.EnableSymbology(Symbology.Ean13, true);
			settings.EnableSymbology(Symbology.Ean8, true);
			settings.EnableSymbology(Symbology.Upca, true);
			settings.EnableSymbology(Symbology.Qr, true);


			Device.BeginInvokeOnMainThread(async () => {

				// Removing before adding keeps a single subscription even after repeated taps on
				// scan.
				ScanditService.BarcodePicker.DidScan -= OnDidScan;
				ScanditService.BarcodePicker.DidScan += OnDidScan;
				await ScanditService.BarcodePicker.ApplySettingsAsync(settings);
				await ScanditService.BarcodePicker.StartScanningAsync(false);
            });

        }

		protected void ItemPage_SelectionMade(object sender, ItemSelectionArgs e)
		{
			if (e.Item != null)
			{
				bool ifExists = false;
				// Lines are matched by item code, and the scanned quantity is added to every
				// matching line. The item is appended only when no line matched.
				foreach (BasketItem bi in BasketHandler.Instance.CurrentBasket.Items)
				{
					if (bi.Item.Code == e.Item.Item.Code)
					{
						bi.Quantity = bi.Quantity + e.Item.Quantity;
						ifExists = true;
					}
				}

				if (!ifExists)
				{ BasketHandler.Instance.CurrentBasket.Items.Add(e.Item); }
				BasketHandler.Instance.CurrentBasket.Items = BasketHandler.Instance.CurrentBasket.Items;
			}

            Application.Current.MainPage = new NavigationPage(new BasketPage());
		}

        protected void OnMenuTapped(object sender, EventArgs e)
        {
			Application.Current.MainPage = new NavigationPage(new MainPage(false, 5));
        }

        protected async Task<bool> AddItemPage(string QRCode)
        {
			bool ifBusiness = false;
			
			// A "bus" prefix marks a business code. For example, "bus12345" becomes "12345" and
			// later gets "bus" appended to its pass key. A bare "bus" is not stripped, because the
			// length must exceed 3.
			if (QRCode.Length > 3 && QRCode.Substring(0, 3) == "bus")
			{
				QRCode = QRCode.Substring(3, QRCode.Length - 3);
				ifBusiness = true;
			}

			long numericCode = 0;
			// Codes that are not numeric, overflow a long, or parse to zero (such as "000") all
			// leave it at 0 and are rejected.
			long.TryParse(QRCode, out numericCode);
			if (numericCode == 0)
			{
				await DisplayAlert("Λάθος Σάρωση", "Το QR είναι λάθος", "Αρχικό Menu");
				Application.Current.MainPage = new NavigationPage(new MainPage(false, 5));
				return false;
			}

            try
            {
                BasketHandler.Instance.CurrentBasket.IsBusy = true;
            

				string passKey = "";
				if (ifBusiness)
				{
					passKey = AppConstants.PassKey + "bus";
				}
				else
				{	passKey = AppConstants.PassKey; }
				
				WcfScanAndShopWithCoupons.ItemsCouponsDataContract itemConditions = new WcfScanAndShopWithCoupons.ItemsCouponsDataContract()
                {
                    Customerid = LoginModel.Model.MasCardCode,
                    PassKey = passKey,
					Itemcode = QRCode
                };

				// EAN codes go to the barcode page whatever their length. Other codes are routed
				// by length.
				if (IfBarcode)
				{
					Application.Current.MainPage = new NavigationPage(new ScanBarcodePage(itemConditions));
				}
				else
                {

                    // For example, "12345678" (8 characters) opens the item list, while "1234567"
                    // opens ItemPage.
                    if (QRCode.Length > 7)
                    {


						Application.Current.MainPage = new NavigationPage(new ItemListPage(itemConditions,true,false,false,""));
                    }
                    else
                    {
                        // QR is not a barcode and not longer than 7 chars (so it is an itemcode) execute AddItemPage
                        ItemPage itemPage = new ItemPage(itemConditions);
                        // Subscribing here routes the user's selection back into the basket merge
                        // above.
                        itemPage.SelectionMade += ItemPage_SelectionMade;
                        Application.Current.MainPage = new NavigationPage(itemPage);
                    }
                }

                return true;

            }
            catch (Exception ex)
            {
                // Any exception shows a translated error, is reported to analytics, and leads to
                // the false result below.
                await DisplayAlert(("ErrorTtl").Translate(), ("ErrorMsg").Translate(), ("OK").Translate());
				ESAnalytics.Analytics?.RegisterException(this.GetType().ToString() + " _ " + ex.ToString(), 0);

			}

			return false;
        }
    }
}
