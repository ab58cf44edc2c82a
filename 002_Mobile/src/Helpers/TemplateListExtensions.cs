using System.Collections.Generic;
using Bradetec.Libraries.Common.Models;
using Bradetec.Libraries.TemplateRender;

namespace Mobile.Helpers
{
    /// <summary>
    /// Queries over the pages (templates) of a cart item.
    /// </summary>
    public static class TemplateListExtensions
    {
        /// <summary>
        /// The photos on the pages that are stored on this device.
        /// </summary>
        public static List<Photo> GetDevicePhotos(this List<Template> templates)
        {
            return TemplateHelper.GetDevicePhotos(templates);
        }
    }
}
