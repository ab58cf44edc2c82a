using System;

namespace Bradetec.Libraries.Common.Models.Shipping
{
    /// <summary>
    /// Reads a ShippingOptionType from its number or name; anything unknown is Default.
    /// </summary>
    public static class ShippingOptionTypeHelper
    {
        public static ShippingOptionType FromInt(int value)
        {
            return Enum.IsDefined(typeof(ShippingOptionType), value) ? (ShippingOptionType)value : ShippingOptionType.Default;
        }

        /// <summary>
        /// Matches the name ignoring case ("overnight"); a number or unknown text gives Default.
        /// </summary>
        public static ShippingOptionType FromString(string value)
        {
            if (string.IsNullOrWhiteSpace(value) || char.IsDigit(value.Trim()[0]) || value.Trim()[0] == '-')
            {
                return ShippingOptionType.Default;
            }
            return Enum.TryParse(value.Trim(), true, out ShippingOptionType type) ? type : ShippingOptionType.Default;
        }
    }
}
