namespace Mobile.Services.Order
{
    /// <summary>
    /// Where a placed order is: the values of the order's Status number.
    /// </summary>
    public enum OrderState
    {
        Unknown = 0,
        Processing = 1,
        Submitted = 2,
        Printed = 3,
        ReadyForPickup = 4,
        Shipped = 5,
        Completed = 6,
        Cancelled = 7
    }
}
