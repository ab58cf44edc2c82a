namespace Bradetec.Libraries.Common.Models
{
    /// <summary>
    /// Where a photo's bytes are read from: a file on this device, or a web address.
    /// </summary>
    public enum MediaSource
    {
        HardDrive = 0,
        Web = 1
    }
}
