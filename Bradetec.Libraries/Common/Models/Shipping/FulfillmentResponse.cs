using System.Collections.Generic;
using Bradetec.Libraries.Common.Enumerations;

namespace Bradetec.Libraries.Common.Models.Shipping
{
    /// <summary>
    /// The backend's answer on how a cart can be fulfilled: the fulfillment type of each SKU, the
    /// store pickup estimates and the ship-to-home options.
    /// </summary>
    public class FulfillmentResponse
    {
        public Dictionary<string, FulfillmentType> Fulfillment { get; set; } = new Dictionary<string, FulfillmentType>();

        public PickupFulfillment PickupDetails { get; set; } = new PickupFulfillment();

        public ShippingFulfillment ShippingDetails { get; set; } = new ShippingFulfillment();
    }
}
