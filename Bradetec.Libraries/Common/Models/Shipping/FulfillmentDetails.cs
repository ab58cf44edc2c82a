using System;
using System.Collections.Generic;

namespace Bradetec.Libraries.Common.Models.Shipping
{
    /// <summary>
    /// Fulfillment estimates by product SKU.
    /// </summary>
    public class FulfillmentDetails
    {
        public Dictionary<string, FulfillmentInfo> Items { get; set; } = new Dictionary<string, FulfillmentInfo>();

        /// <summary>
        /// The estimate for the SKU (matched ignoring case), or null.
        /// </summary>
        public FulfillmentInfo GetFulfillmentInfo(string sku)
        {
            if (Items == null || sku == null)
            {
                return null;
            }
            if (Items.TryGetValue(sku, out FulfillmentInfo info))
            {
                return info;
            }
            foreach (var item in Items)
            {
                if (string.Equals(item.Key, sku, StringComparison.OrdinalIgnoreCase))
                {
                    return item.Value;
                }
            }
            return null;
        }
    }
}
