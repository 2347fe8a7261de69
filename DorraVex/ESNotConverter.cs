/*
 * A one-way value converter that inverts booleans for Xamarin.Forms bindings. Any other value
 * raises an ArgumentException.
 */
using System;
using System.Globalization;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DorraVex
{
    public class ESNotConverter : IValueConverter
    {
        public ESNotConverter()
        {   
        }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Only values that are a bool are inverted. For example, true becomes false. Every
            // other value falls through to the exception.
            if(value is bool)
                return !(bool)value;

            throw new System.ArgumentException(string.Format("Value [{0}] is not a boolean", value.ToString()));
        }
        /// <summary>
        /// ConvertBack always throws, so a two-way binding that writes back through this converter
        /// fails.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
