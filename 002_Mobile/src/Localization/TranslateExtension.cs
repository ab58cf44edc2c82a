/*
 * Supplies XAML markup that looks up Text as a key in the app's string resources and returns the
 * translated string. On iOS and Android the culture comes from the platform ILocalize service at
 * construction. The shared ResourceManager is created lazily and reused by every instance.
 */
using System;
using System.Globalization;
using System.Resources;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;
using Mobile.Localization.Resx;
using System.Reflection;
using Bradetec.Libraries.Localization;

namespace Mobile.Localization
{
    [ContentProperty("Text")]
    public class TranslateExtension : IMarkupExtension
    {
        /// <summary>
        /// Stays null off iOS and Android, and ResourceManager then uses the current UI culture.
        /// </summary>
        private readonly CultureInfo _ci;
        private const string ResourceId = "Mobile.Localization.Resx.AppResources";

        public string Text { get; set; }

        public TranslateExtension()
        {
            if (Device.RuntimePlatform == Device.iOS || Device.RuntimePlatform == Device.Android)
            {
                _ci = DependencyService.Get<ILocalize>().GetCurrentCultureInfo();
            }
        }

        /// <summary>
        /// Created once on the first lookup and shared by all instances.
        /// </summary>
        static readonly Lazy<ResourceManager> ResMgr = new Lazy<ResourceManager>(() =>
                 new ResourceManager(ResourceId, typeof(TranslateExtension).GetTypeInfo().Assembly));

        public string GetResourceKey(string key)
        {
            return GetResourceKey(key, _ci);
        }

        public string GetResourceKey(string key, CultureInfo ci)
        {
            return ResMgr.Value.GetString(key, ci);
        }

        public object ProvideValue(IServiceProvider serviceProvider)
        {
            // A null key yields an empty string instead of a lookup.
            if (Text == null)
                return string.Empty;

            var translation = ResMgr.Value.GetString(Text, _ci);

            if (translation == null)
                translation = Text; // returns the key, which gets displayed to the user
            return translation;
        }
    }
}
