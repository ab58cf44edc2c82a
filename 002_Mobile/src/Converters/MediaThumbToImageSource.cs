using System;
using System.Globalization;
using System.IO;
using Xamarin.Forms;

namespace Mobile.Converters
{
    /// <summary>
    /// Shows a photo's thumbnail bytes as an image; no bytes show nothing.
    /// </summary>
    public class MediaThumbToImageSource : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value is byte[] bytes && bytes.Length > 0 ? ImageSource.FromStream(() => new MemoryStream(bytes)) : null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
