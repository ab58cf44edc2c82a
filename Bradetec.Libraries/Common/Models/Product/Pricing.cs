using Bradetec.Libraries.Common.Enumerations;

namespace Bradetec.Libraries.Common.Models.Product
{
    /// <summary>
    /// One price tier: the unit price from Quantity units up, in the price list Type. A
    /// ShipToHomePrice of 0 means the same as Price; an empty LabSku means the product's Sku.
    /// </summary>
    public class Pricing
    {
        public CostQueryType Type { get; set; } = CostQueryType.Base;

        public int Quantity { get; set; } = 1;

        public decimal Price { get; set; }

        public decimal ShipToHomePrice { get; set; }

        public string LabSku { get; set; }

        public string ShipToHomeLabSku { get; set; }
    }
}
