namespace Bradetec.Libraries.Common.Enumerations
{
    /// <summary>
    /// The retailer (tenant) the app runs for.
    /// </summary>
    public enum RetailerCode
    {
        Unknown = 0,
        Cosus = 1,
        Cosca = 2,
        Cosuk = 3,
        Picus = 4,
        Mirefen = 5,
        Weldenia = 6,
        Gartano = 7,
        Belmenia = 8,
        ALBETIA = 9
    }
}
