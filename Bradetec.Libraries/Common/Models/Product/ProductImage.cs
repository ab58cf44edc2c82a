namespace Bradetec.Libraries.Common.Models.Product
{
    /// <summary>
    /// An image of a product or product type. Url is its full web address; Culture is empty for an
    /// image shown in every culture.
    /// </summary>
    public class ProductImage
    {
        public ProductImageType Type { get; set; }

        public string Culture { get; set; }

        public string FileName { get; set; }

        public string Url { get; set; }
    }
}
