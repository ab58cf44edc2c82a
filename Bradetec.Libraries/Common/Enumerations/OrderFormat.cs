namespace Bradetec.Libraries.Common.Enumerations
{
    /// <summary>
    /// The text format an order is serialized to for the lab.
    /// </summary>
    public enum OrderFormat
    {
        JPX2 = 0
    }
}
