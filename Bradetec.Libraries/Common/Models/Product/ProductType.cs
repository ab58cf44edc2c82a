using System;
using System.Collections.Generic;

namespace Bradetec.Libraries.Common.Models.Product
{
    /// <summary>
    /// A kind of product (prints, canvas, mugs ...) with its texts, attributes and images. The
    /// constants are the type names, the same as Enumerations.ProductType.
    /// </summary>
    public class ProductType
    {
        public const string Print = Enumerations.ProductType.Print;
        public const string PhotoBook = Enumerations.ProductType.PhotoBook;
        public const string Canvas = Enumerations.ProductType.Canvas;
        public const string Mug = Enumerations.ProductType.Mug;
        public const string GreetingCard = Enumerations.ProductType.GreetingCard;
        public const string Acrylic = Enumerations.ProductType.Acrylic;
        public const string MetalPanel = Enumerations.ProductType.MetalPanel;

        public int Id { get; set; }

        public string Name { get; set; }

        public string SmallPreviewImageFileName { get; set; }

        public string LargePreviewImageFileName { get; set; }

        public List<LocalizedValue> Localizations { get; set; } = new List<LocalizedValue>();

        public List<LocalizedValue> Descriptions { get; set; } = new List<LocalizedValue>();

        public List<LocalizedValue> Attributes { get; set; } = new List<LocalizedValue>();

        public List<ProductImage> Images { get; set; } = new List<ProductImage>();

        public List<BulletPoint> BulletPoints { get; set; } = new List<BulletPoint>();

        /// <summary>
        /// A title-like text (Title, TitlePlural ...) for the culture, or an empty string.
        /// </summary>
        public string GetLocalization(string key, string culture)
        {
            return LocalizedValueLookup.Find(Localizations, key, culture) ?? string.Empty;
        }

        /// <summary>
        /// A descriptive text (Description, TieredPriceFormat ...) for the culture, or an empty
        /// string.
        /// </summary>
        public string GetDescription(string key, string culture)
        {
            return LocalizedValueLookup.Find(Descriptions, key, culture) ?? string.Empty;
        }

        public bool IsType(string productType)
        {
            return string.Equals(Name, productType, StringComparison.OrdinalIgnoreCase);
        }
    }
}
