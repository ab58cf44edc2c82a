/*
 * Estimates an order's total size as the sum of four parts: template file sizes, photo sizes, the
 * serialized order's byte length and the preview length. The order and preview parts return 0 when
 * their source is null or, for the order, serializes to blank text. The template and photo parts
 * return 0 for empty lists.
 */
using Bradetec.Libraries.Common.Models.Extensions;
using Mobile.Models;

namespace Mobile.Helpers
{
    public static class MobileOrderHelper
    {
        public static double GetSize(this MobileOrder mobileOrder)
        {
            return mobileOrder.GetTemplateSize() + mobileOrder.GetPhotoSize() + mobileOrder.GetOrderSize() + mobileOrder.GetPreviewSize();
        }

        public static double GetTemplateSize(this MobileOrder mobileOrder)
        {
            double size = 0;

            // Templates must not be null, or the loop throws; GetPhotoSize has the same rule for
            // Photos.
            foreach (var template in mobileOrder.Templates)
            {
                size += template.FileSize;
            }

            return size;
        }

        public static double GetPhotoSize(this MobileOrder mobileOrder)
        {
            double size = 0;

            foreach (var photo in mobileOrder.Photos)
            {
                size += photo.Size;
            }

            return size;
        }

        public static double GetOrderSize(this MobileOrder mobileOrder)
        {
            if (mobileOrder.BfsOrder == null)
            {
                return 0;
            }

            // Measures the order in JPX2 form, so the size reflects that format's output.
            string serialized = mobileOrder.BfsOrder.Serialize(Bradetec.Libraries.Common.Enumerations.OrderFormat.JPX2);
            if (string.IsNullOrWhiteSpace(serialized))
            {
                return 0;
            }

            // Counts UTF-8 bytes rather than characters; for example, "é" adds 2.
            return System.Text.Encoding.UTF8.GetBytes(serialized).Length;
        }

        public static double GetPreviewSize(this MobileOrder mobileOrder)
        {
            if (mobileOrder.Preview == null)
            {
                return 0;
            }

            return mobileOrder.Preview.Length;
        }
    }
}
