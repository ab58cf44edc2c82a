using Mobile.Localization.Resx;

namespace Mobile.Models.FilterSelection
{
    /// <summary>
    /// This array stores the sorting options.
    /// </summary>
    public static class SortingOptions
    {
        /// <summary>
        /// Read once on first use, so later culture changes leave these titles unchanged.
        /// </summary>
        public static string[] SortingTitle = { AppResources.SortOptionOne, AppResources.SortOptionTwo };
    }
}
