using System;
using System.Globalization;
using Xamarin.Forms;

namespace Mobile.Converters
{
    /// <summary>
    /// Shows a title as a label for a value: "Promo" becomes "Promo:".
    /// </summary>
    public class ColonConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            string text = value as string;
            return string.IsNullOrEmpty(text) ? text : text + ":";
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
