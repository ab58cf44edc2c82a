using Bradetec.Libraries.Common.Models.Product;
using Bradetec.Libraries.Telemetry.Interfaces;
using Mobile.Helpers;
using Mobile.Localization.Resx;
using Mobile.Models;
using Mobile.Models.Functions;
using Mobile.Services;
using Mobile.Services.Cart;
using Mobile.Services.Order;
using Mobile.Services.Tenant;
using Mobile.ViewModels;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Mobile.Interfaces;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Mobile.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class VerifyOrderPage : BasePage
    {
        private readonly ICartService _cartService = App.Container.GetInstance<ICartService>();
        private readonly ITelemetryService _telemetryService = App.Container.GetInstance<ITelemetryService>();
        private readonly IOrderDetailsService _orderDetailsService = App.Container.GetInstance<IOrderDetailsService>();
        private readonly IOrderUploadService orderUploadService = App.Container.GetInstance<IOrderUploadService>();
        private readonly IDialogService _dialogService = App.Container.GetInstance<IDialogService>();

        /// <summary>
        /// NavigateToOrderConfirmationPage retries at most MaxRetries times, waiting RetryDelay
        /// milliseconds before each retry, so polling lasts about 20 seconds beyond the request
        /// times.
        /// </summary>
        private readonly int MaxRetries = 10;
        private readonly int RetryDelay = 2000;

        /// <summary>
        /// Replaced by a new instance in the constructor, before anything binds to it.
        /// </summary>
        private Mobile.ViewModels.VerifyOrderPageViewModel vm = new Mobile.ViewModels.VerifyOrderPageViewModel();
        /// <summary>
        /// SubmitOrder replaces this with the caller's source, so the upload status control and the
        /// upload share one token.
        /// </summary>
        private CancellationTokenSource CancelUpload = new CancellationTokenSource();

        public VerifyOrderPage()
        {
            // Tells whether this order's payment is already authorized; ship-to-home orders
            // without it are sent to PaymentPage instead of being uploaded.
            PaymentAuth = App.CartLandingPage.CurrentCart.OrderPaymentAuth;

            InitializeComponent();

            vm = new VerifyOrderPageViewModel();
            // The summary shows the view model's lines and amounts (the page's context is the cart).
            OrderSummary.BindingContext = vm;
            // The cart button needs its own context for GoToCartCommand, as CompleteWorkflow below
            // (its IsEnabled binding writes to the source, so not the summary's view model).
            CartToolbarItem.BindingContext = new CommonViewModel();

            Title = AppResources.VerifyOrder;

            Helpers.ViewModel.SetupCartIcon(this, CartToolbarItem);

            CompleteWorkflow.BindingContext = new CommonViewModel();

            BindingContext = App.CartLandingPage.CurrentCart;

            // The Place Order button shows while no promo code is being typed.
            _cartService.CurrentCart.KeyboardPrompted = true;

            SetShippingInformation();
            // An applied promo code is priced on the order's current items before the amounts
            // are shown or paid (the constructor waits, as for the payment details).
            Task.Run(() => vm.RepriceAppliedCodes()).Wait();
            // The shipping option SetShippingInformation chose is in the summary's amounts.
            vm.LoadFromCart();

            paymentView.IsVisible = false;

            DisplayPaymentDetails();

            // A verified cart means the order was placed, so the same page is rebuilt as the
            // confirmation: no back button, no promo entry, no shipping choices.
            if (App.CartLandingPage.CurrentCart.OrderVerified)
            {
                ContentPageHelper.SetBackButtonVisibility(false);
                orderNumber.OrderId = App.CartLandingPage.CurrentCart.StartOrderResult.OrderId;
                // Blocks the constructor until the preview photo has loaded.
                orderNumber.CroppedThumbnailBytes = App.CartLandingPage.GetPreviewPhoto().Result;
                orderNumber.BindingContext = orderNumber;
                vm.OrderId = App.CartLandingPage.CurrentCart.StartOrderResult.OrderId;
                vm.numberView = orderNumber;
                vm.PromoEntryVisible = false;
                vm.numberView.OrderStatus = AppResources.Submitted;
                orderNumber.IsVisible = true;
                OrderSummaryHeading.FontSize = 15.0;
                shippingOptionsControls.IsVisible = false;
                _cartService.CurrentCart.KeyboardPrompted = false;
                CompleteWorkflow.IsVisible = true;
                EditForPickUp.IsVisible = false;
                Title = AppResources.OrderConfirm;

                // SKUs are gathered per tenant product type in that order; for example, items A
                // and B of one type and C of another give "A,B,C".
                var skuList = new List<string>();
                MobileCart mobileCart = _cartService.CurrentCart;
                foreach (ProductType productType in App.TenantContext.GetProductTypes())
                {
                    skuList.AddRange(mobileCart.GetItemsOfType(productType.Name).Select(x => x.Product.Sku));
                }
                _telemetryService.TrackEvent("OrderCompletion", new Dictionary<string, string> { { "Method", "VerifyOrderPage:VerifyOrderPage" }, { "SkuList", string.Join(",", skuList) }, { "SubTotal", $"{mobileCart.SubTotal}" }, { "ShippingCost", $"{mobileCart.ShippingCost}" }, { "TaxRate", $"{mobileCart.TaxRate}" }, { "TotalTaxes", $"{mobileCart.Tax}" }, { "GrandTotal", $"{mobileCart.Total}" } });

                // Telemetry reads the cart totals first, so the cart is cleared only after the
                // event is built.
                ClearCart();
            }
        }

        private void ClearCart()
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                _cartService.Clear();
            });
        }

        private void DisplayPaymentDetails()
        {
            // Only paid ship-to-home orders have payment details to show; the fetch blocks until
            // the order details return.
            if (PaymentAuth && App.CartLandingPage.CurrentCart.IsShipToHome())
            {
                paymentView.IsVisible = true;
                SetActivityIndicator(true);
                Task<GetDetailsForOrderResult> task = Task.Run(() => _orderDetailsService.GetPaymentDetailsForOrder(App.CartLandingPage.CurrentCart.StartOrderResult.OrderId));
                if (task.Result != null)
                {
                    // A null result hides the payment section; a result with blank payment data
                    // leaves it shown with its existing binding.
                    GetPaymentDetails(task.Result.Order.PaymentData);
                }
                else
                {
                    paymentView.IsVisible = false;
                }
                SetActivityIndicator(false);
            }
        }

        private async void PlaceOrderClicked(object sender, EventArgs e)
        {
            if (!(sender is Button))
                return;

            if (await MultiTapHandler.IsMultiButtonTap())
                return;

            var verifyOrderButton = (sender as Button);
            // Unhooking the handler stops a second place-order run while this one awaits; the
            // finally block always hooks it again.
            verifyOrderButton.Clicked -= PlaceOrderClicked;


            try
            {
                SetActivityIndicator(true);
                ContentPageHelper.SetBackButtonVisibility(false);

                // When another page is already on top of this one, nothing is placed, but the
                // finally block still restores the button and indicator.
                if (Navigation.NavigationStack[Navigation.NavigationStack.Count - 1].GetType() != typeof(VerifyOrderPage))
                {
                    return;
                }

                CartToolbarItem.IsEnabled = false;
                CartToolbarItem.Icon = string.Empty;
                CartToolbarItem.Text = string.Empty;

                // The exception goes to the catch below, which only records it in telemetry.
                if (App.CartLandingPage.CurrentCart.IsEmpty())
                {
                    throw new Exception("Empty cart!");
                }

                if (!await HasInternet())
                {
                    return;
                }

                // An unpaid ship-to-home order goes to payment first; the back button is shown
                // again so the user can return here.
                if (_cartService.CurrentCart.IsShipToHome() && !PaymentAuth)
                {
                    ContentPageHelper.SetBackButtonVisibility(true);
                    await Navigation.PushAsync(new PaymentPage());
                    return;
                }

                // A null order means processing failed, and the user is told the upload is
                // incomplete.
                MobileOrder mobileOrder = await orderUploadService.Process(App.CartLandingPage.CurrentCart);

                if (mobileOrder == null)
                {
                    await DisplayAlert(AppResources.UploadIncompleteTitle, AppResources.UploadIncompleteBody, AppResources.OK);
                    return;
                }

                var uploadSize = orderUploadService.GetTotalUploadMB(mobileOrder);
                if(uploadSize > 0)
                {
                    if (vm.AreButtonsEnabled)
                    {
                        var copyright = GetCopyrightStatement();
                        // The size is shown with two decimals, so 3.456 MB reads "3.46".
                        string alertBody = copyright + Environment.NewLine + Environment.NewLine + AppResources.UploadsTotal + " " + uploadSize.ToString("F2") + " " + AppResources.MegabytesUnit;
                        var agree = await _dialogService.ShowCopyrightMessage(AppResources.CopyrightStatementTitle, alertBody, AppResources.Proceed, AppResources.Cancel);
                        // Declining returns before any upload, with the cart button enabled again.
                        if (!agree)
                        {
                            CartToolbarItem.IsEnabled = true;
                            return;
                        }
                        orderUploadService.UpdateBFSOrderStatusForUpload(mobileOrder.BfsOrder, _cartService.CurrentCart);
                    }
                }
                

                // One token source serves every retry, so a cancel during any attempt ends the
                // loop.
                var cancelUpload = new CancellationTokenSource();
                // The upload counters are reset so progress and totals from an earlier attempt do
                // not carry over.
                orderUploadService.PhotosUploaded.Clear();
                orderUploadService.UploadedTemplatesCount = 0;
                orderUploadService.UploadedTemplatesSize = 0;
                // Each failed attempt either stops on cancellation or asks the user to retry; only
                // a successful submit leaves the loop.
                while (!await SubmitOrder(mobileOrder, uploadSize, cancelUpload))
                {
                    if (cancelUpload.IsCancellationRequested)
                    {
                        CartToolbarItem.IsEnabled = true;
                        return;
                    }
                    if (!await DisplayAlert(AppResources.UploadIncompleteTitle, AppResources.UploadIncompleteBody, AppResources.Retry, AppResources.Cancel))
                    {
                        return;
                    }
                }

                // Pick-up orders refresh their fulfillment details before the confirmation.
                if (!App.CartLandingPage.CurrentCart.IsShipToHome())
                {
                    await _cartService.UpdateFulfillmentDetails();
                }

                // OrderVerified must be true first: when the order has no preview yet, the
                // confirmation is a new instance of this page, whose constructor then builds it.
                App.CartLandingPage.CurrentCart.OrderVerified = true;
                await NavigateToOrderConfirmationPage(0, 0);

                // Runs after the confirmation page has been pushed.
                _cartService.ClearSummaryItemsInstance();
            }
            catch (Exception ex)
            {
                await _telemetryService.TrackError(ex, new Dictionary<string, string> { { "Method", "PlaceOrderClicked" }, { "ClientId", $"{App.InstallId}" } });
            }
            finally
            {
                verifyOrderButton.Clicked += PlaceOrderClicked;
                HideUploadStatus();
                SetActivityIndicator(false);
                // The badge is refreshed on the first toolbar item, which the constructor set up
                // as the cart icon.
                ContentPageHelper.UpdateToolBarBadge(this, ToolbarItems.First());
            }
        }

        private string GetCopyrightStatement()
        {
            // Two retailers map to their own statements; the others fall through to an empty
            // string, so the dialog shows only the size line.
            switch (App.TenantContext.Code)
            {
                case RetailerCode.Weldenia:
                    {
                        return AppResources.CopyrightStatementBody;
                    }
                case RetailerCode.Mirefen:
                    {
                        return AppResources.CopyrightStatementBodyCA;
                    }
                case RetailerCode.Gartano:
                case RetailerCode.Belmenia:
                    {
                        break;
                    }
            }
            return string.Empty;
        }

        /// <summary>
        /// The first call waits 0 ms; each retry waits RetryDelay. With MaxRetries at 10, a
        /// still-processing order is fetched up to 11 times and then shown as submitted anyway.
        /// </summary>
        private async Task NavigateToOrderConfirmationPage(int retry, int delay)
        {
            OrderDetails currentOrderDetails = new OrderDetails();
            currentOrderDetails.OrderId = App.CartLandingPage.CurrentCart.StartOrderResult.OrderId;
            OrderViewModel selectedOrder = new OrderViewModel(currentOrderDetails);

            await Task.Delay(delay);
            await selectedOrder.GetDetailsForOrder();

            // Without a preview, the confirmation is a new instance of this page, which clears the
            // cart itself.
            if (selectedOrder.PreviewPath == null)
            {
                await Navigation.PushAsync(new VerifyOrderPage());
            }
            else if (selectedOrder.OrderStatus == OrderState.Processing && retry < MaxRetries)
            {
                await NavigateToOrderConfirmationPage(retry + 1, RetryDelay);
            }
            else
            {
                // The status is forced to Submitted even when retries ran out while the order was
                // still processing.
                selectedOrder.OrderStatus = OrderState.Submitted;
                selectedOrder.Title = AppResources.OrderConfirm;
                await Navigation.PushAsync(new OrderPage(selectedOrder, true, false));
                ClearCart();
            }
        }

        private async Task<bool> HasInternet()
        {
            // The network state comes from the platform service registered for IDeviceEssentials;
            // anything short of full internet access counts as offline.
            var current = DependencyService.Get<IDeviceEssentials>().NetworkAccess;
            if (current != NetworkAccess.Internet)
            {
                await DisplayAlert(AppResources.NoNetworkTitle, AppResources.NoNetworkMessage, AppResources.OK);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns false when offline, when no started order exists, or when the upload throws.
        /// Each case is reported through an alert or telemetry and not raised, so the caller's
        /// retry loop handles them all alike.
        /// </summary>
        private async Task<bool> SubmitOrder(MobileOrder mobileOrder, double uploadSize, CancellationTokenSource cancelToken)
        {
            if (!await HasInternet())
            {
                return false;
            }
            if (App.CartLandingPage.CurrentCart.StartOrderResult == null)
            {
                await _telemetryService.TrackEvent("VerifyOrderPage", new Dictionary<string, string> { { "Method", "SubmitOrder" }, { "ClientId", $"{App.InstallId}" } });
                return false;
            }
            try
            {
                // Stored in the field before the status control starts, so its cancel action and
                // the upload share one token.
                CancelUpload = cancelToken;
                DisplayUploadStatus(uploadSize);
                return await orderUploadService.Submit(mobileOrder, CancelUpload.Token);
            }
            catch (Exception ex)
            {
                await _telemetryService.TrackError(ex, new Dictionary<string, string> { { "Method", "SubmitOrder" }, { "ClientId", $"{App.InstallId}" } });
            }
            return false;
        }

        private async void EditClicked(object sender, EventArgs e)
        {
            if (await MultiTapHandler.IsMultiButtonTap())
                return;

            // Stays disabled until OnAppearing runs again, which blocks repeated navigation.
            EditForPickUp.IsEnabled = false;

            // Goes back to the page that set the destination: the shipping address for
            // ship-to-home, otherwise the shipping options.
            if (App.CartLandingPage.CurrentCart.IsShipToHome())
                await App.PopToPage(typeof(ShipToHomePage));
            else
                await App.PopToPage(typeof(ShippingOptionsPage));
        }

        private void SetActivityIndicator(bool isBusy)
        {
            // Busy mode hides the page content and shows the indicator overlay on a gray
            // background.
            PageStack.IsVisible = !isBusy;
            frameLayerIndicator.IsVisible = isBusy;
            frameLayerIndicator.IsRunning = isBusy;
            frameLayer.IsVisible = isBusy;
            frameLabel.IsVisible = isBusy;

            if (isBusy)
            {
                BackgroundColor = Color.Gray;
            }
            else
            {
                BackgroundColor = Color.White;
            }
        }

        private void Continue_Clicked(object sender, EventArgs e)
        {
            App.MainNavgation.PushAsync(new PaymentPage());
        }

        private void DisplayUploadStatus(double totalCount)
        {
            UploadStatusCtrl.IsVisible = true;
            // The size in megabytes is passed as the total the status control tracks, along with
            // the shared cancellation source.
            UploadStatusCtrl.StartUploadStatusWatch(totalCount, false, CancelUpload);
        }

        private void HideUploadStatus()
        {
            UploadStatusCtrl.IsVisible = false;
            UploadStatusCtrl.StopUploadStatusWatch();
        }

        private void GetPaymentDetails(string paymentData)
        {
            if (string.IsNullOrWhiteSpace(paymentData))
            {
                return;
            }
            // The payment data is a JSON string, bound as-is to the payment section.
            PaymentTransactionDetails paymentTransactionDetails = JsonConvert.DeserializeObject<PaymentTransactionDetails>(paymentData);
            paymentView.BindingContext = paymentTransactionDetails;
        }

        private void SetShippingInformation()
        {
            if (_cartService.CurrentCart.IsShipToHome())
            {
                WarehouseInfo.Text = AppResources.ShippingAddress;
                MemberInfoStack.IsVisible = false;

                // An unpaid ship-to-home order shows shipping choices, and the button reads
                // Continue because placing it leads to PaymentPage.
                if (!PaymentAuth)
                {
                    shippingOptions.BindingContext = _cartService.CurrentCart;
                    shippingOptions.SetupButtons();
                    shippingOptionsControls.IsVisible = true;
                    PlaceOrderButton.Text = AppResources.Continue;
                }

                if (OrderSummary.BindingContext is VerifyOrderPageViewModel)
                {
                    // Picking a shipping option informs the summary's view model so its amounts
                    // can change.
                    shippingOptions.ShippingOptionButtonClicked += new OrderShippingOptionsView.ShippingOptionButtonClickedDelegate((OrderSummary.BindingContext as VerifyOrderPageViewModel).ShippingTypeButtonClicked);
                }
            }
            else
            {
                WarehouseInfo.Text = AppResources.PickUpLocation;
                // Pick-up orders move the address block to grid row 2 with a top gap, since the
                // shipping choices are hidden.
                Grid.SetRow(ShippingAddressStack, 2);
                ShippingAddressStack.Margin = new Thickness(0, 20, 0, 0);
                shippingOptionsControls.IsVisible = false;
            }
            BillingInformation.Text = _cartService.CurrentCart.BillToSummary;
        }

        private bool ShouldPopToRoot()
        {
            // An empty or already placed order has nothing to return to, so back goes to the root.
            if (_cartService.TotalItemsInCart() <= 0)
                return true;

            if (App.CartLandingPage.CurrentCart.OrderVerified)
                return true;

            return false;
        }

        protected override bool OnBackButtonPressed()
        {
            if (ShouldPopToRoot())
            {
                // Returning true consumes the hardware back press after starting the pop to root.
                App.MainNavgation.PopToRootAsync();
                return true;
            }

            return base.OnBackButtonPressed();
        }

        protected override void OnDisappearing()
        {
            _cartService.ClearSummaryItemsInstance();

            base.OnDisappearing();
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // Re-enables buttons that EditClicked and PlaceOrderClicked leave disabled while
            // navigating away.
            EditForPickUp.IsEnabled = true;
            CartToolbarItem.IsEnabled = true;
            // Promo handling follows the app setting each time the page appears.
            _cartService.CurrentCart.PromoActive = Settings.ServicesPromoEngine;
        }

        public string WareHouseName { get; set; }

        public bool PaymentAuth { get; set; }
    }
}
