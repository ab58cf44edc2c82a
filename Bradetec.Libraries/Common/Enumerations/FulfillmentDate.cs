namespace Bradetec.Libraries.Common.Enumerations
{
    /// <summary>
    /// How an estimated date is shown: a single "by" date, or a range between two dates.
    /// </summary>
    public enum FulfillmentDate
    {
        DeliverOn = 0,
        Range = 1
    }
}
