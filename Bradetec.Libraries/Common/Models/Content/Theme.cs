namespace Bradetec.Libraries.Common.Models.Content
{
    /// <summary>
    /// A design for a multi-surface product (cards). PageUrls are the template addresses of the
    /// surfaces and PageNames their names, in the same order; Types are the colour schemes.
    /// Orientation: 0 portrait, 1 landscape.
    /// </summary>
    public class Theme
    {
        public string Id { get; set; }

        public string ProviderId { get; set; }

        public string Name { get; set; }

        public string Product { get; set; }

        public string SkuModifier { get; set; }

        public int MinQuantity { get; set; }

        public int Orientation { get; set; }

        public int NumberOfPhotos { get; set; }

        public int NumberOfTextPlaceholders { get; set; }

        public int SelectedThemeColorIndex { get; set; }

        public string[] PageUrls { get; set; } = new string[0];

        public string[] PageNames { get; set; } = new string[0];

        public ThemeOptions[] Types { get; set; } = new ThemeOptions[0];

        public string[] CornerType { get; set; } = new string[0];

        public string[] AvailableFonts { get; set; } = new string[0];

        public string[] FontPaths { get; set; } = new string[0];

        public int[] AvailableFontSize { get; set; } = new int[0];
    }
}
