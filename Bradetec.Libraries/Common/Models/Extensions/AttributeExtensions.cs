using System;
using System.Collections.Generic;
using Bradetec.Libraries.Common.Models.Product;

namespace Bradetec.Libraries.Common.Models.Extensions
{
    /// <summary>
    /// Reads localized attributes of a product or product type (see LocalizationKey).
    /// </summary>
    public static class AttributeExtensions
    {
        /// <summary>
        /// The attribute's value for the culture, or an empty string.
        /// </summary>
        public static string GetLocalizations(this IEnumerable<LocalizedValue> attributes, string key, string culture)
        {
            return LocalizedValueLookup.Find(attributes, key, culture) ?? string.Empty;
        }

        /// <summary>
        /// The DisplayType attribute, None when missing or unknown.
        /// </summary>
        public static ProductDisplayType GetDisplayType(this IEnumerable<LocalizedValue> attributes, string culture)
        {
            string value = attributes.GetLocalizations(LocalizationKey.DisplayType.ToString(), culture);
            return Enum.TryParse(value, true, out ProductDisplayType displayType) && Enum.IsDefined(typeof(ProductDisplayType), displayType)
                ? displayType
                : ProductDisplayType.None;
        }

        /// <summary>
        /// True when the product has several surfaces (cards): attribute IsMultiPage.
        /// </summary>
        public static bool IsMultiPage(this IEnumerable<LocalizedValue> attributes, string culture)
        {
            return SpecificationExtensions.ParseBool(attributes.GetLocalizations(LocalizationKey.IsMultiPage.ToString(), culture));
        }

        /// <summary>
        /// True when the envelope step is left out after the product is built.
        /// </summary>
        public static bool SkipEnvelopeView(this IEnumerable<LocalizedValue> attributes, string culture)
        {
            return SpecificationExtensions.ParseBool(attributes.GetLocalizations(LocalizationKey.SkipEnvelopeView.ToString(), culture));
        }
    }
}
