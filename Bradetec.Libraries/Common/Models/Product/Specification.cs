namespace Bradetec.Libraries.Common.Models.Product
{
    /// <summary>
    /// A named setting of a product, e.g. MinQty = "2". Read it with SpecificationExtensions.
    /// </summary>
    public class Specification
    {
        public string Key { get; set; }

        public string Value { get; set; }
    }
}
