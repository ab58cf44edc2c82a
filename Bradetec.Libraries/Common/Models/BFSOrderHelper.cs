namespace Bradetec.Libraries.Common.Models
{
    /// <summary>
    /// The pickup location value of an order shipped to the customer's home, rather than a
    /// store's short id.
    /// </summary>
    public static class BFSOrderHelper
    {
        public const string ShipToHome = "ShipToHome";
    }
}
