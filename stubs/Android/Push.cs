// Stands in for Firebase Cloud Messaging on the phone (Firebase.Iid: this device's push token;
// Firebase.Messaging: the services that receive messages) and for the Azure Notification Hub
// (WindowsAzure.Messaging): a store of registrations by push token, with their tags.
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Java.Util;

namespace Firebase.Iid
{
    public sealed class FirebaseInstanceId
    {
        public static FirebaseInstanceId Instance { get; } = new FirebaseInstanceId();

        /// <summary>
        /// This device's token: made at its first use and kept with the app's data.
        /// </summary>
        public string Token
        {
            get
            {
                var prefs = SharedPreferences.Open("com.google.firebase.iid");
                string token = prefs.GetString("token", null);
                if (token == null)
                {
                    token = UUID.RandomUUID().ToString();
                    prefs.Edit().PutString("token", token).Apply();
                }
                return token;
            }
        }
    }

    public class FirebaseInstanceIdService : Service
    {
        public virtual void OnTokenRefresh()
        {
        }
    }
}

namespace Firebase.Messaging
{
    public class FirebaseMessagingService : Service
    {
        public virtual void OnMessageReceived(RemoteMessage message)
        {
        }
    }

    public sealed class RemoteMessage
    {
        readonly Notification _Notification;

        /// <summary>
        /// A message from a sender: with a notification body, or data only (body null).
        /// </summary>
        public RemoteMessage(string from, string body, IDictionary<string, string> data)
        {
            From = from;
            _Notification = body == null ? null : new Notification(body);
            Data = data ?? new Dictionary<string, string>();
        }

        public string From { get; }
        public IDictionary<string, string> Data { get; }

        public Notification GetNotification()
        {
            return _Notification;
        }

        public sealed class Notification
        {
            internal Notification(string body)
            {
                Body = body;
            }

            public string Body { get; }
        }
    }
}

namespace WindowsAzure.Messaging
{
    public sealed class NotificationHub
    {
        static readonly Dictionary<string, Registration> _Registrations = new Dictionary<string, Registration>();
        static int _LastId;

        public NotificationHub(string notificationHubPath, string connectionString, Context context)
        {
            NotificationHubPath = notificationHubPath;
        }

        public string NotificationHubPath { get; }

        /// <summary>
        /// The hub's registrations, by push token.
        /// </summary>
        public static IReadOnlyDictionary<string, Registration> Registrations
        {
            get { lock (_Registrations) { return new Dictionary<string, Registration>(_Registrations); } }
        }

        /// <summary>
        /// Registers the token with these tags; a token registered before keeps its id and gets the new tags.
        /// </summary>
        public Registration Register(string pnsHandle, params string[] tags)
        {
            lock (_Registrations)
            {
                if (!_Registrations.TryGetValue(pnsHandle, out var registration))
                {
                    registration = new Registration(pnsHandle, (++_LastId).ToString());
                    _Registrations[pnsHandle] = registration;
                }
                registration.Tags = tags;
                return registration;
            }
        }
    }

    public sealed class Registration
    {
        internal Registration(string pnsHandle, string registrationId)
        {
            PNSHandle = pnsHandle;
            RegistrationId = registrationId;
        }

        public string PNSHandle { get; }
        public string RegistrationId { get; }
        public IList<string> Tags { get; internal set; }
    }
}

namespace Java.Util
{
    public sealed class UUID
    {
        readonly Guid _Value;

        UUID(Guid value)
        {
            _Value = value;
        }

        public static UUID RandomUUID()
        {
            return new UUID(Guid.NewGuid());
        }

        public override string ToString()
        {
            return _Value.ToString();
        }
    }
}
