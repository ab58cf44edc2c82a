namespace Bradetec.Libraries.Common.Enumerations
{
    /// <summary>
    /// The names of the product types, as in Product.Type.Name.
    /// </summary>
    public static class ProductType
    {
        public const string Print = "Print";
        public const string PhotoBook = "PhotoBook";
        public const string Canvas = "Canvas";
        public const string Mug = "Mug";
        public const string GreetingCard = "GreetingCard";
        public const string Acrylic = "Acrylic";
        public const string MetalPanel = "MetalPanel";
    }
}
