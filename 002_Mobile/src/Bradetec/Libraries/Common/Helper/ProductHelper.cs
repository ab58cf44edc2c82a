using System.Threading.Tasks;
using Bradetec.Libraries.Common.Models;
using Bradetec.Libraries.TemplateRender;

namespace Bradetec.Libraries.Common.Helper
{
    /// <summary>
    /// Getting a product's template ready to edit.
    /// </summary>
    public static class ProductHelper
    {
        /// <summary>
        /// Loads each image placeholder's photo that is not loaded yet, resampled to the display
        /// size, fits its crop to the placeholder's aspect, and marks the template to be drawn
        /// again. Placeholders without a photo are left as they are.
        /// </summary>
        public static async Task UpdateTemplateForAspectAndResampling(Template template)
        {
            if (template == null)
            {
                return;
            }

            bool changed = false;
            foreach (TemplateImage image in template.GetImages())
            {
                if (!image.Placeholder || image.Photo == null)
                {
                    continue;
                }
                if (image.GetImage() == null)
                {
                    await image.LoadPhoto(MediaSize.DisplayMedium).ConfigureAwait(false);
                }
                image.ImageCrop?.FixCrop();
                image.SetDirty();
                changed = true;
            }

            if (changed)
            {
                template.InvalidateTemplate();
            }
        }
    }
}
