/*
 * Runs the editor for a printed product with several surfaces, keeping one Template per surface in
 * Print.Templates and drawing the current one on a SkiaSharp canvas view. The constructor builds
 * the operation tabs, font lists and commands from the chosen Theme. InitializeMultiSurfaceBuilder
 * then loads every page and sets the selection, fonts and corner type, but only while
 * _initialBuild is still true. Each paint renders the template, draws it with or without the
 * corner mask, snapshots surface 0 as the saved preview, and then draws the selection and
 * empty-placeholder frames. Touches select placeholders, open the photo or text editors, and swap
 * photos by dragging. Forward and back navigation swap Template for another entry of
 * Print.Templates, and most edits end in SaveProject.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Input;
using Bradetec.Libraries.Common.Models.Content;
using Bradetec.Libraries.Common.Models.Extensions;
using Bradetec.Libraries.Common.Models.Product;
using Bradetec.Libraries.Telemetry.Interfaces;
using Bradetec.Libraries.TemplateRender;
using Mobile.Enumerations.MultiSurfaceBuilderEnums;
using Mobile.Extensions;
using Mobile.Helpers;
using Mobile.Localization.Resx;
using Mobile.Models;
using Mobile.Services;
using Mobile.Services.Cart;
using Mobile.Services.Project;
using Mobile.Services.Tenant;
using Mobile.Views;
using Mobile.Views.SubViews;
using MvvmHelpers;
using SkiaSharp;
using SkiaSharp.Views.Forms;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace Mobile.ViewModels
{
    public class MultiSurfaceProductBuilderViewModel : BaseViewModel
    {
        /// <summary>
        /// Set by SetupNextPage after the forward button found empty placeholders. While it is
        /// true, each paint frames empty photos as well as empty texts; while it is false, only
        /// empty and cleared texts are framed.
        /// </summary>
        private bool _hasTemplatePlaceholdersToEdit;
        private readonly ILoadingPageService _loadingPageService;
        /// <summary>
        /// Set only by SetDevicePixelDensity and passed to InitializeImagePlaceholderText. It stays
        /// 0 until that call.
        /// </summary>
        private double _devicePixelDensity;
        /// <summary>
        /// True from the first move past DRAG_THRESHOLD until release or cancel. While it is true,
        /// OnPainting draws a translucent copy of the dragged photo under the finger.
        /// </summary>
        private bool _isDragging;
        /// <summary>
        /// Drag limit in canvas pixels. OnMove compares it against each axis; OnReleased compares
        /// it against the straight-line distance. Example: a press at (100,100) moved to (115,125)
        /// has dy = 25 &gt; 20, so it starts a drag.
        /// </summary>
        private const float DRAG_THRESHOLD = 20f;
        /// <summary>
        /// Alpha of the drag copy, out of 255, so the copy is drawn about half opaque.
        /// </summary>
        private const byte TRANSPARENCY = 127;
        /// <summary>
        /// Set by CheckForTemplatePhotoLowResOnAppearing once it meets a photo. Until then, every
        /// paint runs that check again.
        /// </summary>
        public bool IsLowResCheckedOnAppearing;
        /// <summary>
        /// Set by EditText. While true, OnTouch ignores canvas touches and only sets
        /// AndroidFlags.IgnoreFocusChanges to false.
        /// </summary>
        public bool IsEditingText { get; set; } = false;
        /// <summary>
        /// When true, SaveProject on a surface other than 0 renders surface 0 again for the preview
        /// instead of saving none.
        /// </summary>
        public bool IsThemeColorBeingChanged { get; set; } = false;
        /// <summary>
        /// True until the end of the first InitializeMultiSurfaceBuilder. The IfInitialBuild and
        /// OnInitialBuild helpers act only while it is true, so a later call does not reset the
        /// selection, fonts or maps.
        /// </summary>
        private bool _initialBuild = true;
        private bool _showSurfaceLabel = true;
        private ObservableRangeCollection<ProductOperationTab> _productOperationTabs;
        private readonly ICartService _cartService = App.Container.GetInstance<ICartService>();
        private readonly IDialogService _dialogService = App.Container.GetInstance<IDialogService>();
        private readonly ITelemetryService _telemetryService = App.Container.GetInstance<ITelemetryService>();
        private readonly IFontCache _fontCacheService = App.Container.GetInstance<IFontCache>();
        private readonly IProjectCache _projectService = App.Container.GetInstance<IProjectCache>();
        private readonly string _squareCornerTypePath = "squarecorner.xml";
        private readonly string _squareCornerTypePathSelected = "squarecorner_Selected.xml";
        private readonly string _roundCornerTypePath = "roundcorner.xml";
        private readonly string _roundCornerTypePathSelected = "roundcorner_Selected.xml";
        private readonly string _colorInactive = "#333333";
        private readonly string _colorActive = "#3071a9";
        /// <summary>
        /// Photo under the finger at press time, kept only when it has both a bitmap and a Photo.
        /// It is the drag source for OnMove and OnReleased, and OnReleased clears it once it has
        /// been used.
        /// </summary>
        private TemplateImage _savedImgForswap = null;
        /// <summary>
        /// Image whose single-photo editor was opened by a second tap.
        /// LoadPlaceholderImagesIfNeeded puts the edited copy into its slot and then clears it.
        /// </summary>
        private TemplateImage _savedImgForEdit = null;
        /// <summary>
        /// Finger position relative to RectBounds; the drag copy is centred on it.
        /// </summary>
        private SKPoint _dragPointer = new SKPoint(0, 0);
        /// <summary>
        /// Selection as it was before the current press. OnTouch and OnReleased compare it with the
        /// new selection to detect a second tap on the same object.
        /// </summary>
        private TemplateObject _previouslySelectedObject = null;
        /// <summary>
        /// When set, the next paint calls AdjustEntrySize for the selected object after RectBounds
        /// has been recomputed, then clears the flag.
        /// </summary>
        public bool recalcSizeChanged = false;
        /// <summary>
        /// Reset to 0 on each press.
        /// </summary>
        private float _lastPinchDistance = 0;
        private bool _hasContent = false;
        private string _builderTitle;
        private SKCanvasView _canvasView;
        /// <summary>
        /// Passed to Template.SetCurrentFoilColor by the FoilColorIndex setter, but only when the
        /// template has foil.
        /// </summary>
        private string _foilColorIndex = "gold";
        private int _surfaceIndex = 0;
        /// <summary>
        /// Keyed by touch id. OnPressed stores the press point and Environment.TickCount, and
        /// release or cancel removes them. OnMove and OnReleased index by e.Id, so they need an
        /// earlier press with the same id.
        /// </summary>
        private readonly Dictionary<long, SKPoint> _lastLocation = new Dictionary<long, SKPoint>();
        private readonly Dictionary<long, int> _lastTickCount = new Dictionary<long, int>();
        private ProductOperationTab _selectedProductOperationTab;
        private ContentView _multiSurfaceControlView;
        private MobilePrint _printUnderEdit = null;

        /// <summary>
        /// The delegates below are callbacks the view assigns so the view model can drive its
        /// native controls. Every call site uses ?.Invoke, so an unassigned one is skipped.
        /// </summary>
        public delegate void AdjustEntrySizeDelegate(TemplateObject obj);

        public delegate void BuildEntryDelegate(IList<TemplateObject> tempObjs);

        public delegate Task DisplayPopupWarningDelegate(String objKey);
        public delegate void ImagedSwapedDelegate();
        public delegate void SetCropWarningViewDelegate(IList<TemplateObject> tempObj);

        public delegate void SetLowResolutionWarningViewDelegate(IList<TemplateObject> tempObj);

        public delegate void SetUpViewToEditDelegate(TemplateObject obj, bool InternalSource = false);

        public delegate void ToggleWarningsForSelectedTemplateObjectDelegate(TemplateObject tempObj,bool isVisible);

        public delegate void TurnOffWarningDelegate();

        /// <summary>
        /// Fixed at construction. IsReviewState affects the nav buttons and the forward text;
        /// Normal makes LoadTemplatesIfNull apply the theme's selected colour scheme.
        /// </summary>
        public readonly Mobile.Enumerations.MultiSurfaceBuilderEnums.MultiSurfaceBuilderState MultiSurfaceBuilderState;

        /// <summary>
        /// Area the template is drawn into, recomputed on each paint by GetDestinationRect. Touch
        /// points are made relative to its Location before hit testing, and frames are offset by
        /// its origin.
        /// </summary>
        public SKRect RectBounds;

        /// <summary>
        /// Index into FontTypeList, always read modulo the list length. It is loaded from the
        /// selected text's typeface, so it is -1 when that typeface is not in the list;
        /// UpdateTemplateText then leaves FontFile unchanged, and the next font tap moves it to 0.
        /// </summary>
        private int _fontFamilyButtonTapCount = 0;

        private string _currentFontType;

        private string _templateSurfaceName;

        private string _backNavText;

        private string _forwardNavText;

        private bool _showBothNavButtons;

        private bool _showSingleNavButtons;

        private bool _showFontColorControl;

        private bool _showFontFamilyControl;

        /// <summary>
        /// Index into _selectedTheme.Types. The templates' CurrentScheme is this value plus one.
        /// </summary>
        private int _themeColorIndex;

        private readonly ICreateTemplateFrameService _createTemplateFrameService;
        /// <summary>
        /// When true, the next paint frames the first text placeholder, or else the first photo
        /// placeholder, and clears the flag once a frame has been drawn.
        /// </summary>
        public bool toolKitWorkflow;
        private readonly Theme _selectedTheme;

        private int _selectedFontSize;
        private int[] _fontSizes;
        
        private bool _isFontSizeControlVisible;

        private bool _isTextCropped = false;

        private string _cropWarningText = "";

        private Command _applyCommand;

        private Command _cancelCommand;

        public MobilePrint Print;

        private ICommand _backButtonNavigationCommand { get; set; }

        private ICommand _setCornerTypeToSquare;

        private ICommand _setCornerTypeToRound;

        private ICommand _cornerTypeApplyCommand;

        private ICommand _cornerTypeCancelCommand;

        private ICommand _saveTemplateCommand;

        private Template _currentTemplate;

        private string _entryText;

        /// <summary>
        /// Once true, neither OnTouch nor the on-appearing check raises another low-resolution
        /// popup.
        /// </summary>
        public bool IsLowResolutionWarningDisplayed = false;

        /// <summary>
        /// Limits the crop popup to a single showing. It is cleared when the entry text shrinks to
        /// one character or less and when the font family changes.
        /// </summary>
        public bool IsCropWarningDisplayed = false;

        public SetUpViewToEditDelegate SetUpViewToEdit;
        public AdjustEntrySizeDelegate AdjustEntrySize;
        public SetCropWarningViewDelegate SetCropWarningViews;
        public SetLowResolutionWarningViewDelegate SetLowResolutionWarningViews;
        public BuildEntryDelegate BuildEntry;
        public DisplayPopupWarningDelegate DisplayPopupWarning;
        public ImagedSwapedDelegate ImagedSwapped;
        public ToggleWarningsForSelectedTemplateObjectDelegate ToggleWarningsForSelectedTemplateObject;
        public TurnOffWarningDelegate TurnOffWarning;

        /// <summary>
        /// Text objects of the first loaded template. They are filled in LoadTemplatesIfNull or
        /// lazily by GetTemplateTextObjects and are not refreshed on a surface change.
        /// </summary>
        private List<TemplateObject> templateTextObjects;

        private int _fontColorIndex;

        /// <summary>
        /// Corner mask decoded once from an embedded PNG; DrawCornertype draws it under the
        /// template for rounded corners.
        /// </summary>
        private SKBitmap _resourceBitmap;

        /// <summary>
        /// Latest snapshot of surface 0. DrawOnCanvas writes it on the paint path and CreatePng
        /// reads it, possibly from a worker thread.
        /// </summary>
        private SKImage _previewImage;

        /// <summary>
        /// Guards _previewImage so a snapshot is never disposed while CreatePng is encoding it.
        /// </summary>
        private readonly object _previewImageLock = new object();

        private string _cornerTypeOneImage;
        
        private string _cornerTypeTwoImage;

        private string _cornerTypeOneColor;

        private string _cornerTypeTwoColor;

        /// <summary>
        /// Corner type at the last apply or initialisation. Cancel restores it.
        /// </summary>
        private CornerType _previousSelectedCornerType;

        private CornerType _selectedCornerType;

        private TemplateObject _textCropTemplateObject;

        public TemplateObject TextCropTemplateObject
        {
            get { return _textCropTemplateObject; }
            set
            {
                _textCropTemplateObject = value;
                OnPropertyChanged("TextCropTemplateObject");
            }
        }

        public bool IsTextCropped
        {
            get { return _isTextCropped; }
            set
            {
                _isTextCropped = value;
                OnPropertyChanged("IsTextCropped");
            }
        }

        public string CropWarningText
        {
            get { return _cropWarningText; }
            set
            {
                _cropWarningText = value;
                OnPropertyChanged("CropWarningText");
            }
        }

        public bool ShowSurfaceLabel
        {
            get { return _showSurfaceLabel; }
            set
            {
                _showSurfaceLabel = value;
                OnPropertyChanged("ShowSurfaceLabel");
            }
        }

        /// <summary>
        /// True when either the product type's attributes for the current culture or its
        /// specifications ask to skip the envelope. On the last surface, GoToNextSurface then opens
        /// the review page directly.
        /// </summary>
        public bool SkipEnvelopePage
        {
            get
            {
                if (AttributeExtensions.SkipEnvelopeView(App.WorkingProduct.Type.Attributes, App.CultureInfo.Name))
                {
                    return true;
                }
                if (SpecificationExtensions.GetBool(App.WorkingProduct.Specifications, SpecificationKey.SkipEnvelope))
                {
                    return true;
                }
                return false;
            }
        }

        public string CornerTypeOneColor
        {
            get => _cornerTypeOneColor;
            set
            {
                _cornerTypeOneColor = value;
                OnPropertyChanged("CornerTypeOneColor");
            }
        }

        public string CornerTypeTwoColor
        {
            get => _cornerTypeTwoColor;
            set
            {
                _cornerTypeTwoColor = value;
                OnPropertyChanged("CornerTypeTwoColor");
            }
        }

        public string CornerTypeOneImage
        {
            get => _cornerTypeOneImage;
            set
            {
                _cornerTypeOneImage = value;
                OnPropertyChanged("CornerTypeOneImage");
            }
        }

        public string CornerTypeTwoImage
        {
            get => _cornerTypeTwoImage;
            set
            {
                _cornerTypeTwoImage = value;
                OnPropertyChanged("CornerTypeTwoImage");
            }
        }

        public CornerType PreviousSelectedCornerType
        {
            get => _previousSelectedCornerType;
            set
            {
                _previousSelectedCornerType = value;
                OnPropertyChanged("PreviousSelectedCornerType");
            }
        }

        public CornerType SelectedCornerType
        {
            get => _selectedCornerType;
            set
            {
                _selectedCornerType = value;
                OnPropertyChanged("SelectedCornerType");
            }
        }

        public bool HasTemplatePlaceholdersToEdit
        {
            get => _hasTemplatePlaceholdersToEdit;
            set
            {
                _hasTemplatePlaceholdersToEdit = value;
                OnPropertyChanged("HasTemplatePlaceholdersToEdit");
            }
        }

        /// <summary>
        /// Also raises both nav-button flags, because both are computed from the index.
        /// </summary>
        public int SurfaceIndex
        {
            get => _surfaceIndex;
            set
            {
                _surfaceIndex = value;
                OnPropertyChanged("SurfaceIndex");
                OnPropertyChanged("ShowSingleNavButton");
                OnPropertyChanged("ShowBothNavButtons");
            }
        }

        public string EntryText
        {
            get => _entryText;
            set
            {
                _entryText = value;
                OnPropertyChanged("EntryText");
            }
        }

        public Template Template
        {
            get { return _currentTemplate; }
            set
            {
                _currentTemplate = value;
                OnPropertyChanged("Template");
            }
        }

        /// <summary>
        /// Each set writes the colour into the selected text through UpdateTemplateText before
        /// raising the change. Its returned task is not awaited.
        /// </summary>
        public int FontColorIndex
        {
            get { return _fontColorIndex; }
            set
            {
                _fontColorIndex = value;
                UpdateTemplateText();
                OnPropertyChanged("FontColorIndex");
            }
        }

        public List<string> FontTypeList { get; set; }

        public ObservableRangeCollection<string> FontColorList { get; set; }

        /// <summary>
        /// Like FontColorIndex, each set writes the size into the selected text through
        /// UpdateTemplateText.
        /// </summary>
        public int SelectedFontSize
        {
            get { return _selectedFontSize; }
            set
            {
                _selectedFontSize = value;
                UpdateTemplateText();
                OnPropertyChanged("SelectedFontSize");
            }
        }

        /// <summary>
        /// SetProperty returns true only when the value actually changed, so the extra notice is
        /// raised only on a change.
        /// </summary>
        public MobilePrint PrintUnderEdit
        {
            get { return _printUnderEdit; }
            set
            {
                if (SetProperty(ref _printUnderEdit, value, "PrintUnderEdit"))
                {
                    OnPropertyChanged("PrintUnderEdit");
                }
            }
        }

        /// <summary>
        /// Setting the same index does nothing. The order matters: GetFontColor rebuilds
        /// FontColorList for the new theme type before each text is mapped onto it, and then every
        /// surface's scheme becomes value + 1. Print and CanvasView must already be set.
        /// </summary>
        public int ThemeColorIndex
        {
            get => _themeColorIndex;
            set
            {
                if (_themeColorIndex != value)
                {
                    _themeColorIndex = value;
                    GetFontColor();
                    SetAvailableFontColorsWhenThemeIsChanged();
                    UpdateTemplateSchemeForBothSides(value);
                    CanvasView.InvalidateSurface();
                    OnPropertyChanged("ThemeColorIndex");
                }
            }
        }

        /// <summary>
        /// The canvas is redrawn whether or not the template has foil, so CanvasView must be set.
        /// </summary>
        public string FoilColorIndex
        {
            get => _foilColorIndex;
            set
            {
                _foilColorIndex = value;
                if (Template != null && Template.hasFoil())
                {
                    Template.SetCurrentFoilColor(value);
                }
                CanvasView.InvalidateSurface();
                OnPropertyChanged("FoilColorIndex");
            }
        }

        public SKCanvasView CanvasView
        {
            get => _canvasView;
            set
            {
                _canvasView = value;
                OnPropertyChanged("CanvasView");
            }
        }

        /// <summary>
        /// Restyles every tab: the chosen one gets the active colours and all others the inactive
        /// ones. Reassigning the same tab returns early. A null value is not expected, because the
        /// next lines dereference it.
        /// </summary>
        public ProductOperationTab SelectedProductOperationTab
        {
            get => _selectedProductOperationTab;
            set
            {
                if (_selectedProductOperationTab == value) return;
                _selectedProductOperationTab = value;
                SelectedProductOperationTab.BackgroundColor = Color.FromHex("#3071A9");
                SelectedProductOperationTab.TextColor = Color.White;
                ProductOperationTabs.Where(x => x != SelectedProductOperationTab).ForEach(x =>
                {
                    x.BackgroundColor = Color.FromHex("#EAEAEA");
                    x.TextColor = Color.FromHex("#3071A9");
                });
                OnPropertyChanged("SelectedProductOperationTab");
            }
        }

        public string BuilderTitle
        {
            get => _builderTitle;
            set
            {
                _builderTitle = value;
                OnPropertyChanged("BuilderTitle");
            }
        }

        /// <summary>
        /// Derived from the collection, so ChangeVisibilityOfOperationTab raises its change by
        /// hand.
        /// </summary>
        public int ProductOperationTabsCount => _productOperationTabs.Count;

        public ObservableRangeCollection<ProductOperationTab> ProductOperationTabs
        {
            get => _productOperationTabs;
            set
            {
                _productOperationTabs = value;
                OnPropertyChanged("ProductOperationTabs");
            }
        }

        public ContentView MultiSurfaceControlView
        {
            get => _multiSurfaceControlView;
            set
            {
                _multiSurfaceControlView = value;
                OnPropertyChanged("MultiSurfaceControlView");
            }
        }

        public string CurrentFontType
        {
            get => _currentFontType;
            set
            {
                _currentFontType = value;
                UpdateTemplateText();
                OnPropertyChanged("CurrentFontType");
            }
        }

        public string TemplateSurfaceName
        {
            get => _templateSurfaceName;
            set
            {
                _templateSurfaceName = value;
                OnPropertyChanged("TemplateSurfaceName");
            }
        }

        public string BackNavText
        {
            get => _backNavText;
            set
            {
                _backNavText = value;
                OnPropertyChanged("BackNavText");
            }
        }

        public string ForwardNavText
        {
            get => _forwardNavText;
            set
            {
                _forwardNavText = value;
                OnPropertyChanged("ForwardNavText");
            }
        }

        /// <summary>
        /// Raises both nav flags because each of them requires HasContent to be false.
        /// </summary>
        public bool HasContent
        {
            get => _hasContent;
            set
            {
                _hasContent = value;
                OnPropertyChanged("HasContent");
                OnPropertyChanged("ShowBothNavButtons");
                OnPropertyChanged("ShowSingleNavButton");
            }
        }

        /// <summary>
        /// Example: on surface 1, with no content open and not in review, this is true. On surface
        /// 0 or in review state the single button shows instead.
        /// </summary>
        public bool ShowBothNavButtons => SurfaceIndex > 0 && !HasContent && !MultiSurfaceBuilderState.IsReviewState;

        public bool ShowSingleNavButton => (MultiSurfaceBuilderState.IsReviewState || SurfaceIndex == 0) && !HasContent;

        public bool ShowFontColorControl
        {
            get => _showFontColorControl;
            set
            {
                _showFontColorControl = value;
                OnPropertyChanged("ShowFontColorControl");
            }
        }

        public bool ShowFontFamilyControl
        {
            get => _showFontFamilyControl;
            set
            {
                _showFontFamilyControl = value;
                OnPropertyChanged("ShowFontFamilyControl");
            }
        }

        public bool IsFontSizeControlVisible
        {
            get => _isFontSizeControlVisible;
            set
            {
                _isFontSizeControlVisible = value;
                OnPropertyChanged("IsFontSizeControlVisible");
            }
        }

        public int[] FontSizes
        {
            get { return _fontSizes; }
            set
            {
                _fontSizes = value;
                OnPropertyChanged("FontSizes");
            }
        }

        public ICommand BackButtonNavigationCommand
        {
            get => _backButtonNavigationCommand;
            protected set
            {
                _backButtonNavigationCommand = value;
                OnPropertyChanged("BackButtonNavigationCommand");
            }
        }

        public ICommand SetCornerTypeToSquareCommand
        {
            get => _setCornerTypeToSquare;
            protected set
            {
                _setCornerTypeToSquare = value;
                OnPropertyChanged("SetCornerTypeToSquareCommand");
            }
        }

        public ICommand SetCornerTypeToRoundCommand
        {
            get => _setCornerTypeToRound;
            protected set
            {
                _setCornerTypeToRound = value;
                OnPropertyChanged("SetCornerTypeToRoundCommand");
            }
        }

        public ICommand CornerTypeApplyCommand
        {
            get => _cornerTypeApplyCommand;
            protected set
            {
                _cornerTypeApplyCommand = value;
                OnPropertyChanged("CornerTypeApplyCommand");
            }
        }

        public ICommand CornerTypeCancelCommand
        {
            get => _cornerTypeCancelCommand;
            protected set
            {
                _cornerTypeCancelCommand = value;
                OnPropertyChanged("CornerTypeCancelCommand");
            }
        }

        public ICommand SaveTemplateCommand
        {
            get => _saveTemplateCommand;
            protected set
            {
                _saveTemplateCommand = value;
                OnPropertyChanged("SaveTemplateCommand");
            }
        }

        /// <summary>
        /// Needs a theme whose PageNames has an entry at surfaceIndex, and at least one
        /// AvailableFontSize for GetFontSizes.
        /// </summary>
        public MultiSurfaceProductBuilderViewModel(INavigation navigation, Theme theme, MultiSurfaceBuilderState multiSurfaceBuilderState, int surfaceIndex = 0)
        {
            Navigation                                          = navigation;
            MultiSurfaceBuilderState                            = multiSurfaceBuilderState;
            // Set before TemplateSurfaceName at the end, which reads PageNames by this index.
            SurfaceIndex                                        = surfaceIndex;
            _loadingPageService                                 = DependencyService.Get<ILoadingPageService>();
            _createTemplateFrameService                         = new CreateTemplateFrameService();
            // The corner mask is an embedded resource of the assembly that holds this class.
            var assembly                                        = GetType().GetTypeInfo().Assembly;

            const string resourceName                           = "Mobile.Media.roundrect0000WhiteCorner.png";

            using (var sKStream = assembly.GetManifestResourceStream(resourceName))
            {
                _resourceBitmap                                 = SKBitmap.Decode(sKStream);
            }
            _selectedTheme                                      = theme;
            // The surface label is shown only when the theme has more than one page.
            ShowSurfaceLabel                                    = _selectedTheme.PageUrls.Length > 1;
            FontTypeList                                        = new List<string>();
            FontColorList                                       = new ObservableRangeCollection<string>();
            ProductOperationTabs                                = new ObservableRangeCollection<ProductOperationTab>();
            // _currentTemplate is still null here, so the Theme tab starts unfoiled.
            // ChangeVisibilityOfOperationTab rebuilds the tabs from the loaded template later.
            AddNecessaryProductOperationTabs();
            // Outside review, a theme with several pages names the second page on the forward
            // button; otherwise the state's single text is used.
            if (!MultiSurfaceBuilderState.IsReviewState && _selectedTheme.PageNames.Length > 1)
            {
                ForwardNavText = string.Format(AppResources.MoveToSurface, 
                    _selectedTheme.PageNames[1], 
                    AppResources.Continue); 
            }
            else
            {
                ForwardNavText = string.Format(MultiSurfaceBuilderState.MultiSurfaceNavigationSingleText);
            }
            // Each command wraps an async method; the Command itself does not wait for it to
            // finish.
            BackButtonNavigationCommand                         = new Command(async () => await MoveSurfaceBack());
            SetCornerTypeToSquareCommand                        = new Command(async () => await SetCornerTypeToSquare());
            SetCornerTypeToRoundCommand                         = new Command(async () => await SetCornerTypeToRound());
            CornerTypeCancelCommand                             = new Command(async () => await CancelCornerTypeSelection());
            CornerTypeApplyCommand                              = new Command(async () => await ApplyCornerTypeSelection());
            SaveTemplateCommand                                 = new Command(async () => await SaveTemplate());
            BuilderCommandsInitialization();
            GetFontTypes();
            GetFontColor();
            // FontSizes covers every size from the theme's minimum to its maximum, and the size
            // control is shown only when that is more than one size.
            FontSizes                                           = GetFontSizes();
            IsFontSizeControlVisible = FontSizes.Count() > 1;
            TemplateSurfaceName                                 = _selectedTheme.PageNames[SurfaceIndex];
        }
        /// <summary>
        /// Call after construction and before the first paint. The steps depend on each other: the
        /// template is loaded, the tabs are rebuilt, a placeholder is selected, and fonts,
        /// controls, font maps and corner type are set up, with _initialBuild cleared last.
        /// </summary>
        public async Task InitializeMultiSurfaceBuilder()
        {
            // A Template supplied before this call means Print is supplied too; the parent pass
            // walks Print.Templates.
            if(Template != null)
            {
                SetTemplateObjectsParentOnInitialBuild();
            }
            
            await LoadTemplatesIfNull();

           // Tabs are rebuilt from the loaded template only on the first run.
           if(IsInitialBuild())
            {
                await ChangeVisibilityOfOperationTab();
            }

            SetFirstPlaceholderIfInitialBuild();

            // Only the font size is taken from the selected text, and only when the state asks for
            // it.
            if(MultiSurfaceBuilderState.IsInitialLoadOfTemplateTextPropertyRequired)
            {
                SetFontDefaultFontPropertiesForAllSurfacesIfInitialBuild();
            }

            ChangeControlForSelectedObjIfInitialBuild();
            
            // Checked on the current template; each helper then fills in only the surfaces that
            // still lack a map.
            if(Template.FontFilePathMap==null)
            {
                SetFontFileMap_OninitialBuild();
            }
            if (Template.FontFileSKTypefaceMap == null)
            {
                SetThemeFontsInMemory_OnInitialBuild();
            }

            // Reads Template.CurrentCornerType, so it must run after the template is loaded.
            InitializeCornerType();
            _initialBuild = false;
        }

        private void SetFontDefaultFontPropertiesForAllSurfacesIfInitialBuild()
        {
            if(_initialBuild)
            {
                SetFontPropertiesForTemplateTextForAllSurfaces();
            }
        }

        private void SetFirstPlaceholderIfInitialBuild()
        {
            if(_initialBuild)
            {
                SetFirstPlaceHolderAsSelectedObject();
            }
        }

        private void ChangeControlForSelectedObjIfInitialBuild()
        {
            if(_initialBuild)
            {
                ChangeTheControlForSelectedObj();
            }
        }

        /// <summary>
        /// Returns only when both Template and Print exist; if either is missing, both are loaded
        /// again from the theme's URLs.
        /// </summary>
        private async Task LoadTemplatesIfNull()
        {
            if(Template!=null && Print!=null)
            {
                return;
            }

            templateTextObjects = new List<TemplateObject>();
            // The first page is fetched on a worker thread. PageUrls must have at least one entry
            // here.
            Template = await Task.Run(async () => await TemplateHelper.LoadJsonFromURL(_selectedTheme.PageUrls[0]));
            // Done before SetupTemplate so that the print is built around a template that already
            // carries the theme's scheme.
            if(MultiSurfaceBuilderState == MultiSurfaceBuilderState.Normal) SetCurrentScheme();
            // SetupTemplate builds the print around the first template; the other pages are
            // appended to Print.Templates below.
            Print = await Task.Run(async () => await ViewModel.SetupTemplate(App.WorkingProduct, Template));
            Print.ProductThemeDescription = _selectedTheme.Name;
            Print.ProductThemeSkuModifier = _selectedTheme.SkuModifier;
            templateTextObjects = Template.GetObjectByType(ObjectType.TOT_TEXT);
            if (_selectedTheme.PageUrls.Length != 0)
            {
                foreach (var page in _selectedTheme.PageUrls)
                {
                    if (page == _selectedTheme.PageUrls.First())
                    {
                        continue;
                    }
                    // Later pages are loaded in order and take the first page's scheme, so every
                    // surface shows the same colour variant.
                    var PageTemplate = await TemplateHelper.LoadJsonFromURL(page);
                    PageTemplate.CurrentScheme = Template.CurrentScheme;
                    Print.Templates.Add(PageTemplate);
                }
                // SaveProject uses this id as the ProjectId.
                Print.Templates.First().Id = Guid.NewGuid();
            }

            // Every text on every surface gets the product type's "DefaultUserText" description
            // for the current culture.
            foreach (var template in Print.Templates)
            {
                foreach (TemplateText templateText in template.GetObjectByType(ObjectType.TOT_TEXT))
                {
                    TemplateHelper.SetDefaultUserText(templateText, App.WorkingProduct.Type.GetDescription("DefaultUserText", App.CultureInfo.Name.ToString()));
                }
            }
        }

        /// <summary>
        /// Tab order is Photo, Theme, Text, based on the theme's counts.
        /// ChangeTheControlForSelectedObj picks the first tab whose object type matches the
        /// selection.
        /// </summary>
        private void AddNecessaryProductOperationTabs()
        {
            if (!ThemeHasZeroPhotos())
                ProductOperationTabs.Add(ProductOperationTab.CreatePhotoOperationTab(AppResources.Photo));
            if (!HasSingleDesign())
            {
                bool foiled = false;
                if (_currentTemplate != null) foiled = _currentTemplate.hasFoil();
                ProductOperationTabs.Add(ProductOperationTab.CreateDesignOperationTab(AppResources.Theme, foiled));
            }
            if (!ThemeHasZeroTextPlaceholders()) ProductOperationTabs.Add(ProductOperationTab.CreateTextOperationTab(AppResources.Text));
        }

        public void BuilderCommandsInitialization()
        {
            DViewOnFlowItemTappedCommand = new Command(async () => await OnFlowItemTapped());
            ContinueToNextPageCommand = new Command(async () => await SetupNextPage());            
            PaintCommand = new Command<SKPaintSurfaceEventArgs>(async (SKPaintSurfaceEventArgs e) => await OnPainting(e));
            TouchCommand = new Command<SKTouchEventArgs>(OnTouch);
            CancelCommand = new Command(async () => await CancelUserControl());
            // The command parameter is cast to ProductOperation, so the binding must pass one.
            ApplyCommand = new Command(async (object productTab) => await ApplyUserControl((ProductOperation)productTab));
        }

        public ICommand DViewOnFlowItemTappedCommand { get; set; }
        public ICommand ContinueToNextPageCommand { get; protected set; }
        public ICommand SetActiveTabCommand { get; protected set; }
        public ICommand PaintCommand { get; protected set; }
        public ICommand TouchCommand { get; protected set; }
        public ICommand ApplyCommand
        {
            get
            {
                return _applyCommand;
            }
            set
            {
                _applyCommand = (Command)value;
                OnPropertyChanged("ApplyCommand");
            }
        }
        public ICommand CancelCommand
        {
            get
            {
                return _cancelCommand;
            }
            set
            {
                _cancelCommand = (Command)value;
                OnPropertyChanged("CancelCommand");
            }
        }
        public ICommand TextChangedCommand { get; protected set; }

        /// <summary>
        /// Runs on each invalidation of the canvas. The steps are: fit RectBounds, optionally
        /// resize the entry, render, select a default, draw, report warnings, run the first
        /// low-resolution check, save once while there is no preview, and draw the drag copy.
        /// </summary>
        private async Task OnPainting(SKPaintSurfaceEventArgs e)
        {
            SKSurface surface = e.Surface;
            SKCanvas canvas = surface.Canvas;
            canvas.Clear();
            if (Template != null)
            {
                // Recomputed before AdjustEntrySize so the entry is sized against the current
                // bounds.
                RectBounds                                              = GetDestinationRect(canvas);
                if (recalcSizeChanged)
                {
                    AdjustEntrySize?.Invoke(Template.SelectedObject);
                    recalcSizeChanged = false;
                }
                // The device resolution comes from the fitted rect, and Dirty forces Render to
                // redraw the template image at that size.
                Template.SetDeviceRes((TemplateRect)RectBounds, true);
                Template.Dirty = true;
                Template.Render(true);
                if (Template.SelectedObject == null)
                {
                    //Select first placeholder by default
                    SetFirstPlaceHolderAsSelectedObject();
                }
                DrawOnCanvas(canvas, surface);
                // The callbacks receive every text and every image so the view can place or clear
                // each warning icon.
                SetCropWarningViews?.Invoke(Template.GetObjectByType(ObjectType.TOT_TEXT));
                SetLowResolutionWarningViews?.Invoke(Template.GetObjectByType(ObjectType.TOT_IMAGE));
                // Repeats on every paint until a photo has been checked.
                if(!IsLowResCheckedOnAppearing)
                {
                    await CheckForTemplatePhotoLowResOnAppearing();
                }
                // DrawOnCanvas has just snapshotted surface 0, so this save fires only when
                // another surface is painted before any surface-0 snapshot exists.
                var wasNull = _previewImage == null;
                if (wasNull)
                {
                    await SaveProject();
                }
                // The drag copy is drawn only when the template has more than one image object and
                // a photo is being dragged.
                bool showDragAnimation                                  = Template.GetObjectByType(ObjectType.TOT_IMAGE).Count > 1;
                if (showDragAnimation && _isDragging && _savedImgForswap != null && _savedImgForswap.GetImage() != null)
                {
                    // The copy is cut from the rendered template image at the photo's pixel rect
                    // and centred on the finger. Example: a 200 x 100 rect with the pointer at
                    // (300,400) is drawn with its top-left at (200,350).
                    SKRect src                                          = (SKRect)_savedImgForswap.GetPixelRect();
                    SKPoint topLeft                                     = _dragPointer - new SKPoint(src.Width / 2, src.Height / 2);
                    SKImageInfo info                                    = new SKImageInfo((int)src.Width, (int)src.Height);
                    using (SKBitmap bitmap                              = new SKBitmap(info))
                    using (SKPaint paint                                = new SKPaint { Color = SKColors.White.WithAlpha(TRANSPARENCY) })
                    {
                        Template.Image.ExtractSubset(bitmap, new SKRectI((int)src.Left, (int)src.Top, (int)src.Right, (int)src.Bottom));
                        canvas.DrawBitmap(bitmap, topLeft, paint);
                    }
                }
            }
        }

        private void DrawOnCanvas(SKCanvas canvas, SKSurface surface)
        {
            DrawCornertype(canvas);
            if (_surfaceIndex == 0)
            {
                // The snapshot is taken after the card and its corners are drawn and before any
                // selection or warning frames. The saved preview therefore shows the card alone,
                // and only the first surface feeds it. The previous snapshot is released under the
                // lock, so a save encoding it on a worker thread finishes first.
                lock (_previewImageLock)
                {
                    _previewImage?.Dispose();
                    _previewImage = surface.Snapshot();
                }
            }
            // The frames are drawn after the snapshot, so they appear on screen but not in the
            // saved preview.
            HighlightSelectedObject(canvas);
            HighlightEmptyObjectIfPlaceholderIsEmpty(canvas);
            if(toolKitWorkflow)
            {
                HighlightTextOrPhotoObjectsForToolKits(canvas);
            }
        }

        /// <summary>
        /// Before the forward button has complained, only empty texts are framed, and blank but set
        /// texts get a thin frame. After it, empty photos and texts are framed together.
        /// </summary>
        private void HighlightEmptyObjectIfPlaceholderIsEmpty(SKCanvas canvas)
        {
            if (HasTemplatePlaceholdersToEdit)
            {
                HighlightEmptyObjects(canvas);
            }
            else
            {
                HighlightEmptyObjects(canvas, true);
                HighlightClearedObjects(canvas);
            }
        }

        private void DrawCornertype(SKCanvas canvas)
        {
            if(Template.CurrentCornerType == CornerType.Round)
            {
                // CornerType.Round is the rounded option that SetCornerTypeToRound selects.
                // Only that type is drawn through the corner mask; every other type is drawn
                // plain.
                DrawTemplateWithMask(canvas, RectBounds, _resourceBitmap, SKBlendMode.Xor);
            }
            else
            {
                DrawTemplateWithoutMask(canvas, RectBounds);
            }
        }

        private void DrawTemplateWithoutMask(SKCanvas canvas, SKRect rect)
        {
            canvas.DrawBitmap(Template.Image, (SKRect)Template.GetShowRect(), rect, (SKPaint)null);
        }

        /// <summary>
        /// The mask is drawn first, stretched over rect, and the template is then drawn over it
        /// with blendMode. With Xor, template pixels survive where the mask is transparent and are
        /// cleared where both are opaque.
        /// </summary>
        private void DrawTemplateWithMask(SKCanvas canvas, SKRect rect, SKBitmap bitmap, SKBlendMode blendMode)
        {
            SKPaint paint = new SKPaint();
            // Uses the whole mask bitmap as the source, so the mask keeps no aspect of its own and
            // follows rect.
            canvas.DrawBitmap(bitmap, rect, paint);
            paint.BlendMode = blendMode;
            canvas.DrawBitmap(Template.Image, (SKRect)Template.GetShowRect(), rect, paint);
        }

        private void HighlightEmptyObjects(SKCanvas canvas, bool textOnly = false)
        {
            var c = new SKColor(211, 32, 41);

            foreach (var t in TemplateHelper.CheckForMissingPhotoAndText(Template, textOnly))
            {
                CreateTemplateRectangle(t, canvas, c, 5);
            }
        }

        /// <summary>
        /// Frames texts whose UserText is set but only whitespace, with width 1. A null UserText is
        /// left to HighlightEmptyObjects.
        /// </summary>
        private void HighlightClearedObjects(SKCanvas canvas)
        {
            var c = new SKColor(128, 128, 128);
            var t = Template.GetObjectByType(ObjectType.TOT_TEXT);
            foreach (var obj in t)
            {
                var to = (TemplateText) obj;
                if (to.UserText != null && string.IsNullOrWhiteSpace(to.UserText.Trim())) CreateTemplateRectangle(obj, canvas, c, 1);
            }
        }

        /// <summary>
        /// The text placeholder wins over the photo placeholder. The flag stays set while neither
        /// exists, so later paints try again.
        /// </summary>
        private void HighlightTextOrPhotoObjectsForToolKits(SKCanvas canvas)
        {
            var c = new SKColor(211, 32, 41);
            var templateImagePlaceholder = Template.GetFirstImagePlaceholder();
            var templateTextPlaceholder = Template.GetFirstTextPlaceholder();

            if (templateTextPlaceholder != null)
            {
                CreateTemplateRectangle(templateTextPlaceholder, canvas, c, 5);
                toolKitWorkflow = false;
            }

            else
            {
                if (templateImagePlaceholder != null)
                {
                    CreateTemplateRectangle(templateImagePlaceholder, canvas, c, 5);
                    toolKitWorkflow = false;
                }
            }
        }

        /// <summary>
        /// Only a selected image or text gets the thick frame, in the colour chosen from the
        /// current theme type.
        /// </summary>
        private void HighlightSelectedObject(SKCanvas canvas)
        {
            foreach (var obj in Template.Objects)
            {
                if (obj.Type == ObjectType.TOT_IMAGE || obj.Type == ObjectType.TOT_TEXT)
                {
                    if (Template.SelectedObject == obj)
                    {
                       CreateTemplateRectangle(obj,canvas, GetTemplateObjectBorderColor(),10);
                    }
                }
            }
        }

        /// <summary>
        /// Theme types flagged DarkColoredTheme get one fixed frame colour and all others get
        /// another. ThemeColorIndex must be a valid index into Types.
        /// </summary>
        private SKColor GetTemplateObjectBorderColor()
        {
            var color = _selectedTheme.Types[ThemeColorIndex].DarkColoredTheme
               ? new SKColor(255, 255, 255) : new SKColor(48, 113, 169);
            return color;
        }

        /// <summary>
        /// Maps the object's pixel rect from template-image space to canvas space by adding the
        /// RectBounds origin and subtracting the show-rect origin. Example: rc left 50, RectBounds
        /// left 10 and show-rect left 20 give a frame left of 40. The object must have a Parent.
        /// </summary>
        private void CreateTemplateRectangle(TemplateObject templateObject, SKCanvas canvas, SKColor color,
            int strokeWidth = 5, bool xor = false)
        {
            var rc = templateObject.GetPixelRect();
            var rcShow = templateObject.Parent.GetShowRect();
            var borderThickness = new Thickness(0, 0, 0, 0);
            var xamarinRectBoundsLeft = RectBounds.Left;
            var xamarinRectBoundsTop = RectBounds.Top;

            var rect = new SKRect(
                rc.Left + xamarinRectBoundsLeft - (float) borderThickness.Left,
                rc.Top + xamarinRectBoundsTop - (float) borderThickness.Top,
                rc.Right + xamarinRectBoundsLeft - (float) borderThickness.Right,
                rc.Bottom + xamarinRectBoundsTop - (float) borderThickness.Bottom);
            // The show rect is the visible part of the template image, so its origin is removed to
            // line the frame up with what is drawn.
            rect.Offset(-rcShow.Left, -rcShow.Top);

            _createTemplateFrameService.CreateFrame(templateObject, canvas, color, rect, strokeWidth, xor);
        }

        /// <summary>
        /// Prefers the first photo placeholder, else the first text placeholder, which may be null.
        /// Only the text branch loads the text's font properties into the controls.
        /// </summary>
        private TemplateObject SetFirstPlaceHolderAsSelectedObject()
        {
            var templateObject = Template.GetFirstImagePlaceholder();
            if (templateObject != null)
            {
                Template.ChangeSelectedObject(templateObject);
                return templateObject;
            }
            else
            {
                var templateText = Template.GetFirstTextPlaceholder(); 
                Template.ChangeSelectedObject(templateText);
                GetFontPropertiesOfSelectedTemplateText();    
                return templateText;
            }
        }

        /// <summary>
        /// A drag needs a selected image, a pressed photo with a Photo, and a finger still in
        /// contact.
        /// </summary>
        private void OnMove(SKTouchEventArgs e)
        {
            if (!(Template.SelectedObject != null && Template.SelectedObject.Type == ObjectType.TOT_IMAGE) ||
                _savedImgForswap == null) return;
            if (_savedImgForswap.Photo == null)
            {
                return;
            }

            if (!e.InContact)
            {
                return;
            }

            var end = e.Location;
            // Measured against the press point, not the previous move, so the threshold counts the
            // whole distance from the press.
            SKPoint dif = _lastLocation[e.Id] - e.Location;
            if (Math.Abs(dif.X) > DRAG_THRESHOLD || Math.Abs(dif.Y) > DRAG_THRESHOLD)
            {
                _dragPointer = end - RectBounds.Location;
                _isDragging = true;
            }
        }

        /// <summary>
        /// The press point is relative to RectBounds. DoEdits is async void, so this method goes on
        /// after DoEdits' first await.
        /// </summary>
        private void OnPressed(SKTouchEventArgs e)
        {
            _lastLocation[e.Id] = e.Location;
            _lastTickCount[e.Id] = Environment.TickCount;
            SKPoint pointHitTest = e.Location - RectBounds.Location;
            // Taken before DoEdits changes the selection, so OnReleased and OnTouch can tell a
            // second tap from a first.
            _previouslySelectedObject = Template.SelectedObject;
            TemplateObject obj = GetSelectedObject(pointHitTest);

            // A press on nothing keeps the old selection and marks the touch handled.
            if (obj == null)
            {
                e.Handled = true;
                return;
            }

            DoEdits(obj, pointHitTest);
            if (ObjectType.TOT_IMAGE == obj.Type)
            {
                TemplateImage img = (TemplateImage)obj;
                // Only a photo with both a bitmap and a Photo can become the drag source.
                if (img.GetImage() != null && img.Photo != null)
                {
                    _savedImgForswap = img;
                }
            }
            _lastPinchDistance = 0;
            e.Handled = true;
        }

        /// <summary>
        /// Filled lazily from the current template the first time and then kept as it is.
        /// </summary>
        public List<TemplateObject> GetTemplateTextObjects()
        {
            if(templateTextObjects == null)
            {
                templateTextObjects = Template.GetObjectByType(ObjectType.TOT_TEXT);
            }
            return templateTextObjects;
        }

        /// <summary>
        /// Called by OnTouch without being awaited, so OnTouch's own refresh and checks run before
        /// the awaits below finish.
        /// </summary>
        private async void OnReleased(SKTouchEventArgs e)
        {
            _isDragging = false;
            SKPoint pointHitTest = e.Location - RectBounds.Location;
            var rcShowRect = Template.GetShowRect();

            // Unlike OnPressed, this hit point also adds the show-rect origin before hit testing.
            pointHitTest.Offset(rcShowRect.Left, rcShowRect.Top);
            // Without a pressed photo the method returns here, before the per-touch entries are
            // removed.
            if (_savedImgForswap == null || _savedImgForswap.Photo == null) return;


            TemplateObject temp = GetSelectedObject(pointHitTest);
            float distanceDragged = (_lastLocation[e.Id] - e.Location).Length;

            if (temp != null && ObjectType.TOT_IMAGE == temp.Type)
            {
                var tapInSinglePlaceHolder = false;
                var sameObject = Template.SelectedObject == _previouslySelectedObject;
                // A false result from swapImgs is treated as no swap; only a swap raises
                // ImagedSwapped.
                tapInSinglePlaceHolder = !Template.swapImgs(_savedImgForswap, (TemplateImage)temp);
                if (!tapInSinglePlaceHolder) ImagedSwapped?.Invoke();
                RefreshCanvas();

                // The single-photo editor opens only when there was no swap, the finger moved less
                // than DRAG_THRESHOLD in straight length, and the press did not change the
                // selection. Example: a tap moved 8 px on the already selected photo opens it.
                if (tapInSinglePlaceHolder && Math.Abs(distanceDragged) < DRAG_THRESHOLD & sameObject)
                {
                    // Builds a one-photo print template sized in inches, from the image's twip
                    // bounding rect, with the photo's rotation and horizontal dpi.
                    Template t = TemplateHelper.CreatePrintTemplate(_savedImgForswap.BoundingRect.Width / TemplateObject.TWIPS_PER_INCH, _savedImgForswap.BoundingRect.Height / TemplateObject.TWIPS_PER_INCH, _savedImgForswap.Rotation, _savedImgForswap.DPI.X);
                    // Copies the image id into the new placeholder so the edited result maps back
                    // to this slot.
                    t.GetFirstImagePlaceholder().Id = _savedImgForswap.Id;
                    var mobilePrint = await ViewModel.SetupTemplate(_savedImgForswap, App.WorkingProduct, t);
                    await App.MainNavgation.PushAsyncSingle(new Mobile.Views.ProductEditPage(mobilePrint, true));
                    _savedImgForEdit = _savedImgForswap;
                }
                // Saves on a worker thread; CreatePng reads the snapshot under its lock.
                await Task.Run(async () =>
                {
                   await SaveProject();
                });
            }
            else
            {
                // A release off any photo selects whatever placeholder is under the finger;
                // DoEdits ignores null.
                DoEdits(temp, pointHitTest);
            }
            _savedImgForswap = null;
            CanvasView.InvalidateSurface();
            e.Handled = true;
            _lastLocation.Remove(e.Id);
            _lastTickCount.Remove(e.Id);
        }

        /// <summary>
        /// Drops the per-touch entries so a cancelled touch leaves no drag in progress.
        /// </summary>
        private void OnCancelled(SKTouchEventArgs e)
        {
            _lastLocation.Remove(e.Id);
            _lastTickCount.Remove(e.Id);
            _isDragging = false;
        }
        
        /// <summary>
        /// Dispatches the touch, redraws, then follows up: pressing a text opens the editor when
        /// the entry is empty or on a second tap, and releasing on an image may raise the
        /// low-resolution popup once.
        /// </summary>
        private void OnTouch(SKTouchEventArgs e)
        {
            if (Template == null) return;
            // While an entry is being edited, canvas touches neither select nor drag.
            if(IsEditingText)
            {
                AndroidFlags.IgnoreFocusChanges = false;
                return;
            }
            switch (e.ActionType)
            {
                case SKTouchAction.Pressed:
                    OnPressed(e);
                    break;
                case SKTouchAction.Moved:
                    OnMove(e);
                    break;
                case SKTouchAction.Released:
                    OnReleased(e);
                    break;
                case SKTouchAction.Cancelled:
                    OnCancelled(e);
                    break;
                // Any action value other than these four throws.
                default: throw new ArgumentOutOfRangeException();
            }
            // Redraws after every action so frames follow the selection.
            RefreshCanvas();

            if (Template.SelectedObject == null)
            {
                return;
            }

            if (Template.SelectedObject.Type == ObjectType.TOT_TEXT)
            {
                if (e.ActionType == SKTouchAction.Pressed)
                {
                    // Either an empty entry or a tap on the text that was already selected opens
                    // the editor.
                    if (string.IsNullOrEmpty(EntryText) ||
                               Template.SelectedObject == _previouslySelectedObject)
                    {
                        EditText();
                    }
                }
            }
            else if (Template.SelectedObject.Type == ObjectType.TOT_IMAGE && !IsLowResolutionWarningDisplayed && e.ActionType == SKTouchAction.Released)
            {
                // Checked on release so that a photo swap or replacement has already taken place.
                TemplateImage img = Template.SelectedObject as TemplateImage;
                if (img.Photo != null && IsLowResolution(img))
                {                   
                        IsLowResolutionWarningDisplayed = true;
                        DisplayInitialPopUpMessage(img);
                }
            }            
        }    
        /// <summary>
        /// Marshals the invalidation to the main thread, so it can be called from worker threads.
        /// It does nothing before CanvasView is set.
        /// </summary>
        public void RefreshCanvas()
        {
            if (CanvasView != null)
            {
                Device.BeginInvokeOnMainThread(() =>
                {
                    CanvasView.InvalidateSurface();
                });
            }
        }

        public bool ThemeHasZeroPhotos()
        {
            return _selectedTheme.NumberOfPhotos == 0;
        }

        public bool ThemeHasZeroTextPlaceholders()
        {
            return _selectedTheme.NumberOfTextPlaceholders == 0;
        }

        /// <summary>
        /// True only with exactly one corner type and one theme type; in that case no Theme tab is
        /// added.
        /// </summary>
        public bool HasSingleDesign()
        {
            return _selectedTheme.CornerType.Length == 1 && _selectedTheme.Types.Length == 1;
        }

        /// <summary>
        /// Returns 0 when the selection is not a text.
        /// </summary>
        public int GetPreviousFontColorIndex()
        {
            var templateObject = GetSelectedTemplateObject() as TemplateText;
            return (templateObject != null &&
                    templateObject.Type == ObjectType.TOT_TEXT) ? templateObject.CurrentFontColorIndex : 0;
        }

        /// <summary>
        /// Called from touch handlers without being awaited. For images, a filled placeholder is
        /// only selected, while an empty one opens the photo picker when the point lies inside it.
        /// For texts, the font controls are loaded.
        /// </summary>
        public async void DoEdits(TemplateObject Object, SKPoint point)
        {
            if (Object == null) return;
            Template.ChangeSelectedObject(Object);
            ChangeTheControlForSelectedObj();
            if (Template.SelectedObject.Type == ObjectType.TOT_IMAGE)
            {
                if (((TemplateImage)Template.SelectedObject).Photo != null &&
                    Template.SelectedObject.Placeholder)
                {
                    return;
                }
                // App.MultSurfaceProductTemplateImageForLowResChecking records which image the
                // picked photo is meant for.
                if (Template.SelectedObject.Contains((TemplatePoint)point))
                {
                    App.MultSurfaceProductTemplateImageForLowResChecking = (TemplateImage)Template.SelectedObject;
                    await Navigation.PushAsync(new ImageSourcePage(ChoosePhotoActions.ChoosePhotosForMultiSurfaceProduct));
                }
            }
            else if (Template.SelectedObject.Type == ObjectType.TOT_TEXT)
            {
                if (Template.SelectedObject.Contains((TemplatePoint)point))
                {
                    GetFontPropertiesOfSelectedTemplateText();
                }
            }
        }

        /// <summary>
        /// Copies only the font size from a selected text; the other font values are left as they
        /// are.
        /// </summary>
        private void SetFontPropertiesForTemplateTextForAllSurfaces()
        {
            if (Template.SelectedObject?.Type == ObjectType.TOT_TEXT)
            {
                SelectedFontSize  = (int) (((TemplateText) Template.SelectedObject).FontSize);
            }
        }

        private void SetFontPropertyForTemplateText(TemplateText templateText)
        {
        }


        /// <summary>
        /// Works only on the current surface's texts. A colour index past the end of the new list
        /// falls back to the first colour: index 3 with 2 colours uses colours[0].
        /// </summary>
        private void SetAvailableFontColorsWhenThemeIsChanged()
        {
              var templateTextObjects = Template.GetObjectByType(ObjectType.TOT_TEXT);
            foreach (var templateObject in templateTextObjects)
            {
                var templateText = templateObject as TemplateText;
                var availableFontColors = _selectedTheme.Types[ThemeColorIndex].AvailableFontColors;
                // Each text keeps its own colour index; the selected text's is not touched here.
                var fontColorIndex = templateText.CurrentFontColorIndex;
                if (fontColorIndex > availableFontColors.GetUpperBound(0))
                    templateText.SetFontColor(availableFontColors[0]);
                else
                    templateText.SetFontColor(availableFontColors[fontColorIndex]);
                // If the text has a scheme default for the new theme index, it overrides the
                // colour and, when that colour is in the list, moves the index to its position.
                if (templateText.schemeDefaultFontColor != null &&
                    templateText.schemeDefaultFontColor.GetUpperBound(0) >= _themeColorIndex)
                {
                    if (availableFontColors.Contains(templateText.schemeDefaultFontColor[_themeColorIndex]))
                        templateText.CurrentFontColorIndex = availableFontColors.IndexOf(templateText.schemeDefaultFontColor[_themeColorIndex]);
                    templateText.SetFontColor(templateText.schemeDefaultFontColor[_themeColorIndex]);
                }
            }
        }

        /// <summary>
        /// Writes the backing fields directly so the setters' write-back to the text does not run;
        /// only EntryText raises a change. The cast assumes that a text is selected.
        /// </summary>
        public void GetFontPropertiesOfSelectedTemplateText()
        {
            if (Template == null || Template.SelectedObject == null) return;
            var templateTextProperty = (TemplateText)Template.SelectedObject;
            _fontColorIndex = templateTextProperty.CurrentFontColorIndex;
            _selectedFontSize = Convert.ToInt32(templateTextProperty.FontSize);
            // IndexOf returns -1 for a typeface that is not in FontTypeList.
            _fontFamilyButtonTapCount = FontTypeList.IndexOf(templateTextProperty.Typeface);
            _currentFontType = templateTextProperty.Typeface;
            EntryText = templateTextProperty.UserText;
        }

        public TemplateObject GetSelectedTemplateObject()
        {
            return Template.SelectedObject;
        }

        /// <summary>
        /// Blocks the move while placeholders are empty and remembers that, so the paint frames
        /// every empty placeholder.
        /// </summary>
        private async Task SetupNextPage()
        {
            if (HasPlaceholdersToEdit())
            {
                DisplayMissingTemplateObjectWarning();
                HasTemplatePlaceholdersToEdit = true;
            }
            else
            {
                HasTemplatePlaceholdersToEdit = false;
                await GoToNextSurface();
            }
            CanvasView.InvalidateSurface();

        }

        /// <summary>
        /// Saves first. On a surface that is not the last, it swaps in the next template and
        /// refreshes everything the view shows for it; on the last surface, it builds the thumbnail
        /// and opens the envelope or review page.
        /// </summary>
        private async Task GoToNextSurface()
        {
            if(_selectedTheme.Name == null)
            {
                _selectedTheme.Name = _selectedTheme.Name;
            }

            // For one tenant retailer code, the print records the corner choice as display text.
            if((App.TenantContext.Code == RetailerCode.Weldenia))
            {
                Print.CornerType =  GetCornerTypeDisplayString(SelectedCornerType);
            }
           
            Print.ThemeName = _selectedTheme.Name;
            await SaveProject();
            // Example: with 3 templates, index 1 moves to 2, and index 2 goes on to finish.
            if (SurfaceIndex < Print.Templates.Count - 1)
            {
                SurfaceIndex++;
                Template = Print.Templates[SurfaceIndex];
                SetFirstPlaceHolderAsSelectedObject();
                // Carries the chosen corner type to the new surface without rendering it now; the
                // invalidation below redraws it.
                Template.SetCurrentCornerTypeNoRender(SelectedCornerType);
                await ChangeVisibilityOfOperationTab();
                ChangeTheControlForSelectedObj();
                HandleCropWarningWhenSurfaceChanged();
                TemplateSurfaceName = _selectedTheme.PageNames[SurfaceIndex];
                CanvasView.InvalidateSurface();
                SetFrontNavButtonText();
                SetBackNavButtonText();
            }
            else
            {
               // The thumbnail is always cut from surface 0's image.
               Print.CroppedThumbnailBytes = await ViewModel.GetCroppedThumbnailBytes(Print.Templates[0].Image);
                // The envelope page gets the state so it can continue the same flow.
                if(!SkipEnvelopePage)
                {
                   await SetUpEnvelopePage(Print);
                }
                else
                {
                    await Navigation.PushAsync(new MultiSurfaceProductReviewPage(_selectedTheme, Print,
                                          MultiSurfaceBuilderState.Edit, 0));
                }
            }
        }

        private async Task SetUpEnvelopePage(MobilePrint print)
        {
            await Navigation.PushAsync(new EnvelopeForm(_selectedTheme, print, MultiSurfaceBuilderState));
        }

        /// <summary>
        /// Used when editing from review: writes the edited template back into its slot, marks the
        /// print as edited, saves, and reopens review on the same surface.
        /// </summary>
        private async Task SaveTemplate()
        {
            Print.Templates[SurfaceIndex] = Template;
            Print.CardHasBeenEditedFromReviewPhase = true;
            await SaveProject();
            await Navigation.PushAsync(new MultiSurfaceProductReviewPage(_selectedTheme, Print,
                                            MultiSurfaceBuilderState.Edit, SurfaceIndex));
        }
        
        /// <summary>
        /// Builds a preview from the surface-0 snapshot, then saves the print as a project. It
        /// returns without saving before Print exists.
        /// </summary>
        public async Task SaveProject()
        {
            if (Print == null)
            {
                return;
            }

            // Encoded before the surface check even when it is later replaced.
            var png = CreatePng();

            SavedProjectTemplate project = new SavedProjectTemplate
            {
                CreationDate = Print.CreationDate,
                Product = Print,
                ProjectId = Print.Templates.First().Id,
                Theme = _selectedTheme,
                PreviewImage = png.ToArray()
            };

            // Replacing the preview with null lets a save from another surface leave the front
            // preview unchanged.
            if (SurfaceIndex != 0)
            {
                //We only want to save the preview image on the first surface
                if(IsThemeColorBeingChanged)
                {
                    Template frontSurface = Print.Templates.First();
                    frontSurface.Render();
                    Stream st = frontSurface.Encode(SKEncodedImageFormat.Jpeg, 90, false);
                    // Renders surface 0 as JPEG at quality 90, then decodes it and encodes it
                    // again with SKImage.Encode, whose default format is PNG.
                    project.PreviewImage = SKImage.FromEncodedData(st).Encode().ToArray();
                }
                else
                {
                    project.PreviewImage = null;
                }
                
            }
           
            await _projectService.SaveProject(project);
            // The save service sets PreviewPath, and only surface 0 copies it to the print.
            if(SurfaceIndex == 0 && project.PreviewPath != null)
            {
                Print.PreviewPath = project.PreviewPath;
            }
        }

        /// <summary>
        /// Before any snapshot exists, it encodes a new image the size of the canvas, so
        /// _canvasView must be set. Otherwise it encodes the snapshot under the lock so
        /// DrawOnCanvas cannot dispose it mid-encode.
        /// </summary>
        private SKData CreatePng()
        {
            SKData imageData = null;
            if (_previewImage == null)
            {
               var skImageInfo = new SKImageInfo((int) _canvasView.CanvasSize.Width,
                    (int) _canvasView.CanvasSize.Height);
               SKImage skImage = SKImage.Create(skImageInfo);
               imageData = skImage.Encode();
            }
            else
            {
                // The lock is held only during the encode; the returned data no longer depends on
                // the snapshot.
                lock (_previewImageLock)
                {
                    imageData = _previewImage.Encode();
                }
            }

            return imageData;
        }

        /// <summary>
        /// Saves even on surface 0, where nothing else happens. It mirrors GoToNextSurface but sets
        /// CurrentCornerType through the property.
        /// </summary>
        private async Task MoveSurfaceBack()
        {
            await SaveProject();
            if (SurfaceIndex > 0)
            {
                SurfaceIndex--;
                Template = Print.Templates[SurfaceIndex];
                SetFirstPlaceHolderAsSelectedObject();
                Template.CurrentCornerType = SelectedCornerType;
                await ChangeVisibilityOfOperationTab();
                ChangeTheControlForSelectedObj();
                HandleCropWarningWhenSurfaceChanged();
                TemplateSurfaceName = _selectedTheme.PageNames[SurfaceIndex];
                CanvasView.InvalidateSurface();
                SetFrontNavButtonText();
                SetBackNavButtonText();
            }
        }

        /// <summary>
        /// Example: with 3 pages, index 2 is the last.
        /// </summary>
        public bool IsLastSurfaceInTheme()
        {
            return SurfaceIndex == _selectedTheme.PageUrls.Length - 1;
        }

        /// <summary>
        /// Example with pages A, B, C: index 0 or 1 names the next page, and index 2 shows the
        /// envelope text. A single-page theme at index 0 would need PageNames[1].
        /// </summary>
        public void SetFrontNavButtonText()
        {
            if (SurfaceIndex != 0 && IsLastSurfaceInTheme())
            {
                ForwardNavText = AppResources.ContinueToEnvelope;
            }
            else
            {

                ForwardNavText = string.Format(AppResources.MoveToSurface,
                    _selectedTheme.PageNames[SurfaceIndex + 1],
                    AppResources.Continue);
            }
        }

        /// <summary>
        /// Nothing clears the text on surface 0; the nav flags decide which buttons show.
        /// </summary>
        public void SetBackNavButtonText()
        {
            if (SurfaceIndex != 0)
            {
                BackNavText = AppResources.Back;
            }
        }

        /// <summary>
        /// A preview only: the template changes and redraws, but Print.AdditionalInfo and the save
        /// wait for ApplyCornerTypeSelection, and cancel restores PreviousSelectedCornerType.
        /// </summary>
        private async Task SetCornerTypeToSquare()
        {
            PreviousSelectedCornerType = SelectedCornerType;
            SelectedCornerType = CornerType.Square;
            SetCornerTypeOneToActive();
            Template.CurrentCornerType = SelectedCornerType;
            Template.InvalidateTemplate();
            CanvasView.InvalidateSurface();

        }

        private async Task SetCornerTypeToRound()
        {
            PreviousSelectedCornerType = SelectedCornerType;
            // CornerType.Round is the rounded choice, shown by the second corner button.
            SelectedCornerType = CornerType.Round;
            SetCornerTypeTwoToActive();
            Template.CurrentCornerType = SelectedCornerType;
            Template.InvalidateTemplate();
            CanvasView.InvalidateSurface();
        }

        /// <summary>
        /// Any corner type other than Round counts as square, and the selection starts out as also
        /// applied.
        /// </summary>
        private void InitializeCornerType()
        {
            if (Template.CurrentCornerType == CornerType.Round)
            {
                SetCornerTypeTwoToActive();
                SelectedCornerType = CornerType.Round;
            }
            else
            {
                SetCornerTypeOneToActive();
                SelectedCornerType = CornerType.Square;
            }
            PreviousSelectedCornerType = SelectedCornerType;
        }

        /// <summary>
        /// Commits the previewed type. It first removes the square-override key from Print and
        /// PrintUnderEdit, adds it back only for Round, saves, and then rebuilds the controls.
        /// </summary>
        private async Task ApplyCornerTypeSelection()
        {
            Template.CurrentCornerType = SelectedCornerType;
            Template.InvalidateTemplate();
            PreviousSelectedCornerType = SelectedCornerType;

            //Remove override for square corners
            if (Print != null && Print.AdditionalInfo.ContainsKey(SpecificationKey.OverrideCornerTypeToSquare.ToString()))
            {
                // The key is removed from both prints first, so the Add calls below never meet an
                // existing key. After Apply, the key is present only when CornerType.Round is
                // selected.
                Print.AdditionalInfo.Remove(SpecificationKey.OverrideCornerTypeToSquare.ToString());
            }
            if (PrintUnderEdit != null && PrintUnderEdit.AdditionalInfo.ContainsKey(SpecificationKey.OverrideCornerTypeToSquare.ToString()))
            {
                PrintUnderEdit.AdditionalInfo.Remove(SpecificationKey.OverrideCornerTypeToSquare.ToString());
            }

            if (SelectedCornerType == CornerType.Round)
            {
                if (Print != null) Print.AdditionalInfo.Add(SpecificationKey.OverrideCornerTypeToSquare.ToString(), "1");
                // The PrintUnderEdit != Print check stops a second Add to the same dictionary,
                // which would throw for a duplicate key.
                if (PrintUnderEdit != null && PrintUnderEdit != Print) PrintUnderEdit.AdditionalInfo.Add(SpecificationKey.OverrideCornerTypeToSquare.ToString(), "1");
            }
            await SaveProject();
            ChangeControlView();
        }

        /// <summary>
        /// Only restyles the buttons; the template is reset by the caller.
        /// </summary>
        public void ResetStateOfCornerType()
        {
            if(PreviousSelectedCornerType == CornerType.Round)
            {
                SetCornerTypeTwoToActive();
            }
            else
            {
                SetCornerTypeOneToActive();
            }
        }

        /// <summary>
        /// Button one is the square option and button two the round one; each pair of image and
        /// colour is switched together.
        /// </summary>
        public void SetCornerTypeOneToActive()
        {
            CornerTypeOneImage = _squareCornerTypePathSelected;
            CornerTypeTwoImage = _roundCornerTypePath;
            CornerTypeOneColor = _colorActive;
            CornerTypeTwoColor = _colorInactive;
        }

        public void SetCornerTypeTwoToActive()
        {
            CornerTypeOneImage = _squareCornerTypePath;
            CornerTypeTwoImage = _roundCornerTypePathSelected;
            CornerTypeOneColor = _colorInactive;
            CornerTypeTwoColor = _colorActive;
        }

        /// <summary>
        /// Restores buttons, template and selection to the last applied type, closes the content
        /// panel and rebuilds the controls.
        /// </summary>
        private async Task CancelCornerTypeSelection()
        {
          //Revert back to old preview
          ResetStateOfCornerType();
          Template.CurrentCornerType = PreviousSelectedCornerType;
          Template.InvalidateTemplate();
          SelectedCornerType = PreviousSelectedCornerType;
          HasContent = false;
          ChangeControlView();
        }

        /// <summary>
        /// Closes any open content panel and rebuilds the controls for the current tab. A failure
        /// is reported to telemetry instead of being thrown.
        /// </summary>
        private async Task CancelUserControl()
        {
            try
            {
                HasContent = false;
                ChangeControlView();
            }
            catch(Exception ex)
            {
               await _telemetryService.TrackError(ex,new Dictionary<string,string>{{"Error","ChangeSizeView::CancelButton_Clicked"}});
            }
        }
        private async Task ApplyUserControl(ProductOperation tab)
        {
            try
            {
                switch (tab)
                {
                   case ProductOperation.EditCoverText:
                        break;

                }
            }
            catch (Exception ex)
            {
                await _telemetryService.TrackError(ex,new Dictionary<string,string>{{"Error","ChangeSizeView::ContinueButton_Clicked"}});
            }

        }

        /// <summary>
        /// Returns the object under a point in template-image coordinates; callers handle a null
        /// result.
        /// </summary>
        public TemplateObject GetSelectedObject(SKPoint pointHitTest)
        {
            return Template.GetObjectIfPlaceHolder((TemplatePoint)pointHitTest);
        }

        /// <summary>
        /// Called by the colour, size and font setters without being awaited. It writes colour
        /// index, colour, size, font file, typeface and entry text into the selected text, then
        /// updates its crop icon and raises the crop popup at most once.
        /// </summary>
        public async Task UpdateTemplateText()
        {
            if (Template == null || Template.SelectedObject == null) return;
            if (!(Template.SelectedObject.Type == ObjectType.TOT_TEXT))
            {
                return;
            }
            bool isWarningVisible = false;
            TemplateText templateText = (TemplateText)Template.SelectedObject;
            templateText.SetCurrentFontColorIndex(FontColorIndex);
            var availableFontColors = _selectedTheme.Types[ThemeColorIndex].AvailableFontColors;
            // A colour index past the end of the list falls back to the first colour, as in
            // SetAvailableFontColorsWhenThemeIsChanged.
            if (_fontColorIndex > availableFontColors.GetUpperBound(0))
                templateText.SetFontColor(availableFontColors[0]);
            else
            templateText.SetFontColor(availableFontColors[FontColorIndex]);
            templateText.SetFontSize(SelectedFontSize);
            // Picks the FontPaths entry at the same wrapped index as the typeface in FontTypeList.
            // Example: a count of 5 with 3 fonts gives index 2.
            if (_selectedTheme.FontPaths != null && _selectedTheme.FontPaths.Count() != 0 && _fontFamilyButtonTapCount >= 0)
            {
                string fontFilePath = _selectedTheme.FontPaths[_fontFamilyButtonTapCount % FontTypeList.Count];
                templateText.FontFile = Path.GetFileName(fontFilePath);
            }
            templateText.SetFontTypeface(CurrentFontType);
            if (EntryText != null)
            {
                templateText.SetUserText(EntryText);
                // Shortening the text to one character or less allows the crop popup to show
                // again.
                if(EntryText.Length <= 1)
                {
                    IsCropWarningDisplayed = false;
                }
            }
            // The crop state is read after all changes, so it reflects the new size, font and text
            // together.
            isWarningVisible = templateText.IsTextCropped();

            CanvasView?.InvalidateSurface();
            //Display or hide the cropping warning icon
            ToggleWarningsForSelectedTemplateObject?.Invoke(Template.SelectedObject,isWarningVisible);

            // The popup fires only on a change from not cropped to cropped while the gate is open.
            if(Template.SelectedObject.Type == ObjectType.TOT_TEXT && !IsCropWarningDisplayed)
            {
                if (isWarningVisible)
                {
                    IsCropWarningDisplayed = true;
                    DisplayInitialPopUpMessage(Template.SelectedObject);
                }
            }
        }

        /// <summary>
        /// A null object and any type other than image or text count as not empty. A text counts as
        /// empty only when UserText is null; an empty string counts as filled.
        /// </summary>
        public bool IsContainerEmpty(TemplateObject templateObject)
        {
            if (templateObject == null)
            {
                return false;
            }

            switch (templateObject.Type)
            {
                case ObjectType.TOT_IMAGE:
                {
                    var templateImage = (TemplateImage) templateObject;
                    return templateImage.Photo == null;
                }
                case ObjectType.TOT_TEXT:
                {
                    var templateText = (TemplateText) templateObject;
                    return templateText.UserText == null;
                }
            }

            return false;
        }

        /// <summary>
        /// Finds the first tab whose object type matches the selection, using Undefined when
        /// nothing is selected, and rebuilds the controls for it. If no tab matches, it hides all
        /// controls on the current view.
        /// </summary>
        public void ChangeTheControlForSelectedObj()
        {
            var operationProductOperationType = Template.SelectedObject == null
                                                   ? ObjectType.Undefined
                                                   : Template.SelectedObject.Type;

            if (ProductOperationTabs.Any(x => x.OperationForObjectType == operationProductOperationType))
            {
                var productTabs = ProductOperationTabs.Where(x =>
                                                                      x.OperationForObjectType ==
                                                                      operationProductOperationType).First();

                ChangeSelectedProductOperationTab(productTabs);
                ChangeControlView();
            }
            else
            {
                // The as cast leaves nothing to hide before a BuilderControlsView has been
                // created.
                var control = MultiSurfaceControlView as BuilderControlsView;
                if (control != null)
                {
                    control.HideAllControls();
                }
            }
        }

        public void ChangeSelectedProductOperationTab(ProductOperationTab newSelectedProduct)
        {
            SelectedProductOperationTab = newSelectedProduct;
        }

        /// <summary>
        /// Shows the tapped tab's controls. Tapping the tab that already matches the selection
        /// changes nothing else. The text tab always jumps to the first text placeholder and opens
        /// the editor when that placeholder has no text.
        /// </summary>
        private async Task OnFlowItemTapped()
        {
            // Runs before the early return, so even a tap that matches the selection rebuilds the
            // controls and closes any open panel.
            ChangeControlView();

            if (Template.SelectedObject != null &&
                SelectedProductOperationTab.OperationForObjectType == Template.SelectedObject.Type)
            {
                return;
            }

            // For a tab of Undefined type the placeholder test is skipped and any object of that
            // type can be selected.
            if (Template.Objects.Any(x => (x.Placeholder || SelectedProductOperationTab.OperationForObjectType == ObjectType.Undefined) &&
                                          x.Type == SelectedProductOperationTab.OperationForObjectType))
            {
                var objForTappedControl =
                    Template.Objects.Where(
                                x =>
                                    (x.Placeholder || SelectedProductOperationTab.OperationForObjectType ==ObjectType.Undefined) &&
                                    x.Type == SelectedProductOperationTab.OperationForObjectType).First();

                Template.ChangeSelectedObject(objForTappedControl);
            }

            if (SelectedProductOperationTab.OperationForObjectType == ObjectType.TOT_TEXT)
            {
                Template.ChangeSelectedObject(Template.GetFirstTextPlaceholder());
                // As a tap on the text does: its font, size, colour and text, before the editor opens.
                GetFontPropertiesOfSelectedTemplateText();
                if (string.IsNullOrEmpty(EntryText))
                {
                    EditText();
                }
            }

            CanvasView.InvalidateSurface();
        }

        /// <summary>
        /// Builds a fresh controls view on every call, bound to this view model. Font colour and
        /// family stacks show only for tabs with a text operation and more than one choice; the
        /// corner stack hides on photo tabs unless the theme has several corner types on surface 0;
        /// the foil stack hides unless the product name contains "foil".
        /// </summary>
        public void ChangeControlView()
        {
            HasContent = false;

            if (SelectedProductOperationTab == null)
            {
                return;
            }
            BuilderControlsView newContentView = new BuilderControlsView(SelectedProductOperationTab.Operations);
            newContentView.GetSelectedTheme += GetTheTheme;
            newContentView.BindingContext = this;
            MultiSurfaceControlView = newContentView;
            // The size stack follows IsFontSizeControlVisible whenever either font stack is shown.
            if (ShowFontColorControl && (SelectedProductOperationTab.Operations.Contains(ProductOperation.EditText)
                                        || SelectedProductOperationTab.Operations.Contains(ProductOperation.EditFullBleedText)
                                        || SelectedProductOperationTab.Operations.Contains(ProductOperation.AddText)))
            {
                newContentView.FontColorStack.IsVisible = true;
                newContentView.FontSizeStack.IsVisible = IsFontSizeControlVisible;
            }
            else
            {
                newContentView.FontColorStack.IsVisible = false;
            }
            if (ShowFontFamilyControl && (SelectedProductOperationTab.Operations.Contains(ProductOperation.EditText)
                                        || SelectedProductOperationTab.Operations.Contains(ProductOperation.EditFullBleedText)
                                        || SelectedProductOperationTab.Operations.Contains(ProductOperation.AddText)))
            {
                newContentView.FontFamilyStack.IsVisible = true;
                newContentView.FontSizeStack.IsVisible = IsFontSizeControlVisible;
            }
            else
            {
                newContentView.FontFamilyStack.IsVisible = false;
            }
            // Corner choice is offered only on surface 0, since GoToNextSurface and
            // MoveSurfaceBack carry it to the other surfaces.
            if (SelectedProductOperationTab.Operations.Contains(ProductOperation.EditPhoto) && (_selectedTheme.CornerType.Count() <= 1 || SurfaceIndex != 0))
            {
                newContentView.CornerTypeStack.IsVisible = false;
            }

            // The case-insensitive "foil" match on the product name decides whether foil colours
            // can be picked.
            if (SelectedProductOperationTab.Operations.Contains(ProductOperation.ChangeDesign) && !_selectedTheme.Product.ToLower().Contains("foil"))
            {
                newContentView.FoilColorStack.IsVisible = false;
            }

        }

        /// <summary>
        /// Rotates the selected image, redraws, and saves on a worker thread.
        /// </summary>
        public async Task RotateImage(bool bSwapDimensions = true)
        {
            if (Template != null)
            {
                Template.RotateSelectedImage(bSwapDimensions);
                CanvasView.InvalidateSurface();
                await Task.Run(async () =>
                {
                  await SaveProject();
                });
            }
        }

        /// <summary>
        /// Records the image for the low-resolution check before opening the picker, as DoEdits
        /// does.
        /// </summary>
        public async void ReplacePhoto()
        {
            if ((Template.SelectedObject.Type == ObjectType.TOT_IMAGE) && (Template.SelectedObject != null))
            {
                App.MultSurfaceProductTemplateImageForLowResChecking = (TemplateImage) Template.SelectedObject;
                await Navigation.PushAsync(new ImageSourcePage(ChoosePhotoActions.ChoosePhotosForMultiSurfaceProduct));
            }
            else
                return;
        }

        public Theme GetTheTheme()
        {
            return _selectedTheme;
        }

        /// <summary>
        /// Example: index 0 sets every surface to scheme 1. RenderTemplateBackground treats scheme
        /// 0 as matching every background.
        /// </summary>
        private void UpdateTemplateSchemeForBothSides(int value)
        {
            var templates = Print.Templates;
            foreach(var template in templates)
            {
                template.CurrentScheme = value + 1;
                template.InvalidateTemplate();
            }
        }
        /// <summary>
        /// Replaces FontColorList with the colours of the current theme type. Zero or one colour
        /// hides the control; with exactly one, FontColorIndex becomes 0, which also writes to the
        /// selected text.
        /// </summary>
        public void GetFontColor()
        {
            FontColorList = new ObservableRangeCollection<string>();
            FontColorList.AddRange(_selectedTheme.Types[ThemeColorIndex].AvailableFontColors);

            if (FontColorList.Count == 0)
            {
                ShowFontColorControl = false;
            }
            else if (FontColorList.Count == 1)
            {
                ShowFontColorControl = false;
                FontColorIndex = 0;
            }
            else
            {
                ShowFontColorControl = true;
            }
        }

        /// <summary>
        /// Fills every integer size from the smallest to the largest available size. Example: {10,
        /// 14, 12} gives 10 to 14, five sizes. An empty AvailableFontSize makes Min throw.
        /// </summary>
        public int[] GetFontSizes()
        {
            int min = _selectedTheme.AvailableFontSize.Min();
            int max = _selectedTheme.AvailableFontSize.Max();
            List<int> fontSizes = new List<int>();
            for (int i = min; i < max + 1; i++) fontSizes.Add(i);
            return fontSizes.ToArray();
        }
        /// <summary>
        /// Appends to the existing list, so repeated calls duplicate entries; the constructor calls
        /// it once.
        /// </summary>
        public async Task<List<string>> GetFontTypes()
        {
            foreach (string fontType in _selectedTheme.AvailableFonts)
            {
                FontTypeList.Add(fontType);
            }
            // The family control shows only with two or more fonts.
            ShowFontFamilyControl = FontTypeList.Count == 0 || FontTypeList.Count == 1 ? false : true;
            return FontTypeList;
        }

        public async void EditText()
        {
            // A surface whose texts are all fixed has no text placeholder: the Text tab selects
            // none, and the next paint selects the first photo, so there is no text to edit.
            if (Template.SelectedObject?.Type != ObjectType.TOT_TEXT) return;
            // IsEditingText blocks canvas touches while the view's entry is open over the selected
            // text.
            IsEditingText = true;
            SetUpViewToEdit?.Invoke(Template.SelectedObject); 
        }

        /// <summary>
        /// One theme colour per theme type, in the same order as Types, so the position matches
        /// ThemeColorIndex.
        /// </summary>
        public IList<string> GetThemeColor()
        {
            IList<string> themeColorList = new List<string>();
            foreach (
                ThemeOptions themeOptions in _selectedTheme.Types)
            {
                themeColorList.Add(themeOptions.ThemeColor);
            }
            return themeColorList;
        }

        private bool TypeIsTemplateBackground(TemplateObject templateObject)
        {
            return templateObject.Type == ObjectType.TOT_IMAGE && !templateObject.Placeholder;
        }

        private async Task SetBitmapOfTemplateImage(TemplateImage templateImage)
        {
            if (templateImage.Photo != null)
            {
                await templateImage.LoadPhoto();
            }
        }

        /// <summary>
        /// Advances the font, writes it to the selected text, shrinks the size if needed, lets the
        /// crop popup show again, and saves on a worker thread.
        /// </summary>
        public async Task FontFamilyButtonTapped()
        {
            _fontFamilyButtonTapCount++;
            // Wraps around: with 3 fonts, a count going from 2 to 3 selects index 0.
            CurrentFontType = FontTypeList[_fontFamilyButtonTapCount % FontTypeList.Count];
            TemplateText text = Template.SelectedObject as TemplateText;
            // Steps through FontSizes to find a size at which the new font fits.
            text.DecreaseFontSizeToPreventCropping(FontSizes);
            IsCropWarningDisplayed = false;
            await Task.Run(async () =>
            {
               await SaveProject();
            });
        }

        /// <summary>
        /// Writes the backing field rather than ThemeColorIndex, because that setter reads
        /// Print.Templates and CanvasView, and LoadTemplatesIfNull assigns Print only after this
        /// call.
        /// </summary>
        private void SetCurrentScheme()
        {
            Template.CurrentScheme = _selectedTheme.SelectedThemeColorIndex + 1;
            _themeColorIndex = _selectedTheme.SelectedThemeColorIndex;
            GetFontColor();
            SetAvailableFontColorsWhenThemeIsChanged();
        }

        /// <summary>
        /// Clears every warning icon, then shows each text's icon by its current crop state and
        /// each image's icon by its stored ResolutionWarningPresent flag.
        /// </summary>
        private void HandleCropWarningWhenSurfaceChanged()
        {

            TurnOffWarning?.Invoke();

            // Text crop is recomputed on each surface change.
            foreach (var obj in Template.GetObjectByType(ObjectType.TOT_TEXT))
            {
                var templateText = obj as TemplateText;
                var isTextCropped = templateText.IsTextCropped();
                ToggleWarningsForSelectedTemplateObject?.Invoke(obj, isTextCropped);

            }

            // Image warnings use the stored flag and are not checked again here.
            foreach (var obj in Template.GetObjectByType(ObjectType.TOT_IMAGE))
            {
                var templateImage = obj as TemplateImage;
                var HasImageLowResOnNavigateSurfaces = templateImage.ResolutionWarningPresent;
                ToggleWarningsForSelectedTemplateObject?.Invoke(obj, HasImageLowResOnNavigateSurfaces);

            }

        }

        /// <summary>
        /// Checks every image that holds a photo, toggles its warning icon, and raises the popup at
        /// most once overall. A surface with no photos leaves IsLowResCheckedOnAppearing false.
        /// </summary>
        public async Task CheckForTemplatePhotoLowResOnAppearing()
        {
            var templateObjects = Template.GetObjectByType(ObjectType.TOT_IMAGE);
            
            if(templateObjects.Count <= 0)
            {
                return;
            }
      
            foreach(var obj in templateObjects)
            {
                var tempImg = (TemplateImage)obj;
                if (tempImg.Photo == null)
                {
                    continue; //skip the empty placeholders
                }
                // Set as soon as one photo is found, even if it passes, so later paints do not
                // repeat the check.
                IsLowResCheckedOnAppearing = true;
                var _isLowRes = IsLowResolution(tempImg);
                ToggleWarningsForSelectedTemplateObject?.Invoke(tempImg, _isLowRes);
                if (!IsLowResolutionWarningDisplayed & _isLowRes)
                {                               
                    IsLowResolutionWarningDisplayed = true;
                    DisplayInitialPopUpMessage(templateObjects[0]);
                }
            }
        }

        /// <summary>
        /// Compares the photo's pixel size, as placed, against the product's minimum dpi through
        /// IsResolutionOK. Photo must not be null.
        /// </summary>
        private bool IsLowResolution(TemplateImage tempPhoto)
        {
            TemplateSize templateSize = new TemplateSize(tempPhoto.Photo.GetWidth(), tempPhoto.Photo.GetHeight());
            return !tempPhoto.IsResolutionOK(templateSize, App.WorkingProduct.GetMinimumDpi());
        }


        public void DisplayInitialPopUpMessage(TemplateObject obj)
        {
            DisplayPopupWarning?.Invoke(obj.Id.ToString());
        }

        /// <summary>
        /// A missing template counts as incomplete, so the move forward is blocked.
        /// </summary>
        private bool HasPlaceholdersToEdit()
        {
            if(Template == null)
            {
                return true;
            }

            return TemplateHelper.CheckForMissingPhotoAndText(Template, false).Count > 0;
        }

        private void DisplayMissingTemplateObjectWarning()
        {
            _dialogService.ShowMessageBox(AppResources.EmptyTemplatePlaceholdersWarning, AppResources.Attention,
                "OK");
        }

        public void DisplayTextOverflowWarning()
        {

            _dialogService.ShowMessageBox(AppResources.TextOverflowWarning, AppResources.TextOverflow, AppResources.TextOverflowButtonText);

        }

        /// <summary>
        /// Fits the template's aspect ratio inside the canvas clip bounds.
        /// </summary>
        private SKRect GetDestinationRect(SKCanvas canvas)
        {
            SKRect canvasArea = (SKRect) canvas.DeviceClipBounds;
            return (SKRect)TemplateHelper.AdjustRectForAspect((TemplateRect)canvasArea, Template);
        }

        /// <summary>
        /// Loads only backgrounds that have a Photo but no bitmap. Those on the current template
        /// matching its scheme (scheme 0 matches all) are awaited and mark it dirty; the rest start
        /// loading without being awaited.
        /// </summary>
        private async Task RenderTemplateBackground(Template template)
        {
            IList<TemplateImage> backgrounds = template.Objects.Where(x => TypeIsTemplateBackground(x))
                                                                    .Cast<TemplateImage>().ToList();
            List<TemplateImage> delayedRender = new List<TemplateImage>();

            foreach (TemplateImage backgroundImage in backgrounds)
            {
                if (backgroundImage.Photo != null && backgroundImage.GetImage() == null)
                {
                    if (template == Template && (Template.CurrentScheme == 0 || Template.CurrentScheme == backgroundImage.SchemeId))
                    {
                        await SetBitmapOfTemplateImage(backgroundImage);
                        template.SetDirty();
                    }
                    else
                    {
                        delayedRender.Add(backgroundImage);
                    }

                }
            }
            // These loads are not awaited and do not mark their template dirty.
            foreach(TemplateImage backgroundImage in delayedRender)
            {
                SetBitmapOfTemplateImage(backgroundImage);
            }
        }

        /// <summary>
        /// Any corner type other than Square reads as rounded.
        /// </summary>
        private string GetCornerTypeDisplayString(CornerType cornerType)
        {
            string displayString;
            if (cornerType == CornerType.Square)
            {
                displayString = AppResources.SquaredCorners;
            }
            else
            {
                displayString = AppResources.RoundedCorners;
            }
            
            return displayString;
        }
        /// <summary>
        /// True if any surface has a background image without a bitmap, whether or not it has a
        /// Photo.
        /// </summary>
        public bool IsReloadingTemplateBackgroundRequired()
        {
            foreach (var template in Print.Templates)
            {
                IList<TemplateImage> templateImageBackgroundImages = template.Objects.Where
                                               (x => x.Type == ObjectType.TOT_IMAGE && x.Placeholder == false)
                                                .Cast<TemplateImage>().ToList();
                if (templateImageBackgroundImages.Any(x => x.GetImage() == null))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// True if any surface has a photo placeholder with a Photo but no bitmap.
        /// </summary>
        public bool IsReloadingImagePlaceholderRequired()
        {
           foreach(var template in Print.Templates)
            {
                IList<TemplateImage> templateImagePlaceholders = template.Objects.Where
                                               (x => x.Type == ObjectType.TOT_IMAGE && x.Placeholder == true)
                                                .Cast<TemplateImage>().ToList();
                if (templateImagePlaceholders.Any(x => x.GetImage() == null && x.Photo != null))
                {
                    return true;
                }
            }
            return false;
        }


        /// <summary>
        /// Loads backgrounds only when a surface is missing one.
        /// </summary>
        public async Task LoadBackgroundImagesIfNeeded()
        {
            var isReloadingRequried = IsReloadingTemplateBackgroundRequired();
            if(isReloadingRequried)
            {
                await LoadBackgroundImages();
            }
        }
        public async Task LoadBackgroundImages()
        {
            foreach(var template in Print.Templates)
            {
                await RenderTemplateBackground(template);
            }
        }

        /// <summary>
        /// On return from the single-photo editor, the edited image takes the old one's slot, box,
        /// name and rotation, becomes the parent's selection, and bitmaps are reloaded. The App
        /// field is cleared even when no edit was pending.
        /// </summary>
        public async Task LoadPlaceholderImagesIfNeeded()
        {
             if(App.MultSurfaceProductTemplateImageForEditImage != null)
             {                 
                 if (_savedImgForEdit != null)
                 {
                     var currentIdx = _currentTemplate.Objects.IndexOf(_savedImgForEdit);
                     App.MultSurfaceProductTemplateImageForEditImage.BoundingRect = _savedImgForEdit.BoundingRect;
                     App.MultSurfaceProductTemplateImageForEditImage.Name = _savedImgForEdit.Name;
                     App.MultSurfaceProductTemplateImageForEditImage.Rotation = _savedImgForEdit.Rotation;
                     App.MultSurfaceProductTemplateImageForEditImage.Parent = _currentTemplate;
                     // Inserting before removing keeps the index valid: the old image moves from i
                     // to i + 1 and is then removed by reference.
                     _currentTemplate.Objects.Insert(currentIdx, App.MultSurfaceProductTemplateImageForEditImage);
                     _currentTemplate.Objects.Remove(_savedImgForEdit);
                     _currentTemplate.ChangeSelectedObject(App.MultSurfaceProductTemplateImageForEditImage);
                     _savedImgForEdit = null;
                     await LoadPlaceholderImages();
                 }
                  // Cleared so the same edited image is not applied twice.
                  App.MultSurfaceProductTemplateImageForEditImage = null;
             }  
            await LoadPlaceholderImages();
        }

        public async Task LoadPlaceholderImages()
        {
            foreach (var template in Print.Templates)
            {
                await LoadPlaceholderImages(template, true);
            }
        }

        /// <summary>
        /// Loads bitmaps for images that have a Photo, skipping those already loaded when
        /// onlyMissing is true, and then marks the template dirty.
        /// </summary>
        private async Task LoadPlaceholderImages(Template template, bool onlyMissing = false)
        {
            IList<TemplateImage> images = template.GetObjectByType(ObjectType.TOT_IMAGE, true).Cast<TemplateImage>().ToList();
            foreach (TemplateImage image in images)
            {
                if (image.Photo == null)
                {
                    continue;
                }

                if (onlyMissing && image.GetImage() != null)
                {
                    continue;
                }

                await SetBitmapOfTemplateImage(image);
                // A user-modified image has its pan, rotation and zoom reset after the new bitmap
                // loads, and its flag cleared.
                if (image.UserModified)
                {
                    ResetTemplateImageProperties(image);
                    image.UserModified = false;
                }
            }

            // Marked dirty even when nothing loaded, so the next render redraws.
            template.SetDirty();
        }

        /// <summary>
        /// Only the current surface, only missing bitmaps; callers are not awaited.
        /// </summary>
        public async void LoadTemplateImages()
        {
            await LoadPlaceholderImages(Template, true);
        }

        public void ResetZoomOfTemplateImage(TemplateImage image)
        {
            image.SetZoom(1.0f);
            image.SetDirty();
        }
        public void ResetRotationOfTemplateImage(TemplateImage image)
        {
            image.ImageCrop.RotationAngle = 0;
            image.SetDirty();
        }     

        public  void ResetPanOfTemplateImage(TemplateImage image)
        {
            image.CenterCrop();
            image.SetDirty();
        }

        /// <summary>
        /// Pan is reset first, then rotation, then zoom, and each marks the image dirty.
        /// </summary>
        public void ResetTemplateImageProperties(TemplateImage image)
        {
           ResetPanOfTemplateImage(image);
           ResetRotationOfTemplateImage(image);
           ResetZoomOfTemplateImage(image);
        }

        public bool IsInitialBuild()
        {
            return _initialBuild;
        }

        /// <summary>
        /// Adds the placeholder prompt only when some surface has an empty image placeholder.
        /// </summary>
        public void SetImagePlaceholdeTextIfNeeded()
        {
            var images = GetAllEmptyImageplaceholder();
            if(images.Count > 0)
            {
                SetImagePlaceholderText(images);
            }
        }

        public List<TemplateImage> GetAllEmptyImageplaceholder()
        {
            return TemplateHelper.GetAllEmptyImageplaceholderOfTemplates(Print.Templates);

        }

        /// <summary>
        /// Uses _devicePixelDensity, so SetDevicePixelDensity should be called first.
        /// </summary>
        public void SetImagePlaceholderText(IList<TemplateImage> templateImages)
        {
            TemplateHelper.InitializeImagePlaceholderText(templateImages, AppResources.EmptyImagePlaceholder,
                _devicePixelDensity);
        }

        public void SetDevicePixelDensity(double value)
        {
            _devicePixelDensity = value;
        }

        /// <summary>
        /// Rebuilds the tabs for the current surface: Photo when it has any image object, Theme
        /// only on surface 0 and only when several designs exist, and Text when it has any text.
        /// </summary>
        private async Task ChangeVisibilityOfOperationTab()
        {
            ProductOperationTabs = new ObservableRangeCollection<ProductOperationTab>();

            IList<TemplateObject> templateImages = Template.GetObjectByType(ObjectType.TOT_IMAGE);
            var isPhotoTabVisible = templateImages != null ? templateImages.Count > 0 : false;
            if (isPhotoTabVisible)
            {
                ProductOperationTabs.Add(ProductOperationTab.CreatePhotoOperationTab(AppResources.Photo));
            }
            // The design choice applies to all surfaces through UpdateTemplateSchemeForBothSides,
            // so it is offered only on the first one.
            if (!HasSingleDesign() && SurfaceIndex == 0)
            {
                bool foiled = false;
                if (_currentTemplate != null) foiled = _currentTemplate.hasFoil();
                ProductOperationTabs.Add(ProductOperationTab.CreateDesignOperationTab(AppResources.Theme, foiled));
            }
            IList<TemplateObject> templateTexts = Template.GetObjectByType(ObjectType.TOT_TEXT);
            var isTextTabVisible = templateTexts != null ? templateTexts.Count > 0 : false;
            if (isTextTabVisible)
            {
                ProductOperationTabs.Add(ProductOperationTab.CreateTextOperationTab(AppResources.Text));
            }


            OnPropertyChanged("ProductOperationTabs");
            OnPropertyChanged("ProductOperationTabsCount");
        }

        /// <summary>
        /// Converts an object's rect to absolute screen coordinates: it strips the show-rect
        /// origin, scales each edge through GetXamarinCordinates, and adds the scaled RectBounds
        /// origin and the canvas view's absolute position.
        /// </summary>
        public TemplateRect GetOnScreenCoordinateOfTemplateObjectRect(TemplateObject templateObject, double scaleFactorX, double scaleFactorY)
        {

            double[] offset = ViewHelper.GetAbosolutePosition(CanvasView);
            Thickness border = new Thickness(0, 0, 0, 0);
            double docRectBoundsLeft = TemplateHelper.GetXamarinCordinates(templateObject, scaleFactorX, RectBounds.Left);
            double docRectBoundsTop = TemplateHelper.GetXamarinCordinates(templateObject, scaleFactorY, RectBounds.Top);

            TemplateRect rc = templateObject.GetPixelRect();
            // Without a Parent, the rect is used as it is, with no show-rect offset.
            if (templateObject.Parent != null)
            {
                var rcShow = templateObject.Parent.GetShowRect();
                rc.Left -= rcShow.Left;
                rc.Right -= rcShow.Left;
                rc.Top -= rcShow.Top;
                rc.Bottom -= rcShow.Top;
            }

            // offset[0] and offset[1] are the canvas view's absolute x and y.
            double left = offset[0] + TemplateHelper.GetXamarinCordinates(templateObject, scaleFactorX, rc.Left - (float)border.Left) + docRectBoundsLeft;
            double top = offset[1] + TemplateHelper.GetXamarinCordinates(templateObject, scaleFactorY, rc.Top - (float)border.Top) + docRectBoundsTop;
            double right = offset[0] + TemplateHelper.GetXamarinCordinates(templateObject, scaleFactorX, rc.Right - (float)border.Right) + docRectBoundsLeft;
            double bottom = offset[1] + TemplateHelper.GetXamarinCordinates(templateObject, scaleFactorY, rc.Bottom - (float)border.Bottom) + docRectBoundsTop;

            var rectWithoutBorderBuffer = new TemplateRect((float)left, (float)top, (float)right, (float)bottom);
       
            return rectWithoutBorderBuffer;
        }

        /// <summary>
        /// Every object on every surface gets its parent template, which CreateTemplateRectangle
        /// needs for the show rect.
        /// </summary>
        private void SetTemplateObjectsParentOnInitialBuild()
        {
            if(_initialBuild)
            {
                foreach(Template template in Print.Templates)
                {
                    TemplateHelper.SetObjectsParent(template);
                }
            }
        }
        /// <summary>
        /// Uses the font cache's dictionary for the current theme and skips surfaces that already
        /// have a map or when the cache returns null.
        /// </summary>
        private void SetFontFileMap_OninitialBuild()
        {
            if (_initialBuild)
            {
                var themeFonts = _fontCacheService.GetCurrentThemeAvialableFontsDictionary();
                foreach (Template template in Print.Templates)
                {
                    if (themeFonts != null && template.FontFilePathMap == null)
                    {
                        template.SetupFontFilePathMap(themeFonts);
                    }
                }
            }
        }
        /// <summary>
        /// Each surface that has a map loads its fonts from the current template's FontFilePathMap.
        /// </summary>
        private void SetThemeFontsInMemory_OnInitialBuild()
        {
            if (_initialBuild)
            {
                foreach (Template template in Print.Templates)
                {
                    if (template.FontFilePathMap != null)
                    {
                        template.SetupThemeFontsInMemory(Template.FontFilePathMap);
                    }
                }
            }
        }

        /// <summary>
        /// Splits on \n and U+2028, drops blank lines from the end back to the last non-blank line,
        /// and joins with \n. Example: "Hi\n \n" becomes ["Hi", " ", ""] and then "Hi". Blank lines
        /// inside the text are kept, U+2028 becomes \n, all-blank input gives "", and null throws.
        /// </summary>
        public string RemoveTrailingEmptyLines(string text)
        {
            bool isTrimming = true;
            List<string> trimmedList = new List<string>();

            var textArray = text.Split(new[] { '\n', '\u2028' });
            var reversed = textArray.Reverse();

            foreach(var txt in reversed)
            {
                if(isTrimming && string.IsNullOrWhiteSpace(txt))
                {
                }
                else
                {
                    isTrimming = false;
                    trimmedList.Add(txt);
                }
            }
            var textReversed = trimmedList.AsEnumerable().Reverse();
            return string.Join("\n", textReversed);     
        }

        /// <summary>
        /// Tries the new size on the selected text, reads the crop state, and restores the old
        /// size, so the text is left as it was. A non-text selection is reported to telemetry and
        /// then thrown.
        /// </summary>
        public bool IsTextCroppedOnFontSizeChange (double newFontSize)
        {
            TemplateObject templateObject = GetSelectedTemplateObject();
            if (templateObject.Type == ObjectType.TOT_TEXT)
            {
                float oldFontSize = ((TemplateText)templateObject).FontSize;
                ((TemplateText)templateObject).FontSize = (float)newFontSize;
                bool result = ((TemplateText)templateObject).IsTextCropped();
                ((TemplateText)templateObject).FontSize = oldFontSize;
                return result;
            }
            else
            {
                Exception e = new Exception($"not a valid selected template object for IsTextCroppedOnFontSizeChange method :: MultiSurfaceProductBuilderViewModel.IsTextCroppedOnFontSizeChange; themeId = {_selectedTheme.Id}; selectedObjId:{templateObject.Id}");
                _telemetryService.TrackError(e);
                throw e;
            }
        }
    }
}
