namespace Bradetec.Libraries.Common.Models.Order
{
    /// <summary>
    /// One order line for pricing: a SKU, its theme modifier (empty for none) and the quantity.
    /// </summary>
    public class ItemSummary
    {
        public string Sku { get; set; }

        public string SkuModifier { get; set; }

        public int Quantity { get; set; }
    }
}
