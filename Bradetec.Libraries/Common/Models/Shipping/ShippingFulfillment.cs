using System.Collections.Generic;

namespace Bradetec.Libraries.Common.Models.Shipping
{
    /// <summary>
    /// Ship-to-home options of a fulfillment response, keyed by ShippingOptionType name.
    /// </summary>
    public class ShippingFulfillment
    {
        public Dictionary<string, ShippingCostAndTime> ShippingCosts { get; set; } = new Dictionary<string, ShippingCostAndTime>();
    }
}
