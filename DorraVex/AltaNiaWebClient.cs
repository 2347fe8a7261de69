/*
 * Sends JSON POST requests to one base address through a single shared HttpClient. Callers reach
 * it through the static Client property, which builds the instance on first use. ExecPostCall
 * serializes an object, sends the text through ExecPostCallJson and reads the reply back as the
 * same type. ExecPostCallJson holds IsBusy true during the request and, on success or failure,
 * clears it and hides the device network indicator. HandleNetworkException lets a page turn the
 * exceptions from that path into an alert.
 */
using Newtonsoft.Json;
using System;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.ServiceModel;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace DorraVex
{
    public class AltaNiaWebClient
    {
        /// <summary>
        /// Null until Client is first read, then reused for every later call.
        /// </summary>
        private static AltaNiaWebClient _Client;
        private HttpClient _wc;
        private string _Host = string.Empty;
        
        /////////////////////////////////////////////////////////////////////////////
        protected AltaNiaWebClient( string url = null )
        {
            _wc = new HttpClient();
            _wc.BaseAddress = new Uri( url ?? AppConstants.CouponsUrl );
            // A request running past two minutes is cancelled with a TaskCanceledException, which
            // HandleNetworkException also reports.
            _wc.Timeout = TimeSpan.FromMinutes( 2 );
        }
        /////////////////////////////////////////////////////////////////////////////
        public static AltaNiaWebClient Client
        {
            get
            {
                // The parameterless constructor is used here, so this shared instance always
                // starts at the default address.
                _Client = _Client ?? new AltaNiaWebClient();
                return _Client;
            }
        }
        /////////////////////////////////////////////////////////////////////////////
        public bool IsBusy { get; private set; }
        /////////////////////////////////////////////////////////////////////////////
        public async Task<string> ExecPostCallJson(
            string sMethod,
            string PayLoad )
        {
            try
            {
                this.IsBusy = true;
                StringContent contentPost = new StringContent( PayLoad, Encoding.UTF8, "application/json" );
                HttpResponseMessage response = await _wc.PostAsync( sMethod, contentPost );
                if ( response.IsSuccessStatusCode )
                {
                    return await response.Content.ReadAsStringAsync();
                }
                // Any non-success status turns into an HttpRequestException whose message is only
                // the status name, so the reply body is dropped.
                throw new HttpRequestException(  response.StatusCode.ToString() );
            }
            finally
            {
                // The indicator service may not be registered, so the null-conditional call skips
                // it rather than failing the request.
                IDeviceFeatures dev = DependencyService.Get<IDeviceFeatures>();
                dev?.HideNetworkIndicator();
                this.IsBusy = false;
            }
        }
        /////////////////////////////////////////////////////////////////////////////
        public static async Task<bool> HandleNetworkException( ContentPage page, Exception ex ) 
        {
            // Network failures, timeouts and non-success statuses are reported to the user; true
            // tells the caller the alert was shown.
            if ( ex is WebException || ex is HttpRequestException || ex is TaskCanceledException )
            {
                await page.DisplayAlert( "ErrorTtl".Translate(), "ErrorMsg".Translate(), "OK".Translate()
                    );
                return true;
            }
            // False means no alert was shown and the exception remains the caller's to handle.
            return false;
        }
        /////////////////////////////////////////////////////////////////////////////
        public async Task<T> ExecPostCall<T,K>(
            string sMethod,
            T PayLoad )
        {
            string payload = Singleton<JSonHandler>.Instance.Serialize( PayLoad );
            string sret = await ExecPostCallJson( sMethod, payload );
            // The reply is deserialized as T, the payload's own type, so the server's answer must
            // fit that shape.
            return JsonConvert.DeserializeObject<T>( sret );
        }
        /////////////////////////////////////////////////////////////////////////////

    }
}
