/*
 * Chooses the Xamarin.Forms view that renders each cart row, based on the row object's runtime
 * type. The constructor builds every template once, and OnSelectTemplate hands back one of those
 * stored instances. Types are tested in a fixed order, and MobilePrint rows are split further by
 * product type and a multi-page attribute.
 */
using System;
using System.Globalization;
using Bradetec.Libraries.Common.Models.Extensions;
using Bradetec.Libraries.Common.Models.Product;
using Mobile.Extensions;
using Mobile.Models;
using PanCardView;
using Xamarin.Forms;
namespace Mobile.Views.DataTemplateSelectors
{
    class CartDataTemplateSelector : Xamarin.Forms.DataTemplateSelector
    {
		readonly DataTemplate _printTemplate;
        readonly DataTemplate _photobookTemplate;
        readonly DataTemplate _multiSurfaceTemplate;
		readonly DataTemplate _genericTemplate;
        readonly DataTemplate _globalPrintTemplate;
        readonly DataTemplate _printQuantityRow;
        readonly DataTemplate _globalPrintAddRemoveSizeButton;
        readonly DataTemplate _cartHeaderTemplate;
        readonly DataTemplate _cartTopHeaderTemplate;

        /// <summary>
        /// Each template is built once here and reused on every selection, so a list using this
        /// selector only ever sees these nine DataTemplate instances.
        /// </summary>
        public CartDataTemplateSelector()
        {
            _printTemplate = new DataTemplate(typeof(CartSectionPrintView));
            _photobookTemplate = new DataTemplate(typeof(CartSectionPhotobookView));
            _multiSurfaceTemplate = new DataTemplate(typeof(MultiSurfaceProductView));
            _genericTemplate = new DataTemplate(typeof(CartSectionCanvasView));
            _globalPrintTemplate = new DataTemplate(typeof(GlobalPrintSectionView));
            _printQuantityRow = new DataTemplate(typeof(PrintQuantityRowView));
            _globalPrintAddRemoveSizeButton = new DataTemplate(typeof(GlobalPrintAddRemoveCellView));
            _cartHeaderTemplate = new DataTemplate(typeof(CartHeader));
            _cartTopHeaderTemplate = new DataTemplate(typeof(CartTopHeaderView));
        }

		protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
		{
            // Anything that is not a CartCell, null included, fails here with an ArgumentException
            // instead of reaching the type tests below.
            if (!(item is CartCell))
            {
                throw new ArgumentException("Item is not of compatible type, must be of type CartCell");
            }

            if (item is MobilePrint)
            {
                MobilePrint mobilePrint = item as MobilePrint;
                // Order matters: Print and PhotoBook are tested before the multi-page attribute,
                // so a photobook that is also multi-page still gets the photobook view.
                if (mobilePrint.ProductType == ProductType.Print) return _printTemplate;
                if (mobilePrint.ProductType == ProductType.PhotoBook) return _photobookTemplate;
                // The attribute check reads the current App.CultureInfo name, and any other
                // single-page product falls through to the canvas view.
                if (mobilePrint.Product.Type.Attributes.IsMultiPage(App.CultureInfo.Name)) return _multiSurfaceTemplate;
                return _genericTemplate;
            }

            if (item is PrintOptions)
            {
                return _globalPrintTemplate;
            }

            if (item is CartHeaderItem)
            {
                return _cartHeaderTemplate;
            }

            if (item is CartTopHeader)
            {
                return _cartTopHeaderTemplate;
            }

            if (item is GlobalQuantityRow)
            {
                return _printQuantityRow;
            }

            if (item is GlobalPrintAddRemoveSizeButton)
            {
                return _globalPrintAddRemoveSizeButton;
            }

            // A CartCell subtype not listed above ends up here.
            throw new ArgumentException("No selector could be found for this type of CartCell");
        }
    }
}
