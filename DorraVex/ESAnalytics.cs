/*
 * Starts Google Analytics once per process and then exposes the started service through a static
 * property.
 */
namespace DorraVex
{
    using System.Net.Http;
    using System.Net.Http.Headers;
    
    using Xamarin.Forms;

    public class ESAnalytics
    {
        static bool _Started = false;
        static IGoogleAnalytics _GoogleAnalytics = null;
        public static void StartAnalytics(string GoogleKey, object AndroidCtx)
        {
            // After a successful start, every later call returns at once and leaves the first key
            // and context in place.
            if (_Started)
                return;
            
            lock (typeof(ESAnalytics))
            {
                _GoogleAnalytics = DependencyService.Get<IGoogleAnalytics>();
                // Returning here leaves _Started false, so a later call resolves the service again
                // and retries.
                if (_GoogleAnalytics == null)
                    return;

                _GoogleAnalytics.StartGoogleAnalytics(GoogleKey, AndroidCtx, false, 20, true);
                _Started = true;
            }
        }

        static public IGoogleAnalytics Analytics
        {
            get { return _GoogleAnalytics;  }
        }
    }


}
