namespace Bradetec.Libraries.Common.Enumerations
{
    /// <summary>
    /// Where the photo of a print came from.
    /// </summary>
    public enum Origin
    {
        Unknown = 0,
        Device = 1,
        Cloud = 2
    }
}
