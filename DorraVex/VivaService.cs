/*
 * Wraps one HttpClient for the service at AppConstants.VivaUrl, created on the first Client access
 * with a Basic authorization header and reused afterwards. ExecPostCallJson posts a JSON string,
 * returns the body, and turns a non-success status into an exception. ExecPostCall serializes a
 * payload and reads the reply back as the same type. HandleNetworkException lets pages turn
 * network-type exceptions into one alert.
 */
using System;
using Xamarin.Forms;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using System.Text;
using System.Net;
using Newtonsoft.Json;

namespace DorraVex
{
    public class VivaService
    {
        private static VivaService _Client;

        HttpClient _wc;
        private string _Host = string.Empty;

        private VivaService()
        {
            // The two credential parts are joined as "id:key", encoded as UTF-8 and then Base64,
            // and set on the default headers, so every request carries them.
            var credentials = string.Format("{0}:{1}", "YOUR_VIVA_MERCHANT_ID", "YOUR_VIVA_API_KEY");
            var Base64 = System.Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(credentials));

            _wc = new HttpClient();
            _wc.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Basic", Base64);
            // The relative sMethod paths passed to PostAsync are resolved against this base
            // address.
            _wc.BaseAddress = new Uri(AppConstants.VivaUrl);
            // When a call runs past two minutes, HttpClient cancels it with a
            // TaskCanceledException, which HandleNetworkException treats as a network failure.
            _wc.Timeout = TimeSpan.FromMinutes(2);



        }



        public static VivaService Client
        {
            get { return (_Client ?? (_Client = new VivaService())); }
        }


        public bool IsBusy { get; private set; }


        /// <summary>
        /// Returns the raw response body. Any non-success status becomes an HttpRequestException whose
        /// message is the status code name.
        /// </summary>
        public async Task<string> ExecPostCallJson(string sMethod, string PayLoad)
        {
            try
            {
                this.IsBusy = true;
                var PayLoadContent = new StringContent(PayLoad, Encoding.UTF8, "application/json");

                var HttpResp = await _wc.PostAsync(sMethod, PayLoadContent);
                if (false == HttpResp.IsSuccessStatusCode)
                {
                    throw new HttpRequestException(HttpResp.StatusCode.ToString());
                }

                return await HttpResp.Content.ReadAsStringAsync();
            }
            finally
            {
                // This runs on success and on failure alike. The network indicator is hidden only
                // when a platform implementation of IDeviceFeatures is registered.
                var deviceFeatures = DependencyService.Get<IDeviceFeatures>();
                if (deviceFeatures != null) { deviceFeatures.HideNetworkIndicator(); }

                this.IsBusy = false;
            }
        }


        /// <summary>
        /// Shows the generic error alert for a network failure, a timeout or a non-success status
        /// and returns true when it did. Other exceptions are left to the caller.
        /// </summary>
        public static async Task<bool> HandleNetworkException(ContentPage page, Exception ex)
        {
            if (ex is WebException || ex is HttpRequestException || ex is TaskCanceledException)
            {
                await page.DisplayAlert("ErrorTtl".Translate(), "ErrorMsg".Translate(), "OK".Translate());
                return true;
            }
            return false;
        }

        /// <summary>
        /// The payload is serialized through JSonHandler, while the reply is read with Newtonsoft
        /// into the same type T as the payload.
        /// </summary>
        public async Task<T> ExecPostCall<T, K>(string sMethod, T PayLoad)
        {
            var payload = Singleton<JSonHandler>.Instance.Serialize(PayLoad);

            var sSrvResp = await ExecPostCallJson(sMethod, payload);
            return JsonConvert.DeserializeObject<T>(sSrvResp);
        }



    }
}
