namespace Bradetec.Libraries.Common.Models
{
    /// <summary>
    /// The size a photo is loaded at: the original file, or downscaled for display.
    /// </summary>
    public enum MediaSize
    {
        Original = 0,
        DisplayMedium = 1
    }
}
