using System.Collections.Generic;
using Bradetec.Libraries.Common.Models.Promo;

namespace Mobile.Models.Functions
{
    /// <summary>
    /// The content of OrderDetails.OrderData: the lab order as it was uploaded, plus the amounts
    /// charged. Amounts the backend leaves out read 0 and are worked out from the order's items.
    /// </summary>
    public class PlacedOrderData : BFSOrder
    {
        public string ShippingMethodDescription { get; set; }
        public decimal SubTotal { get; set; }
        public decimal ShippingCost { get; set; }
        public decimal TaxRate { get; set; }
        public decimal Tax { get; set; }
        public decimal TotalDiscount { get; set; }
        public decimal Total { get; set; }
        public List<DiscountModel> Discounts { get; set; } = new List<DiscountModel>();
    }
}
