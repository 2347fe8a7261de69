// Stands in for Android's notifications (Notification, NotificationManager, NotificationChannel) and
// the support library's NotificationCompat: a notification that is shown is printed on the phone.
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Util;

namespace Android.App
{
    public sealed class Notification
    {
        public string ContentTitle { get; internal set; }
        public string ContentText { get; internal set; }
        public string ChannelId { get; internal set; }
        public int SmallIcon { get; internal set; }
        public bool AutoCancel { get; internal set; }
        public Uri Sound { get; internal set; }
        public PendingIntent ContentIntent { get; internal set; }
    }

    public enum NotificationImportance
    {
        Default = 3
    }

    public sealed class NotificationChannel
    {
        public NotificationChannel(string id, string name, NotificationImportance importance)
        {
            Id = id;
            Name = name;
            Importance = importance;
        }

        public string Id { get; }
        public string Name { get; }
        public NotificationImportance Importance { get; }
    }

    public sealed class NotificationManager
    {
        static readonly NotificationManager _Instance = new NotificationManager();
        readonly Dictionary<string, NotificationChannel> _Channels = new Dictionary<string, NotificationChannel>();
        readonly Dictionary<int, Notification> _Shown = new Dictionary<int, Notification>();

        public static NotificationManager FromContext(Context context)
        {
            return _Instance;
        }

        /// <summary>
        /// The notifications in the shade, by id.
        /// </summary>
        public IReadOnlyDictionary<int, Notification> Shown
        {
            get { return _Shown; }
        }

        public void CreateNotificationChannel(NotificationChannel channel)
        {
            if (!_Channels.ContainsKey(channel.Id))
            {
                _Channels[channel.Id] = channel;
            }
        }

        /// <summary>
        /// From Android 8 on, a notification whose channel was never created is not shown.
        /// </summary>
        public void Notify(int id, Notification notification)
        {
            if (Build.VERSION.SdkInt >= BuildVersionCodes.O && (notification.ChannelId == null || !_Channels.ContainsKey(notification.ChannelId)))
            {
                Log.Error("NotificationManager", "No channel found for " + notification.ChannelId);
                return;
            }
            _Shown[id] = notification;
            Host.Print("notification: " + notification.ContentTitle + ": " + notification.ContentText);
        }
    }
}

namespace Android.Support.V4.App
{
    public static class NotificationCompat
    {
        public class Style
        {
        }

        public sealed class BigTextStyle : Style
        {
            public string Text { get; private set; }

            public BigTextStyle BigText(string text)
            {
                Text = text;
                return this;
            }
        }

        public sealed class Builder
        {
            readonly Notification _Notification = new Notification();

            public Builder(Context context)
            {
            }

            public Style Style { get; private set; }

            public Builder SetContentIntent(PendingIntent intent) { _Notification.ContentIntent = intent; return this; }
            public Builder SetContentTitle(string title) { _Notification.ContentTitle = title; return this; }
            public Builder SetContentText(string text) { _Notification.ContentText = text; return this; }
            /// <summary>
            /// The style stays on the builder and is not copied into the notification, so BigText
            /// never reaches what Notify receives; Android's build puts it into the notification.
            /// </summary>
            public Builder SetStyle(Style style) { Style = style; return this; }
            public Builder SetAutoCancel(bool autoCancel) { _Notification.AutoCancel = autoCancel; return this; }
            public Builder SetSound(Uri sound) { _Notification.Sound = sound; return this; }
            public Builder SetChannelId(string channelId) { _Notification.ChannelId = channelId; return this; }
            public Builder SetSmallIcon(int icon) { _Notification.SmallIcon = icon; return this; }

            /// <summary>
            /// Every call returns the same object, so a setter called later also changes
            /// notifications already built; Android's build makes a new notification each time.
            /// </summary>
            public Notification Build()
            {
                return _Notification;
            }
        }
    }
}
