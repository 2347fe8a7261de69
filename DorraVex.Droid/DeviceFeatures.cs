/*
 * Implements the shared IDeviceFeatures contract on Android. Notification registration is handed
 * to MainActivity, and sleeps block the calling thread. String settings are read from and written
 * to the app's default shared preferences through the Xamarin.Forms context.
 */
using Android.App;
using Android.Content;

namespace DorraVex.Droid
{
	public class DeviceFeatures : IDeviceFeatures
	{
        /// <summary>
        /// Params is ignored; the call always goes to MainActivity.RegisterWithGCM.
        /// </summary>
        public void RegisterForRemoteNotificationTypes(object Params)
        {
            MainActivity.RegisterWithGCM(Xamarin.Forms.Forms.Context);
        }

        public void ThreadSleep(int milis)
        {
            System.Threading.Thread.Sleep(milis);
        }

        public void SetPreference(string name, string value)
        {
            var prefs = Android.Preferences.PreferenceManager.GetDefaultSharedPreferences(Xamarin.Forms.Forms.Context);
            if (prefs == null) { return; }
            var editor = prefs.Edit();
            editor.PutString(name, value);
            // Apply saves in the background, so this returns before the value reaches storage.
            editor.Apply();
        }

        public string GetPreference(string name)
        {
            var prefs = Android.Preferences.PreferenceManager.GetDefaultSharedPreferences(Xamarin.Forms.Forms.Context);
            if (prefs == null) { return null; }
            // Returns null for a key that was never set, the same as when preferences are
            // unavailable.
            return prefs.GetString(name, null);
        }

        public void HideNetworkIndicator()
		{
            // do nothing on Xamarin we manage this manually
		}
	} // class
} // namespace
