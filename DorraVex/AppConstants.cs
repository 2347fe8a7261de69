/*
 * Static settings read across the app: two service base addresses and a payment site address,
 * keys, an application identifier and version, and feature switches. Two mutable properties also
 * carry a bag counter string and a basket total. Every member is static, so a change made anywhere
 * is seen everywhere.
 */
namespace DorraVex
{
	public static class AppConstants
	{
		public static string BagCounter { get; set; }
		/// <summary>
		/// Decimal keeps money sums free of binary rounding errors.
		/// </summary>
		public static decimal BasketSumAmount { get; set; }
		public static string SoapUrl = "https://scanapp-service.example/wcfLorvitixScanApp/MobileService.svc/";
		public static string CouponsUrl= "https://scanapp-service.example/wcfScanAndShopWithCoupons/CouponsService.svc/";
		public static string VivaUrl = "https://members.vivawallet.com/";
		public static string PassKey = "YOUR_PASS_KEY";
		public static string ApplicationID = "ScanAndShop";
		public static string GoogleAnalyticsTrackerID = "YOUR_GOOGLE_ANALYTICS_TRACKER_ID";
		public static string AppVersion = "1.21";
		public static string VivaSourceCode = "YOUR_VIVA_SOURCE_CODE";
		public static string VivaWalletKey = "YOUR_VIVA_WALLET_KEY";
		public static int IfGoogleAnalyticsEnabled = 1;
		public static bool IfBulkReceipt = false;

		/// <summary>
		/// One key per mobile platform, kept side by side.
		/// </summary>
		public static string ScanditKeyiOS = "YOUR_SCANDIT_IOS_LICENSE_KEY";
		public static string ScanditKeyAndroid = "YOUR_SCANDIT_ANDROID_LICENSE_KEY";
	}
}
