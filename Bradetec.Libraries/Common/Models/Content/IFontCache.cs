using System.Collections.Generic;

namespace Bradetec.Libraries.Common.Models.Content
{
    /// <summary>
    /// The font files of the theme being edited.
    /// </summary>
    public interface IFontCache
    {
        /// <summary>
        /// Font name to local font file path, or null when no theme fonts are loaded.
        /// </summary>
        Dictionary<string, string> GetCurrentThemeAvialableFontsDictionary();
    }
}
