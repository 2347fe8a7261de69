/*
 * Registers this device with the Azure notification hub whenever Firebase issues a new token. The
 * registration is tagged with the card code from LoginModel, and the token is recorded on the
 * login model only after registration succeeds.
 */
using System;
using Firebase.Iid;
using Android.Util;
using Android.Content;
using WindowsAzure.Messaging;
using Android.App;
using System.Collections.Generic;

namespace DorraVex.Droid {
    [Service, IntentFilter(new[] { "com.google.firebase.INSTANCE_ID_EVENT" })]
    public class MyFirebaseIIDService : FirebaseInstanceIdService
    {
        const string TAG = "MyFirebaseIIDService";
        NotificationHub hub;

        public override void OnTokenRefresh()
        {
            var refreshedToken = FirebaseInstanceId.Instance.Token;
            Log.Debug(TAG, "FCM token: " + refreshedToken);

            SendRegistrationToServer(refreshedToken);
        }

        public void SendRegistrationToServer(string token)
        {
        	hub = new NotificationHub (Constants.NotificationHubName, Constants.ListenConnectionString, this);
        
            // Without a card code, the registration is tagged with this fixed placeholder instead.
            string cardID = "0000000000";
            if (!String.IsNullOrEmpty(LoginModel.Model.MasCardCode))
            {
                cardID = LoginModel.Model.MasCardCode;
            }

            List<String> tagList = new List<String>();
            tagList.Add(cardID);
            string[] tags = tagList.ToArray();
        	try {
        		string newRegistrationId = hub.Register (token, tags).RegistrationId;
                // Saved only when Register does not throw; the stored value is the FCM token, not
                // the hub's registration id.
                LoginModel.Model.PushNotID = token;
                LoginModel.Model.DeviceType = "Android";
                Log.Debug(TAG, string.Format("Successful registration of ID {0}", newRegistrationId));
        	} catch (Exception ex) {
        		// The card code or placeholder tag doubles as the log tag here.
        		Log.Error(tags[0], ex.Message);
        	}
        }
    }
}
