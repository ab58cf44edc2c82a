using System;
using System.Globalization;
using Mobile.Localization.Resx;
using Xamarin.Forms;

namespace Mobile.Converters
{
    /// <summary>
    /// Styles the select button of an address on the verification screens from its text: the
    /// suggested address gets the primary button, the address as entered the secondary one.
    /// </summary>
    public class AddressValidationButtonColor : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var key = value as string == AppResources.UseSuggestedAddress ? "LargeButtonPrimary" : "LargeButtonSecondary";
            var resources = Application.Current?.Resources;
            return resources != null && resources.TryGetValue(key, out var style) ? style : null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
