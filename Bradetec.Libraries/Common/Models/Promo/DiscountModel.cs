namespace Bradetec.Libraries.Common.Models.Promo
{
    /// <summary>
    /// A promotion applied to the cart, with the amount it takes off the goods.
    /// </summary>
    public class DiscountModel
    {
        public string Code { get; set; }

        public string Description { get; set; }

        public double TotalDiscount { get; set; }
    }
}
