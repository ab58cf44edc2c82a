using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Bradetec.Libraries.Common.Enumerations;
using Bradetec.Libraries.Common.Models.Product;
using Newtonsoft.Json;

namespace Bradetec.Libraries.Common.Helpers
{
    /// <summary>
    /// Unit prices from price tiers. The tier is the one with the largest Quantity not above the
    /// quantity asked for (the lowest tier below that). A list without tiers of the asked type
    /// uses its Base tiers; no tiers at all cost 0.
    /// </summary>
    public static class PriceCalculator
    {
        public static decimal GetCost(Product product, CostQueryType costQueryType, int quantity, bool shipToHome)
        {
            if (product == null)
            {
                return 0m;
            }
            return GetCost(product.Pricings, costQueryType, quantity, shipToHome);
        }

        /// <summary>
        /// Reads a price text: a plain unit price ("0.29", invariant culture), or a JSON list of
        /// Pricing tiers. Empty or unreadable text costs 0.
        /// </summary>
        public static decimal GetCost(string pricing, CostQueryType costQueryType, int quantity)
        {
            if (string.IsNullOrWhiteSpace(pricing))
            {
                return 0m;
            }

            if (decimal.TryParse(pricing, NumberStyles.Number, CultureInfo.InvariantCulture, out decimal price))
            {
                return price;
            }

            try
            {
                var tiers = JsonConvert.DeserializeObject<List<Pricing>>(pricing);
                return GetCost(tiers, costQueryType, quantity, false);
            }
            catch (JsonException)
            {
                return 0m;
            }
        }

        public static decimal GetCost(IEnumerable<Pricing> pricings, CostQueryType costQueryType, int quantity, bool shipToHome)
        {
            Pricing tier = GetTier(pricings, costQueryType, quantity);
            if (tier == null)
            {
                return 0m;
            }
            return shipToHome && tier.ShipToHomePrice > 0m ? tier.ShipToHomePrice : tier.Price;
        }

        /// <summary>
        /// The tier that prices this quantity, or null when there are no tiers.
        /// </summary>
        public static Pricing GetTier(IEnumerable<Pricing> pricings, CostQueryType costQueryType, int quantity)
        {
            if (pricings == null)
            {
                return null;
            }

            var all = pricings.Where(p => p != null).ToList();
            var tiers = all.Where(p => p.Type == costQueryType).ToList();
            if (tiers.Count == 0)
            {
                tiers = all.Where(p => p.Type == CostQueryType.Base).ToList();
            }
            if (tiers.Count == 0)
            {
                return null;
            }

            return tiers.Where(p => p.Quantity <= quantity).OrderByDescending(p => p.Quantity).FirstOrDefault()
                ?? tiers.OrderBy(p => p.Quantity).First();
        }
    }
}
