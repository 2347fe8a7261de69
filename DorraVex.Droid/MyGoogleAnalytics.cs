/*
 * Sends the app's analytics calls to Google Analytics trackers, and also to Firebase Analytics for
 * screen views and transactions. StartGoogleAnalytics has to run first, because it stores the
 * Android context and creates the tracker. Until a tracker exists, every Register method returns
 * without recording anything, and that includes the Firebase calls. Before each hit,
 * PrepareTracker re-reads the card code from LoginModel, so hits sent after login carry the user's
 * card code as client id. The Firebase helpers take their context from MainActivity.instance
 * rather than from the stored context.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Gms.Analytics;
using Java.Util;

using Firebase.Analytics;


namespace DorraVex.Droid
{
	public class MyGoogleAnalytics : IGoogleAnalytics
	{
		public MyGoogleAnalytics()
		{
		} // MyGoogleAnalytics

        private Tracker _ESTracker;
        private Tracker _CSTracker;
        private Context _googleCtx;
        /// <summary>
        /// Set before the key check, so only the first StartGoogleAnalytics call counts; if that
        /// first call has an empty key, the trackers stay null for good.
        /// </summary>
        private bool _bStarted = false;
        /// <summary>
        /// Used as client id and Firebase item_id while no card code is set.
        /// </summary>
        String tempID = "android_temp";

        FirebaseAnalytics analytics;
        /// <summary>
        /// Called before every send because the card code can change after start; with no card
        /// code, the client id falls back to tempID.
        /// </summary>
        void PrepareTracker(Tracker tracker)
        {
            string cardID = String.IsNullOrEmpty(LoginModel.Model.MasCardCode) ? tempID : LoginModel.Model.MasCardCode;

            tracker.SetAppId(AppConstants.ApplicationID);
            tracker.SetAppVersion(AppConstants.AppVersion);
            tracker.SetClientId(cardID);
        }
        
        public void StartGoogleAnalytics(string GoogleKey, object AndroidCtx, bool OptOut, int DispatchInterval, bool TrackUncaughtExceptions)
		{
			if (_bStarted)
			{
				return;
			} // false
			_bStarted = true;
            // The context is stored even when no key is given, for later Dispatch calls.
            _googleCtx = AndroidCtx as Context;
            if (String.IsNullOrEmpty(GoogleKey))
            {
                Console.WriteLine("No Google analytics started since key is empty");
                return;
            }
            GoogleAnalytics ga = GoogleAnalytics.GetInstance(_googleCtx);
            ga.AppOptOut = OptOut;
            // Hits are queued locally and sent on this period; Dispatch forces the queue out at
            // once.
            ga.SetLocalDispatchPeriod(DispatchInterval);

            if (!String.IsNullOrEmpty(GoogleKey))
            {
                _ESTracker = ga.NewTracker(GoogleKey);
                PrepareTracker(_ESTracker);
            } // Tracking ID is not empty

        } // StartGoogleAnalytics

        #region Internal methods

        /// <summary>
        /// Sends one built hit to each tracker that exists; a null hit is ignored.
        /// </summary>
        private void Send(IDictionary<string, string> p)
		{
			if (p == null)
			{
				return;
			} // p == null

            if (_ESTracker != null)
            {
                PrepareTracker(_ESTracker);
                _ESTracker.Send(p);
            } // send to the first Tracking Id

            if (_CSTracker != null)
            {
                PrepareTracker(_CSTracker);
                _CSTracker.Send(p);
            } // send to the second tracking Id

        } // send
        
        public void Dispatch()
		{
            // Uses the context saved by StartGoogleAnalytics.
            GoogleAnalytics.GetInstance(_googleCtx).DispatchLocalHits();
        } // Dispatch

        public void RegisterScreen(string ScreenName)
		{
			if (_ESTracker == null && _CSTracker == null)
			{
				return;
			} // both empty

            if (_ESTracker != null)
            {
                PrepareTracker(_ESTracker);
                _ESTracker.SetScreenName(ScreenName);
                // The screen name is set on the tracker first, so this hit and later ones from the
                // same tracker carry that screen.
                _ESTracker.Send(new HitBuilders.ScreenViewBuilder().Build());
            } // _ESTracker
            if (_CSTracker != null)
            {
                PrepareTracker(_ESTracker);
                _CSTracker.SetScreenName(ScreenName);
                _CSTracker.Send(new HitBuilders.ScreenViewBuilder().Build());
            } // _CSTracker

            // Runs only when a tracker exists, since the early return above also skips Firebase.
            setFirebaseCurrentScreen(ScreenName);

        } // RegisterScreen

        #endregion

        #region Google Analytic Interface API

        public void RegisterEvent(string eCategory, string eAction, string eLabel, long eNumber)
		{
			if (_ESTracker == null && _CSTracker == null)
			{
				return;
			} // both empty
			IDictionary<string, string> p = new HitBuilders.EventBuilder()
			.SetCategory(eCategory)
			.SetAction(eAction)
			.SetLabel(eLabel)
			.SetValue(eNumber).Build();
			Send(p);
		} // RegisterEvent

		public void RegisterSocial(string sAction, string sNetwork, string sTarget)
		{
			if (_ESTracker == null && _CSTracker == null)
			{
				return;
			} // both empty
			IDictionary<string, string> p = new HitBuilders.SocialBuilder()
			.SetAction(sAction)
			.SetNetwork(sNetwork)
			.SetTarget(sTarget).Build();
			Send(p);
		} // RegisterSocial

		public void RegisterTransaction(string tTransactionID, string tAffiliate, double tRevenue, double tTax, double tShipping)
		{
			if (_ESTracker == null && _CSTracker == null)
			{
				return;
			} // both empty
			IDictionary<string, string> p = new HitBuilders.TransactionBuilder()
			.SetTransactionId(tTransactionID)
			.SetAffiliation(tAffiliate)
			.SetRevenue(tRevenue)
			.SetTax(tTax)
			.SetShipping(tShipping).Build();
			Send(p);

			// Sent to Firebase after the Google Analytics hit; both are skipped when no tracker
			// exists.
			setFirebaseEcommerce(tTransactionID, tRevenue, tTax, tShipping);

		} // RegisterTransaction

		public void RegisterException(string Description, int Severity)
		{
			if (_ESTracker == null && _CSTracker == null)
			{
				return;
			} // both empty
			IDictionary<string, string> p = new HitBuilders.ExceptionBuilder()
			.SetDescription(Description).SetFatal(Severity == 0).Build();
			Send(p);
		} // RegisterException

		public void RegisterTiming(string Category, long Elapsed, string Name, string Label)
		{
			if (_ESTracker == null && _CSTracker == null)
			{
				return;
			} // both empty
			IDictionary<string, string> p = new HitBuilders.TimingBuilder()
			 .SetCategory(Category).SetValue(Elapsed).SetLabel(Name + "-" + Label).Build();
			Send(p);
		} // RegisterTiming

        #endregion


        #region Firebase

        private void setFirebaseCurrentScreen(string screenTitle)
        {

            MainActivity act = MainActivity.instance;

            string cardID = String.IsNullOrEmpty(LoginModel.Model.MasCardCode) ? tempID : LoginModel.Model.MasCardCode;
            // Strips the namespace prefix, e.g. "DorraVex.ItemPage" becomes "ItemPage".
            string screenName = screenTitle.Replace("DorraVex.","");
            //set screenClass
            String screenClass = "Main";
            // The checks run in order, and the first group that lists the name sets screenClass;
            // names in no group keep "Main". For example, "DorraVex.OrdersPage" becomes
            // "OrdersPage" and maps to "OrdersClass".
            bool bFound = false;

            if (screenName == "BasketPage" || screenName == "ConfirmPage" || screenName == "DeleteBasket") { screenClass = "BasketClass"; bFound = true; }
            if (!bFound) { if (screenName == "CustomerInfoAdress" || screenName == "CustomerInfoAfmPage" || screenName == "CustomerInfoPage") { screenClass = "CustomersClass"; bFound = true; } }
            if (!bFound) { if (screenName == "DeliveryInfoPage" || screenName == "DeliveryTimePage" || screenName == "CompleteOrder") { screenClass = "DeliveryClass"; bFound = true; } }
            if (!bFound) { if (screenName == "ItemListPage" || screenName == "ItemPage" || screenName == "ScanBarcodePage") { screenClass = "ItemsClass"; bFound = true; } }
            if (!bFound) { if (screenName == "LoginPage") { screenClass = "LoginClass"; bFound = true; } }
            if (!bFound) { if (screenName == "MainPage") { screenClass = "MenuClass"; bFound = true; } }
            if (!bFound) { if (screenName == "OrderPage" || screenName == "OrdersPage") { screenClass = "OrdersClass"; bFound = true; } }
            if (!bFound) { if (screenName == "PromotionsCategorys" || screenName == "PromotionsPage") { screenClass = "PromotionsClass"; bFound = true; } }
            if (!bFound) { if (screenName == "RedeemCouponsPage") { screenClass = "CouponsClass"; bFound = true; } }
            if (!bFound) { if (screenName == "OnScanClick" || screenName == "ScanCoupons") { screenClass = "ScanClass"; bFound = true; } }
            if (!bFound) { if (screenName == "WebPage") { screenClass = "WebClass"; bFound = true; } }
            if (!bFound) { if (screenName == "CopyOrderSameQty" || screenName == "CopyOrderOneQty") { screenClass = "CopyOrdersClass"; bFound = true; } }

            // Obtain the FirebaseAnalytics instance.
            analytics = FirebaseAnalytics.GetInstance(act);

            var param = new Bundle();
            // The card code goes into item_id, while the screen name fills both item_name and
            // content_type.
            param.PutString("item_id", cardID);
            param.PutString("item_name", screenName);
            param.PutString("content_type", screenName);

            analytics.LogEvent(FirebaseAnalytics.Event.SelectContent, param);
            // A select_content event is logged first, then the current screen is set on
            // MainActivity.instance with the class chosen above.
            analytics.SetCurrentScreen(act, screenName, screenClass);

        } // set_fire_base_screen

        private void setFirebaseEcommerce(string TransactionId, double value, double tax, double shipping)
        {
            MainActivity act = MainActivity.instance;
            analytics = FirebaseAnalytics.GetInstance(act);

            var param = new Bundle();
            param.PutString("coupon", "");
            // The coupon is always empty and the currency is always euros, whatever the
            // transaction.
            param.PutString("currency", "EUR");
            param.PutDouble("shipping", shipping);
            param.PutDouble("tax", tax);
            param.PutString("transaction_id", TransactionId);
            param.PutDouble("value", value);
             
            // Logged under the literal event name ecommerce_purchase, with the revenue as the
            // value.
            analytics.LogEvent("ecommerce_purchase",param);


        }

        #endregion
    } //public class MyGoogleAnalytics
} // namespace DorraVex.Droid
