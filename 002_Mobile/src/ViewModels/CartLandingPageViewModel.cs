/*
 * View model for the cart landing page. It exposes cart contents grouped by product type, a
 * formatted subtotal, and commands for returning home or moving on to shipping.
 * GoToShippingOptionsPage runs a sequence of checks before leaving the cart: deleted photos, crop
 * warnings, the photo-center upload question, network access and, if needed, a PhotoCenter login
 * modal whose events resume the flow through toNextPage. toNextPage then either pushes
 * ShippingOptionsPage or starts a ship-to-home order directly. State is shared through
 * App.CartLandingPage, the cart service's CurrentCart, and AreButtonsEnabled, which gates both
 * commands' CanExecute.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Bradetec.Libraries.Common.Models;
using Bradetec.Libraries.Common.Models.Extensions;
using Bradetec.Libraries.Common.Models.Product;
using Bradetec.Libraries.TemplateRender;
using MvvmHelpers;
using Xamarin.Essentials;
using Mobile.Services;
using Mobile.Services.Auth;
using Mobile.Services.Cart;
using Mobile.Services.Promo;
using Mobile.Services.Project;
using Mobile.Interfaces;
using Xamarin.Forms;
using Core = Xamarin.Forms.PlatformConfiguration.AndroidSpecific;
using Point = Xamarin.Forms.Point;
using Size = Xamarin.Forms.Size;
using Mobile.Extensions;
using Mobile.Models;
using Mobile.Views;
using Mobile.Enumerations;
using Mobile.Helpers;
using Mobile.Models.Functions;
using Mobile.Localization.Resx;
using SettingsObj = Mobile.Helpers.Settings;
using Mobile.Services.Tenant;

namespace Mobile.ViewModels
{
    /// <summary>
    /// Cart, theme-validation and project-cache services come from App.Container in field
    /// initializers, so they exist before the constructor body runs. The dialog and promo services
    /// are created in the constructor.
    /// </summary>
    public class CartLandingPageViewModel : BaseViewModel
    {
        /// <summary>
        /// Set to true before the crop check in GoToShippingOptionsPage and overwritten by
        /// DisplayCropWarningMessage. Checkout continues only while it is still true, and it is set
        /// back to false when checkout does not proceed.
        /// </summary>
        public bool IsCropContinue { get; set; } = false;

        public bool PageDisplayed { get; set; } = false;
        
        /// <summary>
        /// SinglePrints through AutoCorrect are localized labels read once from AppResources in the
        /// constructor; they have no setter.
        /// </summary>
        public string SinglePrints { get; }

        public string AllPrints { get; }

        public string Category { get; }

        public string SurfaceType { get; }

        public string Border { get; }
        public string AutoCorrect { get; }

        public List<ProductType> ProductTypes { get; set; }

        public Dictionary<string, View> ProductTypeViews { get; set; }

        public const int MaximumHeightOfCartListView = 1000;
        
        /// <summary>
        /// Rebuilt on every read. UpdateTotals raises its change notification after the cart
        /// service refreshes totals.
        /// </summary>
        public string CartSubTotal => FormatCartSubtotal();

        public MobileCart CurrentCart => _cartService.CurrentCart;

        public GlobalPrintSectionView PrintControls { get; set; }

        public bool EditingPrintSizeValues { get; set; } = false;

        public List<View> QunatityGridChildren { get; set; }

        public double GridHeight { get; set; }

        public bool RefreshingGlobalQuantities { get; set; } = false;
        /// <summary>
        /// Counts and lists come straight from the current cart by product type name; the Print and
        /// Photobook helpers below only pass the matching ProductType constant.
        /// </summary>
        public int GetTypeItemCount(string Name)
        {
            return _cartService.CurrentCart.GetCountOfType(Name);
        }

        public List<MobilePrint> GetTypeItems(string Name)
        {
            return _cartService.CurrentCart.GetItemsOfType(Name);
        }

        public int GetPrintItemCount()
        {
            return GetTypeItemCount(ProductType.Print);
        }

        public List<MobilePrint> GetPrintItems()
        {
            return GetTypeItems(ProductType.Print);
        }

        public int GetPhotobookItemCount()
        {
            return GetTypeItemCount(ProductType.PhotoBook);
        }

        public List<MobilePrint> GetPhotobookItems()
        {
            return GetTypeItems(ProductType.PhotoBook);
        }

        private readonly ICartService _cartService = Mobile.App.Container.GetInstance<ICartService>();
        private readonly IValidateThemesService _validateThemesService = Mobile.App.Container.GetInstance<IValidateThemesService>();
        private readonly IProjectCache _projectCache = Mobile.App.Container.GetInstance<IProjectCache>();

        private bool _isNoNetworkAvailable = false;
        public bool IsNoNetworkAvailable
        {
            get => _isNoNetworkAvailable;
            set
            {
                _isNoNetworkAvailable = value;
                OnPropertyChanged(nameof(IsNoNetworkAvailable));
            }
        }

        /// <summary>
        /// Read from settings once, when the view model is created. toNextPage uses this captured
        /// value: false skips the shipping options page and goes straight to ship-to-home.
        /// </summary>
        private bool _shipToStoreAvailable = SettingsObj.ServicesShipToStore;

        private ILoadingPageService _loadingPageService = Xamarin.Forms.DependencyService.Get<ILoadingPageService>();

        private bool _notAddingQuantity;
        public bool NotAddingQuantity
        {
            get => _notAddingQuantity;
            set
            {
                _notAddingQuantity = value;
                OnPropertyChanged(nameof(NotAddingQuantity));
            }
        }

        private bool _addingQuantity;
        public bool AddingQuantity
        {
            get => _addingQuantity;
            set
            {
                _addingQuantity = value;
                OnPropertyChanged(nameof(AddingQuantity));
            }
        }

        /// <summary>
        /// Kept so the login handlers can be detached later; _photoCenterEventsAdded records that
        /// they were attached.
        /// </summary>
        PhotoCenterLoginModalPage PhotoCenterLoginPage { get; set; } = null;

        private bool _photoCenterEventsAdded = false;

        private bool _hasLowResolution;
        public bool HasLowResolution
        {
            get => _hasLowResolution;
            set
            {
                _hasLowResolution = value;
                OnPropertyChanged(nameof(HasLowResolution));
            }
        }

        private string _getUploadRegionString;
        /// <summary>
        /// The setter raises no change notification. The value is assigned just before it is used
        /// as the text of the upload prompt.
        /// </summary>
        public string GetUploadRegionString
        {
            get => _getUploadRegionString;
            set
            {
                _getUploadRegionString = value;
            }
        }

        private bool _isBusy;
        public bool IsBusy
        {
            get => _isBusy;
            set
            {
                _isBusy = value;
                OnPropertyChanged(nameof(IsBusy));
            }
        }

        public bool ProductsVisible { get; set; } = true;

        public ICommand BackToHomeCommand { get; protected set; }
        public ICommand GoToShippingCommand { get; protected set; }

        public ICommand OpenQuantityPageCommand { get; protected set; }

        /// <summary>
        /// Each read builds a new command, which removes the print from the list GetItemsOfType
        /// returns for prints. It does not refresh totals or save the cart.
        /// </summary>
        public Command<MobilePrint> ClearCommand { get
            {
                return new Command<MobilePrint>((MobilePrint print) =>
                {
                    _cartService.CurrentCart.GetItemsOfType(ProductType.Print).Remove(print);
                });
            }
        }
        private readonly IDialogService _dialogService;

        private readonly IPromoService _promoService;

        /// <summary>
        /// Both navigation commands use AreButtonsEnabled as their CanExecute, so clearing that
        /// flag blocks repeat taps while a flow is running.
        /// </summary>
        public CartLandingPageViewModel(INavigation navigation)
        {
            Navigation = navigation;

            BackToHomeCommand = new Command(async () => await GoBackToHomePage(), ()=>AreButtonsEnabled);
            GoToShippingCommand = new Command(async () => await GoToShippingOptionsPage(), ()=>AreButtonsEnabled);
            OpenQuantityPageCommand = new Command(async () => { await OpenQuantityPage(); });

            _promoService = new PromoService();
            AllPrints = AppResources.AllPhoto;
            SinglePrints = AppResources.IndividualPhoto;
            Category = AppResources.CategoryPrint;
            SurfaceType = AppResources.SurfaceType;
			Border = AppResources.Border;
			AutoCorrect = AppResources.AutoCorrect;
            ProductTypes = App.TenantContext.GetProductTypes();

            _dialogService = new DialogService();

            // Subscribes to the cart instance that is current at construction, so any change on it
            // refreshes the subtotal.
            CurrentCart.PropertyChanged += OnCartPropertyChanged;

            // The returned task is discarded, so its result is not used here and its exceptions
            // are not observed by the constructor.
            _ = _cartService.GetProductSkusForThemeValidation();
		}

        private string FormatCartSubtotal()
        {
            // Produces the localized SubTotal label, a colon and space, then the cart subtotal
            // formatted by the tenant's price formatter.
            return $"{AppResources.SubTotal}: {App.TenantContext.FormatPrice(CurrentCart.SubTotal)}";
        }

        public async Task ClearCart()
        {
            // Clearing and telemetry are posted to the main thread, so this method returns before
            // the cart is actually cleared.
            Xamarin.Forms.Device.BeginInvokeOnMainThread(() =>
            {
                _cartService.Clear();
                TelemtryService.TrackEvent("Cart", new Dictionary<string, string> { { "Method", $"CartLandingPageViewModel::ClearCart" }, { "ClientId", $"{App.InstallId}" } });
            });
        }

        public void UpdateTotals()
        {
            _cartService.RefreshTotals();
            OnPropertyChanged(nameof(CartSubTotal));
        }

        /// <summary>
        /// Any property change on the cart triggers a totals refresh; a null sender is ignored.
        /// </summary>
        private void OnCartPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (sender != null)
            {
                UpdateTotals();
            }
        }

        /// <summary>
        /// The multi-tap guard drops a second tap that arrives while one is being handled. Popping
        /// to root happens only when at least two pages are on the stack.
        /// </summary>
        public async Task GoBackToHomePage()
        {
            if (await MultiTapHandler.IsMultiButtonTap())
                return;

            try
            {
                AreButtonsEnabled = false;
                int count = Navigation.NavigationStack.Count;
                if (count >= 2)
                {
                    ContentPageHelper.SetBackButtonVisibility(true);
                    IsBusy = true;
                    NavigationTelemetry("CartLandingPage::GoBackToHomePage", typeof(AppLandingPage));
                    await Navigation.PopToRootAsync();
                    AreButtonsEnabled = true;
                }
            }
            catch (Exception e)
            {
                // Errors are reported to telemetry and not rethrown, so the command never faults.
                await TelemtryService.TrackError(e, new Dictionary<string, string> { { "Method", $"CartLandingPageViewModel:GoBackToHomePage" }, { "ClientId", $"{App.InstallId}" } });
            }
        }

        /// <summary>
        /// Runs the checkout gate in order: deleted photos, crop warning, a non-zero subtotal, the
        /// upload question, network, PhotoCenter token, and finally toNextPage. The cart layout is
        /// disabled while it runs.
        /// </summary>
        public async Task GoToShippingOptionsPage()
        {
            if (await MultiTapHandler.IsMultiButtonTap())
                return;

            AreButtonsEnabled = false;

            // Captured before any deleted photos are removed, so the zero check further down uses
            // the subtotal from before that removal.
            decimal currentSubTotal = _cartService.CurrentCart.SubTotal;
			((VisualElement)App.CartLandingPage.CartLayout).IsEnabled = false;

            bool doesDeletedPhotoExists = await DoesDeletedPhotosExistsInCart();
            if(doesDeletedPhotoExists)
            {
                // If the user declines to remove the missing photos, the layout and buttons are
                // re-enabled and checkout stops without navigating.
                bool permissionToRemovePhotoFromCart = await RemovePhotoFromCartPermissionMessage();

                if(permissionToRemovePhotoFromCart)
                {
                    await _cartService.RemoveDeletedPhotosFromCart();

                    await _cartService.Save();
                  
                    App.CartLandingPage.UpdateTotals();
                }
                else
                {
                    ((VisualElement)App.CartLandingPage.CartLayout).IsEnabled = true;
                    AreButtonsEnabled = true;
                    return;
                }
            }
            ((VisualElement)App.CartLandingPage.CartLayout).IsEnabled = true;

            // Reset to true so that a cart with no uncropped prints passes the check below. The
            // 500 ms delay runs before the crop inspection.
            IsCropContinue = true;

            await Task.Delay(500);

            if (GetPrintItemCount() != 0)
            {
                var printItems = GetPrintItems();
                // The warning appears only when at least one print has IsCropOkay false; choosing
                // Back to Cart sets IsCropContinue to false, which blocks the next step.
                if(printItems.Any(x => x.IsCropOkay == false))
                {
                    AreButtonsEnabled = false;
                    await DisplayCropWarningMessage();
                    AreButtonsEnabled = true;
                }
            }
            // Checkout proceeds only with a non-zero subtotal and an accepted crop state.
            // Otherwise the flags are cleared and the user stays on the cart.
            if (currentSubTotal != 0 && IsCropContinue)
            {
                IsBusy = true;
                int devicePhotosCount = _cartService.CurrentCart.GetDevicePhotosCount();
                IsBusy = false;
                bool uploadPhotosToPC = false;
                // The upload question is asked only when the cart has device photos; with none,
                // uploadPhotosToPC stays false.
                if (devicePhotosCount != 0)
                {
                    // The Mirefen tenant always gets the CA-variant message. Other tenants skip
                    // the question, answering false, whenever any cart item is a greeting card.
                    if(App.TenantContext.Code == RetailerCode.Mirefen)
                    {
                        GetUploadRegionString = AppResources.UploadOrderImagesToPhotoCenterBodyCA;
                        uploadPhotosToPC = await App.CartLandingPage.DisplayAlert(string.Empty, GetUploadRegionString, AppResources.Yes, AppResources.No);
                    }
                    else
                    {
                        GetUploadRegionString = AppResources.UploadOrderImagesToPhotoCenterBody;
                        uploadPhotosToPC = CurrentCart.GetAllItems().Any(x => x.Product.Type.Name.Equals(ProductType.GreetingCard))
                         ? false
                         : await App.CartLandingPage.DisplayAlert(string.Empty, GetUploadRegionString, AppResources.Yes, AppResources.No);
                    }
                }
                

                // if not connected to internet
                if (DependencyService.Get<IDeviceEssentials>().NetworkAccess != NetworkAccess.Internet)
                {
                    // This network check comes after the upload question, so the user may answer
                    // the prompt before learning there is no connection. After the alert, nothing
                    // is navigated.
                    AreButtonsEnabled = false;
                    await App.CartLandingPage.DisplayAlert(AppResources.NoNetworkTitle, AppResources.NoNetworkMessage, AppResources.OK);
                    AreButtonsEnabled = true;
                    return;
                }

				if (uploadPhotosToPC)
                {
                    TelemtryService.TrackEvent("Cart", new Dictionary<string, string> { { "Method", $"CartLandingPageViewModel::GoToShippingOptionsPage" }, { "ClientId", $"{App.InstallId}" }, { "CartCount", $"{App.CartLandingPage.CurrentCart.TotalItemsInCart}" }, { "UploadingToPhotoCenter", $"true" } });
					((VisualElement)App.CartLandingPage.CartLayout).IsEnabled = false;
					// Checks whether the PhotoCenter repository provider already holds a token.
					// Without one, the login modal is shown.
					var validToken = await App.CloudProvider.GetProvider(RepositorySource.PhotoCenter).HasRepoToken();

                    if (!validToken)
                    {
                        // The flow ends here, with the cart layout still disabled. It resumes only
                        // in the login-complete or login-canceled handler.
                        PhotoCenterLoginPage = new PhotoCenterLoginModalPage();
                        PhotoCenterLoginPage.OnAuthLoginComplete += PhotoCenterLoginPage_OnAuthLoginComplete;
						PhotoCenterLoginPage.OnAuthLoginCanceled += PhotoCenterLoginPage_OnAuthLoginCanceled;
						_photoCenterEventsAdded = true;
						await App.MainNavgation.PushAsyncSingle(PhotoCenterLoginPage, false);
						AreButtonsEnabled = true;
						return;
                    }

                    // With a valid token, the cart is marked for upload and the flow continues
                    // directly to toNextPage.
                    CurrentCart.UploadImagesToPhotoCenter = true;

                    ((VisualElement)App.CartLandingPage.CartLayout).IsEnabled = true;

				}
                else
                {
                    TelemtryService.TrackEvent("Cart", new Dictionary<string, string> { { "Method", $"CartLandingPageViewModel::GoToShippingOptionsPage" }, { "ClientId", $"{App.InstallId}" }, { "CartCount", $"{App.CartLandingPage.CurrentCart.TotalItemsInCart}" }, { "UploadingToPhotoCenter", $"false" } });
                    // Declining upload, or never being asked, records false on the cart so later
                    // steps do not upload.
                    CurrentCart.UploadImagesToPhotoCenter = false;
				}

                await toNextPage();
             
            }
            else
            {
                IsCropContinue = false;
                IsBusy = false;
            }
        }

        /// <summary>
        /// Does nothing unless handlers were attached in GoToShippingOptionsPage; otherwise it
        /// detaches both from the stored login page.
        /// </summary>
        private void RemovePhotoCenterEvents()
        {
            if (!_photoCenterEventsAdded)
                return;

            PhotoCenterLoginPage.OnAuthLoginComplete -= PhotoCenterLoginPage_OnAuthLoginComplete;
            PhotoCenterLoginPage.OnAuthLoginCanceled -= PhotoCenterLoginPage_OnAuthLoginCanceled;
        }

		/// <summary>
		/// The finalizer detaches the login handlers in case neither handler ran.
		/// </summary>
		~CartLandingPageViewModel()
        {
			RemovePhotoCenterEvents();
		}

		/// <summary>
		/// Cancelling login re-enables the cart, turns upload off and stays on the cart page
		/// without navigating.
		/// </summary>
		private void PhotoCenterLoginPage_OnAuthLoginCanceled()
		{
			((VisualElement)App.CartLandingPage.CartLayout).IsEnabled = true;
			CurrentCart.UploadImagesToPhotoCenter = false;
			RemovePhotoCenterEvents();
		}

		/// <summary>
		/// Successful login turns upload on and continues checkout, as the valid-token path does.
		/// </summary>
		private async void PhotoCenterLoginPage_OnAuthLoginComplete()
		{
			((VisualElement)App.CartLandingPage.CartLayout).IsEnabled = true;
			CurrentCart.UploadImagesToPhotoCenter = true;
			RemovePhotoCenterEvents();
			await toNextPage();
		}

        /// <summary>
        /// Does nothing when the cart is empty. With ship-to-store available it opens
        /// ShippingOptionsPage; otherwise it starts a ship-to-home order itself.
        /// </summary>
        private async Task toNextPage()
        {
            if (_cartService.TotalItemsInCart() != 0)
            {
                AreButtonsEnabled = false;
                // skip ship methods page
                if (!_shipToStoreAvailable)
                {
                    // The loading page is shown on the main thread and hidden on both the failure
                    // and completion paths below.
                    Xamarin.Forms.Device.BeginInvokeOnMainThread(() =>
                    {
                        _loadingPageService.ShowLoadingPage();
                    });
                    // Carts not already set to ship to home lose their shipping info before
                    // saving, since this branch always uses ship-to-home.
                    if (!_cartService.CurrentCart.IsShipToHome())
                    {
                        _cartService.CurrentCart.ClearShippingInfo(true);
                    }
                    await _cartService.Save();

                    bool orderStarted = await _cartService.CurrentCart.StartOrder();
                    bool hasFulfilmentInfo = false;

                    // If fulfilment lookup throws, the user gets a service-unavailable alert,
                    // buttons are re-enabled, and navigation is skipped.
                    try
                    {
                        hasFulfilmentInfo = await _cartService.GetFulfillmentDetails(BFSOrderHelper.ShipToHome);
                    }
                    catch (Exception)
                    {
                        if (_loadingPageService.IsShowing)
                        {
                            Xamarin.Forms.Device.BeginInvokeOnMainThread(() =>
                            {
                                _loadingPageService.HideLoadingPage();
                            });
                        }
                        await Application.Current.MainPage.DisplayAlert(AppResources.ServiceNotAvailable, AppResources.NoServiceMessagebody, AppResources.OK);
                        AreButtonsEnabled = true;
                        return;
                    }

                    // ShipToHomePage opens only when the order started, fulfilment details came
                    // back, and the cart service reports no fulfilment issue; any failure shows
                    // the error dialog instead.
                    if (orderStarted && hasFulfilmentInfo && _cartService.NoFulfillmentIssue)
                    {
                        // Payment authorization is cleared and totals refreshed before the
                        // ship-to-home page opens.
                        _cartService.CurrentCart.OrderPaymentAuth = false;
                        _cartService.RefreshTotals();
                        await App.MainNavgation.PushAsyncSingle(new ShipToHomePage(false), false);
                    }
                    else
                    { // show error message
                        await _dialogService.ShowMessage(AppResources.NoServiceMessagebody, AppResources.ServiceNotAvailable, AppResources.OK);
                    }
                    if (_loadingPageService.IsShowing)
                    {
                        Xamarin.Forms.Device.BeginInvokeOnMainThread(() =>
                        {
                            _loadingPageService.HideLoadingPage();
                        });
                    }
                }
                else
                {
                    await App.MainNavgation.PushAsyncSingle(new ShippingOptionsPage(), false);
                }
                AreButtonsEnabled = true;
            }
        }

        /// <summary>
        /// Returns true when the user picks OK and false on Cancel.
        /// </summary>
        public async Task<bool> DisplayConfirmRemoveItemMessage()
        {
            bool confirm = await App.CartLandingPage.DisplayAlert(AppResources.WishToContinue, AppResources.RemoveCartItemConfirm,
				AppResources.OK, AppResources.Cancel);
			return confirm;
        }

        /// <summary>
        /// Stores the user's choice in IsCropContinue as well as returning it: Continue gives true,
        /// Back to Cart gives false.
        /// </summary>
        public async Task<bool> DisplayCropWarningMessage()
        {
            bool confirm = await _dialogService.ShowMessage(AppResources.CropWarningMessage, AppResources.CropWarning,
               AppResources.Continue, AppResources.BackToCart, null);
            if (confirm)
            {
                IsCropContinue = true;
            }
            else
            {
                IsCropContinue = false;
            }
            return confirm;
        }

        /// <summary>
        /// Returns false without changing the cart when the user cancels. Otherwise it removes the
        /// item and refreshes the page totals.
        /// </summary>
        public async Task<bool> RemovePrint(MobilePrint mPrint)
        {
            bool confirm = await DisplayConfirmRemoveItemMessage();
            if (!confirm)
            {
                return false;
            }
            await _cartService.RemoveSingleItem(mPrint);
            App.CartLandingPage.UpdateTotals();
            return true;
        }

        /// <summary>
        /// Declared async void, so callers cannot await the resolution check and its exceptions do
        /// not reach them.
        /// </summary>
        public async void CheckLowResolution(MobilePrint mPrint)
        {
            await mPrint.CheckResolution();
        }

        /// <summary>
        /// Only items of the print product type are crop-checked; other types are left untouched.
        /// </summary>
        public async void CheckCrop(MobilePrint mPrint)
        {
            if (mPrint.IsProductTypePrint())
            {
                await mPrint.CheckCrop();
            }
        }

        /// <summary>
        /// Loads the print into App.WorkingProduct and makes it the only entry in
        /// App.WorkingMobilePrints before opening an editor.
        /// </summary>
        public async Task CropPrint(MobilePrint mPrint)
        {
            App.WorkingProduct = mPrint.Product;
            App.WorkingMobilePrints.Clear();
            App.WorkingMobilePrints.Add(mPrint);

            if (App.WorkingProduct.Type.Attributes.IsMultiPage(App.CultureInfo.Name))
            {
                // Multi-page products reopen their cached project, keyed by the first template's
                // Id, so at least one template is required; single-page products open
                // ProductEditPage.
                var savedProject = await _projectCache.LoadProject(mPrint.Templates.First().Id, mPrint.ProductType);

                await Navigation.PushAsync(new MultiSurfaceProductBuilder(savedProject.Theme, mPrint, MultiSurfaceBuilderEnums.MultiSurfaceBuilderState.Edit, 0));
            }
            else
            {
                await App.MainNavgation.PushAsyncSingle(new ProductEditPage(mPrint, false), false);
            }
            // Runs after the editor push returns and clears the cached cropped thumbnail.
            mPrint.CroppedThumbnailBytes = null;
        }

        /// <summary>
        /// Height is rows times RowHeight, plus header and footer heights, plus 20. For example, 3
        /// rows of 80 with a 40 header gives 300; a maxHeight of 250 caps it at 250. The default of
        /// -1 means no cap. An empty list or a non-positive RowHeight leaves the height unchanged.
        /// </summary>
        public void SetHeightOfCartListView(ListView listView, ObservableRangeCollection<MobilePrint> items, double maxHeight = -1)
        {
            if (items == null)
                return;

            if (items.Count > 0 && listView.RowHeight > 0)
            {
                double newHeight = items.Count * listView.RowHeight;

                if (listView.Header is VisualElement headerView)
                    newHeight += headerView.Height;

                if (listView.Footer is VisualElement footerView)
                    newHeight += footerView.Height;

                newHeight += 20;

                if (maxHeight > 0 && newHeight > maxHeight)
                    newHeight = maxHeight;

                // The refresh ends and a new height is assigned only when the computed height
                // differs from the current request.
                if (listView.HeightRequest != newHeight)
                {
                    listView.EndRefresh();
                    listView.HeightRequest = newHeight;
                }
            }
        }

        /// <summary>
        /// Records the calling method, target page type and current item count under the Cart
        /// event.
        /// </summary>
        public void NavigationTelemetry(string method, Type targetPage)
        {
            TelemtryService.TrackEvent("Cart", new Dictionary<string, string> { { "Method", $"{method}" }, { "ClientId", $"{App.InstallId}" }, { "TargetPage", targetPage.ToString() }, { "CartCount", $"{App.CartLandingPage.CurrentCart.TotalItemsInCart}" } });
        }

        /// <summary>
        /// Same deleted-photo check as checkout, except a refusal leaves the cart as it is and
        /// nothing else happens.
        /// </summary>
        public async Task CheckForDeletedPhotosOnPageAppearing()
        {
            bool doesDeletedPhotoExists = await DoesDeletedPhotosExistsInCart();

            bool removePhotoFromCartPermission = false;

            if (doesDeletedPhotoExists)
            {
                removePhotoFromCartPermission = await RemovePhotoFromCartPermissionMessage();

            }
            if (removePhotoFromCartPermission)
            {
                await _cartService.RemoveDeletedPhotosFromCart();

                await _cartService.Save();

                App.CartLandingPage.UpdateTotals();
            }
        }

        /// <summary>
        /// Builds a body from the base message, then a blank line, the count with the singular
        /// label for exactly one file or the plural label otherwise, and then each missing file
        /// name on its own indented line.
        /// </summary>
        private async Task<bool> RemovePhotoFromCartPermissionMessage()
        {
            IList<string> deletedPhotosFilename = _cartService.GetDeletedPhotosFileName();
            string messageBody = AppResources.MissingPhotoDetectedBody;
            if (deletedPhotosFilename.Count == 1)
                messageBody += "\n\n" + deletedPhotosFilename.Count.ToString() + " " + AppResources.MissingImage + "\n";
            else
                messageBody += "\n\n" + deletedPhotosFilename.Count.ToString() + " " + AppResources.MissingImages + "\n";

            if (deletedPhotosFilename != null)
            {
                foreach (var filename in deletedPhotosFilename)
                {
                    messageBody += "\n " + filename;
                }
            }

            bool _confirm = await _dialogService.ShowMessage(messageBody, AppResources.MissingPhotoDetectedTitle,
         AppResources.OK, AppResources.Cancel);

            return _confirm;
        }

        /// <summary>
        /// Delegates to the cart service and returns its result unchanged.
        /// </summary>
        private async Task<bool> DoesDeletedPhotosExistsInCart()
        {
            bool _doesDeletedPhotoExists = await _cartService.CheckForDeletedPhotoInCart();

            return _doesDeletedPhotoExists;
        }

        /// <summary>
        /// An empty list is ignored. true greys the page at 70% opacity, paints the given views
        /// white and fully opaque, and deactivates the layout; false makes the views transparent
        /// and restores a white, active page.
        /// </summary>
        public void ToggleHighLight(List<View> views, bool toggleHighlight = false)
        {
            if (views.Count == 0)
            {
                return;
            }

            if (toggleHighlight)
            {
                App.CartLandingPage.BackgroundColor = Color.FromRgba(0.75, 0.75, 0.75, 0.7);

                foreach (View v in views)
                {
                    v.BackgroundColor = Color.White;
                    v.Layout(new Rectangle(v.X, v.Y, v.Width, v.Height));
                    v.Opacity = 1;
                }
                App.CartLandingPage.SetLayoutActive(false);
            }
            else
            {
                foreach (View v in views)
                {
                    v.BackgroundColor = Color.Transparent;
                }

                App.CartLandingPage.BackgroundColor = Color.White;

                App.CartLandingPage.SetLayoutActive(true);
            }
        }

        /// <summary>
        /// Declared async void. No SKUs means no service call. A null validation result sets
        /// IsNoNetworkAvailable. An alert appears only when the cart service reports that themes
        /// were removed. IsBusy ends false on every path that returns normally.
        /// </summary>
        public async void VerifyIfCartItemsHaveValidThemes()
        {
            Dictionary<string, IList<string>> productSkus = await _cartService.GetProductSkusForThemeValidation();

            if (productSkus.Count != 0)
            {
                ValidateThemesResponse result = await _validateThemesService.GetValidatedThemes(productSkus);

                if (result != null)
                {
                    bool removeThemes = await ThemesToBeRemoved(result);
                    if (removeThemes)
                    {
                        IsBusy = false;
                        DisplayInvalidThemesAlert();
                    }
                }
                else
                    IsNoNetworkAvailable = true;
            }
            IsBusy = false;
        }

        /// <summary>
        /// Sets IsBusy while the cart service removes the themes the validation response lists; the
        /// caller treats true as some having been removed.
        /// </summary>
        private async Task<bool> ThemesToBeRemoved(ValidateThemesResponse result)
        {
            IsBusy = true;
            return await _cartService.RemoveInvalidThemes(result.Themes);
        }

        private void DisplayInvalidThemesAlert()
        {
            _dialogService.ShowMessage(AppResources.ThemesNotAvailableMessageCart, AppResources.ThemesNotAvailableTitle);
        }

        /// <summary>
        /// Only sets the two quantity flags in opposite directions; nothing is awaited or
        /// navigated.
        /// </summary>
        public async Task OpenQuantityPage()
        {
            NotAddingQuantity = false;
            AddingQuantity = true;
        }
    }
}
