using System;
using System.Collections.Generic;
using System.Linq;

namespace Bradetec.Libraries.Common.Models.Product
{
    /// <summary>
    /// Picks the value of a key for a culture: the exact culture first, then the same language,
    /// then a value for any culture (empty Culture), then the first value of the key.
    /// </summary>
    internal static class LocalizedValueLookup
    {
        public static string Find(IEnumerable<LocalizedValue> values, string key, string culture)
        {
            if (values == null || key == null)
            {
                return null;
            }

            var candidates = values.Where(v => v != null && string.Equals(v.Key, key, StringComparison.OrdinalIgnoreCase)).ToList();
            if (candidates.Count == 0)
            {
                return null;
            }

            var best = candidates.OrderBy(v => Rank(v.Culture, culture)).First();
            return best.Value;
        }

        /// <summary>
        /// 0 = same culture, 1 = same language, 2 = any culture, 3 = another culture.
        /// </summary>
        public static int Rank(string valueCulture, string culture)
        {
            if (string.IsNullOrEmpty(valueCulture))
            {
                return 2;
            }

            if (string.IsNullOrEmpty(culture))
            {
                return 3;
            }

            if (string.Equals(valueCulture, culture, StringComparison.OrdinalIgnoreCase))
            {
                return 0;
            }

            if (string.Equals(Language(valueCulture), Language(culture), StringComparison.OrdinalIgnoreCase))
            {
                return 1;
            }

            return 3;
        }

        private static string Language(string culture)
        {
            int dash = culture.IndexOfAny(new[] { '-', '_' });
            return dash < 0 ? culture : culture.Substring(0, dash);
        }
    }
}
