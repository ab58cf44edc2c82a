using System.Collections.Generic;
using Bradetec.Libraries.Common.Models.Api;
using Bradetec.Libraries.Common.Models.Order;

namespace Mobile.Models.Functions
{
    /// <summary>
    /// Asks the store's own prices for the cart's lines; answered with a RegionalPricingResponse.
    /// </summary>
    public class RegionalPricingRequest : ClientDetails
    {
        public RegionalPricingRequest(ClientDetails clientDetails) : base(clientDetails)
        {
        }

        /// <summary>
        /// The pickup store's short id.
        /// </summary>
        public string StoreId { get; set; }

        public IList<ItemSummary> Items { get; set; }
    }
}
