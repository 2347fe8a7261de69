// Stands in for what surrounds the app on an Android phone: the screen lines that are not the page
// (dialogs, notifications, analytics hits), the app's data folder (the shared preferences file) and
// logcat. stubs/Phone sets it before it starts the app.
using System;
using System.IO;

namespace Android.App
{
    public static class Host
    {
        /// <summary>
        /// Shows one line on the phone.
        /// </summary>
        public static Action<string> Print = Console.WriteLine;

        /// <summary>
        /// The one file that keeps the app's shared preferences, so they survive a restart.
        /// </summary>
        public static string PreferencesFile = Path.Combine(Path.GetTempPath(), "dorravex-prefs.json");
    }
}
