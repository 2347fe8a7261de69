/*
 * Carries the chosen BasketItem to an event handler; Item stays null until the sender sets it.
 */
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Runtime.Serialization.Json;
using System.ServiceModel;
using WcfScanAndShopWithCoupons;
using Xamarin.Forms;
namespace DorraVex
{
    public class ItemSelectionArgs : EventArgs
    {
        public ItemSelectionArgs()
        {
        }

        public BasketItem Item { get; set; }
    }
}
