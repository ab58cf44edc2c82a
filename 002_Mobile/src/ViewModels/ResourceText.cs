using Mobile.Localization.Resx;

namespace Mobile.ViewModels
{
    /// <summary>
    /// Looks up a localized text by key, falling back to the given text while the key is not yet
    /// in AppResources.
    /// </summary>
    internal static class ResourceText
    {
        public static string Get(string key, string fallback)
        {
            string text = AppResources.ResourceManager.GetString(key, AppResources.Culture);
            return string.IsNullOrEmpty(text) ? fallback : text;
        }
    }
}
