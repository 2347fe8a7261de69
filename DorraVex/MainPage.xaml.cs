using System;
using Xamarin.Forms;

namespace DorraVex
{
    /// <summary>
    /// The menu that login and every back button lead to. It opens the screens that nothing else
    /// opens: scanning (AppPage's OnScanClick), the basket, the order history and the customer's
    /// own details.
    /// </summary>
    public partial class MainPage : AppPage
    {
        /// <summary>
        /// The card's PIN status as login read it; 5 means none known.
        /// </summary>
        private int _MasCardPinStatus;

        public MainPage(bool IfFromLogin, int MasCardPinStatus)
        {
            InitializeComponent();

            if (AppConstants.IfGoogleAnalyticsEnabled == 1)
            {
                ESAnalytics.Analytics?.RegisterScreen(GetType().ToString());
            }

            _MasCardPinStatus = MasCardPinStatus;
        }

        private void OnBasketClick(object sender, EventArgs e)
        {
            Application.Current.MainPage = new NavigationPage(new BasketPage());
        }

        private async void OnOrdersClick(object sender, EventArgs e)
        {
            await Navigation.PushAsync(new OrdersPage());
        }

        private async void OnDetailsClick(object sender, EventArgs e)
        {
            await Navigation.PushAsync(new CustomerInfoPage(CustomerInfoMode.EDIT, MasCardPinStatus: _MasCardPinStatus));
        }
    }
}
