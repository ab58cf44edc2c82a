namespace Mobile.Services.Order
{
    /// <summary>
    /// The customer's placed orders at the backend; the order pages resolve it, no member is
    /// called yet.
    /// </summary>
    public class OrderService : IOrderService
    {
    }
}
