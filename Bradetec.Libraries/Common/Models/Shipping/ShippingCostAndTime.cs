using System.Collections.Generic;
using System.Globalization;
using Bradetec.Libraries.Common.Enumerations;
using Bradetec.Libraries.Common.Models.Product;

namespace Bradetec.Libraries.Common.Models.Shipping
{
    /// <summary>
    /// One ship-to-home option: its cost, localized titles and the delivery estimates by SKU.
    /// </summary>
    public class ShippingCostAndTime
    {
        public double Cost { get; set; }

        public List<LocalizedValue> Titles { get; set; } = new List<LocalizedValue>();

        public FulfillmentDetails Details { get; set; }

        /// <summary>
        /// The title for the culture (the best match of Titles), or an empty string.
        /// </summary>
        public string GetTitle(string culture)
        {
            LocalizedValue best = null;
            int bestRank = int.MaxValue;
            foreach (var title in Titles ?? new List<LocalizedValue>())
            {
                if (title == null)
                {
                    continue;
                }
                int rank = LocalizedValueLookup.Rank(title.Culture, culture);
                if (rank < bestRank)
                {
                    best = title;
                    bestRank = rank;
                }
            }
            return best?.Value ?? string.Empty;
        }

        /// <summary>
        /// The delivery estimate of the SKU as text in the culture, or an empty string.
        /// </summary>
        public string GetEstimatedDateTime(string sku, string culture)
        {
            FulfillmentInfo info = Details?.GetFulfillmentInfo(sku);
            if (info == null)
            {
                return string.Empty;
            }
            CultureInfo cultureInfo;
            try
            {
                cultureInfo = string.IsNullOrEmpty(culture) ? CultureInfo.CurrentCulture : CultureInfo.GetCultureInfo(culture);
            }
            catch (CultureNotFoundException)
            {
                cultureInfo = CultureInfo.CurrentCulture;
            }
            return info.GetEstimatedDateTime(FulfillmentType.ShipToHome, cultureInfo);
        }
    }
}
