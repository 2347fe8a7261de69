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
        CREATE, EDIT
    }

    public enum CustomerAddressMode
    {
        Adress1, Adress2
    }


    #endregion


}
