/*
 * Code-behind for the cart screen. It binds a CartLandingPageViewModel, lists the cart service's
 * cells, switches between the empty and filled layouts, and redraws when the cart's item count
 * changes. The constructor sets up the toolbar icon, view model, binding and product list, then
 * subscribes UpdateCartCount to the cart's OnCartCountChanged event, and the finalizer
 * unsubscribes it. OnAppearing recalculates prices and totals, then redraws unless AllowAppearing
 * was cleared beforehand. SetGlobalQuantity detaches the count handler while it changes many
 * prints at once, then updates totals and reattaches it.
 */
using Mobile.Helpers;
using Mobile.Interfaces;
using Mobile.Models;
using Mobile.Services;
using Mobile.Services.Cart;
using Mobile.ViewModels;
using Mobile.Views.DataTemplateSelectors;
using Bradetec.Libraries.Common.Models.Product;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Mobile.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CartLandingPage : BasePage
    {
        /// <summary>
        /// Overlay that UpdateCartCount briefly shows and hides while the cart page is on top of
        /// the stack.
        /// </summary>
        public readonly ILoadingPageService LoadingPageService = DependencyService.Get<ILoadingPageService>();

        private readonly ICartService _cartService = App.Container.GetInstance<ICartService>();

        /// <summary>
        /// Set once in the constructor; ResetBinding reattaches this same instance, and CurrentCart
        /// reads through it.
        /// </summary>
        private CartLandingPageViewModel _viewmodel = null;

        /// <summary>
        /// Set by SetLayoutActive; while true, OnBackButtonPressed consumes the hardware back
        /// press.
        /// </summary>
        private bool _layoutDisabled = false;

        /// <summary>
        /// When false, the next OnAppearing skips the redraw and sets it back to true, so clearing
        /// it suppresses exactly one refresh.
        /// </summary>
        public bool AllowAppearing = true;

        public CollectionView CartCollection => ProductsCollectionView;

        public MobileCart CurrentCart => _viewmodel.CurrentCart;

        public StackLayout CartLayout => CartStackLayout;

        public CartLandingPage()
        {
            InitializeComponent();

            ViewModel.SetupCartIcon(this, CartToolbarItem);

            _viewmodel = new CartLandingPageViewModel(Navigation);

            BindingContext = _viewmodel;

            // Runs before subscribing, so a photobook removed here does not trigger
            // UpdateCartCount.
            RefreshProducts();

            // SetEventHandlers(true) removes before adding, so this page's handler is attached at
            // most once.
            SetEventHandlers(true);
        }

        ~CartLandingPage()
        {
            SetEventHandlers(false);
        }

        public void ResetBinding()
        {
            // Clearing and reassigning the same view model forces every binding on the page to
            // re-evaluate.
            BindingContext = null;
            BindingContext = _viewmodel;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            // Not awaited: the deleted-photo check runs on the thread pool while the rest of this
            // method continues.
            Task.Run(CheckForDeletedPhotosOnPageAppearing);

            _cartService.ResetRegionalPriceDetails();
     
            _cartService.RefreshTotals();

            _viewmodel.VerifyIfCartItemsHaveValidThemes();

            // When the view model flags no network and the device still lacks internet, only the
            // alert is shown. The method returns before the layout is enabled and before
            // PageDisplayed is set.
            if (_viewmodel.IsNoNetworkAvailable)
            {
                var current = DependencyService.Get<IDeviceEssentials>().NetworkAccess;
                if (current != NetworkAccess.Internet)
                {
                    DisplayAlert(Localization.Resx.AppResources.NoNetworkTitle, Localization.Resx.AppResources.NoNetworkMessage, Localization.Resx.AppResources.OK);
                    return;
                }          
            }

            if (AllowAppearing)
            {
                CartStackLayout.IsEnabled = true;

                _viewmodel.PageDisplayed = true;

                // Zero items shows the empty-cart message and Shop Now button instead of the
                // totals and checkout.
                SetupCartIsEmptyPage(CurrentCart.TotalItemsInCart == 0);

                RefreshProducts();

                ContinueShoppingButton.IsEnabled = true;
            }
            else
            {
                // Consumes the one-time skip; the next appearance redraws normally.
                AllowAppearing = true;

                _viewmodel.PageDisplayed = true;
            }
        }

        protected override void OnDisappearing()
        {
            _viewmodel.PageDisplayed = false;
            base.OnDisappearing();
        }

        protected override bool OnBackButtonPressed()
        {
            // Returning true marks the press as handled, so the page stays while the cart service
            // is locked.
            if (_cartService.IsLocked())
            {
                return true;
            }
            else if (_layoutDisabled)
            {
                return true;
            }
            else if (CurrentCart.TotalItemsInCart > 0)
            {
                // The entry at Count - 2 is the page beneath this one, where a normal pop lands;
                // the stack must hold at least two pages here.
                _viewmodel.NavigationTelemetry("CartLandingPage::OnBackButtonPressed", App.MainNavgation.NavigationStack[App.MainNavgation.NavigationStack.Count - 2].GetType());

                return base.OnBackButtonPressed();
            }
            else
            {
                _viewmodel.NavigationTelemetry("CartLandingPage::OnBackButtonPressed", typeof(AppLandingPage));

                // With an empty cart, back goes straight to the root page rather than the previous
                // one.
                Navigation.PopToRootAsync();

                return true;
            }
        }

        public override bool OnNavigationBackButtonPressed()
        {
            // The navigation-bar back button pops by default without the lock or layout checks
            // above.
            return base.OnBackButtonPressed();
        }

        async Task CheckoutButton_Clicked(object sender, EventArgs e)
        {
            // Ignores a second tap that arrives while the first is still being handled.
            if (await MultiTapHandler.IsMultiButtonTap()) return;

            await Navigation.PushAsync(new ShippingOptionsPage());
        }

        async void EmptyCartClicked(object sender, EventArgs e)
        {
            if (await MultiTapHandler.IsMultiButtonTap()) return;

            var result = await DisplayAlert(Localization.Resx.AppResources.EmptyCartAlertHeading, Localization.Resx.AppResources.EmptyCartAlertBody, Localization.Resx.AppResources.OK, Localization.Resx.AppResources.Cancel);

            if (!result)
            {
                return;
            }

            _viewmodel.ClearCart();

            // result is true at this point, so this always shows the empty-cart layout.
            SetupCartIsEmptyPage(result);

            Device.BeginInvokeOnMainThread(() => UpdateCartCount());
        }

        /// <summary>
        /// Handler for OnCartCountChanged. Being async void, callers cannot await it.
        /// </summary>
        public async void UpdateCartCount()
        {
            _cartService.RefreshTotals();

            await UpdateCartAccessibility();

            ContentPageHelper.UpdateToolBarBadge(this, ToolbarItems.First());

            if (CurrentCart.TotalItemsInCart == 0)
            {
                Device.BeginInvokeOnMainThread(() => SetupCartIsEmptyPage(true));
            }
            else
            {
                // The loading overlay flashes only when the cart page is the top page: it is
                // shown, kept for 200 ms, then hidden via a thread-pool item that posts back to
                // the main thread.
                if (App.MainNavgation.NavigationStack.Last() is CartLandingPage)
                {
                    Device.BeginInvokeOnMainThread(LoadingPageService.ShowLoadingPage);

                    await Task.Delay(200);

                    ThreadPool.QueueUserWorkItem(o =>
                    {
                        Device.BeginInvokeOnMainThread(LoadingPageService.HideLoadingPage);
                    });
                }
            }
        }

        private void RefreshProducts()
        {
            // ItemsSource points at the service's CartCells collection itself, so the list follows
            // that collection.
            CartCollection.ItemTemplate = new CartDataTemplateSelector();
            CartCollection.ItemsSource = _cartService.CartCells;

            _viewmodel.IsBusy = false;

            int photobookItemCount = _viewmodel.GetPhotobookItemCount();

            var hasDeletedPrint = false;

            if (photobookItemCount > 0)
            {
                var nativePages = DependencyService.Get<Interfaces.INativePages>();

                var photobookItems = _viewmodel.GetPhotobookItems();

                foreach (var photobookItem in photobookItems)
                {
                    if (photobookItem is MobileMultipagePrint item)
                    {
                        int templateId = -1;

                        // The template name is parsed as the numeric id passed to
                        // IsPhotobookDeleted.
                        int.TryParse(item.Template.Name, out templateId);

                        if (templateId != -1 && nativePages.IsPhotobookDeleted(templateId))
                        {
                            // A photobook whose native pages report it deleted is removed from the
                            // cart.
                            _cartService.RemoveSingleItem(photobookItem);
                            hasDeletedPrint = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Shows the cart's current item count in the badge of this page's toolbar item.
        /// </summary>
        public void UpdateToolBarBadge(ToolbarItem item)
        {
            ContentPageHelper.UpdateToolBarBadge(this, item);
        }

        public void SetupCartIsEmptyPage(bool value)
        {
            // true shows the empty message and Shop Now and hides the totals, checkout and
            // continue buttons; false does the reverse.
            TotalPrice.IsVisible = !value;
            CheckoutButton.IsVisible = !value;
            ContinueShoppingButton.IsVisible = !value;
            CartIsEmpty.IsVisible = value;
            ShopNowButton.IsVisible = value;
        }

        public void SetEventHandlers(bool setEvent)
        {
            // Without a service or a current cart there is no event to attach to, so both
            // directions do nothing.
            if (_cartService == null)
                return;

            if (_cartService.CurrentCart == null)
                return;

            if (setEvent)
            {
                // Removing a handler that is not attached has no effect in C#, so this prevents
                // duplicates when called repeatedly.
                SetEventHandlers(false);

                _cartService.CurrentCart.OnCartCountChanged += UpdateCartCount;
            }
            else
            {
                _cartService.CurrentCart.OnCartCountChanged -= UpdateCartCount;
            }
        }

        internal async Task SetGlobalQuantity(Product p, int qty)
        {
            // Detached so the bulk changes below do not fire UpdateCartCount once per print; it is
            // reattached at the end.
            SetEventHandlers(false);

            if (qty > 0)
            {
                // Lazy query: it is re-evaluated on each use, and it is reassigned after missing
                // prints are added.
                var usePrints = _viewmodel.GetPrintItems().Where(v => v.Product.Id == p.Id);

                // get all prints in print items with a different photo
                var printsWithDistinctPhotos = _viewmodel.GetPrintItems().Distinct(new MobilePrint.PhotoComparer());

                // if there is not same number of prints in the cart as there are photos in the cart we have found missing prints.
                if (printsWithDistinctPhotos.Count() != usePrints.Count())
                {
                    // Get the all the distinct prints photos that currently in the cart for the same sku
                    var missingPrintForCurrentSize = printsWithDistinctPhotos.Except(usePrints, new MobilePrint.PhotoComparer());
                    // Example: the cart holds prints of photos A, B and C, but this product has
                    // prints only for A and B. The counts 3 and 2 differ, so C gets a new print of
                    // this product.
                    var missingPrintItems = new List<MobilePrint>();

                    // For all the instances of the sizes of that SKU in the cart that are missing prints create a new print
                    foreach (var print in missingPrintForCurrentSize)
                    {
                        var item = await ViewModel.SetupTemplate(print.FirstPhoto, p, true, true);

                        // Add the created print to the list of missing prints that should then be added to the cart
                        missingPrintItems.Add(item);
                    }

                    // The created prints are added to the cart in one call after the loop.
                    await _cartService.AddPrintsToCart(missingPrintItems);
                }

                // Re-queried so the prints just added also receive the new quantity.
                usePrints = _viewmodel.GetPrintItems().Where(v => v.Product.Id == p.Id);

                foreach (var mp in usePrints)
                {
                    // Every print of this product gets the same quantity, also stored as text in
                    // PreviousQuantity.
                    mp.RelativeQuantity = qty;
                    mp.PreviousQuantity = string.Format("{0}", qty);
                }
            }
            else if (qty == 0)
            {
                // A quantity of zero removes every print of the product. A negative quantity
                // changes no prints, but totals are still updated.
                CurrentCart.RemoveAllPrintsBySku(p);

                // check if the cart has no items left and if so, Clear cart.
                if (_cartService.CurrentCart.GetAllItems().Count() == 0)
                {
                    _cartService.CurrentCart.Clear();
                }
                else
                {
                    // initialise a list of all the products currently in the print items
                    var products = ((CartLandingPageViewModel)App.CartLandingPage.BindingContext).GetPrintItems().Select(v => v.Product).Distinct(new Product.ProductComparer()).ToList();

                    // Passes the products still present among the print items.
                    await _cartService.PerformGlobalSizeRemove(products, true);
                }
            }

            // Totals and the count are refreshed directly here, because the count handler is still
            // detached.
            UpdateTotals();

            SetEventHandlers(true);
        }

        public void UpdateTotals()
        {
            // Recalculates the view model's totals, then refreshes the cart count and badge.
            _viewmodel.UpdateTotals();

            UpdateCartCount();
        }

        public async Task<byte[]> GetPreviewPhoto()
        {
            // Delegates to the cart, which supplies the preview image bytes.
            return await CurrentCart.GetPreviewPhoto();
        }

        public async Task<bool> DisplayConfirmationAlert(string title, string body, string accept, string cancel)
        {
            // True when the user picks the accept button.
            var confirm = await DisplayAlert(title, body, accept, cancel);

            return confirm;
        }

        public void SetLayoutActive(bool isActive)
        {
            // Besides disabling the layout, this makes OnBackButtonPressed consume back presses
            // while inactive.
            _layoutDisabled = !isActive;

            CartStackLayout.IsEnabled = isActive;

            // The toolbar cart button is toggled too, but only when its binding context is a
            // CommonViewModel.
            if (CartToolbarItem.BindingContext is CommonViewModel)
            {
                var viewModel = CartToolbarItem.BindingContext as CommonViewModel;

                viewModel.CartBtnEnabled = isActive;
            }
        }
     
        private async Task UpdateCartAccessibility()
        {
            // Posts the text change to the main thread; the returned task completes without
            // waiting for it.
            Device.BeginInvokeOnMainThread(() =>
            {
                ToolbarItems.First().Text = ContentPageHelper.CartAccessibility();
            });
        }

        private async Task CheckForDeletedPhotosOnPageAppearing()
        {
            await _viewmodel.CheckForDeletedPhotosOnPageAppearing();
        }

        private void CheckoutButton_Clicked_1(object sender, EventArgs e)
        {
            // Disables and re-enables the checkout button, then sets its text color to white.
            CheckoutButton.IsEnabled = false;
            CheckoutButton.IsEnabled = true;
            CheckoutButton.TextColor = Color.White;
        }
    }
}
