using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Bradetec.Libraries.Common.Models.Product;

namespace Bradetec.Libraries.Common.Models.Extensions
{
    /// <summary>
    /// Reads product specifications by key (matched by name, ignoring case).
    /// </summary>
    public static class SpecificationExtensions
    {
        public static bool Contains(this IEnumerable<Specification> specifications, SpecificationKey key)
        {
            return Find(specifications, key) != null;
        }

        /// <summary>
        /// The value, or null when the key is missing.
        /// </summary>
        public static string GetString(this IEnumerable<Specification> specifications, SpecificationKey key)
        {
            return Find(specifications, key)?.Value;
        }

        /// <summary>
        /// The whole number value, or defaultValue when the key is missing or not a number.
        /// </summary>
        public static int GetInt(this IEnumerable<Specification> specifications, SpecificationKey key, int defaultValue = 0)
        {
            string value = specifications.GetString(key);
            return int.TryParse(value, NumberStyles.Integer, CultureInfo.InvariantCulture, out int result) ? result : defaultValue;
        }

        /// <summary>
        /// True for "true" (any case) or a non-zero number; false otherwise and when missing.
        /// </summary>
        public static bool GetBool(this IEnumerable<Specification> specifications, SpecificationKey key)
        {
            return ParseBool(specifications.GetString(key));
        }

        internal static bool ParseBool(string value)
        {
            if (string.IsNullOrWhiteSpace(value))
            {
                return false;
            }
            if (bool.TryParse(value.Trim(), out bool result))
            {
                return result;
            }
            return int.TryParse(value, NumberStyles.Integer, CultureInfo.InvariantCulture, out int number) && number != 0;
        }

        private static Specification Find(IEnumerable<Specification> specifications, SpecificationKey key)
        {
            if (specifications == null)
            {
                return null;
            }
            string name = key.ToString();
            return specifications.FirstOrDefault(s => s != null && string.Equals(s.Key, name, StringComparison.OrdinalIgnoreCase));
        }
    }
}
