using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Bradetec.Libraries.Common.Enumerations;
using Bradetec.Libraries.Common.Helpers;
using Bradetec.Libraries.Common.Models.Extensions;

namespace Bradetec.Libraries.Common.Models.Product
{
    /// <summary>
    /// A product the retailer sells (one size or option of a product type), with its price tiers
    /// and specifications. LabSku is the SKU the lab is sent, set from the quantity ordered.
    /// </summary>
    public class Product
    {
        /// <summary>
        /// The lowest resolution a photo may have on the product when the product does not say.
        /// </summary>
        public const float DefaultMinimumDpi = 150f;

        public int Id { get; set; }

        public string Sku { get; set; }

        public string LabSku { get; set; }

        public ProductType Type { get; set; }

        public List<LocalizedValue> Descriptions { get; set; } = new List<LocalizedValue>();

        public List<LocalizedValue> Attributes { get; set; } = new List<LocalizedValue>();

        public List<ProductImage> Images { get; set; } = new List<ProductImage>();

        public List<Specification> Specifications { get; set; } = new List<Specification>();

        public List<Pricing> Pricings { get; set; } = new List<Pricing>();

        /// <summary>
        /// A text (Description, ShortDescription ...) for the culture, or an empty string.
        /// </summary>
        public string GetDescription(string key, string culture)
        {
            return LocalizedValueLookup.Find(Descriptions, key, culture) ?? string.Empty;
        }

        public bool IsType(string productType)
        {
            return Type != null && Type.IsType(productType);
        }

        public bool IsTypePrint()
        {
            return IsType(ProductType.Print);
        }

        /// <summary>
        /// The unit price at the tier for this quantity; see PriceCalculator.
        /// </summary>
        public decimal GetCost(CostQueryType costQueryType, int quantity, bool shipToHome = false)
        {
            return PriceCalculator.GetCost(Pricings, costQueryType, quantity, shipToHome);
        }

        public float GetMinimumDpi()
        {
            string value = Specifications.GetString(SpecificationKey.MinimumDpi);
            if (float.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out float dpi) && dpi > 0)
            {
                return dpi;
            }
            return DefaultMinimumDpi;
        }

        /// <summary>
        /// The unit price for the minimum quantity, in the culture's currency format.
        /// </summary>
        public string GetPriceString(CultureInfo cultureInfo)
        {
            int quantity = Specifications.GetInt(SpecificationKey.MinQty, 1);
            return GetCost(CostQueryType.Base, quantity).ToString("C", cultureInfo ?? CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Products are the same when their Ids are.
        /// </summary>
        public class ProductComparer : IEqualityComparer<Product>
        {
            public bool Equals(Product x, Product y)
            {
                if (ReferenceEquals(x, y)) return true;
                if (x == null || y == null) return false;
                return x.Id == y.Id;
            }

            public int GetHashCode(Product product)
            {
                return product == null ? 0 : product.Id.GetHashCode();
            }
        }

        /// <summary>
        /// Products are the same when their types' Ids are.
        /// </summary>
        public class ProductTypeComparer : IEqualityComparer<Product>
        {
            public bool Equals(Product x, Product y)
            {
                if (ReferenceEquals(x, y)) return true;
                if (x == null || y == null || x.Type == null || y.Type == null) return false;
                return x.Type.Id == y.Type.Id;
            }

            public int GetHashCode(Product product)
            {
                return product == null || product.Type == null ? 0 : product.Type.Id.GetHashCode();
            }
        }
    }
}
