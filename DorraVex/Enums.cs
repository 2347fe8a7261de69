using WcfScanAndShopWithCoupons;
using System;
using System.ServiceModel;

namespace DorraVex
{
    #region Enum


    /// <summary>
    /// Selects whether customer details are created or edited.
    /// </summary>
    public enum CustomerInfoMode
    {
        CREATE, EDIT, VIEW
    }

    public enum CustomerAddressMode
    {
        Adress1, Adress2
    }

    /// <summary>
    /// Pages that lead back to the menu. The menu reads its number as the card's PIN status,
    /// where 5, which every other back button passes, means none known.
    /// </summary>
    public enum AppPagesEnum
    {
        Basket = 5
    }


    #endregion


}
