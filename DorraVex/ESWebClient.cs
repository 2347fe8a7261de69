namespace DorraVex
{
    /// <summary>
    /// The mobile service's client: AltaNiaWebClient's calls on AppConstants.SoapUrl, one
    /// process-wide instance reached through Client.
    /// </summary>
    public class ESWebClient : AltaNiaWebClient
    {
        private static ESWebClient _Client;

        private ESWebClient() : base( AppConstants.SoapUrl )
        {
        }

        public static new ESWebClient Client
        {
            get
            {
                _Client = _Client ?? new ESWebClient();
                return _Client;
            }
        }
    }
}
