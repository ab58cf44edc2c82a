using System;
using System.Globalization;
using Xamarin.Forms;

namespace Mobile.Converters
{
    /// <summary>
    /// Greys a page over while it is busy (true), and leaves it clear otherwise.
    /// </summary>
    public class ColorConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value is bool busy && busy ? Color.FromRgba(0, 0, 0, 0.4) : Color.Transparent;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
