/*
 * Holds one address record as a bindable view model. Every property setter hands its backing field
 * and the new value to the inherited SetProperty, so all changes go through BaseViewModel's shared
 * handling.
 */
using System.ComponentModel;

namespace DorraVex
{
    public class Address : BaseViewModel
    {
        #region Private Fields

        string _MasCardCode;
        string _Description;
        string _Address1;
        string _PostalCode;
        string _City;
        string _Area;
        bool _IsMain;
        bool _IsBusy;

        #endregion

        /// <summary>
        /// Nothing is set here, so the strings start as null and IsMain and IsBusy start as false
        /// until callers assign them.
        /// </summary>
        public Address()
        {
        }

        #region Public Properties
        
        public string MasCardCode
        {
            get { return _MasCardCode; }
            set { SetProperty(ref _MasCardCode, value); }
        }
        public string Description
        {
            get { return _Description; }
            set { SetProperty(ref _Description, value); }
        }
        public string Address1
        {
            get { return _Address1; }
            set { SetProperty(ref _Address1, value); }
        }
        public string PostalCode
        {
            get { return _PostalCode; }
            set { SetProperty(ref _PostalCode, value); }
        }
        public string City
        {
            get { return _City; }
            set { SetProperty(ref _City, value); }
        }
        public string Area
        {
            get { return _Area; }
            set { SetProperty(ref _Area, value); }
        }
        /// <summary>
        /// Marks this address as the main one; the class itself does nothing to keep other
        /// addresses unmarked.
        /// </summary>
        public bool IsMain
        {
            get { return _IsMain; }
            set { SetProperty(ref _IsMain, value); }
        }
        public bool IsBusy
        {
            get { return _IsBusy; }
            set { SetProperty(ref _IsBusy, value); }
        }
        

        #endregion

    }
}
