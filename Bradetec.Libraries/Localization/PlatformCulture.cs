using System;

namespace Bradetec.Libraries.Localization
{
    /// <summary>
    /// A platform's culture tag ("en_GB", "en-GB" or "en") split into its language and its region.
    /// </summary>
    public class PlatformCulture
    {
        public PlatformCulture(string platformCultureString)
        {
            if (string.IsNullOrEmpty(platformCultureString))
                throw new ArgumentException("A culture tag is required.", nameof(platformCultureString));

            PlatformString = platformCultureString.Replace("_", "-");
            int dash = PlatformString.IndexOf('-');
            LanguageCode = dash > 0 ? PlatformString.Substring(0, dash) : PlatformString;
            LocaleCode = dash > 0 ? PlatformString.Substring(dash + 1) : string.Empty;
        }

        /// <summary>The tag with '-' between its parts.</summary>
        public string PlatformString { get; }

        /// <summary>The language: "en" of "en-GB".</summary>
        public string LanguageCode { get; }

        /// <summary>The rest after the language: "GB" of "en-GB"; empty when there is none.</summary>
        public string LocaleCode { get; }

        public override string ToString() => PlatformString;
    }
}
