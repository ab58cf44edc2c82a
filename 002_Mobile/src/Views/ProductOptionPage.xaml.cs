/*
 * Builds a grid of tappable option blocks for one product type. The constructor loads that type's
 * products from the tenant context, sets the localized title and the view model as binding
 * context, and then lays out one block per product. It hides blocks that have no image afterwards.
 * SetupProductContainers must run before CheckProductBlockImage, because the latter only sees
 * blocks already added to the grid.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Bradetec.Libraries.Common.Models.Extensions;
using Bradetec.Libraries.Common.Models.Product;
using Mobile.Controls;
using Mobile.Extensions;
using Mobile.Helpers;
using Mobile.Localization.Resx;
using Mobile.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Mobile.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ProductOptionPage
    {
        private List<Product> _products = null;
        private ProductOptionPageViewModel _viewModel;

        public List<Product> Products
        {
            get { return _products; }
            set { _products = value; }
        }

        public ProductType ProductType { get; set; }

        public Grid Grid { get; set; }

        public ProductOptionPage(ProductType productType)
        {
            InitializeComponent();
            ViewModel.SetupCartIcon(this, CartToolbarItem);
            _viewModel = new ProductOptionPageViewModel(Navigation);
            Title = productType.GetLocalization("TitleProductOption", App.CultureInfo.Name);
            BindingContext = _viewModel;
            ProductType = productType;
            Products = App.TenantContext.GetProducts(productType.Id);
            Grid = grid;

            SetupProductContainers();
            CheckProductBlockImage();
        }

        /// <summary>
        /// Places blocks row by row in two columns. Half-width blocks take one cell, and other
        /// blocks span both columns. Once the column counter passes 1, it resets to 0 and the row
        /// advances. Example: two half-width products fill (0,0) and (1,0), and a following wide
        /// product starts at (0,1).
        /// </summary>
        private void SetupProductContainers()
        {
            var columnCount = 0;
            var rowCount = 0;

            for (var i = 0; i < Products.Count; i++)
            {
                var product = Products[i];

                var productBlock = new ProductBlock();
                var description = product.GetDescription("ShortDescription", App.CultureInfo.Name);

                // The accessibility label depends on the first character. Text such as "Large"
                // gives Option, the text and the price. Digit-led text such as "10x15" is split at
                // the first 'x' into "10", the By resource and "15". Digit-led text with no 'x'
                // leaves AutomationId unset.
                if (!char.IsDigit(description[0]))
                {
                    productBlock.AutomationId = AppResources.Option + " " + description + " " + product.GetPriceString(App.CultureInfo);

                }
                else
                {
                    var x = description.IndexOf('x');
                    if (x != -1)
                        productBlock.AutomationId = AppResources.Option + " " + description.Substring(0, x) + " " + AppResources.By + " " + description.Substring(x + 1, description.Length - x - 1) + " " + product.GetPriceString(App.CultureInfo);

                }

                var displayType = product.Attributes.GetDisplayType(App.CultureInfo.Name);

                productBlock.ProductImage = product.Images.GetProductImagePath(ProductImageType.Option, App.CultureInfo.Name, product.Images.FirstOrDefault().FileName);
                productBlock.ProductTitle = product.GetDescription("ShortDescription", App.CultureInfo.Name);
                productBlock.ProductType = product.Type.Name;
                productBlock.Type = product.Type;
                productBlock.Product = product;
                productBlock.ProductPrice = product.GetPriceString(App.CultureInfo);
                // The block binds to itself, so its own XAML reads the properties set above.
                productBlock.BindingContext = productBlock;
                productBlock.SetValue(AutomationProperties.HelpTextProperty, AppResources.GeneralSelectionHelpText);


                if (displayType == ProductDisplayType.HalfWidthButton)
                {
                    Grid.Children.Add(productBlock, columnCount, rowCount);
                    columnCount++;
                    productBlock.TabIndex = productBlock.TabIndex + 1;
                }
                else
                {
                    // Wide blocks prefer the tiered price text when it is non-blank. Otherwise
                    // they keep the short description, or the label form computed above.
                    if (!string.IsNullOrWhiteSpace(product.GetDescription("TieredPriceFormat", App.CultureInfo.Name)))
                    {
                        description = product.GetDescription("TieredPriceFormat", App.CultureInfo.Name);
                    }

                    productBlock.SetWideText(description);
                    Grid.Children.Add(productBlock, columnCount, rowCount);
                    Grid.SetColumnSpan(productBlock, 2);
                    columnCount = columnCount + 2;
                }

                if (columnCount > 1)
                {
                    columnCount = 0;
                    rowCount++;
                }

                // Every block, whatever its width, runs the same view model command when tapped.
                productBlock.SetTappedGesture(_viewModel.GoToImageSourceCommand);
            }
        }

        /// <summary>
        /// Handles a tap by pushing the image source page in product-edit mode.
        /// </summary>
        private async void ImageSource_Tapped(object sender, EventArgs e)
        {
            await App.MainNavgation.PushAsyncSingle(new ImageSourcePage(ChoosePhotoActions.ProductEdit), false);
        }

        public void CheckProductBlockImage()
        {
            // Each grid child is cast to ProductBlock, so any other kind of child in the grid
            // would throw an InvalidCastException here.
            foreach (ProductBlock productBlock in Grid.Children)
            {
                if (string.IsNullOrWhiteSpace(productBlock.ProductImage))
                {
                    productBlock.IsVisible = false;
                }
            }
        }
    }
}
