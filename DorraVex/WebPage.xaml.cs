using Xamarin.Forms;

namespace DorraVex
{
    /// <summary>
    /// Shows one web address, such as the help or privacy page.
    /// </summary>
    public partial class WebPage : ContentPage
    {
        public WebPage(string Url)
        {
            InitializeComponent();

            if (AppConstants.IfGoogleAnalyticsEnabled == 1)
            {
                ESAnalytics.Analytics?.RegisterScreen(GetType().ToString());
            }

            WebContent.Source = Url;
        }
    }
}
