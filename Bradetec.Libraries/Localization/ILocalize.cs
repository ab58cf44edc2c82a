using System.Globalization;

namespace Bradetec.Libraries.Localization
{
    /// <summary>
    /// The device's language, given by the platform.
    /// </summary>
    public interface ILocalize
    {
        CultureInfo GetCurrentCultureInfo();

        void SetLocale(CultureInfo cultureInfo);
    }
}
