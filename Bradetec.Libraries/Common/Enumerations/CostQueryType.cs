namespace Bradetec.Libraries.Common.Enumerations
{
    /// <summary>
    /// Which price list of a product a cost is read from. Local, Theme and Additional fall back to
    /// Base when the product has no tiers of their own.
    /// </summary>
    public enum CostQueryType
    {
        Base = 0,
        Local = 1,
        Theme = 2,
        Additional = 3
    }
}
