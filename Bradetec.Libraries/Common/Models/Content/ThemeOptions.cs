namespace Bradetec.Libraries.Common.Models.Content
{
    /// <summary>
    /// One colour scheme of a theme: its colour, the font colours allowed on it and its cover
    /// pictures. DarkColoredTheme asks for light text and frames.
    /// </summary>
    public class ThemeOptions
    {
        public string ThemeColor { get; set; }

        public bool DarkColoredTheme { get; set; }

        public string[] AvailableFontColors { get; set; } = new string[0];

        public string[] CoverImages { get; set; } = new string[0];
    }
}
