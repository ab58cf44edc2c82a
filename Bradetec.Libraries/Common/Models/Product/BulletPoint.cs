namespace Bradetec.Libraries.Common.Models.Product
{
    /// <summary>
    /// A line of a product type's landing page, in one culture.
    /// </summary>
    public class BulletPoint
    {
        public BulletPointType Type { get; set; }

        public LocalizedValue Localization { get; set; }
    }
}
