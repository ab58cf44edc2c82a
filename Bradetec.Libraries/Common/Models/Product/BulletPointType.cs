namespace Bradetec.Libraries.Common.Models.Product
{
    /// <summary>
    /// How a bullet point of a product type's landing page is shown.
    /// </summary>
    public enum BulletPointType
    {
        Bullet = 0,
        Title = 1,
        Paragraph = 2
    }
}
