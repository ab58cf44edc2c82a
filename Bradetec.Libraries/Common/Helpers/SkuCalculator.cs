using Bradetec.Libraries.Common.Enumerations;
using Bradetec.Libraries.Common.Models.Product;

namespace Bradetec.Libraries.Common.Helpers
{
    public static class SkuCalculator
    {
        /// <summary>
        /// The SKU the lab is sent for this quantity: the Base tier's ship-to-home lab SKU when
        /// shipping home, else its lab SKU, else the product's Sku.
        /// </summary>
        public static string GetLabSku(Product product, int quantity, bool shipToHome)
        {
            if (product == null)
            {
                return null;
            }

            Pricing tier = PriceCalculator.GetTier(product.Pricings, CostQueryType.Base, quantity);
            if (tier != null)
            {
                if (shipToHome && !string.IsNullOrWhiteSpace(tier.ShipToHomeLabSku))
                {
                    return tier.ShipToHomeLabSku;
                }
                if (!string.IsNullOrWhiteSpace(tier.LabSku))
                {
                    return tier.LabSku;
                }
            }

            return product.Sku;
        }
    }
}
