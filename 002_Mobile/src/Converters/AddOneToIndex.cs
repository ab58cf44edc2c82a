/*
 * Converts between zero-based indexes and one-based display numbers.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace Mobile.Converters
{
    /// <summary>
    /// Shows a zero-based index counted from one ("1 of 5").
    /// </summary>
    public class AddOneToIndex : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // For example, 0 becomes 1; non-int values pass through unchanged.
            return value is int index ? index + 1 : value;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // For example, 5 becomes index 4.
            return value is int number ? number - 1 : value;
        }
    }
}
