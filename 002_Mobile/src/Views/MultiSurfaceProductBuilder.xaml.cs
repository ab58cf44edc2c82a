/*
 * Hosts the page where a user fills in one surface of a multi-surface product template: a Skia
 * canvas draws the template, and hidden editors, warning icons and tooltip targets sit over it in
 * an absolute layout, keyed by template object id. The constructors bind a
 * MultiSurfaceProductBuilderViewModel and pick or receive the template. OnAppearing then
 * initializes the view model, loads images, redraws the canvas and builds tooltips and warnings
 * once. While text is edited, AdjustEntrySizeAndPosition zooms and shifts the canvas so the
 * selected text object fills it. It moves that object's editor and warning icons to match, using
 * the positions BuildEntry recorded before the keyboard appeared.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Bradetec.Libraries.Common.Helper;
using Bradetec.Libraries.Common.Models.Content;
using Bradetec.Libraries.Common.Models.Extensions;
using Bradetec.Libraries.ServiceApi.Enumerations;
using Bradetec.Libraries.Telemetry.Interfaces;
using Bradetec.Libraries.TemplateRender;
using Mobile.Controls;
using Mobile.Enumerations;
using Mobile.Helpers;
using Mobile.Localization;
using Mobile.Localization.Resx;
using Mobile.Models;
using Mobile.Services;
using Mobile.ViewModels;
using SkiaSharp;
using SkiaSharp.Views.Forms;
using Xamarin.Essentials;
using Mobile.Interfaces;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.PlatformConfiguration.AndroidSpecific;
using Xamarin.Forms.Xaml;
using MessagingCenter = Xamarin.Forms.MessagingCenter;
using VisualElement = Xamarin.Forms.VisualElement;

namespace Mobile.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MultiSurfaceProductBuilder : BasePage
    {
        /// <summary>
        /// Tooltip targets, paired by index with the messages in _tooltipMessages when passed to
        /// Tooltip.ToolTipInit.
        /// </summary>
        private List<View> _tooltipViews;
        private List<string> _tooltipMessages;
        private Tooltip _tooltip;
        private readonly IDialogService _dialogService = App.Container.GetInstance<IDialogService>();
        private ITelemetryService _telemetryService;

        /// <summary>
        /// Text objects taken from the live template on appearing, so edits made through them reach
        /// the template itself.
        /// </summary>
        private List<TemplateObject> _textObjects;

        private int _editTextIndex;

        /// <summary>
        /// Offset that moves the selected object's centre onto the canvas centre, computed in
        /// AdjustEntrySizeAndPosition and applied to both the canvas and the editor.
        /// </summary>
        private double _verticalShiftOfCanvas;
        private double _horizontalShiftOfCanvas;

        /// <summary>
        /// Overlay views keyed by the template object id as a string; AdjustEntrySizeAndPosition
        /// and displayLowResWarningIcon look views up by that key.
        /// </summary>
        IDictionary<string, View> CropWarningViews = new Dictionary<string, View>();
        IDictionary<string, View> LowResWarningViews = new Dictionary<string, View>();
        IDictionary<string, View> EntryTextBoxes = new Dictionary<string, View>();

        public readonly MultiSurfaceBuilderEnums.MultiSurfaceBuilderState _multiSurfaceBuilderState;

        public MultiSurfaceProductBuilderViewModel _viewModel;

        private bool _isClearingText = false;
        private Task _unfocusedEvent = null;


        private bool _editorLayoutOk = false;

        public readonly ILoadingPageService _loadingPageService = DependencyService.Get<ILoadingPageService>();
        private bool isTooltipConstructed;
        bool isViewShiftedUp = false;
        /// <summary>
        /// Read both before and after the soft input mode is set to Resize, so it ends up holding
        /// the mode now in force.
        /// </summary>
        private WindowSoftInputModeAdjust isSoftWindow;
        /// <summary>
        /// Canvas bounds and selected text rectangle recorded in BuildEntry;
        /// AdjustEntrySizeAndPosition measures keyboard-driven changes against them.
        /// </summary>
        private Rectangle _beforeKeyboardBounds;
        private Rectangle _selectedObjectBeforeKeyboard;

        // Action delegates on page appearing that are set by the renderer.
        // The renderer is responsable to setup up events when the page appears
        public OnPageAppearingDelegate PageRendererOnPageAppearing;
        public OnPageDisappearingDelegate PageRendererOnPageDisappearing;

        public MultiSurfaceProductBuilder()
        {
        }



        // this builds the underlying template used to start product creation
        public MultiSurfaceProductBuilder(Theme theme)
        {
            // Starts a new product from a theme in the Normal state; the view model builds the
            // template, so no template is assigned here.
            _multiSurfaceBuilderState = MultiSurfaceBuilderEnums.MultiSurfaceBuilderState.Normal;
            _viewModel = new MultiSurfaceProductBuilderViewModel(Navigation, theme, _multiSurfaceBuilderState);
            _viewModel.CropWarningText = AppResources.AlternateMultiSurfaceCropWarning;
            InitializeComponent();
            SetTitleBar(theme);

            BindingContext = _viewModel;
            _viewModel.CanvasView = CanvasView;

            _textObjects = new List<TemplateObject>();
            isSoftWindow = Xamarin.Forms.PlatformConfiguration.AndroidSpecific.Application.GetWindowSoftInputModeAdjust(MultiBuilderPage);
            // Resize makes the Android window shrink when the keyboard opens, which changes
            // CanvasView bounds and so feeds the scale ratio in AdjustEntrySizeAndPosition.
            Xamarin.Forms.PlatformConfiguration.AndroidSpecific.Application.SetWindowSoftInputModeAdjust(MultiBuilderPage, WindowSoftInputModeAdjust.Resize);
            isSoftWindow = Xamarin.Forms.PlatformConfiguration.AndroidSpecific.Application.GetWindowSoftInputModeAdjust(MultiBuilderPage);
            _editTextIndex = 0;
        }

        private void OnCanvasSizePropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only a CanvasSize change matters: the selected text editor must be realigned
            // whenever the canvas is laid out at a new size.
            if (e == null)
                return;

            if (e.PropertyName == "CanvasSize")
            {
                AdjustEntrySizeAndPosition(_viewModel.Template.SelectedObject);
            }
        }

        // this builds the template when user is editing and applying theme to their product
        public MultiSurfaceProductBuilder(
            Theme currentTheme, MobilePrint product,
            MultiSurfaceBuilderEnums.MultiSurfaceBuilderState multSurfaceBuilderState,
            int surfaceIndex = 0)
        {
            _multiSurfaceBuilderState = multSurfaceBuilderState;
            _viewModel = new MultiSurfaceProductBuilderViewModel(Navigation, currentTheme, multSurfaceBuilderState, surfaceIndex);
            _viewModel.CropWarningText = AppResources.AlternateMultiSurfaceCropWarning;

            _viewModel.Print = product;
            // Edits one surface of an existing print; surfaceIndex picks both the template and the
            // surface the view model tracks.
            _viewModel.Template = _viewModel.Print.Templates[surfaceIndex];

            // Aspect and resampling updates run on a worker thread but are awaited with Wait, so
            // the template is ready before the page is built and bound.
            var task = Task.Run(() => ProductHelper.UpdateTemplateForAspectAndResampling(_viewModel.Template));
            task.Wait();


            _viewModel.SurfaceIndex = surfaceIndex;
            _viewModel.PrintUnderEdit = product;

            InitializeComponent();
            SetTitleBar(currentTheme);
            _viewModel.CanvasView = CanvasView;
            BindingContext = _viewModel;
        }

        public MultiSurfaceProductBuilder(MultiSurfaceProductBuilderViewModel vm, Template template)
        {
            // Reuses a view model from a previous builder page and swaps in a new template for the
            // same surface.
            _viewModel = vm;
            // The view model now navigates from this page: the page it came from is gone.
            _viewModel.Navigation = Navigation;
            _multiSurfaceBuilderState = _viewModel.MultiSurfaceBuilderState;
            _viewModel.CropWarningText = AppResources.AlternateMultiSurfaceCropWarning;

            _viewModel.IsLowResCheckedOnAppearing = false;

            _viewModel.Template = template;
            // Writes the template back into the print at the current surface index so the print
            // and the view model refer to the same object.
            _viewModel.Print.Templates[_viewModel.SurfaceIndex] = template;
            _viewModel.LoadTemplateImages();

            InitializeComponent();
            SetTitleBar(_viewModel.GetTheTheme());
            _viewModel.CanvasView = CanvasView;
            BindingContext = _viewModel;
        }

        void SizedChangedEvent(object sender, EventArgs args)
        {
            // Flags a size recalculation only while text is being edited and ViewToRemove is
            // hidden.
            if (_viewModel.IsEditingText && (!ViewToRemove.IsVisible))
            {
                _viewModel.recalcSizeChanged = true;
            }
        }

        private void SetTitleBar(Theme theme)
        {
            // Production builds prefix the theme name with the provider id; other environments
            // show the name alone.
            if (App.Environment == ServiceEnvironment.Production)
                Title.Text = theme.ProviderId + " " + theme.Name;
            else
                Title.Text = theme.Name;
            ViewModel.SetupCartIcon(this, CartToolbarItem);

        }

        private void ConstructTooltips()
        {

            // Tooltips are built once per page instance; OnAppearing guards the call with
            // isTooltipConstructed.
            bool isFirstTime = true;
            _tooltipMessages = new List<string>();
            _tooltipViews = new List<View>();
            SetupTooltipViewsAndMessages();
            // The views and messages are collected before the Tooltip is created, because
            // ToolTipInit receives them as arrays.
            _tooltip = new Tooltip(AbsoluteTop, PageStack, _viewModel);
            _tooltip.ToolTipInit(_tooltipViews.ToArray(), _tooltipMessages.ToArray(), isFirstTime);
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();

            // Passes the main display density to the view model whenever it becomes the binding
            // context.
            if (BindingContext is MultiSurfaceProductBuilderViewModel)
            {
                DisplayInfo displayInfo = DependencyService.Get<IDeviceEssentials>().MainDisplayInfo;
                ((MultiSurfaceProductBuilderViewModel)BindingContext).SetDevicePixelDensity(displayInfo.Density);
            }
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();

            // The loading page stays up from here until the canvas refresh below has finished.
            Device.BeginInvokeOnMainThread(() =>
            {
                _loadingPageService.ShowLoadingPage();
            });

            SetDelegatesForTheView();

            // The builder must be initialized before text objects, accessibility entries and
            // images are read from the template.
            await _viewModel.InitializeMultiSurfaceBuilder();

            // Use the template objects or this won't work anymore if we were to use a copy of the objects
            // every time we get a selected text object.
            _textObjects = _viewModel.GetTemplateTextObjects();
            SetupTemplateInAccessibilityTree(_viewModel.Template.Objects);
            _viewModel.SetImagePlaceholdeTextIfNeeded();

            await _viewModel.LoadBackgroundImagesIfNeeded();
            
            await _viewModel.LoadPlaceholderImagesIfNeeded();

            
            await RefreshCanvas();

            await Device.InvokeOnMainThreadAsync(() =>
            {
                _loadingPageService.HideLoadingPage();
            });

            // When the page returns while text was being edited, the editor is reset and the
            // editing view rebuilt for the selected object.
            if (_viewModel.IsEditingText)
            {
                HandleEditingTextOnPageAppearing();
            }

            // Lets the platform renderer attach its own handlers after the page content is ready.
            PageRendererOnPageAppearing?.Invoke();

            if (!isTooltipConstructed)
            {
                ConstructTooltips();
                isTooltipConstructed = true;
            }

            displayLowResWarningIcon();
        }
        
        private void displayLowResWarningIcon()
        {
            // For each image object with a photo and a registered warning icon, shows the icon
            // when the photo's pixel size fails the resolution check at the product's minimum DPI.
            List<TemplateObject> images = _viewModel.Template.GetObjectByType(ObjectType.TOT_IMAGE, true);

            foreach (TemplateObject to in images)
            {
                TemplateImage ti = to as TemplateImage;
                if (ti == null)
                    continue;

                if (ti.Photo == null)
                    continue;
                
                LowResWarningViews.TryGetValue(to.Id.ToString(), out View tview);
                if (tview == null)
                    continue;
                WarningImage wi = tview as WarningImage;
                TemplateSize minimumSize = new TemplateSize((float) ti.Photo.GetWidth(), (float) ti.Photo.GetHeight());
                wi.IsVisible = !ti.IsResolutionOK(minimumSize, App.WorkingProduct.GetMinimumDpi()); 
                wi.ShowWarning = wi.IsVisible;
            }
        }

        private void HandleEditingTextOnPageAppearing()
        {
            // Unfocuses the selected object's editor before SetupViewToEditText rebuilds the
            // editing view with true.
            EntryTextBoxes.TryGetValue(_viewModel.Template.SelectedObject.Id.ToString(), out View ab);
            ((InputView) ab).Unfocus();
            SetupViewToEditText(_viewModel.Template.SelectedObject, true);
        }

        protected override async void OnDisappearing()
        {
            // Resets the Android focus flag so focus changes are handled again once this page is
            // gone.
            AndroidFlags.IgnoreFocusChanges = false;
            base.OnDisappearing();

            RemoveDelegatesWhenPageDissapears();

            PageRendererOnPageDisappearing?.Invoke();

           // currently LowResWarning stays turned on , so we are turning it off here.

           foreach (string s in LowResWarningViews.Keys)
           {
               // Hides every low-resolution icon; displayLowResWarningIcon decides visibility
               // again on the next appearance.
               LowResWarningViews[s].IsVisible = false;
           }
        }

        private View SetupToolTipForPlaceholder(TemplateObject templateObject)
        {
            // Creates an invisible box over the object's on-screen rectangle, so the tooltip has a
            // view to point at that matches the placeholder drawn on the canvas.
            View boxView = ViewHelper.CreateBoxView();
            double horizontalScaleFactor = GetHorizontalScaleFactor();
            double verticalScaleFactor = GetVerticalScaleFactor();

            TemplateRect rect = _viewModel.GetOnScreenCoordinateOfTemplateObjectRect(
                templateObject,
                horizontalScaleFactor,
                verticalScaleFactor);
            ViewHelper.SetAbsoluteLayoutBoundsForView(
                (BoxView)boxView,
                ViewHelper.ToXamarinRect(rect),
                AbsoluteLayoutFlags.None);

            MultiBuilderPage.Children.Add(boxView);

            return boxView;
        }

        private void SetupTooltipViewsAndMessages()
        {
            var photoPlaceholder = _viewModel.Template.GetFirstImagePlaceholder();
            var textPlaceholder = _viewModel.Template.GetFirstTextPlaceholder();


            // The tab bar is always the first target, so every template gets at least one tooltip.
            _tooltipViews.Add(TabView);
            _tooltipMessages.Add(AppResources.TooltipTabOptionsMessage);
            if (photoPlaceholder == null && textPlaceholder == null)
            {
                return;
            }

            if (photoPlaceholder != null)
            {
                _tooltipViews.Add(SetupToolTipForPlaceholder(photoPlaceholder));
                _tooltipMessages.Add(AppResources.TooltipPhotoPlaceholderMessage);

                // Each branch adds one extra view so views and messages stay equal in count. With
                // a photo and no text placeholder: views are tab, photo, photo; messages are tab,
                // photo, empty-placeholder. With both: four views (tab, photo, text, text) and
                // four messages.
                if (textPlaceholder == null)
                {
                    _tooltipViews.Add(SetupToolTipForPlaceholder(photoPlaceholder));
                }
            }

            if (textPlaceholder != null)
            {
                _tooltipViews.Add(SetupToolTipForPlaceholder(textPlaceholder));
                _tooltipMessages.Add(AppResources.TooltipTextPlaceholderMessage);
                _tooltipViews.Add(SetupToolTipForPlaceholder(textPlaceholder));

            }

            // The closing empty-placeholder message pairs with the duplicated view added for the
            // last placeholder found.
            _tooltipMessages.Add(AppResources.TooltipEmptyPlaceholderMessage);

        }

        private bool ThemeHasTextPlaceholders()
        {
            return _viewModel.ThemeHasZeroTextPlaceholders();

        }

        private bool ThemeHasPhotoPlaceholders()
        {

            return _viewModel.ThemeHasZeroPhotos();

        }

        public MultiSurfaceProductBuilder(MobilePrint mPrint)
        {
        }
        
        public async Task RefreshCanvas()
        {
            // InvalidateSurface asks SkiaSharp to repaint the canvas and must run on the main
            // thread, so callers on any thread can await this.
            await Device.InvokeOnMainThreadAsync(() =>
            {
                CanvasView.InvalidateSurface();
            });
        }

        private void BuildEntry(IList<TemplateObject> tempObjs)
        {
            // Builds one hidden, transparent editor per text object and places it over that
            // object's on-screen rectangle; non-text objects are skipped.
            foreach (TemplateObject tempObj in tempObjs)
            {
                if (!(tempObj is TemplateText))
                {
                    continue;
                }

                float tw = (float)GetHorizontalScaleFactor();
                float th = (float)GetVerticalScaleFactor();
                TemplateRect r = _viewModel.GetOnScreenCoordinateOfTemplateObjectRect(tempObj, tw, th);
                // These are overwritten on every text object, so after the loop they hold the
                // canvas bounds and rectangle of the last text object processed.
                _beforeKeyboardBounds = CanvasView.Bounds;
                _selectedObjectBeforeKeyboard = ViewHelper.ToXamarinRect(r);

                _editorLayoutOk = false;


                 View vg;
                 // An editor already registered for this id is removed from both the dictionary
                 // and the layout, so rebuilding never leaves a duplicate view or key.
                 if (EntryTextBoxes.ContainsKey(tempObj.Id.ToString()))
                 {
                     EntryTextBoxes.TryGetValue(tempObj.Id.ToString(), out vg);
                     EntryTextBoxes.Remove(tempObj.Id.ToString());
                     MultiBuilderPage.Children.Remove(vg);
                     vg = null;
                 }

                MultilineEditor textEditor = ViewHelper.CreateEditior(Color.FromHex("#00000000"), Color.FromHex("#00FFFFFF"));   // Clear and white
                textEditor.IsVisible = false;

                // Unsubscribing before subscribing keeps each handler attached once, even if the
                // same editor gets the handlers again.
                textEditor.Focused -= FocusedEvent;
                textEditor.Focused += FocusedEvent;
                textEditor.Unfocused -= UnfocusedEvent;
                textEditor.Unfocused += UnfocusedEvent;
                EntryTextBoxes.Add(tempObj.Id.ToString(), textEditor);
                MultiBuilderPage.Children.Add(textEditor);

                textEditor.TextChanged -= Entry_TextChanged;
                textEditor.TextChanged += Entry_TextChanged;

                TemplateText templateText = tempObj as TemplateText;

                // Alignment follows the template's horizontal justification; the call is skipped
                // when no handler is set.
                textEditor.SetHorizontalTextAlignment?.Invoke(ViewHelper.GetEntryTextHorizontalAlignment(templateText.HorizontalJustify));

                ViewHelper.SetEditorAbsoluteLayoutBounds(textEditor, ViewHelper.ToXamarinRect(r), AbsoluteLayoutFlags.None);
            }
        }

        private void AdjustEntrySizeAndPosition(TemplateObject selectedObject)
        {
            View ret2;
            // Does nothing when no editor was built for the object.
            if (EntryTextBoxes.TryGetValue(selectedObject.Id.ToString(), out ret2))
            {
                // Do this again for Editor, with scaling 
                Editor entryToMove = ret2 as Editor;

                // Fits the canvas pixel size to the template aspect and sets it as device
                // resolution, so pixel rectangles and the show rect below match the current
                // canvas.
                SKRect skrect = SKRect.Create(CanvasView.CanvasSize);
                SKRect r = (SKRect) TemplateHelper.AdjustRectForAspect((TemplateRect) skrect, _viewModel.Template);
                _viewModel.Template.SetDeviceRes((TemplateRect) r, true);
                TemplateRect st = _viewModel.Template.GetShowRect();

                // Object centre in layout units, offset by the show rect and the aspect-adjusted
                // origin.
                double xm = TemplateHelper.GetXamarinCordinates(_viewModel.Template, GetHorizontalScaleFactor(), selectedObject.GetPixelRect().MidX - st.Left + (r.Left));
                double ym = TemplateHelper.GetXamarinCordinates(_viewModel.Template, GetVerticalScaleFactor(), selectedObject.GetPixelRect().MidY - st.Top + (r.Top));

                double xmDif = CanvasView.Bounds.Center.X - xm;
                double ymDif = CanvasView.Bounds.Center.Y - ym;
                this._verticalShiftOfCanvas = ymDif - CanvasView.Bounds.Top;
                this._horizontalShiftOfCanvas = xmDif - CanvasView.Bounds.Left;

                // Scale ratio example: canvas 800 high when recorded and 400 once the keyboard
                // resizes it gives 0.5. Templates at least as wide as tall keep a scale of 1.
                bool isLandscape = st.Width >= st.Height;
                Rectangle canvasBounds = CanvasView.Bounds;
                double tscale = canvasBounds.Height / _beforeKeyboardBounds.Height;
                if (isLandscape)
                    tscale = 1;

                float thh = (float)GetHorizontalScaleFactor();
                float tvh = (float)GetVerticalScaleFactor();
                TemplateRect r2 = _viewModel.GetOnScreenCoordinateOfTemplateObjectRect(selectedObject, thh, tvh);
                Rectangle rb = ViewHelper.ToXamarinRect(r2);

                entryToMove.Scale = tscale;
                // Moves the editor by however far the object's centre has moved since BuildEntry
                // recorded it.
                entryToMove.TranslationY = rb.Center.Y - _selectedObjectBeforeKeyboard.Center.Y;
                entryToMove.TranslationX = rb.Center.X - _selectedObjectBeforeKeyboard.Center.X;

                // The normal has to be pre divided so it can be multiplied in editor to get a good size
                float oneInchHeight =
                    selectedObject.BoundingRect.Height / TemplateObject.TWIPS_PER_INCH;
                // On-screen height divided by 72 is taken as inches. Example: object 2 inches tall
                // drawn 144 units high gives desiredInches 2; font 12 at editor scale 0.5 becomes
                // 12 × 2 / 2 / 0.5 = 24.
                float desiredInches = r2.Height / 72f;

                string currentFont = entryToMove.FontFamily;
                entryToMove.FontFamily = "";
                float newFontSize = ((TemplateText)selectedObject).FontSize * desiredInches /
                                    oneInchHeight /
                                    (float)entryToMove.Scale;
                entryToMove.FontSize = newFontSize;

                // Zoom is the smaller of canvas size over object size per axis. Example: canvas
                // 400×600, object 100×50 gives 4 and 12, so the scale is 4 and the object fills
                // the width.
                double cfx = (CanvasView.Width / TemplateHelper.GetXamarinCordinates(_viewModel.Template,
                                 GetHorizontalScaleFactor(), selectedObject.GetPixelRect().Width));
                double cfy =  (CanvasView.Height / TemplateHelper.GetXamarinCordinates(_viewModel.Template,
                                 GetHorizontalScaleFactor(), selectedObject.GetPixelRect().Height));
                CanvasView.Scale = Math.Min(cfx, cfy);
                // Canvas translation is the centring shift multiplied by the zoom. The editor gets
                // the unscaled shift added to its own offset, then its scale is multiplied by the
                // zoom.
                CanvasView.TranslationY = this._verticalShiftOfCanvas * CanvasView.Scale;
                CanvasView.TranslationX = (this._horizontalShiftOfCanvas) * CanvasView.Scale;
                entryToMove.TranslationY += this._verticalShiftOfCanvas;
                entryToMove.TranslationX += this._horizontalShiftOfCanvas;
                entryToMove.Scale *= CanvasView.Scale;
                // Restores the font family that was cleared before the font size was changed.
                entryToMove.FontFamily = currentFont;
                
                // Only the selected object's warnings stay in place; they follow the editor's
                // offset, with scale capped at 2. Every other object's warnings are hidden while
                // it is zoomed.
                foreach (String s in CropWarningViews.Keys)
                {
                    WarningImage wi = (WarningImage)CropWarningViews[s];
                    if (wi.ObjectId != selectedObject.Id.ToString())
                    {
                        wi.IsVisible = false;
                        continue;
                    }
                    wi.TranslationY = entryToMove.TranslationY;
                    wi.TranslationX = entryToMove.TranslationX;
                    wi.Scale = Math.Min(entryToMove.Scale, 2.0);
                }

                // Low-resolution icons get the same treatment as crop warnings: hidden for other
                // objects, moved with the editor for the selected one.
                foreach (String s in LowResWarningViews.Keys)
                {
                    WarningImage wi = (WarningImage) LowResWarningViews[s];
                    if (wi.ObjectId != selectedObject.Id.ToString())
                    {
                        wi.IsVisible = false;
                        continue;
                    }

                    wi.TranslationY = entryToMove.TranslationY;
                    wi.TranslationX = entryToMove.TranslationX;
                    wi.Scale = Math.Min(entryToMove.Scale, 2.0);
                }
            }
        }
    }
}
