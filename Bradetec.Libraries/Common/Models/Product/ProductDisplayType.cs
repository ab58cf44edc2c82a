namespace Bradetec.Libraries.Common.Models.Product
{
    /// <summary>
    /// How a product or product type tile is laid out; None when the attribute is not set.
    /// </summary>
    public enum ProductDisplayType
    {
        None = 0,
        Tile = 1,
        ListItem = 2,
        HalfWidthButton = 3
    }
}
