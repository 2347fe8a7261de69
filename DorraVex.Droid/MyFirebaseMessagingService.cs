/*
 * Turns each incoming Firebase message into a single local notification that opens MainActivity.
 * The text comes from the notification payload when there is one, and otherwise from the first
 * data value. On Android 8 or later a default channel is created before the notification is
 * posted.
 */
using System;
using System.Linq;

using Android.App;
using Android.Content;
using Android.Media;
using Android.OS;
using Firebase.Messaging;
using Android.Support.V4.App;
using Android.Util;

namespace DorraVex.Droid {
    [Service]
    [IntentFilter(new[] { "com.google.firebase.MESSAGING_EVENT" })]
    public class MyFirebaseMessagingService : FirebaseMessagingService
    {
        const string TAG = "MyFirebaseMsgService";
        public override void OnMessageReceived(RemoteMessage message)
        {
            Log.Debug(TAG, "From: " + message.From);

            // get from the notification's body
            if (message.GetNotification() != null)
            {
                Log.Debug(TAG, "Notification Message Body: " + message.GetNotification().Body);
                SendNotification(message.GetNotification().Body);
            }
            else {
                // For data-only messages, the first value in the data dictionary becomes the body,
                // whatever its key.
                SendNotification(message.Data.Values.First());
            }
        }

        void SendNotification(string messageBody)
        {
            try
            {
                var intent = new Intent(this, typeof(MainActivity));
                // ClearTop removes any activities stacked above an existing MainActivity when the
                // notification is tapped.
                intent.AddFlags(ActivityFlags.ClearTop);

                // OneShot lets this pending intent fire only once; request code 0 is shared by
                // every notification posted here.
                var pendingIntent = PendingIntent.GetActivity(this, 0, intent, PendingIntentFlags.OneShot);

                //Set notification parameters. Customize to fit your needs.
                var notificationBuilder = new NotificationCompat.Builder(this)
                                            .SetContentIntent(pendingIntent)
                                            .SetContentTitle("Scan & Shop")
                                            .SetStyle(new NotificationCompat.BigTextStyle().BigText(messageBody)) //fixes cut off text
                                            .SetContentText(messageBody)
                                            .SetAutoCancel(true)
                                            .SetSound(RingtoneManager.GetDefaultUri(RingtoneType.Notification));

                // For Android 8 notification icons have to be monochromatic
                var notificationManager = NotificationManager.FromContext(this);
                // Android 8 (API 26) and later need a channel for a notification to show, and they
                // get a different small icon resource.
                if(Build.VERSION.SdkInt >= Android.OS.BuildVersionCodes.O){
                    notificationBuilder.SetChannelId("PRIMARY_CHANNEL");

                        String id = "default_channel_id";
                        String title = "Default Channel";

                        var importance = NotificationImportance.Default;
                        NotificationChannel mChannel = new NotificationChannel(
                            id, title, importance);


                    // This is the channel id the built notification carries, matching the channel
                    // created below; creating a channel that already exists leaves it in place.
                    notificationBuilder.SetChannelId(id);
                    notificationManager.CreateNotificationChannel(mChannel);


                    notificationBuilder.SetSmallIcon(Resource.Drawable.icon_trans);
                }
                else
                    notificationBuilder.SetSmallIcon(Resource.Drawable.icon_trans_old);

                // The fixed id 0 means each new message replaces the previous notification instead
                // of adding another.
                notificationManager.Notify(0, notificationBuilder.Build());
            }
            catch (Exception e)
            {
                // Any failure while building or posting is only logged, so that message never
                // shows.
                Log.Debug("Push Notificartion", e.Message);
            }
        }
    }
}
