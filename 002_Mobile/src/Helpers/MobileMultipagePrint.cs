using System.Collections.Generic;
using Bradetec.Libraries.Common.Models.Product;
using Bradetec.Libraries.TemplateRender;
using Mobile.Models;

namespace Mobile.Helpers
{
    /// <summary>
    /// A cart item made of several pages, each a template (a photobook; its first template's
    /// name is the book's id in the native book maker). The cart keeps one such item per
    /// template name: adding it again replaces the earlier one instead of adding to its quantity.
    /// </summary>
    public class MobileMultipagePrint : MobilePrint
    {
        public MobileMultipagePrint()
        {
        }

        public MobileMultipagePrint(MobileCart cart) : base(cart)
        {
        }

        public MobileMultipagePrint(MobileCart cart, Template template, Product product) : base(cart, template, product)
        {
        }

        /// <summary>
        /// An item of all the given pages, the first page being its cover.
        /// </summary>
        public MobileMultipagePrint(MobileCart cart, List<Template> templates, Product product) : base(cart, templates[0], product)
        {
            for (int i = 1; i < templates.Count; i++)
                Templates.Add(templates[i]);
        }
    }
}
