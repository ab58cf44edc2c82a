namespace Bradetec.Libraries.Common.Models.Product
{
    /// <summary>
    /// Where an image is shown: home tile, product landing page, or option tile.
    /// </summary>
    public enum ProductImageType
    {
        Small = 0,
        Marketing = 1,
        Option = 2
    }
}
