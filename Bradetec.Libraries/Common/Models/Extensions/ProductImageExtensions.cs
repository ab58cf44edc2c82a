using System;
using System.Collections.Generic;
using System.Linq;
using Bradetec.Libraries.Common.Models.Product;

namespace Bradetec.Libraries.Common.Models.Extensions
{
    public static class ProductImageExtensions
    {
        /// <summary>
        /// The address of the image of this type that best fits the culture. Without one, the
        /// address of the image named defaultFileName; without that, defaultFileName itself when it
        /// is an absolute address, else an empty string.
        /// </summary>
        public static string GetProductImagePath(this IEnumerable<ProductImage> images, ProductImageType imageType, string culture, string defaultFileName)
        {
            var list = images == null ? new List<ProductImage>() : images.Where(i => i != null).ToList();

            var image = list
                .Where(i => i.Type == imageType && !string.IsNullOrWhiteSpace(i.Url))
                .OrderBy(i => LocalizedValueLookup.Rank(i.Culture, culture))
                .FirstOrDefault();
            if (image != null)
            {
                return image.Url;
            }

            if (string.IsNullOrWhiteSpace(defaultFileName))
            {
                return string.Empty;
            }

            image = list.FirstOrDefault(i => string.Equals(i.FileName, defaultFileName, StringComparison.OrdinalIgnoreCase) && !string.IsNullOrWhiteSpace(i.Url));
            if (image != null)
            {
                return image.Url;
            }

            return Uri.IsWellFormedUriString(defaultFileName, UriKind.Absolute) ? defaultFileName : string.Empty;
        }
    }
}
