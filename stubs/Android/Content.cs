// Stands in for Android's Context, Activity, Service, Intent, PendingIntent, Bundle, Build, Log,
// RingtoneManager and shared preferences (Mono.Android): the members the Droid files and MainActivity call.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.Encodings.Web;
using System.Text.Json;
using Android.Content;
using Android.OS;

namespace Android.Content
{
    public class Context
    {
    }

    public class Intent
    {
        public Intent(Context packageContext, Type type)
        {
            Component = type;
        }

        public Type Component { get; }
        public ActivityFlags Flags { get; private set; }

        public Intent AddFlags(ActivityFlags flags)
        {
            Flags |= flags;
            return this;
        }
    }

    [Flags]
    public enum ActivityFlags
    {
        ClearTop = 0x4000000
    }

    public interface ISharedPreferences
    {
        string GetString(string key, string defValue);
        ISharedPreferencesEditor Edit();
    }

    public interface ISharedPreferencesEditor
    {
        ISharedPreferencesEditor PutString(string key, string value);
        void Apply();
    }
}

namespace Android.App
{
    public class Activity : Context
    {
        /// <summary>
        /// How Android starts an activity: it is created, then started.
        /// </summary>
        public void PerformCreate(Bundle savedInstanceState)
        {
            OnCreate(savedInstanceState);
            OnStart();
        }

        /// <summary>
        /// How Android ends an activity.
        /// </summary>
        public void PerformDestroy()
        {
            OnDestroy();
        }

        protected virtual void OnCreate(Bundle savedInstanceState)
        {
        }

        protected virtual void OnDestroy()
        {
        }

        protected virtual void OnStart()
        {
        }
    }

    public class Service : Context
    {
    }

    public sealed class PendingIntent
    {
        PendingIntent(Intent intent, PendingIntentFlags flags)
        {
            Intent = intent;
            Flags = flags;
        }

        public Intent Intent { get; }
        public PendingIntentFlags Flags { get; }

        /// <summary>
        /// The context and request code are ignored, and each call returns a new object; on
        /// Android, an equal intent with the same request code gets back the PendingIntent already
        /// made for it.
        /// </summary>
        public static PendingIntent GetActivity(Context context, int requestCode, Intent intent, PendingIntentFlags flags)
        {
            return new PendingIntent(intent, flags);
        }
    }

    [Flags]
    public enum PendingIntentFlags
    {
        OneShot = 0x40000000
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ActivityAttribute : Attribute
    {
        public string Label { get; set; }
        public bool MainLauncher { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ServiceAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class IntentFilterAttribute : Attribute
    {
        public IntentFilterAttribute(string[] actions)
        {
            Actions = actions;
        }

        public string[] Actions { get; }
    }

    /// <summary>
    /// A named set of the app's shared preferences. Every set lives in Host.PreferencesFile (JSON), read
    /// once and written back whole by each Apply; an edit is seen by GetString once it is applied.
    /// </summary>
    sealed class SharedPreferences : ISharedPreferences
    {
        static readonly object _Lock = new object();
        static string _Path;
        static Dictionary<string, Dictionary<string, string>> _Sets;
        readonly Dictionary<string, string> _Values;

        SharedPreferences(Dictionary<string, string> values)
        {
            _Values = values;
        }

        internal static SharedPreferences Open(string name)
        {
            lock (_Lock)
            {
                if (_Path != Host.PreferencesFile)
                {
                    _Path = Host.PreferencesFile;
                    _Sets = File.Exists(_Path) ? JsonSerializer.Deserialize<Dictionary<string, Dictionary<string, string>>>(File.ReadAllText(_Path)) : new Dictionary<string, Dictionary<string, string>>();
                }
                if (!_Sets.TryGetValue(name, out var values))
                {
                    _Sets[name] = values = new Dictionary<string, string>();
                }
                return new SharedPreferences(values);
            }
        }

        public string GetString(string key, string defValue)
        {
            lock (_Lock)
            {
                return _Values.TryGetValue(key, out var value) ? value : defValue;
            }
        }

        public ISharedPreferencesEditor Edit()
        {
            return new Editor(_Values);
        }

        sealed class Editor : ISharedPreferencesEditor
        {
            readonly Dictionary<string, string> _Values;
            readonly Dictionary<string, string> _Changes = new Dictionary<string, string>();

            public Editor(Dictionary<string, string> values)
            {
                _Values = values;
            }

            public ISharedPreferencesEditor PutString(string key, string value)
            {
                // A null value is stored as a key with a null value, so GetString then returns
                // null instead of defValue; Android's putString with null removes the key.
                _Changes[key] = value;
                return this;
            }

            /// <summary>
            /// Apply writes the whole file before it returns; Android's apply updates memory at
            /// once and writes to disk in the background.
            /// </summary>
            public void Apply()
            {
                lock (_Lock)
                {
                    foreach (var change in _Changes)
                    {
                        _Values[change.Key] = change.Value;
                    }
                    File.WriteAllText(_Path, JsonSerializer.Serialize(_Sets, new JsonSerializerOptions { Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping }));
                }
            }
        }
    }
}

namespace Android.Preferences
{
    public static class PreferenceManager
    {
        public static ISharedPreferences GetDefaultSharedPreferences(Context context)
        {
            return Android.App.SharedPreferences.Open("default");
        }
    }
}

namespace Android.OS
{
    public sealed class Bundle
    {
        readonly Dictionary<string, object> _Values = new Dictionary<string, object>();

        public IReadOnlyDictionary<string, object> Values
        {
            get { return _Values; }
        }

        public void PutString(string key, string value)
        {
            _Values[key] = value;
        }

        public void PutDouble(string key, double value)
        {
            _Values[key] = value;
        }

        public override string ToString()
        {
            return string.Join(" ", _Values.Select(p => p.Key + "=" + Convert.ToString(p.Value, CultureInfo.InvariantCulture)));
        }
    }

    public static class Build
    {
        public static class VERSION
        {
            /// <summary>
            /// The phone runs Android 9.
            /// </summary>
            public static BuildVersionCodes SdkInt = BuildVersionCodes.P;
        }
    }

    public enum BuildVersionCodes
    {
        O = 26,
        P = 28
    }
}

namespace Android.Util
{
    /// <summary>
    /// Logcat: written to standard error, not to the phone's screen.
    /// </summary>
    public static class Log
    {
        public static void Debug(string tag, string msg)
        {
            Console.Error.WriteLine("D/" + tag + ": " + msg);
        }

        public static void Error(string tag, string msg)
        {
            Console.Error.WriteLine("E/" + tag + ": " + msg);
        }
    }
}

namespace Android.Media
{
    public enum RingtoneType
    {
        Notification = 2
    }

    public static class RingtoneManager
    {
        public static Uri GetDefaultUri(RingtoneType type)
        {
            return new Uri("content://settings/system/notification_sound");
        }
    }
}
