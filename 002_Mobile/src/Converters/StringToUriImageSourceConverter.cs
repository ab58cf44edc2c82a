using System;
using System.Globalization;
using Xamarin.Forms;

namespace Mobile.Converters
{
    /// <summary>
    /// Shows an image from a text: a web address is loaded (and cached) from the web, anything
    /// else is taken as the name of a bundled image; blank text shows nothing.
    /// </summary>
    public class StringToUriImageSourceConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var text = value as string;
            if (string.IsNullOrWhiteSpace(text))
                return null;
            if (Uri.TryCreate(text, UriKind.Absolute, out var uri) && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps))
                return new UriImageSource { Uri = uri, CachingEnabled = true };
            return ImageSource.FromFile(text);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
