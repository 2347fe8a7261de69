// Stands in for Google Analytics (Android.Gms.Analytics) and Firebase Analytics: hits, events and the
// current screen are kept and printed on the phone; nothing is sent anywhere.
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;

namespace Android.Gms.Analytics
{
    public sealed class GoogleAnalytics
    {
        static GoogleAnalytics _Instance;

        /// <summary>
        /// The context is ignored in this stub; the first call creates the one shared instance and
        /// every later call returns it.
        /// </summary>
        public static GoogleAnalytics GetInstance(Context context)
        {
            return _Instance ?? (_Instance = new GoogleAnalytics());
        }

        public bool AppOptOut { get; set; }
        public int LocalDispatchPeriod { get; private set; }
        public List<Tracker> Trackers { get; } = new List<Tracker>();

        public void SetLocalDispatchPeriod(int dispatchPeriodInSeconds)
        {
            LocalDispatchPeriod = dispatchPeriodInSeconds;
        }

        public Tracker NewTracker(string trackingId)
        {
            var tracker = new Tracker(this, trackingId);
            Trackers.Add(tracker);
            return tracker;
        }

        /// <summary>
        /// Nothing is sent: the hits stay on their trackers.
        /// </summary>
        public void DispatchLocalHits()
        {
        }
    }

    public sealed class Tracker
    {
        readonly GoogleAnalytics _Analytics;
        readonly Dictionary<string, string> _Fields = new Dictionary<string, string>();

        internal Tracker(GoogleAnalytics analytics, string trackingId)
        {
            _Analytics = analytics;
            TrackingId = trackingId;
        }

        public string TrackingId { get; }

        /// <summary>
        /// Every hit sent: its own parameters with the tracker's fields (app, version, client, screen).
        /// </summary>
        public List<IDictionary<string, string>> Hits { get; } = new List<IDictionary<string, string>>();

        public void SetAppId(string appId) { _Fields["aid"] = appId; }
        public void SetAppVersion(string version) { _Fields["av"] = version; }
        public void SetClientId(string clientId) { _Fields["cid"] = clientId; }
        public void SetScreenName(string screenName) { _Fields["cd"] = screenName; }

        public void Send(IDictionary<string, string> hit)
        {
            if (_Analytics.AppOptOut)
            {
                return;
            }
            var sent = new Dictionary<string, string>(hit);
            foreach (var field in _Fields)
            {
                sent[field.Key] = field.Value;
            }
            Hits.Add(sent);
            // One line on the phone: each value up to its first line break.
            Host.Print("analytics: " + string.Join(" ", sent.Where(p => p.Key != "aid" && p.Key != "av").Select(p => p.Key + "=" + (p.Value ?? "").Split('\n')[0].TrimEnd())));
        }
    }

    public static class HitBuilders
    {
        public abstract class HitBuilder<T> where T : HitBuilder<T>
        {
            readonly Dictionary<string, string> _Params = new Dictionary<string, string>();

            protected HitBuilder(string hitType)
            {
                _Params["t"] = hitType;
            }

            protected T Set(string name, string value)
            {
                _Params[name] = value;
                return (T)this;
            }

            public IDictionary<string, string> Build()
            {
                return new Dictionary<string, string>(_Params);
            }
        }

        public sealed class ScreenViewBuilder : HitBuilder<ScreenViewBuilder>
        {
            public ScreenViewBuilder() : base("screenview") { }
        }

        public sealed class EventBuilder : HitBuilder<EventBuilder>
        {
            public EventBuilder() : base("event") { }
            public EventBuilder SetCategory(string category) { return Set("ec", category); }
            public EventBuilder SetAction(string action) { return Set("ea", action); }
            public EventBuilder SetLabel(string label) { return Set("el", label); }
            public EventBuilder SetValue(long value) { return Set("ev", value.ToString()); }
        }

        public sealed class SocialBuilder : HitBuilder<SocialBuilder>
        {
            public SocialBuilder() : base("social") { }
            public SocialBuilder SetAction(string action) { return Set("sa", action); }
            public SocialBuilder SetNetwork(string network) { return Set("sn", network); }
            public SocialBuilder SetTarget(string target) { return Set("st", target); }
        }

        public sealed class TransactionBuilder : HitBuilder<TransactionBuilder>
        {
            public TransactionBuilder() : base("transaction") { }
            public TransactionBuilder SetTransactionId(string id) { return Set("ti", id); }
            public TransactionBuilder SetAffiliation(string affiliation) { return Set("ta", affiliation); }
            public TransactionBuilder SetRevenue(double revenue) { return Set("tr", revenue.ToString(System.Globalization.CultureInfo.InvariantCulture)); }
            public TransactionBuilder SetTax(double tax) { return Set("tt", tax.ToString(System.Globalization.CultureInfo.InvariantCulture)); }
            public TransactionBuilder SetShipping(double shipping) { return Set("ts", shipping.ToString(System.Globalization.CultureInfo.InvariantCulture)); }
        }

        public sealed class ExceptionBuilder : HitBuilder<ExceptionBuilder>
        {
            public ExceptionBuilder() : base("exception") { }
            public ExceptionBuilder SetDescription(string description) { return Set("exd", description); }
            public ExceptionBuilder SetFatal(bool fatal) { return Set("exf", fatal ? "1" : "0"); }
        }

        public sealed class TimingBuilder : HitBuilder<TimingBuilder>
        {
            public TimingBuilder() : base("timing") { }
            public TimingBuilder SetCategory(string category) { return Set("utc", category); }
            public TimingBuilder SetValue(long value) { return Set("utt", value.ToString()); }
            public TimingBuilder SetLabel(string label) { return Set("utl", label); }
        }
    }
}

namespace Firebase.Analytics
{
    public sealed class FirebaseAnalytics
    {
        static FirebaseAnalytics _Instance;

        /// <summary>
        /// The context is ignored in this stub; the first call creates the one shared instance and
        /// every later call returns it.
        /// </summary>
        public static FirebaseAnalytics GetInstance(Context context)
        {
            return _Instance ?? (_Instance = new FirebaseAnalytics());
        }

        public static class Event
        {
            public const string SelectContent = "select_content";
        }

        public List<KeyValuePair<string, Bundle>> Events { get; } = new List<KeyValuePair<string, Bundle>>();
        public string CurrentScreen { get; private set; }
        public string CurrentScreenClass { get; private set; }

        public void LogEvent(string name, Bundle parameters)
        {
            Events.Add(new KeyValuePair<string, Bundle>(name, parameters));
            Host.Print("firebase: " + name + " " + parameters);
        }

        /// <summary>
        /// The activity is ignored in this stub, and the screen is only stored on this object and
        /// printed.
        /// </summary>
        public void SetCurrentScreen(Activity activity, string screenName, string screenClassOverride)
        {
            CurrentScreen = screenName;
            CurrentScreenClass = screenClassOverride;
            Host.Print("firebase: screen " + screenName + " (" + screenClassOverride + ")");
        }
    }
}
