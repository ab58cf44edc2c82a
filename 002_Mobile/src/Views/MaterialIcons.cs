namespace Mobile.Views
{
    /// <summary>
    /// Glyphs of the Material Icons font (MaterialFont) used as images.
    /// </summary>
    public static class MaterialIcons
    {
        /// <summary>The "arrow_drop_down" triangle of drop-down fields.</summary>
        public const string ArrowDropDown = "\ue5c5";
    }
}
