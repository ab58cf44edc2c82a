/*
 * Pairs a render template with a photo in two settable properties.
 */
using Bradetec.Libraries.Common.Models;
using Bradetec.Libraries.TemplateRender;

namespace Mobile.Models
{
    public class TemplateItem
    {
        public Template template { get; set; }
        public Photo photo { get; set; }
    }
}
