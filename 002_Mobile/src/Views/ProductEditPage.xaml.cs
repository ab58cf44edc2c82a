/*
 * Lets the user crop, size and style a product photo on a SkiaSharp canvas, and walks them through
 * the page's controls with guided tooltips. Construction builds the view model, sets the title and
 * header, hides the control stacks that don't apply to the product type and collects the visible
 * ones for the tooltip tour. OnAppearing reloads the photo at display size; OnPainting renders the
 * template and checks its resolution; OnTouch pans or pinch-zooms the selected image crop and then
 * redraws. Popups switch input off through SetLayoutActive, whose _layoutDisabled flag also makes
 * the back button do nothing. OnDisappearing either discards the edits or saves the template.
 */
using Bradetec.Libraries.Common.Models;
using Bradetec.Libraries.Common.Models.Extensions;
using Bradetec.Libraries.Common.Models.Product;
using Bradetec.Libraries.Telemetry.Interfaces;
using Bradetec.Libraries.TemplateRender;
using Mobile.Controls;
using Mobile.Extensions;
using Mobile.Helpers;
using Mobile.Localization;
using Mobile.Localization.Resx;
using Mobile.Models;
using Mobile.Services.Cart;
using Mobile.ViewModels;
using MvvmHelpers;
using SkiaSharp;
using SkiaSharp.Views.Forms;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Mobile.Interfaces;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Mobile.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ProductEditPage : BasePage
    {
        /// <summary>
        /// Resolution warning bubble built by CreateResolutionTooltip, kept so resolution_Clicked
        /// can hide it again.
        /// </summary>
        private Forms9Patch.BubblePopup _warningPopup;
        /// <summary>
        /// Bounds of the most recent tooltip target, captured in SetupToolTip and laid out again on
        /// that element when the tour moves past it.
        /// </summary>
        private Rectangle _targetLayout;

        /// <summary>
        /// Parallel lists filled by GetProductType: entry i of _message is the tooltip text for
        /// control stack i of _elements, and _currentPosition indexes both.
        /// </summary>
        List<View> _elements { get; set; } = new List<View>();
        List<string> _message { get; set; } = new List<string>();
        /// <summary>
        /// Set once the tour has shown its first tooltip, so StartToolTips does not start a second
        /// tour; Tooltip_FinishAction clears it.
        /// </summary>
        bool InfoIconTapped = false;
        private Forms9Patch.BubblePopup _tooltip;
        private Forms9Patch.ModalPopup _modalPopup;
        /// <summary>
        /// Canvas rectangle the template was last drawn into; OnTouch subtracts its origin to turn
        /// touch points into drawn-rect coordinates and divides by its size to scale pan deltas.
        /// </summary>
        private SKRect _rectBounds;
        private bool ResolutionOk { get; set; }

        /// <summary>
        /// Index of the tooltip currently shown; it can reach _elements.Count, the value meaning
        /// the closing tooltip has been shown.
        /// </summary>
        int _currentPosition = 0;

        /// <summary>
        /// Last known location of each active touch, keyed by touch id; one entry means a pan, two
        /// mean a pinch.
        /// </summary>
        private readonly Dictionary<long, SKPoint> _lastLoc = new Dictionary<long, SKPoint>();
        /// <summary>
        /// Environment.TickCount in milliseconds at the moment each touch was pressed; a pan only
        /// starts after 150 ms.
        /// </summary>
        private readonly Dictionary<long, int> _lastTickCount = new Dictionary<long, int>();
        /// <summary>
        /// Squared distance between the two pinch fingers at the previous move; 0 means there is no
        /// previous sample yet.
        /// </summary>
        private float _lastPinchDistance = 0;

        private readonly ProductEditPageViewModel _viewModel = null;
        private readonly TemplateColor _canvasBack = new TemplateColor(238, 238, 238);
        private readonly ITelemetryService _telemetryService = App.Container.GetInstance<ITelemetryService>();
        private readonly ICartService _cartService = App.Container.GetInstance<ICartService>();
        /// <summary>
        /// Static, so it is shared by every instance of the page; only the print constructor
        /// assigns it, and ReplacePhoto_Tapped does nothing while it is null.
        /// </summary>
        public static MobilePrint _currentMPrint { get; set; }
        /// <summary>
        /// Size picker inside the open change-size popup; it is non-null only while that popup is
        /// open, and DisposeChangeSizeDialog clears it.
        /// </summary>
        ChangeSizeView _changeSizeView = null;
        /// <summary>
        /// True while SetLayoutActive(false) is in effect; the back button is swallowed then, and
        /// the tooltip code checks it so it does not disable the layout twice.
        /// </summary>
        private bool _layoutDisabled = false;
        private bool _isLandscapeLayout = false;
        /// <summary>
        /// Portrait layout values, saved on the first switch to landscape and put back on the
        /// return to portrait.
        /// </summary>
        private double _portraitCanvasWidth;
        private double _portraitControlsWidth;
        private LayoutOptions _portraitControlsHorizontal;
        private LayoutOptions _portraitControlsVertical;
        private StackOrientation _portraitOrientation;

        /// <summary>
        /// Lets the resolution tooltip pop up at most once per page instance, however many times
        /// the canvas repaints.
        /// </summary>
        bool _resolutionNotChecked = true;

        /// <summary>
        /// Last size handled by OnSizeAllocated, so repeated calls with the same size are ignored.
        /// </summary>
        double height = 0;
        double width = 0;
        private bool _EditImage { get; set; }
        /// <summary>
        /// Warning button taken from the header; both the resolution bubble and the highlight are
        /// anchored to it.
        /// </summary>
        private ImageButton _resolutionWarningButton;  // Tooltip view
        /// <summary>
        /// View currently lifted above the dimmed page by HighLightController, or null.
        /// </summary>
        private View _highlightedObject = null;
        /// <summary>
        /// Stops the guided-navigation icon from starting a second tour while one is running.
        /// </summary>
        bool _tooltipsRunning = false;
        public ProductEditPage()
        {
            InitializeComponent();

            // No print is passed, so the view model gets the field's default false for edit-image
            // mode and PrintUnderEdit is cleared.
            _viewModel = new ProductEditPageViewModel(Navigation, _EditImage);
            _viewModel.PrintUnderEdit = null;
            BindingContext = _viewModel;
            Initialize();

            // Rescales the title when its size differs from the default label size, by the ratio
            // of the two. With a default of 14 and a title of 21, coeff is 1.5 and the title
            // becomes 31.5.
            if (Device.GetNamedSize(NamedSize.Default, typeof(Label)) != Title.FontSize)
            {
                var coeff = Title.FontSize / Device.GetNamedSize(NamedSize.Default, typeof(Label));

                Title.FontSize = coeff * Title.FontSize;
            }
            // The header needs the page's absolute layout as its parent view, and its warning
            // button becomes the anchor for the resolution tooltip.
            _resolutionWarningButton = HeaderStack.WarningMessage;
            HeaderStack.SetParentView(ProductEditAbsLayout);
        }
        /// <summary>
        /// Opens an existing print for editing, so the action button reads Save, and with editImg
        /// the page works in edit-image mode.
        /// </summary>
        public ProductEditPage(MobilePrint mPrint, bool editImg = false)
        {
            InitializeComponent();

            _viewModel = new ProductEditPageViewModel(Navigation, mPrint, editImg);
            BindingContext = _viewModel;
            _currentMPrint = mPrint;
            AddToCartBtn.Text = AppResources.Save;
            AddToCartBtn.SetValue(AutomationProperties.HelpTextProperty, AppResources.Save);

            //Setting value to header content
            if (mPrint.IsProductTypePrint())
            {
                //sum photo proudct price.
                var headerText = mPrint.PhotoProductStr + ": " + MobileCart.GetTotalPriceString(mPrint, false);
                // For print products the header shows the photo-product label with the total price
                // from the cart, and the first photo's name as the option; the controls switch to
                // print cropping.
                HeaderStack.SetProductTitle(headerText);
                HeaderStack.SetProductOption(mPrint.FirstPhoto.DisplayName);
                ProductControls.SetupForPrintCropping();
            }

            if (editImg)
            {
                // Set before Initialize runs, so SetupTitle sees it and shows the Edit title.
                _EditImage = true;
            }

            Initialize();
            _resolutionWarningButton = HeaderStack.WarningMessage;
            HeaderStack.SetParentView(ProductEditAbsLayout);
        }
        /// <summary>
        /// Order matters: GetProductType must fill _elements and _message before
        /// CheckGuidedNavInitiation can start a tour that reads them.
        /// </summary>
        private void Initialize()
        {
            ViewModel.SetupCartIcon(this, CartToolbarItem);

            if (_viewModel.IsEditing)
            {
                AddToCartBtn.Text = AppResources.Save;
            }

            SetupTitle();
            GetProductType();
            CheckGuidedNavInitiation();
        }
        /// <summary>
        /// Throws away the placeholder's current bitmap and reloads the photo at DisplayMedium
        /// size. A photo that is not on the device needs internet; without it the user gets an
        /// alert and the canvas is left as it was. A load failure is sent to telemetry and the
        /// canvas is still redrawn.
        /// </summary>
        private async Task InitializeScreenSizeImage()
        {
            var ti = _viewModel.UseTemplate.GetFirstImagePlaceholder();
            ti.DisposeImage();

            if (!_viewModel.UsePhoto.IsOnDevice() && DependencyService.Get<IDeviceEssentials>().NetworkAccess != NetworkAccess.Internet)
            {
                await DisplayAlert(AppResources.NoNetworkTitle, AppResources.NoNetworkMessage, AppResources.OK);
                return;
            }
            try
            {
                // Note:- Originally the image size was set to max when crashes were happening.  The DisplayMedium is
                // now calculated for the device, so larger images may show. Checking against iPad Mini 2012 the 
                // crashes were not taking place with the max image size.
                await ti.LoadPhoto(MediaSize.DisplayMedium);
            }
            catch (Exception e)
            {
                // Records the photo path, or the literal "NULL" when there is no photo, so the
                // error can be traced to a file.
                string photoPath = ti.Photo == null ? "NULL" : ti.Photo.Path;
                await _telemetryService.TrackError(e, new Dictionary<string, string>() { { "Error", $"ProductEditPage::InitializeScreenSizeImage '{photoPath}'" } });
            }
            canvasView.InvalidateSurface();
        }
        /// <summary>
        /// The photo is reloaded each time the page appears, so a photo replaced on another page
        /// shows up here.
        /// </summary>
        protected override async void OnAppearing()
        {
            SetActivityIndicator(false);
            await InitializeScreenSizeImage();
            ContentPageHelper.UpdateToolBar(this, CartToolbarItem);

            var headerView = new ProductHeaderView();
            headerView.WarningMessage.IsEnabled = true;

            base.OnAppearing();
        }

        /// <summary>
        /// Three outcomes on leaving the page. If Discard is set (the back button sets it), the
        /// edits are thrown away. In edit-image mode the placeholder is handed over through
        /// App.MultSurfaceProductTemplateImageForEditImage and nothing is saved. Otherwise the
        /// template is saved through MobilePrint.SaveTemplate.
        /// </summary>
        protected override async void OnDisappearing()
        {
            base.OnDisappearing();

            if (_viewModel.Discard)
            {
                await _viewModel.DiscardChanges();
            }
            else
            {
                if (_EditImage)
                {
                    var ti = _viewModel.UseTemplate.GetFirstImagePlaceholder();
                    if (ti != null)
                    {
                        // Only a non-null placeholder is published; the mode flag is cleared
                        // either way, so the next disappearance saves normally.
                        App.MultSurfaceProductTemplateImageForEditImage = ti;
                    }
                    _EditImage = false;
                    return;
                }
                await MobilePrint.SaveTemplate(_viewModel.UseTemplate, true);
            }
        }

        /// <summary>
        /// Landscape is width greater than height. The canvas and the controls then both take a
        /// width of 333, the controls stack turns vertical, and the header content moves into it
        /// while HeaderStack is hidden. Portrait puts back the saved values, takes the header
        /// content out again and sizes the canvas to the space that is left.
        /// </summary>
        protected override void OnSizeAllocated(double width, double height)
        {
            base.OnSizeAllocated(width, height);

            //specify a padding on the left and right
            double padding = 333;
            View header = HeaderStack.Content;
            // The framework can allocate the same size more than once; rearranging only on a real
            // change keeps the header from being added twice in a row.
            if (width != this.width || height != this.height)
            {
                this.width = width;
                this.height = height;

                if (width > height)
                {
                    // Portrait values are captured only on the first move into landscape;
                    // capturing on every landscape call would store the landscape values.
                    if (!_isLandscapeLayout)
                    {
                        _portraitCanvasWidth = canvasView.WidthRequest;
                        _portraitControlsWidth = ProductControls.WidthRequest;
                        _portraitControlsHorizontal = ProductControls.HorizontalOptions;
                        _portraitControlsVertical = ProductControls.VerticalOptions;
                        _portraitOrientation = Controls.Orientation;
                        _isLandscapeLayout = true;
                    }
                    canvasView.WidthRequest = padding;
                    canvasView.HorizontalOptions = LayoutOptions.StartAndExpand;
                    ProductControls.WidthRequest = padding;
                    ProductControls.HorizontalOptions = LayoutOptions.FillAndExpand;
                    Controls.Orientation = StackOrientation.Vertical;
                    ProductControls.VerticalOptions = LayoutOptions.EndAndExpand;
                    HeaderStack.IsVisible = false;
                    // The header content is shown inside the Controls stack for as long as
                    // HeaderStack itself is hidden.
                    Controls.Children.Add(header);
                }
                else
                {
                    if (_isLandscapeLayout)
                    {
                        canvasView.WidthRequest = _portraitCanvasWidth;
                        ProductControls.WidthRequest = _portraitControlsWidth;
                        ProductControls.HorizontalOptions = _portraitControlsHorizontal;
                        ProductControls.VerticalOptions = _portraitControlsVertical;
                        Controls.Orientation = _portraitOrientation;
                        _isLandscapeLayout = false;
                    }
                    canvasView.HorizontalOptions = LayoutOptions.FillAndExpand;
                    // Canvas height is the layout height minus the button, controls, header and 50
                    // more. With a layout of 800, a button of 50, controls of 120 and a header of
                    // 80, y is 300 and the canvas asks for 500.
                    var y = AddToCartBtn.Height + Controls.Height + HeaderStack.Height + 50;
                    canvasView.HeightRequest = ProductEditAbsLayout.Height - y;
                    Controls.Children.Remove(header);
                    HeaderStack.IsVisible = true;
                }

            }
        }

        /// <summary>
        /// While a popup has disabled the layout, returning true consumes the back press. Otherwise
        /// the guided-navigation modal is cancelled, tooltip state is reset and Discard is set
        /// before base navigation, so OnDisappearing drops the edits.
        /// </summary>
        protected override bool OnBackButtonPressed()
        {
            if (_layoutDisabled)
            {
                return true;
            }
            if (_modalPopup != null)
            {
                _modalPopup.CancelAsync();
            }
            Tooltip_FinishAction();
            _viewModel.Discard = true;
            return base.OnBackButtonPressed();
        }


        /// <summary>
        /// Only works when a print is being edited. With more than two pages on the stack it checks
        /// the page beneath: from the cart landing page it pushes a photo source page, from the
        /// choose-photo page it pops back to it, and from any other page it does nothing. On a
        /// shallower stack it always pushes the photo source page.
        /// </summary>
        public void ReplacePhoto_Tapped(object sender, EventArgs e)
        {
            if (_currentMPrint != null)
            {
                _viewModel.IsEditing = true;
                int navCount = App.MainNavgation.NavigationStack.Count;
                if (navCount > 2)
                {
                    var previousPage = App.MainNavgation.NavigationStack[navCount - 2];
                    if (previousPage.GetType().Equals(typeof(CartLandingPage)))
                    {
                        App.MainNavgation.PushAsyncSingle(new ImageSourcePage(ChoosePhotoActions.ChooseOtherPhoto), false);
                    }
                    else if (previousPage.GetType().Equals(typeof(ChoosePhotoPage)))
                    {
                        App.MainNavgation.PopAsync();
                    }
                }
                else
                {
                    App.MainNavgation.PushAsyncSingle(new ImageSourcePage(ChoosePhotoActions.ChooseOtherPhoto), false);
                }

                // Telemetry records the current SKU, using an empty string when there is none.
                _telemetryService.TrackEvent("ProductEditor", new Dictionary<string, string> { { "Method", "ReplacePhoto_Tapped" }, { "Sku", App.WorkingProduct.Sku ?? "" }, { "ClientId", $"{App.InstallId}" } });

            }
        }


        /// <summary>
        /// Opens a size picker in a bubble popup anchored to the tapped control, offering only the
        /// current working product. It wires up the complete and cancel handlers, disables the rest
        /// of the page and highlights the control. The caller must be a View; its AutomationId
        /// picks the size.
        /// </summary>
        public void AddSize_Tapped(object sender, EventArgs e)
        {

            View target = sender as View;

            List<Product> products = new List<Product>();
            products.Add(App.WorkingProduct);

            _changeSizeView = new ChangeSizeView();
            // The "MugColorToolTipMessage" anchor gets a shorter view (161) and popup (225); every
            // other anchor keeps the view's default height and a 420 popup.
            _changeSizeView.HeightRequest = target.AutomationId.Equals("MugColorToolTipMessage") ? 161 : _changeSizeView.HeightRequest;
            _changeSizeView.LoadSize(App.WorkingProduct.Type, products, false);

            var popup = new JALVIBEXBubblePopup(target, false)
            {
                IsVisible = true,
                PointerDirection = Forms9Patch.PointerDirection.Down,
                Content = _changeSizeView,
                WidthRequest = 350,
                HeightRequest = target.AutomationId.Equals("MugColorToolTipMessage") ? 225 : 420,
                OutlineRadius = 3,
                OutlineColor = Color.FromHex("D9D9D9"),
                OutlineWidth = 1,
                HasShadow = true,
                PointerCornerRadius = 3,
                PointerLength = 8,
                Margin = new Thickness(12, 0, 12, 0),
                CancelOnPageOverlayTouch = false,
                PageOverlayColor = Color.Transparent               // Background overlay color when the popup is visible
            };

            // Linking the view back to its popup lets DisposeChangeSizeDialog unsubscribe from the
            // popup's Cancelled event later.
            _changeSizeView.owner = popup;
            _changeSizeView.OnChangeSizeComplete += ChangeSizeHandler;
            popup.Cancelled += ChangeSizeCancelled;

            // Input stays disabled until DisposeChangeSizeDialog turns it back on.
            SetLayoutActive(false);
            popup.IsVisible = true;
            HighLightController(target, true);
        }

        /// <summary>
        /// Unsubscribes both handlers at once, then on the main thread hides the view, breaks the
        /// popup link, forgets the view and turns the layout back on. It does nothing when no
        /// dialog is open.
        /// </summary>
        private void DisposeChangeSizeDialog()
        {
            if (_changeSizeView != null)
            {
                _changeSizeView.owner.Cancelled -= ChangeSizeCancelled;
                _changeSizeView.OnChangeSizeComplete -= ChangeSizeHandler;
                Device.BeginInvokeOnMainThread(() =>
                {
                    _changeSizeView.IsVisible = false;
                    _changeSizeView.owner = null;
                    _changeSizeView = null;
                    SetLayoutActive(true);
                });
            }
        }

        /// <summary>
        /// A cancel after completion is left to ChangeSizeHandler, whose finally block disposes the
        /// dialog; the highlight is removed in both cases.
        /// </summary>
        private async void ChangeSizeCancelled(object sender, EventArgs e)
        {
            if (!_changeSizeView.WasCompleted)
            {
                DisposeChangeSizeDialog();
            }
            HighlightController(false);
        }

        /// <summary>
        /// Applies the first selected size. It makes that product the working product, builds a new
        /// template for the same photo, and copies over the bitmap, the crop zoom and center, and
        /// the current wrap. It then replaces and dirties the view model's template, updates the
        /// print being edited, redraws and retitles. The finally block closes the dialog and
        /// removes the highlight on every path.
        /// </summary>
        private async Task ChangeSizeHandler(object sender, EventArgs e)
        {
            try
            {
                string originalSku = App.WorkingProduct.Sku;

                ChangeSizeView view = sender as ChangeSizeView;
                ObservableRangeCollection<ProductSelect> selections = view.SelectedProducts;

                // With nothing selected nothing changes, but the finally block still closes the
                // dialog.
                ProductSelect ps = selections.FirstOrDefault((v) => v.isSelected);
                if (ps != null)
                {
                    App.WorkingProduct = ps.product;

                    var ti = _viewModel.UseTemplate.GetFirstImagePlaceholder();
                    if (ti != null)
                    {
                        // Crop is read from the old placeholder before the view model's template
                        // is replaced.
                        var originalCrop = ti.ImageCrop;

                        var mprint = await ViewModel.SetupTemplate(ti.Photo, ps.product, false, true, _viewModel.UseTemplate);

                        mprint.Template.GetFirstImagePlaceholder().UpdateImage(ti.GetImage());
                        mprint.Template.GetFirstImagePlaceholder().ImageCrop.Zoom = originalCrop.Zoom;
                        mprint.Template.GetFirstImagePlaceholder().ImageCrop.Center = originalCrop.Center;
                        // FixCrop runs after zoom and center are copied onto the new template's
                        // placeholder.
                        mprint.Template.GetFirstImagePlaceholder().ImageCrop.FixCrop();
                        mprint.Template.ChangeWrap(_viewModel.UseTemplate.CurrentWrap);
                        _viewModel.UseTemplate = mprint.Template;
                        _viewModel.UseTemplate.SetDirty();

                        if (_viewModel.PrintUnderEdit != null)
                        {
                            _viewModel.PrintUnderEdit.Product = App.WorkingProduct;
                            _viewModel.PrintUnderEdit.InitializeProductValues();
                            // The print's first template slot is swapped for the new one, so
                            // saving uses the new size.
                            _viewModel.PrintUnderEdit.Templates[0] = _viewModel.UseTemplate;
                        }

                        canvasView.InvalidateSurface();
                        SetupTitle();

                        // Logs the SKUs before and after, using empty strings for missing ones.
                        _telemetryService.TrackEvent("ProductEditor", new Dictionary<string, string> { { "Method", "ChangeSizeHandler" }, { "From", originalSku ?? "" }, { "To", ps.product.Sku ?? "" }, { "ClientId", $"{App.InstallId}" } });
                    }
                }
            }
            finally
            {
                DisposeChangeSizeDialog();
                HighlightController(false);
            }
        }

        /// <summary>
        /// Sets the page title and header text for the working product. Products other than prints
        /// and mugs that have a SKU show description, price and wrap. Prints use the crop title,
        /// and mugs show title, price and localized short description. Edit-image mode overrides
        /// the title last of all.
        /// </summary>
        void SetupTitle()
        {
            Title.Text = App.WorkingProduct.Type.GetLocalization("Title", App.CultureInfo.Name);

            if (!string.IsNullOrWhiteSpace(App.WorkingProduct.Sku) && !App.IsWorkingProductType(ProductType.Print) && !App.IsWorkingProductType(ProductType.Mug))
            {
                HeaderStack.SetProductTitle(App.WorkingProduct.GetDescription("Description", App.CultureInfo.Name) + ": " + App.WorkingProduct.GetPriceString(App.CultureInfo));
                WrapType wt = _viewModel.UseTemplate.CurrentWrap;
                HeaderStack.SetProductOption(wt);
            }

            if (App.IsWorkingProductType(ProductType.Print))
            {
                Title.Text = AppResources.PrintCrop;
            }

            if (App.IsWorkingProductType(ProductType.Mug))
            {
                HeaderStack.SetProductTitle(Title.Text + ": " + App.WorkingProduct.GetPriceString(App.CultureInfo));
                var sku = App.WorkingProduct.GetDescription("ShortDescription", App.CultureInfo.Name);
                HeaderStack.SetProductOption(sku);
                // ChangeColorButton receives the English short description, not the localized one
                // shown above it.
                var skuEn = App.WorkingProduct.GetDescription("ShortDescription", "en");
                HeaderStack.ChangeColorButton(skuEn);
            }
            if (_EditImage)
            {
                Title.Text = AppResources.Edit;
            }
        }
        /// <summary>
        /// Clears to light grey, then draws only when a template and a placeholder bitmap exist.
        /// The target rect is the clip bounds inset by 20 and fitted to the template's aspect; it
        /// is stored for touch mapping, used to set the device resolution and render, and then
        /// filled with the rendered image. Any exception goes to telemetry.
        /// </summary>
        private async void OnPainting(object sender, SKPaintSurfaceEventArgs e)
        {
            try
            {
                var surface = e.Surface;
                var canvas = surface.Canvas;
                canvas.Clear(_canvasBack);

                if (_viewModel.UseTemplate != null)
                {
                    var image = _viewModel.UseTemplate.GetFirstImagePlaceholder();

                    if (image.GetImage() != null)
                    {
                        SKRect rect = canvas.DeviceClipBounds;
                        // A negative inflate shrinks each side by 20, so a 400 by 600 clip becomes
                        // 360 by 560.
                        rect.Inflate((float)-20.0, (float)-20.0);
                        rect = (SKRect)TemplateHelper.AdjustRectForAspect((TemplateRect)rect, _viewModel.UseTemplate);
                        _rectBounds = rect;
                        _viewModel.UseTemplate.SetDeviceRes(rect, false);
                        _viewModel.UseTemplate.Render(true, false);


                        var TargetWidth = _viewModel.UsePhoto.GetWidth();
                        var TargetHeight = _viewModel.UsePhoto.GetHeight();
                        var TargetPoint = new TemplateSize(TargetWidth, TargetHeight);

                        // The photo's pixel size is checked against the product's minimum DPI on
                        // every paint, and the header warning is shown or hidden to match.
                        float minDpi = App.WorkingProduct.GetMinimumDpi();

                        ResolutionOk = _viewModel.UseTemplate.GetFirstImagePlaceholder().IsResolutionOK(TargetPoint, minDpi);
                        HeaderStack.SetResolutionWarningVisible(!ResolutionOk);

                        // If Resolution is Bad and have not trigger this tooltip yet. 
                        // Display the tooltip Message and Change Flag to only trigger once
                        if (!ResolutionOk && _resolutionNotChecked)
                        {
                            CreateResolutionTooltip();
                            _resolutionNotChecked = false;
                        }

                        // Draws the template image's GetShowRect area stretched into the fitted
                        // rect.
                        if (_viewModel.UseTemplate.Image != null)
                            canvas.DrawBitmap(_viewModel.UseTemplate.Image, _viewModel.UseTemplate.GetShowRect(), rect);
                    }
                }
            }
            catch (Exception ex)
            {
                _telemetryService.TrackError(ex, new Dictionary<string, string>() { { "Error", $"ProductEditPage::OnPainting" }, { "ClientId", $"{App.InstallId}" } });
            }
        }

        private void CreateResolutionTooltip()
        {
            #region Message Display Config
            // Builds a bubble with the warning text, a divider and a done button, anchored to the
            // header's warning button with its pointer facing right.
            var btn = new Forms9Patch.Button
            {
                Padding = 10,
                Text = AppResources.TooltipDoneCommand,
                TextColor = Color.FromHex("#3071A9"),
                OutlineColor = Color.White,
                FontSize = 13,
                FontFamily = "Roboto",
                WidthRequest = 40,
                AutomationId = AppResources.TooltipDoneCommand
            };

            btn.Clicked += resolution_Clicked;

            var tooltipLbl = new Forms9Patch.Label
            {
                AutoFit = Forms9Patch.AutoFit.Width,
                Text = AppResources.ResolutionWarningMessage,
                FontSize = 16.5,
                FontFamily = "Roboto",
                TextColor = Color.FromHex("#5F5F5F"),
                HorizontalOptions = LayoutOptions.Start,
                WidthRequest = 230,
            };

            var devider = new BoxView
            {
                Color = Color.FromHex("#5F5F5F"),
                HeightRequest = 41,
                WidthRequest = 1,
                Margin = new Thickness(0, 0, 0, 0),
            };

            var popupContent = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Children = { tooltipLbl, devider, btn }
            };
            #endregion

            // Bind the accessibilty properties to the front elements
            var popup = new Forms9Patch.BubblePopup(_resolutionWarningButton)
            {
                IsVisible = true,
                Padding = 10,
                Margin = 10,
                PointerLength = 8,
                OutlineRadius = 3,
                PointerTipRadius = 0,
                CancelOnPageOverlayTouch = false,
                Content = popupContent,
                PointerDirection = Forms9Patch.PointerDirection.Right,
                PageOverlayColor = Color.Transparent               // Background overlay color when the popup is visible
            };

            popup.SetValue(AutomationProperties.IsInAccessibleTreeProperty, true);
            popup.SetValue(AutomationProperties.HelpTextProperty, $"{tooltipLbl.Text}-{btn.Text}");

            // Dims the page behind the bubble; resolution_Clicked sets it back to transparent.
            this.BackgroundColor = Color.FromRgba(0.75, 0.75, 0.75, 0.9);


            // redraw the bell to accur other then goto top right corner 
            _resolutionWarningButton.Layout(new Rectangle(_resolutionWarningButton.X, _resolutionWarningButton.Y, _resolutionWarningButton.Width, _resolutionWarningButton.Height));
            //Then change the bg color to make it stand out
            _resolutionWarningButton.BackgroundColor = Color.White;
            // A white, fully opaque background makes the warning button stand out against the
            // dimmed page.
            _resolutionWarningButton.Opacity = 1;

            // The layout stays disabled until the done button calls resolution_Clicked.
            if (!_layoutDisabled)
                SetLayoutActive(false);                          // Disables the rest of the screen

            _warningPopup = popup;
            _warningPopup.IsVisible = true;                     // Display the popup
        }

        /// <summary>
        /// Pressed records the touch, selects the template object under it and resets the pinch
        /// baseline. Moved while in contact pans the selected image crop for one touch, or zooms it
        /// for two. Released and Cancelled forget the touch, but only Released marks the event
        /// handled. Every event ends with a redraw.
        /// </summary>
        void OnTouch(object sender, SKTouchEventArgs e)
        {
            switch (e.ActionType)
            {
                case SKTouchAction.Pressed:
                    _lastLoc[e.Id] = e.Location;
                    _lastTickCount[e.Id] = Environment.TickCount;

                    // Subtracting the drawn rect's origin gives the touch point in template
                    // coordinates.
                    var selTp = (TemplatePoint)(e.Location - _rectBounds.Location);
                    if (_viewModel.UseTemplate != null) _viewModel.UseTemplate.SelectObject(selTp, true);

                    _lastPinchDistance = 0;
                    e.Handled = true;
                    break;

                case SKTouchAction.Moved:
                    if (e.InContact)
                    {
                        if (_lastLoc.Count() == 1)
                        {
                            var lastTicks = _lastTickCount[e.Id];
                            // Movement within 150 ms of the press is not applied; only the press
                            // time is stored, so the delay applies once per touch.
                            if ((Environment.TickCount - lastTicks) > 150)
                            {
                                var cbounds = _rectBounds;
                                var ceLoc = e.Location;

                                SKPoint dif = _lastLoc[e.Id] - ceLoc;
                                // The offset is previous minus current, scaled to 10000 units per
                                // rect side. With a 360-wide rect and a finger moving 36 px left,
                                // dif.X is 36 and delta X is 1000.
                                var delta = new TemplateSize(dif.X / cbounds.Width * 10000, dif.Y / cbounds.Height * 10000);

                                if (_viewModel.UseTemplate != null && _viewModel.UseTemplate.SelectedObject != null)
                                {
                                    if (_viewModel.UseTemplate.SelectedObject.Type == ObjectType.TOT_IMAGE)
                                    {
                                        ((TemplateImage)_viewModel.UseTemplate.SelectedObject).MoveCrop(delta);
                                    }
                                }
                            }
                        }
                        else if (_lastLoc.Count == 2)
                        {
                            long id1 = _lastLoc.Keys.ElementAt(0);
                            long id2 = _lastLoc.Keys.ElementAt(1);

                            // Uses the stored positions of both touches, which are the ones from
                            // before the current event updates its entry.
                            SKPoint sep = _lastLoc[id1] - _lastLoc[id2];
                            // Squared distance, so no square root is taken: going from 100 to 110
                            // px apart gives 12100 / 10000 = 1.21 as the zoom factor.
                            var currPinchDistance = sep.X * sep.X + sep.Y * sep.Y;

                            // The first two-finger move only sets the baseline; later moves zoom
                            // by the ratio to the previous sample.
                            if (_lastPinchDistance != 0)
                            {
                                var frac = currPinchDistance / _lastPinchDistance;
                                if (_viewModel.UseTemplate.SelectedObject != null)
                                {
                                    if (_viewModel.UseTemplate.SelectedObject.Type == ObjectType.TOT_IMAGE)
                                    {
                                        ((TemplateImage)_viewModel.UseTemplate.SelectedObject).ScaleZoom(frac);
                                    }
                                }
                            }

                            _lastPinchDistance = currPinchDistance;
                        }

                        // The stored location is updated after the pan or pinch, so the next move
                        // measures from here.
                        _lastLoc[e.Id] = e.Location;

                        e.Handled = true;
                    }
                    break;

                case SKTouchAction.Released:
                    _lastLoc.Remove(e.Id);
                    _lastTickCount.Remove(e.Id);
                    e.Handled = true;
                    break;

                case SKTouchAction.Cancelled:
                    _lastLoc.Remove(e.Id);
                    _lastTickCount.Remove(e.Id);
                    break;
            }
            ((SKCanvasView)sender).InvalidateSurface();
        }

        private void canvasView_SizeChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Shows the activity overlay while the view model is busy, and hides it otherwise.
        /// </summary>
        private void AddToCartBtn_Clicked(object sender, EventArgs e)
        {
            if (_viewModel.IsBusy)
            {
                SetActivityIndicator(true);
            }
            else
            {
                _viewModel.IsBusy = false;
                SetActivityIndicator(false);
            }
        }

        #region GUIDED-NAVIGATION

        /// <summary>
        /// Hides the control stacks that don't apply: acrylic and metal panels lose color and wrap,
        /// canvas loses color, and mugs lose orientation, wrap and size. Every still-visible stack
        /// is then added to the tour, with its message looked up from its ClassId. Each child of
        /// ControlStacks must be a StackLayout, because the loop casts every one.
        /// </summary>
        private void GetProductType()
        {
            if (App.IsWorkingProductType(ProductType.Acrylic) || App.IsWorkingProductType(ProductType.MetalPanel))
            {
                ProductControls.ColorControlStack.IsVisible = false;
                ProductControls.WrapControlStack.IsVisible = false;
            }
            else if (App.IsWorkingProductType(ProductType.Canvas))
            {
                ProductControls.ColorControlStack.IsVisible = false;
            }
            else if (App.IsWorkingProductType(ProductType.Mug))
            {
                ProductControls.OrientationControlStack.IsVisible = false;
                ProductControls.WrapControlStack.IsVisible = false;
                ProductControls.SizeControlStack.IsVisible = false;
            }

            var translate = new TranslateExtension();
            foreach (StackLayout child in ProductControls.ControlStacks.Children)
            {
                if (child.IsVisible)
                {
                    _elements.Add(child);
                    _message.Add(translate.GetResourceKey(child.ClassId));
                }
            }
        }
        /// <summary>
        /// Records the state for the back button and enables or disables the whole layout. The cart
        /// toolbar button and the action button are switched only when the toolbar item is bound to
        /// a CommonViewModel.
        /// </summary>
        private void SetLayoutActive(bool isActive)
        {
            _layoutDisabled = !isActive;
            ProductEditAbsLayout.IsEnabled = isActive;
            if (CartToolbarItem.BindingContext is CommonViewModel)
            {
                var cvm = CartToolbarItem.BindingContext as CommonViewModel;
                cvm.CartBtnEnabled = isActive;
                AddToCartBtn.IsEnabled = isActive;
            }
        }
        /// <summary>
        /// Swaps the page content for the spinner layer and a grey background, or the other way
        /// back.
        /// </summary>
        private void SetActivityIndicator(bool isBusy)
        {
            PageStack.IsVisible = !isBusy;
            FrameLayerIndicator.IsRunning = isBusy;
            FrameLayer.IsVisible = isBusy;
            if (isBusy)
            {
                BackgroundColor = Color.Gray;
            }
            else
            {
                BackgroundColor = Color.White;
            }
        }
        /// <summary>
        /// Swaps the template's width and height and redraws; the telemetry event is sent even when
        /// there is no template.
        /// </summary>
        public void ChangeTemplateOrientation()
        {
            if (_viewModel.UseTemplate != null)
            {
                _viewModel.UseTemplate.SwapDimensions();
                canvasView.InvalidateSurface();
            }
            _telemetryService.TrackEvent("ProductEditor", new Dictionary<string, string> { { "Method", "ChangeTemplateOrientation" }, { "Sku", App.WorkingProduct.Sku ?? "" }, { "ClientId", $"{App.InstallId}" } });
        }

        /// <summary>
        /// Rotates the template image, swapping the dimensions by default, and redraws; telemetry
        /// is always sent.
        /// </summary>
        public void RotateImage(bool bSwapDimensions = true)
        {
            if (_viewModel.UseTemplate != null)
            {

                _viewModel.UseTemplate.RotateImage(bSwapDimensions);

                canvasView.InvalidateSurface();
            }
            _telemetryService.TrackEvent("ProductEditor", new Dictionary<string, string> { { "Method", "RotateImage" }, { "Sku", App.WorkingProduct.Sku ?? "" }, { "ClientId", $"{App.InstallId}" } });
        }
        public void ToggleTemplateWrap()
        {
            if (_viewModel.UseTemplate != null)
            {
                WrapType ct = _viewModel.UseTemplate.CurrentWrap;
                string from = ct.ToString();
                // Cycles Image → White → Black → Image. Any other wrap is
                // reapplied unchanged.
                if (ct == WrapType.Image)
                    ct = WrapType.White;
                else if (ct == WrapType.White)
                    ct = WrapType.Black;
                else if (ct == WrapType.Black)
                    ct = WrapType.Image;

                _viewModel.UseTemplate.ChangeWrap(ct);
                // The header option and the canvas are both refreshed, and the old and new wrap
                // are logged.
                HeaderStack.SetProductOption(ct);
                canvasView.InvalidateSurface();
                _telemetryService.TrackEvent("ProductEditor", new Dictionary<string, string> { { "Method", "ToggleTemplateWrap" }, { "From", from ?? "" }, { "To", $"{ct}" }, { "Sku", App.WorkingProduct.Sku ?? "" }, { "ClientId", $"{App.InstallId}" } });

            }
        }
        /// <summary>
        /// A product type whose per-type setting is on gets its name added to the guided list,
        /// which keeps the tour from starting. Otherwise the tour starts the first time the type's
        /// name is missing from the list, and the name is added first. For example, a canvas with
        /// CanvasGuidedNavigation off and not yet listed gets added and starts the tour.
        /// </summary>
        public void CheckGuidedNavInitiation()
        {
            if (App.IsWorkingProductType(ProductType.PhotoBook))
            {
                if (Settings.PhotoBookGuidedNavigation)
                {
                    Settings.AddProductToGuidedNavigationList(App.WorkingProduct.Type.Name);
                }
            }
            else if (App.IsWorkingProductType(ProductType.Print))
            {
                if (Settings.PrintGuidedNavigation)
                {
                    Settings.AddProductToGuidedNavigationList(App.WorkingProduct.Type.Name);
                }
            }
            else if (App.IsWorkingProductType(ProductType.Acrylic))
            {
                if (Settings.AcrylicGuidedNavigation)
                {
                    Settings.AddProductToGuidedNavigationList(App.WorkingProduct.Type.Name);
                }
            }
            else if (App.IsWorkingProductType(ProductType.MetalPanel))
            {
                if (Settings.MetalPanelGuidedNavigation)
                {
                    Settings.AddProductToGuidedNavigationList(App.WorkingProduct.Type.Name);
                }
            }
            else if (App.IsWorkingProductType(ProductType.Canvas))
            {
                if (Settings.CanvasGuidedNavigation)
                {
                    Settings.AddProductToGuidedNavigationList(App.WorkingProduct.Type.Name);
                }
            }
            else if (App.IsWorkingProductType(ProductType.Mug))
            {
                if (Settings.MugGuidedNavigation)
                {
                    Settings.AddProductToGuidedNavigationList(App.WorkingProduct.Type.Name);
                }
            }
            if (!Settings.IsProductInGuidedNavigationList(App.WorkingProduct.Type.Name))
            {
                Settings.AddProductToGuidedNavigationList(App.WorkingProduct.Type.Name);
                StartGuidedNavigation();
            }
        }
        /// <summary>
        /// Shows a modal with a tip heading, a message and an OK button that starts the tooltip
        /// tour. It is kept in _modalPopup so the back button can cancel it.
        /// </summary>
        private void StartGuidedNavigation()
        {
            var ok = new Forms9Patch.Button
            {
                Padding = 5,
                Text = AppResources.OK,
                TextColor = Color.FromHex("#3071A9"),
                OutlineColor = Color.White,
                FontSize = 13,
                FontFamily = "Roboto",
                AutomationId = AppResources.OK
            };
            ok.SetValue(AutomationProperties.IsInAccessibleTreeProperty, true);
            ok.SetValue(AutomationProperties.HelpTextProperty, ok.Text);
            ok.Clicked += BeginToolTips_Event;

            var tip = new Label
            {
                Text = AppResources.Tip,
                FontSize = 16,
                FontFamily = "Roboto",
                FontAttributes = FontAttributes.Bold,
                TextColor = Color.FromHex("#000000"),
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                AutomationId = AppResources.Tip
            };

            var tipMessage = new Label
            {
                Text = AppResources.TipMessage,
                FontSize = 13,
                FontFamily = "Roboto",
                TextColor = Color.FromHex("#000000"),
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                AutomationId = AppResources.TipMessage
            };

            var devider = new BoxView
            {
                Color = Color.FromHex("#08141F"),
                HeightRequest = 0.5,
                WidthRequest = 270,
                Margin = new Thickness(0, 10, 0, 10),
                HorizontalOptions = LayoutOptions.CenterAndExpand
            };

            var popup = new Forms9Patch.ModalPopup()
            {
                OutlineRadius = 0,
                Margin = 10,
                CancelOnPageOverlayTouch = false,
                Content = new StackLayout
                {
                    Orientation = StackOrientation.Vertical,
                    Children = { tip, tipMessage, devider, ok }
                }
            };

            popup.SetValue(AutomationProperties.IsInAccessibleTreeProperty, true);
            var helpText = $"{tip.Text}{tipMessage.Text}";
            popup.SetValue(AutomationProperties.HelpTextProperty, helpText);
            // The last HelpText set is the heading and message joined with no separator.
            popup.SetValue(AutomationProperties.IsInAccessibleTreeProperty, true);

            popup.IsVisible = true;

            _modalPopup = popup;
        }

        /// <summary>
        /// Hides the intro modal and shows the first control's tooltip.
        /// </summary>
        private void BeginToolTips_Event(object sender, EventArgs e)
        {
            _modalPopup.IsVisible = false;
            StartToolTips();
        }

        /// <summary>
        /// Hides the resolution bubble, undims the page and the warning button, and turns input
        /// back on.
        /// </summary>
        private void resolution_Clicked(object sender, EventArgs e)
        {
            _warningPopup.IsVisible = false;

            this.BackgroundColor = Color.Transparent;
            _resolutionWarningButton.BackgroundColor = Color.Transparent;

            SetLayoutActive(true);
        }
        //Will support multiple back and forward tooltips
        public void SetupToolTip(string message, string command, VisualElement target)
        {
            // Shows one tour step: a bubble anchored to the target with the message and a command
            // button that moves to the next step. AbsoluteTop gets a right-facing pointer and no
            // highlight, while any other target is laid out again at its bounds and turned white.
            // The page is dimmed and input disabled.
            var btn = new Forms9Patch.Button
            {
                Text = command,
                TextColor = Color.FromHex("#3071A9"),
                OutlineColor = Color.White,
                FontSize = 15,
                FontFamily = "Roboto",
                HorizontalOptions = LayoutOptions.End,
                WidthRequest = 80,
                Padding = 0,
                ClassId = command
            };
            btn.Clicked += Btn_Clicked;

            var tooltipLbl = new Forms9Patch.Label
            {
                Text = message,
                FontSize = 16.5,
                FontFamily = "Roboto",
                TextColor = Color.FromHex("#5F5F5F"),
                HorizontalOptions = LayoutOptions.Start,
                WidthRequest = 180,
                ClassId = message
            };
            tooltipLbl.AutoFit = Forms9Patch.AutoFit.Width;

            var devider = new BoxView
            {
                Color = Color.FromHex("#5F5F5F"),
                HeightRequest = 41,
                WidthRequest = 1,
                Margin = new Thickness(0, 0, 0, 0),
            };

            var popupContent = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Children = { tooltipLbl, devider, btn }
            };

            var popup = new Forms9Patch.BubblePopup(target)
            {
                IsVisible = true,
                Padding = 10,
                Margin = 10,
                PointerLength = 8,
                OutlineRadius = 3,
                PointerTipRadius = 0,
                PointerDirection = target == AbsoluteTop ? Forms9Patch.PointerDirection.Right : Forms9Patch.PointerDirection.Down,
                PageOverlayColor = Color.Transparent,               // Background overlay color when the popup is visible
                CancelOnPageOverlayTouch = false,
                Content = popupContent
            };

            popup.SetValue(AutomationProperties.IsInAccessibleTreeProperty, true);
            popup.SetValue(AutomationProperties.HelpTextProperty, $"{tooltipLbl.Text}-{btn.Text}");

            btn.SetValue(AutomationProperties.IsInAccessibleTreeProperty, true);
            btn.SetValue(AutomationProperties.HelpTextProperty, btn.Text);

            popup.SetValue(AutomationProperties.IsInAccessibleTreeProperty, true);
            var helpText = tooltipLbl.Text;
            // This later HelpText assignment replaces the combined text set above, so the popup's
            // help text ends as the message alone.
            popup.SetValue(AutomationProperties.HelpTextProperty, helpText);
            _tooltip = popup;

            this.BackgroundColor = Color.FromRgba(0.75, 0.75, 0.75, 0.9);

            // Saved so NextTooltipElement can lay the element out at these bounds when the tour
            // leaves it.
            _targetLayout = new Rectangle(target.X, target.Y, target.Width, target.Height);

            if (target != AbsoluteTop)
            {
                target.Layout(new Rectangle(target.X, target.Y, target.Width, target.Height));
                //Then change the bg color to make it stand out
                target.BackgroundColor = Color.White;
                target.Opacity = 1;
            }

            if (!_layoutDisabled)
                SetLayoutActive(false);                          // Disables the rest of the screen

            popup.IsVisible = true;
        }

        private void GuidedNavigationIcon_Clicked(object sender, EventArgs e)
        {
            if (_tooltipsRunning) return;
            _tooltipsRunning = true;
            StartGuidedNavigation();
        }

        private void StartToolTips()
        {
            if (!InfoIconTapped)
            {
                // Opens with the first element's tooltip; _elements and _message must not be empty
                // here.
                SetupToolTip(_message[0], AppResources.TooltipNextCommand, _elements[0]);
            }
            InfoIconTapped = true;
        }
        /// <summary>
        /// Moves the tour forward based on _currentPosition. With three elements, positions 0 and 1
        /// go to the next control; position 2 shows the closing tooltip on AbsoluteTop and moves to
        /// 3; the click after that finds 3 past the end, re-enables the page and resets the tour.
        /// </summary>
        void NextTooltipElement()
        {
            // Not last item in the List
            if (_currentPosition < _elements.Count - 1)
            {
                _elements[_currentPosition].Layout(_targetLayout);
                GoToNextControl();
            }
            // Last item in the List
            else if (_currentPosition == _elements.Count - 1)
            {
                // Layout the last element in the _elements then ls call the Done Event (last page)
                _elements[_currentPosition].Layout(_targetLayout);
                InfoIconDoneEvent();
            }
            // Page Done
            else if (_currentPosition > _elements.Count - 1)
            {
                SetLayoutActive(true);
                Tooltip_FinishAction();
            }
        }

        private void Btn_Clicked(object sender, EventArgs e)
        {
            // The current bubble is hidden before the next one is created.
            _tooltip.IsVisible = false; // Close tooltip
            NextTooltipElement();
        }

        void GoToNextControl()
        {
            // Clears the current control's highlight, advances the index and shows the next
            // control's tooltip; the caller ensures a next element exists.
            _elements[_currentPosition].BackgroundColor = Color.Transparent;
            _currentPosition++;
            var message = _message[_currentPosition];
            SetupToolTip(message, AppResources.TooltipNextCommand, _elements[_currentPosition]);
        }
        void InfoIconDoneEvent()
        {
            // Clears the last control's highlight and shows the closing info tooltip. Moving the
            // index past the end is what lets the next click finish the tour.
            _elements[_currentPosition].BackgroundColor = Color.Transparent;
            SetupToolTip(AppResources.InfoIconToolTipMessage, AppResources.TooltipDoneCommand, AbsoluteTop);
            _currentPosition++;
        }
        /// <summary>
        /// Undims the page and resets the tour so it can run again; turning the layout back on is
        /// left to the caller.
        /// </summary>
        private void Tooltip_FinishAction()
        {
            this.BackgroundColor = Color.Transparent;
            _currentPosition = 0;
            InfoIconTapped = false;
            _tooltipsRunning = false;
        }

        /// <summary>
        /// Turns the highlight on the remembered view on or off; without one it only returns.
        /// </summary>
        private void HighlightController(bool highlight = true)
        {
            if (_highlightedObject != null)
            {
                HighLightController(_highlightedObject, highlight);
            }
        }
        /// <summary>
        /// Dims the page when turning on and clears the dimming when turning off. On, it remembers
        /// the view, lays it out at its own bounds and turns it white; off, it makes it transparent
        /// and forgets it.
        /// </summary>
        private void HighLightController(View view, bool highlightOn = true)
        {
            this.BackgroundColor = highlightOn ? Color.FromRgba(0.75, 0.75, 0.75, 0.9) : Color.Transparent;

            if (highlightOn)
            {
                _highlightedObject = view;
                view.Layout(new Rectangle(view.X, view.Y, view.Width, view.Height));
            }

            if (_highlightedObject != null)
            {
                //Then change the bg color to make it stand out
                _highlightedObject.BackgroundColor = highlightOn ? Color.White : Color.Transparent;
            }

            if (!highlightOn)
                _highlightedObject = null;
        }
        #endregion
    }
}
