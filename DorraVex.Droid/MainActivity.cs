using Android.App;
using Android.Content;
using Android.OS;
using Firebase.Iid;
using Xamarin.Forms;

namespace DorraVex.Droid
{
    [Activity(Label = "Scan & Shop", MainLauncher = true)]
    public class MainActivity : global::Xamarin.Forms.Platform.Android.FormsAppCompatActivity
    {
        // The running activity, for the Firebase calls of MyGoogleAnalytics.
        public static MainActivity instance;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            instance = this;

            global::Xamarin.Forms.Forms.Init(this, bundle);
            DependencyService.Register<DeviceFeatures>();
            DependencyService.Register<MyGoogleAnalytics>();

            if (AppConstants.IfGoogleAnalyticsEnabled == 1)
                ESAnalytics.StartAnalytics(AppConstants.GoogleAnalyticsTrackerID, this);

            LoadApplication(new App());
        }

        // Called by DeviceFeatures after a login: registers this device's current push token with the
        // hub, tagged with the card code.
        public static void RegisterWithGCM(Context context)
        {
            new MyFirebaseIIDService().SendRegistrationToServer(FirebaseInstanceId.Instance.Token);
        }
    }
}
