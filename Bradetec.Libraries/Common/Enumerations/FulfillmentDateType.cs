namespace Bradetec.Libraries.Common.Enumerations
{
    /// <summary>
    /// The earliest or the latest date of a fulfillment estimate.
    /// </summary>
    public enum FulfillmentDateType
    {
        Minimum = 0,
        Maximum = 1
    }
}
