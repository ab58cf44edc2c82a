using System.Globalization;

namespace Mobile.Helpers
{
    /// <summary>
    /// Text checks for form fields.
    /// </summary>
    public static class RegexHelper
    {
        /// <summary>
        /// Whether the text holds an emoji or other pictograph: a character outside the basic
        /// multilingual plane (written as a surrogate pair), a symbol from the dingbat and
        /// miscellaneous-symbol blocks, or an emoji variation selector or joiner.
        /// </summary>
        public static bool containsEmoji(string text)
        {
            if (string.IsNullOrEmpty(text))
                return false;

            foreach (char c in text)
            {
                if (char.IsSurrogate(c))
                    return true;
                // Miscellaneous Symbols and Dingbats.
                if (c >= '\u2600' && c <= '\u27BF')
                    return true;
                // Variation selector 16 (emoji presentation) and the zero-width joiner.
                if (c == '\uFE0F' || c == '\u200D')
                    return true;
                if (CharUnicodeInfo.GetUnicodeCategory(c) == UnicodeCategory.OtherSymbol && c >= '\u2190')
                    return true;
            }
            return false;
        }
    }
}
