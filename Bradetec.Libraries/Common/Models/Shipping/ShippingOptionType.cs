namespace Bradetec.Libraries.Common.Models.Shipping
{
    /// <summary>
    /// A ship-to-home service level. Default is the standard (ground) service. The names are the
    /// keys of the shipping costs the backend sends.
    /// </summary>
    public enum ShippingOptionType
    {
        Default = 0,
        TwoDay = 1,
        Overnight = 2
    }
}
