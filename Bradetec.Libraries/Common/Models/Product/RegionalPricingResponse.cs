using System.Collections.Generic;

namespace Bradetec.Libraries.Common.Models.Product
{
    /// <summary>
    /// Prices of a region that replace the catalogue's: SKU to a price text read by
    /// PriceCalculator (a plain unit price, or a JSON list of Pricing tiers).
    /// </summary>
    public class RegionalPricingResponse
    {
        public Dictionary<string, string> Overrides { get; set; } = new Dictionary<string, string>();
    }
}
