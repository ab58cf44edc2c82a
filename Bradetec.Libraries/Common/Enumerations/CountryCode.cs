namespace Bradetec.Libraries.Common.Enumerations
{
    /// <summary>
    /// The country a retailer sells in. USA and Canada are other names for US and CA.
    /// </summary>
    public enum CountryCode
    {
        US = 0,
        CA = 1,
        UK = 2,
        USA = US,
        Canada = CA
    }
}
