using System.Collections.Generic;
using Bradetec.Libraries.Common.Models.Api;
using Bradetec.Libraries.Common.Models.Order;

namespace Mobile.Models.Functions
{
    /// <summary>
    /// Asks how the cart's lines can reach the customer: picked up at the store or shipped to
    /// the address. Answered with a FulfillmentResponse.
    /// </summary>
    public class FulfillmentRequest : ClientDetails
    {
        public FulfillmentRequest(ClientDetails clientDetails) : base(clientDetails)
        {
        }

        /// <summary>
        /// The pickup store's short id, or BFSOrderHelper.ShipToHome.
        /// </summary>
        public string PickupLocation { get; set; }

        public string PostalCode { get; set; }

        public string Country { get; set; }

        public IList<ItemSummary> Items { get; set; }
    }
}
