namespace Bradetec.Libraries.Common.Models.Shipping
{
    /// <summary>
    /// Store pickup estimates of a fulfillment response.
    /// </summary>
    public class PickupFulfillment
    {
        public FulfillmentDetails Details { get; set; }
    }
}
