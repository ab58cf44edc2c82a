/*
 * Lets the user change which print sizes are present for every print in the cart at once. A click
 * locks the cart, captures the distinct print products now in the cart, sets the app's working
 * product to the first print product, and opens a popup holding a ChangeSizeView preloaded with
 * those sizes. When the view reports completion, ChangeSizeHandler asks for confirmation if a size
 * that was present has been unchecked, shows the loading page, tears down the popup and queues the
 * update. The update runs on the main thread, refreshes the cart toolbar item, hides the loading
 * page and reactivates the page layout.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

using Mobile.Controls;
using Mobile.Helpers;
using Mobile.Localization;
using Mobile.Models;
using Mobile.Services;
using Mobile.Services.Cart;
using Mobile.ViewModels;

using MvvmHelpers;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using Bradetec.Libraries.Common.Models.Extensions;
using Bradetec.Libraries.Common.Models.Product;
using Bradetec.Libraries.Telemetry.Interfaces;

namespace Mobile.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class GlobalPrintAddRemoveCellView : ContentView
    {
        private readonly ICartService _cartService;
        private readonly ITelemetryService _telemetryService;

        /// <summary>
        /// Taken from the cart landing page rather than the container, so that page must already
        /// exist when this view is built.
        /// </summary>
        private ILoadingPageService _loadingPageService;
        private ChangeSizeView _changeSizeView;

        /// <summary>
        /// Set to false when the popup opens and cleared again in UpdatePrints.
        /// </summary>
        private bool _printUpdatesDone { get; set; } = false;
        private bool _globalSizeChanges { get; set; } = true;
        private MobilePrint _printAddingSizesFor { get; set; }

        /// <summary>
        /// Sizes present before the popup opened; CheckIfAnySizesRemoved compares the user's
        /// selections against it.
        /// </summary>
        IEnumerable<Product> _printSizesBeforeAddRemove { get; set; }

        public GlobalPrintAddRemoveCellView()
        {
            _cartService = App.Container.GetInstance<ICartService>();
            _telemetryService = App.Container.GetInstance<ITelemetryService>();

            InitializeComponent();

            _loadingPageService = App.CartLandingPage.LoadingPageService;
        }

        private void GlobalSizeButton_Clicked(object sender, EventArgs e)
        {
            try
            {
                // The finally block unlocks when this handler returns, so the lock covers building
                // the popup, not the time the popup stays open.
                _cartService.Lock();

                // The Distinct query is deferred, so each later Any, First, Count or foreach
                // re-enumerates whatever GetPrintItems returned.
                _printSizesBeforeAddRemove = ((CartLandingPageViewModel)App.CartLandingPage.BindingContext)
                    .GetPrintItems().Select(v => v.Product)
                    .Distinct(new Product.ProductComparer());

                ProductType printSizesSetFor = null;
                // The type comes from the first print already in the cart; with no prints in the
                // cart it falls back to the first tenant product of print type, and if there is
                // none the handler returns without a popup (finally still unlocks).
                if (_printSizesBeforeAddRemove.Any())
                {
                    printSizesSetFor = _printSizesBeforeAddRemove.First().Type;
                }
                else
                {
                    var printProduct = App.TenantContext.Products.Find(p => p.IsType(ProductType.Print));
                    if (printProduct == null)
                        return;
                    else
                        printSizesSetFor = printProduct.Type;
                }

                SetWorkingProductToDefaultPrint();

                //              Display Popup as ChangeSizeView having self populate selected
                _changeSizeView = new ChangeSizeView();
                _changeSizeView.LoadSize(printSizesSetFor, _printSizesBeforeAddRemove, true);

                var sizeViewPopup = new JALVIBEXBubblePopup(null, false)
                {
                    Content = _changeSizeView,
                    WidthRequest = 350,
                    HeightRequest = 420,
                    OutlineRadius = 3,
                    OutlineColor = Color.FromHex("D9D9D9"),
                    OutlineWidth = 1,
                    HasShadow = true,
                    Margin = new Thickness(12, 0, 12, 0),
                    CancelOnPageOverlayTouch = false
                };
                _globalSizeChanges = true;

                // Both handlers are detached again by DisposeChangeSizeDialog, which reaches the
                // popup through owner.
                _changeSizeView.OnChangeSizeComplete += ChangeSizeHandler;
                sizeViewPopup.Cancelled += ChangeSizeCancelled;
                _changeSizeView.owner = sizeViewPopup;

                _printUpdatesDone = false;
                // The layout stays inactive until DisposeChangeSizeDialog or UpdatePrints turns it
                // back on.
                App.CartLandingPage.SetLayoutActive(false);
                sizeViewPopup.IsVisible = true;
            }
            catch (Exception ex)
            {
                _telemetryService.TrackError(ex,
                    new System.Collections.Generic.Dictionary<string, string>()
                    {
                        { "Method", "CartSectionPrintView::GlobalSizeButton_Clicked" },
                        {
                            "ClientId",
                            $"{App.InstallId}"
                        }
                    }
                );
            }
            finally
            {
                _cartService.Unlock();
            }
        }

        private void SetWorkingProductToDefaultPrint()
        {
            // Leaves App.WorkingProduct unchanged when the list is null or empty.
            var products = App.TenantContext.GetProducts(ProductType.Print);
            if (products != null && products.Count > 0)
            {
                App.WorkingProduct = products[0];
            }
        }

        private async Task ChangeSizeHandler(object sender, EventArgs e)
        {
            // Detached first so one completion of this popup runs the handler once.
            _changeSizeView.OnChangeSizeComplete -= ChangeSizeHandler;

            if (!(sender is ChangeSizeView)) return;

            ChangeSizeView view = (sender as ChangeSizeView);

            var selections = view.SelectedProducts;

            bool hasRemoves = CheckIfAnySizesRemoved(selections);

            // Defaults to true because with nothing removed there is nothing to confirm; if the
            // user declines, false is passed on to PerformGlobalSizeUpdate.
            bool doRemoves = true;
            if (hasRemoves)
            {
                doRemoves = await ((CartLandingPageViewModel)App.CartLandingPage.BindingContext).DisplayConfirmRemoveItemMessage();
            }

            // The loading page goes up before the popup is torn down, and the short delay yields
            // so it can appear before the work is queued.
            _loadingPageService.ShowLoadingPage();
            DisposeChangeSizeDialog();

            //give time for loading page to come up...
            await Task.Delay(1);

            if (_globalSizeChanges)
                ThreadPool.QueueUserWorkItem(o => PerformChangeGlobalSize(selections, doRemoves));
        }

        private void ChangeSizeCancelled(object sender, EventArgs e)
        {
            // A completed view is already disposed by ChangeSizeHandler, so only an uncompleted
            // cancel disposes here.
            if (!_changeSizeView.WasCompleted)
            {
                DisposeChangeSizeDialog();
            }
        }

        private void DisposeChangeSizeDialog()
        {
            if (_changeSizeView != null)
            {
                // Handlers are detached at once; hiding the view and clearing owner and the field
                // wait for the main thread.
                _changeSizeView.owner.Cancelled -= ChangeSizeCancelled;
                _changeSizeView.OnChangeSizeComplete -= ChangeSizeHandler;

                Xamarin.Forms.Device.BeginInvokeOnMainThread(() =>
                {
                    _changeSizeView.IsVisible = false;
                    _changeSizeView.owner = null;
                    _changeSizeView = null;
                    App.CartLandingPage.SetLayoutActive(true);
                });
            }
        }

        private async Task PerformChangeGlobalSize(ObservableRangeCollection<ProductSelect> selections, bool doRemoves)
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                // Only checked entries are sent, so an unchecked size is left out of the new size
                // list.
                _cartService.PerformGlobalSizeUpdate(
                    selections
                        .Where(x => x.isSelected)
                        .Select(x => x.product)
                        .ToList(),
                    doRemoves
                );

                App.CartLandingPage.UpdateToolBarBadge(App.CartLandingPage.ToolbarItems[0]);
                App.CartLandingPage.ToolbarItems[0].Text = ContentPageHelper.CartAccessibility();
                UpdatePrints();

                // If the update leaves no items, the cart is cleared explicitly.
                if (_cartService.CurrentCart.GetAllItems().Count() == 0)
                {
                    _cartService.CurrentCart.Clear();
                }
            });
        }

        private void UpdatePrints()
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                if (_printUpdatesDone)
                {
                    _printUpdatesDone = false;
                }
                // Resolved through DependencyService rather than the _loadingPageService field.
                DependencyService.Get<Mobile.Services.ILoadingPageService>().HideLoadingPage();
                App.CartLandingPage.SetLayoutActive(true);
            });
        }

        private bool CheckForDifferenceBetweenSelectionAndPreSelection(ObservableRangeCollection<ProductSelect> selections, bool hasRemoves)
        {
            int totalSelected = 0;

            foreach (ProductSelect selection in selections)
            {
                if (selection.isSelected) { totalSelected++; }
            }

            // Returns false only when the count matches the captured sizes and nothing was
            // removed; e.g. 3 sizes before, 3 checked, no removes gives false, while 4 checked
            // gives true.
            if (totalSelected == _printSizesBeforeAddRemove.Count() && !hasRemoves)
                return false;
            else
                return true;
        }

        private bool CheckIfAnySizesRemoved(ObservableRangeCollection<ProductSelect> selections)
        {
            // Expects every captured size to have an entry in selections with the same Id; e.g.
            // before {A, B} with B unchecked returns true at B.
            foreach (Product size in _printSizesBeforeAddRemove)
            {
                var productSelected = selections.Where(x => x.product.Id == size.Id).FirstOrDefault();

                if (!productSelected.isSelected)
                    return true;
            }

            return false;
        }
    }
}
