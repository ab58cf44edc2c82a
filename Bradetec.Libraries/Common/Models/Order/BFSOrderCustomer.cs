namespace Bradetec.Libraries.Common.Models.Order
{
    /// <summary>
    /// An order customer made from a store address, for store pickup.
    /// </summary>
    public class BFSOrderCustomer : JALVIBEXOrderCustomer
    {
    }
}
