/*
 * Shows the product landing page, which lays out one block per product type from
 * AppLandingPageViewModel in a two-column grid under a carousel. The constructor creates the view
 * model, subscribes to its PropertyChanged and binds it. OnAppearing runs GetProductTypesCommand.
 * When ProductTypes changes, DisplayProducts rebuilds the carousel and the grid. The view model
 * must exist before the page appears, because OnAppearing uses it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Bradetec.Libraries.Common.Models.Product;
using Mobile.Services.Tenant;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Bradetec.Libraries.Common.Models.Extensions;
using Mobile.Localization.Resx;
using Mobile.Helpers;
using Mobile.ViewModels;

namespace Mobile.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AppLandingPage : ContentPage
    {
        private AppLandingPageViewModel _viewModel = null;

        public AppLandingPage ()
		{
			InitializeComponent ();

            ViewModel.SetupCartIcon(this, CartToolbarItem);

            _viewModel = new AppLandingPageViewModel(Navigation);
            // Subscribing here means that each ProductTypes change, including the one raised by
            // the command in OnAppearing, redraws the page.
            _viewModel.PropertyChanged += AppLandingPageViewModel_PropertyChanged;
            BindingContext = _viewModel;
            Title = GetTitle();
        }

        /// <summary>
        /// Picus gets its own title. Cosus, Cosca, Cosuk and any other code fall through to the
        /// default PhotoCenterTitle.
        /// </summary>
        string GetTitle()
        {
            switch (App.TenantContext.Code)
            {
                case RetailerCode.Cosus:
                case RetailerCode.Cosca:
                case RetailerCode.Cosuk:
                    break;
                case RetailerCode.Picus:
                    return AppResources.PhotoCenterTitleVellevan;
            }
            return AppResources.PhotoCenterTitle;
        }

        private void AppLandingPageViewModel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Changes to other view model properties leave the page as it is.
            if (e.PropertyName.Equals(nameof(AppLandingPageViewModel.ProductTypes)))
            {
                DisplayProducts();
            }
        }
        
        public void DisplayProducts()
        {
            // With no product types, the error view replaces the layout and the cart item is
            // removed. The rest of the method still runs, and the loop then adds nothing.
            if (_viewModel.ProductTypes.Count <= 0)
            {
                PageLayout.IsVisible = false;
                ErrorContainer.IsVisible = true;
                ToolbarItems.Remove(CartToolbarItem);
            }

            // The saved cart is read once the catalogue is there: its count shows from now on.
            ContentPageHelper.UpdateToolBarBadge(this, CartToolbarItem);
            CartToolbarItem.Text = ContentPageHelper.CartAccessibility();

            CustomCarouselView.Content = new Controls.CarouselLayout(_viewModel);

            int NowCol = 0, NowRow = 0;
            // The grid is cleared first, so repeated calls on later appearances do not stack old
            // blocks under new ones.
            ProductTypes.Children.Clear();

            foreach (var productType in _viewModel.ProductTypes)
            {
                var view = new Controls.ProductBlock();
                view.ProductImage = productType.Images.GetProductImagePath(ProductImageType.Small, App.CultureInfo.Name, productType.SmallPreviewImageFileName);
                view.ProductTitle = productType.GetLocalization("Title", App.CultureInfo.Name);
                view.ProductType = productType.Name;
                view.Type = productType;
                view.SetTappedGesture(_viewModel.ProductTappedGesture);

                string sp = productType.GetLocalization("StartingPrice", App.CultureInfo.Name);

                // A localized StartingPrice text is used as is. Otherwise the lowest price is
                // fetched, and the product type check below decides the final text.
                if (String.IsNullOrEmpty(sp))
                {
                    bool allSame = true;
                    double price = _viewModel.GetLowestPrice(productType.Id, ref allSame);
                    if (allSame == true)
                    {
                        view.ProductPrice = String.Format(AppResources.SamePriceFormat, App.TenantContext.FormatPrice((decimal)price));
                    }

                    // These branches assign ProductPrice again after the allSame check, so their
                    // format is the one that shows.
                    if (view.ProductType.EqualsIgnoreCase(ProductType.PhotoBook))
                    {
                        view.ProductPrice = String.Format(AppResources.TwoPackPriceFormat, App.TenantContext.FormatPrice((decimal)price));
                    }
                    else if (view.ProductType.EqualsIgnoreCase(ProductType.Mug))
                    {
                        view.ProductPrice = String.Format(AppResources.SamePriceFormat, App.TenantContext.FormatPrice((decimal)price));
                    }
                    else
                    {
                        view.ProductPrice = String.Format(AppResources.BestPriceFormat, App.TenantContext.FormatPrice((decimal)price));
                    }
                }
                else
                {
                    view.ProductPrice = productType.GetLocalization("StartingPrice", App.CultureInfo.Name);
                }

                var displayType = productType.Attributes.GetDisplayType(App.CultureInfo.Name);

                var tieredPriceFormat = productType.GetDescription("TieredPriceFormat", App.TenantContext.Culture.Name);
                // A non-blank tiered price description replaces whatever price text was set above.
                if (!string.IsNullOrWhiteSpace(tieredPriceFormat))
                {
                    view.ProductPrice = tieredPriceFormat;
                }

                // The StyleId joins the title and price text, so it changes when either does.
                view.StyleId = $"AppLandingPage-{view.ProductTitle}{view.ProductPrice}";

                if (displayType == ProductDisplayType.ListItem)
                {
                    view.SetWideText(tieredPriceFormat);
                }

                view.BindingContext = view;

                // A tile takes one column. Any other display type spans two columns. A trace of
                // Tile, Tile, ListItem places them at (0,0), (1,0) and (0,1) spanning two.
                if (displayType == ProductDisplayType.Tile)
                {
                    ProductTypes.Children.Add(view, NowCol, NowRow);
                    NowCol++;
                    view.TabIndex++;
                }
                else
                {
                    ProductTypes.Children.Add(view, NowCol, NowRow);
                    Grid.SetColumnSpan(view, 2);
                    NowCol += 2;
                }
                // Once the column passes 1, the next block starts a new row. For example, a tile
                // at column 1 brings NowCol to 2, so the next block goes to column 0 of the next
                // row.
                if (NowCol > 1)
                {
                    NowCol = 0;
                    NowRow++;
                }
            }
        }

        protected override void OnSizeAllocated(double width, double height)
        {
            base.OnSizeAllocated(width, height);
            // The carousel keeps a 1500:1052 aspect ratio. For example, a width of 375 gives a
            // height of 263.
            CarouselHeight.Height = width * 1052 / 1500;
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();

            // The command runs on every appearance, so the product list and the grid are refreshed
            // each time.
            _viewModel.GetProductTypesCommand.Execute(null);
        }
  }
}
