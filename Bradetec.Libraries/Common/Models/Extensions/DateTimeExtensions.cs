using System;
using System.Globalization;

namespace Bradetec.Libraries.Common.Models.Extensions
{
    public static class DateTimeExtensions
    {
        /// <summary>
        /// A short date in the current culture, e.g. "Tue, Mar 3", with the time ("Tue, Mar 3
        /// 4:00 PM") when includeTime is set.
        /// </summary>
        public static string ConvertToString(this DateTime date, bool includeTime)
        {
            return date.ConvertToString(includeTime, CultureInfo.CurrentCulture);
        }

        public static string ConvertToString(this DateTime date, bool includeTime, CultureInfo culture)
        {
            string text = date.ToString("ddd, MMM d", culture);
            if (includeTime)
            {
                text += " " + date.ToString("t", culture);
            }
            return text;
        }
    }
}
