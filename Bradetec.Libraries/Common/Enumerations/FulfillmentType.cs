namespace Bradetec.Libraries.Common.Enumerations
{
    /// <summary>
    /// How an order reaches the customer; None until one is chosen.
    /// </summary>
    public enum FulfillmentType
    {
        None = 0,
        ShipToHome = 1,
        PickupLocation = 2
    }
}
