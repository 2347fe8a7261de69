/*
 * Holds one basket line: an Item and a decimal quantity, offered as a number and as editable text,
 * with Value derived as quantity times price. Both quantity properties write the same field and
 * raise change notices for each other and for Value, so bound views stay in step whichever one is
 * edited.
 */
using Newtonsoft.Json;
using System;
using System.Globalization;
using System.Runtime.Serialization;
using System.Text;

namespace DorraVex
{
    public class BasketItem : BaseViewModel
    {
        private decimal _Quantity;
        /// <summary>
        /// returns the quantity as a string
        /// </summary>
        /// 
        #region properties
        public string QtyString
        {
            // Shows up to two decimals with no trailing zeros: 3 gives "3", 2.5 gives "2.5", 2.456
            // gives "2.46".
            get { return _Quantity.ToString("0.##"); }

            // Off a dot culture, dots become commas so either mark parses; text that fails to
            // parse leaves 0, since TryParse writes zero on failure.
            set
            {
                //set the value as a decimal on letting us type
                if (System.Globalization.CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator == ".")
                { value = value.ToString(); }
                else
                { value = value.ToString().Replace(".", ","); };
                if (!string.IsNullOrEmpty(value))
                {
                    decimal newvalue = 0;
                    decimal.TryParse(value, out newvalue);
                    if (this.Item != null && !this.Item.IFWeight)
                    {
                        // Byte 2 of the flags word (on a little-endian device) is the scale, the
                        // count of digits after the point; for an item not sold by weight any
                        // fraction is rounded up, so "2.5" becomes 3 and "2.0", scale 1, becomes
                        // 2.
                        if (BitConverter.GetBytes(decimal.GetBits(newvalue)[3])[2] > 0)
                        {
                            newvalue = Math.Ceiling(newvalue);
                            // Re-entering the setter stores the whole number; the outer call then
                            // stores the same value again.
                            QtyString = newvalue.ToString();
                        }
                    }
                    SetProperty(ref _Quantity, newvalue, "QtyString");
                    // Value has no setter, so its change is raised here.
                    NotifyPropertyChanged("Value");
                }
                else
                {
                    // Empty text clears the quantity to zero rather than keeping the old value.
                    SetProperty(ref _Quantity, Decimal.Zero, "QtyString");
                    NotifyPropertyChanged("Value");
                }
            }
        }
        /// <summary>
        /// The other part of the equation - quantity * price
        /// </summary>
        public decimal Quantity
        {
            get { return _Quantity; }
            set
            {
                //set the value and raise appropriately
                SetProperty(ref _Quantity, value);
                NotifyPropertyChanged("Value");
                NotifyPropertyChanged("QtyString");
            }
        }

        #endregion properties
        /// <summary>
        /// returns the value of the selection * quantity
        /// </summary>
        public decimal Value
        {
            get
            {
                // Quantity 3 at price 1.20 gives 3.60; with no Item the line is worth zero.
                if (this.Item != null) { return this.Quantity * this.Item.Price; }
                return Decimal.Zero;
            }
        }

        private Item _item;
        public Item Item
        {
            get { return _item; }
            set
            {
                SetProperty(ref _item, value);
            }
        }
        private bool _IsBusy = false;
        [IgnoreDataMember]
        public bool IsBusy
        {
            get { return _IsBusy; }
            set
            {
                SetProperty(ref _IsBusy, value);
                // Setting IsNotBusy through its property keeps it the opposite of IsBusy and
                // refreshes its own bindings.
                if (_IsBusy)
                {IsNotBusy = false;}
                else
                { IsNotBusy = true; }
                
            }
        }
        private bool _IsNotBusy = true;
        [IgnoreDataMember]
        public bool IsNotBusy
        {
            get { return _IsNotBusy; }
            set { SetProperty(ref _IsNotBusy, value); }
        }

    }
}
