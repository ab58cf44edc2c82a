/*
 * Models one cart line for a printed photo product: its layout templates, the product looked up by
 * SKU, the quantity and the prices derived from both. Templates live as files in a cache folder,
 * so `UpdateTemplateIds` saves them and records their ids, and `LoadTemplates` later rebuilds
 * `Templates` from those ids. Setting `RelativeQuantity` clamps the value, reprices through
 * `UpdatePricing` and raises change notifications for the bound price strings. Border,
 * auto-correct and finish are read from the owning `MobileCart` when one has been set, so `_cart`
 * is shared state that several getters and the pricing step consult.
 */
using Bradetec.Libraries.Common.Enumerations;
using Bradetec.Libraries.Common.Models;
using Bradetec.Libraries.Common.Models.Extensions;
using Bradetec.Libraries.Common.Models.Product;
using Bradetec.Libraries.Common.Models.Shipping;
using Bradetec.Libraries.Telemetry.Interfaces;
using Bradetec.Libraries.TemplateRender;
using Mobile.Helpers;
using Mobile.Localization;
using Mobile.Localization.Resx;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.       Linq;
using System.Text;
using System.Threading.Tasks;
using Xamarin.Essentials;

namespace Mobile.Models
{
    /// <summary>
    /// Cart item bound to UI through change notifications; most display members are computed on
    /// each read from `Product`, `Templates` and the cart rather than stored.
    /// </summary>
    public class MobilePrint : CartCell
    {
        /// <summary>
        /// Starts true, so a print counts as resolution-OK until `CheckResolution` runs.
        /// </summary>
        private bool _isResolutionOk = true;
        
        /// <summary>
        /// Owning cart; it is null after the parameterless constructor until `SetCart` is called,
        /// and getters that need it fall back to defaults in that case.
        /// </summary>
        [JsonIgnore]
        private MobileCart _cart;
        
        /// <summary>
        /// Backing field for `RelativeQuantity`; it is only written through that setter, which
        /// clamps to `MinQTY` and `MaxQTY` before storing.
        /// </summary>
        private int _relativeqty;
        
        /// <summary>
        /// Price fields are filled by `UpdatePricing`; zero doubles as "not set" for the
        /// ship-to-home and regional prices, whose getters then fall back to `_unitprice`.
        /// </summary>
        private decimal _unitprice = 0.0m;
        private decimal _pricefor2pk = 0.0m;
        private decimal _shiptohomeunitprice = 0.0m;
        private decimal _regionalUnitPrice = 0.0m;
        private decimal _additionalUnitPrice = 0.0m;
        private decimal _shippingTotal = 0.0m;

        private int _stepQuantity = 0;
        private int _minQuantity = 0;
        private int _themeMinQuantity = 0;
        private bool _isCropOk;
        private bool _isLowResolution = false;
        private bool _isMissingPhotoFromSource = false;
        private bool _cardHasBeenEditedFromReviewPhase = false;
        /// <summary>
        /// Starts with the localized not-found icon path, so the view has an image before any
        /// caller sets one.
        /// </summary>
        private string _noImageFoundIconPath = AppResources.ImageSourceForImageNotFoundIcon;
        private string _description;
        private string _previewPath;
        private string _multiSurfaceProductCategory;
        private string _themeName = null;
        private byte[] _croppedThumbnailBytes = null;
        private Product _product = null;
        private bool _hasStepQuantity = false;
        private Account _returnAddress;
        /// <summary>
        /// Free-form key/value extras, created empty so callers can add entries without a null
        /// check.
        /// </summary>
        public Dictionary<string, string> AdditionalInfo { get; set; } = new Dictionary<string, string>();

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Loaded layouts; index 0 is the primary template used by `Template`, `FirstPhoto`, `Crop`
        /// and the canvas wrap text.
        /// </summary>
        public List<Template> Templates { get; set; }
        /// <summary>
        /// Ids of the template files in the cache folder; `UpdateTemplateIds` fills them and
        /// `LoadTemplates` reads them.
        /// </summary>
        public List<Guid> TemplateIds { get; set; }

        public bool HasStepQuantity
        {
            get => _hasStepQuantity;
            set
            {
                _hasStepQuantity = value;
                OnPropertyChanged(nameof(HasStepQuantity));
            }
        }

        public bool IsLowResolution {
            get => _isLowResolution;
            set {
                _isLowResolution = value;
                OnPropertyChanged(nameof(IsLowResolution));
            }
        }

        [Obsolete("MobilePrint can contain multiple photos so this property should not be used")]
        public long ProviderPhotoId { get; set; } = 0;
        [Obsolete ("MobilePrint can contain multiple photos so this property should not be used")]
        public string ProviderPhotoIdStr { get; set; } = string.Empty;
        public string ProductThemeDescription { get; set; } = string.Empty;
        public string ProductThemeSkuModifier { get; set; } = string.Empty;
        public DateTime CreationDate { get; set; } = DateTime.Now;
        public int Width { get; set; } = 0;
        public int Height { get; set; } = 0;

        public Account ReturnAddress {
            get => _returnAddress;
            set
            {
                _returnAddress = value;
                OnPropertyChanged(nameof(ReturnAddress));
            }
        }

        /// <summary>
        /// Rebuilt from `Templates` on every read, so changes to template placeholders show up
        /// without any refresh step.
        /// </summary>
        [JsonIgnore]
        public List<Photo> Photos
        {
            get
            {
                return TemplateHelper.GetPhotos(Templates);
            }
        }
        [JsonIgnore]
        public List<Photo> DevicePhotos {
            get {
                return TemplateHelper.GetDevicePhotos(Templates);
            }
        }

        [JsonIgnore]
        public List<Photo> CloudPhotos {
            get {
                return TemplateHelper.GetCloudPhotos(Templates);
            }
        }

        /// <summary>
        /// Matches by case-insensitive path and repository source, unlike `HasDevicePhoto`, which
        /// matches by photo id among device photos only.
        /// </summary>
        public bool HasPhoto(Photo photo)
        {
            foreach (var _photo in Photos)
            {
                if (_photo.Path.EqualsIgnoreCase(photo.Path) &&
                    _photo.RepositorySource == photo.RepositorySource)
                    return true;
            }
            return false;
        }
        public virtual bool HasDevicePhoto(Photo photo){
            foreach(var _photo in DevicePhotos){
                if(_photo.Id.Equals(photo.Id))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Resolves the Templates subfolder of the local Cache folder and creates it on first use,
        /// so every caller can write into it directly.
        /// </summary>
        static string GetTemplateDirectory() {
            string photoPath = Path.Combine(Mobile.Services.LocalFolders.GetFolder("Cache"), "Templates");
            if (!Directory.Exists(photoPath))
            {
                Directory.CreateDirectory(photoPath);
            }
            return photoPath;
        }

        /// <summary>
        /// Reports whether a cart has been set; when it is missing and a debugger is attached,
        /// execution pauses there before false is returned.
        /// </summary>
        bool IsCartInitialized() {
            if (_cart == null) {
                System.Diagnostics.Debugger.Break();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Deletes every file directly inside the template folder; subfolders are not touched. Any
        /// exception stops the loop and is sent to telemetry instead of reaching the caller.
        /// </summary>
        public static async Task CleanupTemplateDirectory(ITelemetryService telemetryService)
        {
            try
            {
                DirectoryInfo di = new DirectoryInfo(GetTemplateDirectory());
                foreach (FileInfo file in di.EnumerateFiles()) { file.Delete(); }
                
            }
            catch (Exception ex)
            {
                await telemetryService.TrackError(ex, new Dictionary<string, string>() { { nameof(MobilePrint) + "::" + nameof(CleanupTemplateDirectory), "Error" } });
            }

        }

        /// <summary>
        /// File name comes from `TemplateHelper.GetFileName`, so one id always maps to the same
        /// cache file, and saving and loading agree on it.
        /// </summary>
        static string GetTemplatePath(Guid id) {
            return Path.Combine(GetTemplateDirectory(), TemplateHelper.GetFileName(id));
        }

        
        static string GetTemplatePath(Template t) {
            return GetTemplatePath(t.Id);
        }

        /// <summary>
        /// Returns false without touching `Templates` when there are no ids. Otherwise `Templates`
        /// is replaced and filled in id order; if one file is missing or unreadable, the error is
        /// tracked, false is returned and `Templates` holds only the templates loaded before the
        /// failure.
        /// </summary>
        public async Task<bool> LoadTemplates(ITelemetryService telemetryService) {
            try {
                if (TemplateIds.Count == 0) {
                    return false;
                }
                Templates = new List<Template>();
                foreach (var id in TemplateIds) {
                    Templates.Add(await LoadTemplate(id));
                }
                return true;
            }
            catch(Exception ex){
                await telemetryService.TrackError(ex, new Dictionary<string, string>() { { nameof(MobilePrint) + "::" + nameof(LoadTemplates), "Error" } });
            }
            return false;
        }
        /// <summary>
        /// Throws `FileNotFoundException` for a missing file, which `LoadTemplates` catches. The
        /// loaded template gets fixed device resolution values and its `FileSize` set from the file
        /// on disk.
        /// </summary>
        static async Task<Template> LoadTemplate(Guid id) {
            string path = GetTemplatePath(id);
            if (!File.Exists(path)) {
                throw new FileNotFoundException(path);
            }
            var t = await TemplateHelper.ReadFromFile(path);
            t.SetDeviceRes(10f, 10f);

            long fileSize = new System.IO.FileInfo(path).Length;
            t.FileSize = fileSize;

            return t;
        }
        /// <summary>
        /// With `overwrite` false and the file already present, nothing is written and `FileSize`
        /// on `t` is left as it was; otherwise the file is written and its length is recorded.
        /// </summary>
        public static async Task SaveTemplate(Template t, bool overwrite) {
            string path = GetTemplatePath(t);
            if (File.Exists(path) && !overwrite) {
                return;
            }
            await TemplateHelper.SaveToFile(t, path);
            long fileSize = new System.IO.FileInfo(path).Length;
            t.FileSize = fileSize;
        }
        /// <summary>
        /// Rebuilds `TemplateIds` from `Templates` in order and saves each template without
        /// overwriting, so files already in the cache are kept as they are. On an exception the
        /// error is tracked, false is returned and `TemplateIds` holds only the ids added so far.
        /// </summary>
        public async Task<bool> UpdateTemplateIds(ITelemetryService telemetryService) {
            try {
                TemplateIds = new List<Guid>();
                foreach (var t in Templates) {
                    await SaveTemplate(t, overwrite: false);
                    TemplateIds.Add(t.Id);
                }
                return true;
            }
            catch(Exception ex){
                await telemetryService.TrackError(ex, new Dictionary<string, string>() { { nameof(MobilePrint) + "::" + nameof(UpdateTemplateIds), "Error" } });
            }
            return false;
        }

        #region Product Details
        public Product Product
        {
            get
            {
                // Looked up by SKU from the tenant context on first access and cached; the setter
                // below keeps `ProductSku` in step, so a lookup after deserialization finds the
                // same product.
                if (null == _product) _product = App.TenantContext.GetProductBySku(ProductSku);
                return _product;
            }
            set
            {
                _product = value;
                ProductSku = _product.Sku;
            }
        }
        public string ProductSku
        {
            get;
            set;
        }
        public string PreviewPath
        {
            get
            {
                // Only for photo books: an empty preview file at `_previewPath` is replaced by the
                // first photo's path, and that replacement is remembered for later reads.
                if (Product.IsType(Bradetec.Libraries.Common.Enumerations.ProductType.PhotoBook))
                {
                    byte[] imageAsBytes = File.ReadAllBytes(_previewPath);
                    if (imageAsBytes.Count() == 0)
                    {
                        _previewPath = FirstPhoto.Path;
                    }
                }
                return _previewPath;
            }
            set
            {
                _previewPath = value;
            }
        }
        #endregion
        public string NoImageFoundIconPath {
            get {
                return _noImageFoundIconPath;
            }
            set {
                // Notifies only when `SetProperty` reports that the value changed.
                if (SetProperty(ref _noImageFoundIconPath, value))
                {
                    OnPropertyChanged(nameof(NoImageFoundIconPath));
                }
            }
        }
        public int ProductMinQTY
        {
            get
            {
                // Falls back to 1 when the product specifications have no minimum quantity.
                return Product.Specifications.GetInt(SpecificationKey.MinQty, 1);
            }
        }
        public WrapType wrapType { get; set; }
        [Obsolete("MobilePrint can contain multiple photos so this property should not be used")]
        public RepositorySource RepositorySource { get; set; }
        [Obsolete("MobilePrint can contain multiple photos so this property should not be used")]
        public string ImagePath { get; set; }
        [Obsolete("MobilePrint can contain multiple photos so this property should not be used")]

        public Origin Origin { get; set; }
        [Obsolete("MobilePrint can contain multiple photos so this property should not be used")]
        public string OriginalFilename { get; set; }
        public FulfillmentType FulfillmentType { get; set; }
        public FulfillmentInfo FulfillmentInfo { get; set; }
        /// <summary>
        /// Delegates to `FulfillmentInfo`, which must already be set.
        /// </summary>
        public DateTime GetFulfillmentDate(FulfillmentDateType dateType) { 
            
            return FulfillmentInfo.GetDateTime(dateType);
        }

        // this is a formatted ready version of the date
        public string GetEstimatedDateTime() {
            return FulfillmentInfo.GetEstimatedDateTime(FulfillmentType);
        }

        public bool IsProductType(string productType) {
            return Product.IsType(productType);
        }

        public bool IsProductTypePrint() {
            return Product.IsTypePrint();
        }
        public string ProductType
        {
            get => Product.Type.Name;
        }
        public string Title
        {
            get => Product.Type.GetDescription("Description",App.CultureInfo.Name);
        }
        public string SurfaceType
        {
            get => string.Empty;
        }
        public string Size
        {
            get;
            set;
        }
        public decimal BasePrice
        {
            // Uses the first pricing entry of the product.
            get => Product.Pricings.FirstOrDefault().Price;
        }
        public decimal ThemeBasePrice
        {
            // Product cost for the theme tier, taken at the theme minimum quantity.
            get => Product.GetCost(CostQueryType.Theme, ThemeMinQTY);
        }
        public decimal UnitPrice
        {
            get
            {
                return _unitprice;
            }
            private set
            {
                _unitprice = value;
            }
        }
        public decimal Pricefor2pk
        {
            get
            {
                return _pricefor2pk;
            }
            private set
            {
                _pricefor2pk = value;
            }

        }
        public decimal ShipToHomeUnitPrice
        {
            get
            {
                // Zero means no separate price was set, so the plain unit price is used: with
                // `_unitprice` 0.35 and this field 0, the getter returns 0.35.
                return (_shiptohomeunitprice == 0.0m) ? _unitprice : _shiptohomeunitprice;
            }
            private set
            {
                _shiptohomeunitprice = value;
            }
        }
        public decimal RegionalUnitPrice
        {
            get
            {
                // Same zero fallback as `ShipToHomeUnitPrice`; a regional price set to exactly 0
                // therefore reads back as the unit price.
                return (_regionalUnitPrice == 0.0m) ? _unitprice : _regionalUnitPrice;
            }
            set
            {
                _regionalUnitPrice = value;
            }
        }
        public decimal AdditionalUnitPrice
        {
            get
            {
                return _additionalUnitPrice;
            }
            private set
            {
                _additionalUnitPrice = value;
            }
        }
        /// <summary>
        /// Recomputes every price from `Product` costs plus the subclass modifier. The 2-pack and
        /// additional prices use `MinQTY` and `MinQTY + 1`. The unit price uses the cart-wide
        /// quantity for print types with a cart, so that price tiers apply to the whole order, and
        /// this item's own quantity otherwise. Notifications for the derived strings follow,
        /// because those getters compute their values on each read.
        /// </summary>
        public void UpdatePricing()
        {
            decimal unitPriceModifier = GetUnitPriceModifier();
            Pricefor2pk = Product.GetCost(CostQueryType.Base, MinQTY) + unitPriceModifier;

            // For example, two print items of 10 and 15 in one cart may price at the cart's total
            // instead of 10, depending on what `CalculateTotalQuantity` counts.
            int totalQty = IsProductTypePrint() && _cart != null ? _cart.CalculateTotalQuantity(this) : RelativeQuantity;
            UnitPrice = Product.GetCost(CostQueryType.Base, totalQty) + unitPriceModifier;
            // Same cost lookup as the unit price, with the extra flag that selects the
            // ship-to-home cost.
            ShipToHomeUnitPrice = Product.GetCost(CostQueryType.Base, totalQty, true) + unitPriceModifier;
            AdditionalUnitPrice = Product.GetCost(CostQueryType.Additional, MinQTY + 1) + unitPriceModifier;

            OnPropertyChanged(nameof(TotalPrice ));
            OnPropertyChanged(nameof(UnitPriceString ));
            OnPropertyChanged(nameof(TotalPriceString ));
            OnPropertyChanged(nameof(AdditionalUnitPriceString ));
            OnPropertyChanged(nameof(TwoPackPriceString));
        }

        /// <summary>
        /// Added to every price computed in `UpdatePricing`; zero here, and subclasses can override
        /// it to surcharge per unit.
        /// </summary>
        protected virtual decimal GetUnitPriceModifier()
        {
            return 0.0m;
        }

        public string TwoPackPriceString
        {
            get
            {
                // Shows the price of a whole 2-pack: a `Pricefor2pk` of 4.50 is formatted as 9.00.
                return App.TenantContext.FormatPrice(Pricefor2pk * 2);
            }
        }
        public string UnitPriceString
        {
            get {
                return App.TenantContext.FormatPrice(UnitPrice);
            }
        }
        public string AdditionalUnitPriceString
        {
            get
            {
                return App.TenantContext.FormatPrice(AdditionalUnitPrice) + " " + AppResources.ProductPriceEachLabel;
            }
        }
        public decimal TotalPrice
        {
            get
            {
                // Quantity times unit price, e.g. 3 × 1.25 = 3.75. The unit price may already
                // reflect cart-wide tiers set by `UpdatePricing`.
                return ((decimal)RelativeQuantity) * UnitPrice;
            }
        }
        public string TotalPriceString
        {
            get
            {
                return App.TenantContext.FormatPrice(TotalPrice);
            }
        }

        public decimal ShippingTotal
        {
            get
            {
                return _shippingTotal;
            }
            set
            {
                _shippingTotal = value;
            }
        }
        public string MultiSurfaceProductCategory
        {
            get
            {
                return _multiSurfaceProductCategory;
            }
            set
            {
                _multiSurfaceProductCategory = value;
            }
        }
        public string Wrap
        {
            get => string.Empty;
        }
        [Obsolete("Don't use this - total quantities calculated by cart")]
        public int TotalQuantity
        {
            get;
            set;
        }
        public int StepQuantity
        {
            get;
            set;
        }
        /// <summary>
        /// Setter clamps, then reprices only when the stored value actually changes.
        /// </summary>
        public int RelativeQuantity
        {
            get
            {
                return _relativeqty;
            }
            set
            {
                // A lower bound applies only when `MinQTY` is above 1: with `MinQTY` 5, setting 2
                // stores 5, while with `MinQTY` 1 or 0 any value, including 0 or a negative,
                // passes.
                if (MinQTY > 1 && value < MinQTY)
                {
                    value = MinQTY;
                }
                // With the default `MaxQTY` of 9999, setting 12000 stores 9999.
                if (MaxQTY > 1 && value > MaxQTY)
                {
                    value = MaxQTY;

                }
                // `SetProperty` reports a change, so an unchanged value skips repricing;
                // `InitializeProductValues` calls `UpdatePricing` itself for that case.
                if( SetProperty (ref _relativeqty, value)) {
                    UpdatePricing();
                    InitializePreviousQuantity();
                }

            }
        }

        /// <summary>
        /// Static, so this upper bound is shared by every instance.
        /// </summary>
        public static int MaxQTY { get; set; } = 9999;
        [JsonIgnore]
        public string PreviousQuantity { get; set; } = null;
        /// <summary>
        /// Records the first positive quantity as text and keeps it afterwards; later quantity
        /// changes do not overwrite it while it is non-blank.
        /// </summary>
        private void InitializePreviousQuantity() {
            if (!string.IsNullOrWhiteSpace(PreviousQuantity)) return;
            if (_relativeqty <= 0) return;
            PreviousQuantity = String.Format("{0}", _relativeqty);
        }

        public bool HasBorderChoice() {
            return Product.Specifications.GetBool(SpecificationKey.HasBorderChoice);
        }
        public bool Border
        {
            get
            {
                // The cart's border flag counts only for products that offer a border choice;
                // without a cart the result is false.
                if ( HasBorderChoice()) {
                    if (IsCartInitialized()) return _cart.PrintBorder;
                }
                return false;
            }
        }
        public bool AutoCorrect
        {
            get
            {
                // Defaults to true when no cart has been set.
                if (IsCartInitialized()) return _cart.PrintAutoCorrect; else return true;
            }
        }

        /// <summary>
        /// Returns true when the product's default surface type does not parse as a `FinishType`,
        /// meaning the finish is taken from the cart; otherwise `finishType` holds the parsed
        /// default.
        /// </summary>
        public bool HasFinishChoice(out FinishType finishType) {
            return !FinishType.TryParse(Product.Specifications.GetString(SpecificationKey.DefaultSurfaceType), out finishType);
        }
        public FinishType FinishType
        {
            get
            {
                FinishType ft;
                // Order of choice: the cart's finish when the product offers a choice and a cart
                // is set, the product's parsed default when it has one, and Glossy as the last
                // fallback.
                if (HasFinishChoice(out ft)) {
                    if (IsCartInitialized()) return _cart.PrintFinish;
                } else {
                    return ft;
                }
                
                return FinishType.Glossy;
            }
        }
        public Guid Id
        {
            get;
            set;
        }
        public string Description
        {
            get => _description;
            set
            {
                // Price notifications are raised along with the description, so bound price labels
                // refresh whenever the description is set.
                SetProperty(ref _description, value);
                OnPropertyChanged(nameof(UnitPrice));
                OnPropertyChanged(nameof(TotalPrice));
                OnPropertyChanged(nameof(TotalPriceString));
            }
        }
        public string Description2pk
        {
            get
            {
                return _description + " 2-pack:";
            }
        }
        public string DescriptionAndPrice
        {
            get
            {
                // Joins the 2-pack label and price with the localized additional-item text and
                // per-item price, all read from the current pricing fields.
                return Description2pk + TwoPackPriceString + ", " + AppResources.AdditionalBooks + AdditionalUnitPriceString;
            }
        }
        public int ThemeMinQTY {
            get
            {
                return _themeMinQuantity;
            }
            // Also overwrites `MinQTY`, so the theme minimum becomes the lower bound for
            // `RelativeQuantity`. The current quantity is not clamped again until it is next set.
            set
            {
                _themeMinQuantity = value;
                MinQTY = _themeMinQuantity;
            }
        }
        public int MinQTY
        {
            get
            {
                return _minQuantity;
            }
            set
            {
                _minQuantity = value;
                OnPropertyChanged(nameof(MinQTY));
            }

        }

        [JsonIgnore]
        public Template Template
        {
            get
            {
                // Both accessors require at least one template and throw when `Templates` is
                // empty.
                if (Templates.Count == 0) throw new Exception("no templates found!");
                return Templates[0];
            }
            set
            {
                if (Templates.Count == 0) throw new Exception("no templates found!");
                Templates[0] = value;
            }
        }

        [JsonIgnore]
        public Crop Crop
        {
            // Crop of the first image in the primary template; assignments are ignored, so crop
            // changes have to be made on the template itself.
            get
            {
                return TemplateHelper.GetFirstImageCrop(Template);
            }
            set
            {
                //we don't pay attention to any setter calls; this is read only from template.
            }
        }

        /// <summary>
        /// A non-empty localized CartSummaryTitle wins outright. Otherwise the text is built from
        /// the product type: prints, canvas, greeting card, mug and photo book each get their own
        /// form, and any other type gets size plus plural title.
        /// </summary>
        public string PhotoProductSummaryStr {
            get {
                string str = Size + " " + TitlePlural(ProductType) + " ";
                string desc = Product.GetDescription("CartSummaryTitle", App.CultureInfo.Name);
                if (string.IsNullOrEmpty(desc))
                {
                    if (IsProductTypePrint())
                    {

                        // Sizes containing "Wallets" replace the size prefix with "Wallet" and
                        // also suppress the border text below. A 4x6 glossy print with border and
                        // auto-correct reads size, plural title, glossy label, then ", " with the
                        // border label and ", " with the auto-correct label.
                        if (Size.Contains("Wallets"))
                        {
                            str = "Wallet " + TitlePlural(ProductType) + " ";
                        }

                        switch (FinishType)
                        {
                            case FinishType.Glossy:
                                str += AppResources.SurfaceTypeGlossy;
                                break;
                            case FinishType.Lustre:
                                str += AppResources.SurfaceTypeLustre;
                                break;
                            case FinishType.Matte:
                                str += AppResources.SurfaceTypeMatte;
                                break;
                        }

                        if (Border &&
                            !Size.Contains("Wallets"))
                        {
                            str += ", " + AppResources.Border;
                        }

                        if (AutoCorrect)
                        {
                            str += ", " + AppResources.AutoCorrect;
                        }
                    }
                    else if (Product.IsType(Bradetec.Libraries.Common.Enumerations.ProductType.Canvas))
                    {
                        // Wrap comes from the primary template, so `Templates` must be non-empty
                        // here; a wrap type outside the three handled cases adds nothing.
                        WrapType wrap = Templates[0].CurrentWrap;
                        string wrapTypeValues = string.Empty;
                        switch (wrap)
                        {
                            case WrapType.Image:
                                wrapTypeValues = AppResources.ImageWrap;
                                break;
                            case WrapType.White:
                                wrapTypeValues = AppResources.WhiteWrap;
                                break;
                            case WrapType.Black:
                                wrapTypeValues = AppResources.BlackWrap;
                                break;
                        }
                        str += wrapTypeValues;
                    }
                    else if (Product.IsType(Bradetec.Libraries.Common.Enumerations.ProductType.GreetingCard))
                    {
                        str = Product.GetDescription("ShortDescription", App.CultureInfo.Name);
                    }
                    else if (Product.IsType(Bradetec.Libraries.Common.Enumerations.ProductType.Mug))
                    {
                        str = TitlePlural(ProductType) + ", " + Product.GetDescription("ShortDescription", App.CultureInfo.Name);
                    }
                    else if (Product.IsType(Bradetec.Libraries.Common.Enumerations.ProductType.PhotoBook))
                    {
                        // Photo books return at once with size and localized type title, without
                        // the plural title built above.
                        return Size + " " + Product.Type.GetLocalization("Title", App.CultureInfo.Name);
                    }


                    return str;
                }
                else
                {
                    return desc;
                }
            }
        }
        internal string TitlePlural(string productType)
        {
            // Uses the localized TitlePlural of the product's type for the current culture.
            return Product.Type.GetLocalization("TitlePlural", App.CultureInfo.Name); ;
        }
        public string ThemeName
        {
            get => _themeName;
            set => _themeName = value;
        }
        public string ThemeSummary
        {
            get {
                // Produces theme name, optional foil text in parentheses, corner type, then the
                // return-address text on a new line; empty parts leave their separators in place.
                string str = "{0}{1} {2} \n{3}";
                string cornerType = getCornerType();
                string foilColor = getFoilColor(suffix: true);
                if (!string.IsNullOrWhiteSpace(foilColor)) {
                    foilColor = " (" + foilColor + ")";
                }
                string returnAddressText = getReturnAddressText();
                string result = String.Format(str, ThemeName, foilColor, cornerType, returnAddressText);
                return result;
            }
        }

        public string PhotoProductStr
        {
            get {
                // Shorter than `PhotoProductSummaryStr`: no plural title or auto-correct text, and
                // mugs get a fixed "15 oz. " prefix in place of the size.
                string str = Size + " ";
                if (IsProductTypePrint())
                {

                    switch (FinishType)
                    {
                        case FinishType.Glossy:
                            str += AppResources.SurfaceTypeGlossy;
                            break;
                        case FinishType.Lustre:
                            str += AppResources.SurfaceTypeLustre;
                            break;
                        case FinishType.Matte:
                            str += AppResources.SurfaceTypeMatte;
                            break;
                    }

                    if (Border &&
                        !Size.Contains("Wallets"))
                    {
                        str += ", " + AppResources.Border;
                    }
                }
                else if (Product.IsType(Bradetec.Libraries.Common.Enumerations.ProductType.Canvas))
                {
                    WrapType wrap = Templates[0].CurrentWrap;
                    string wrapTypeValues = string.Empty;
                    switch (wrap)
                    {
                        case WrapType.Image:
                            wrapTypeValues = AppResources.ImageWrap;
                            break;
                        case WrapType.White:
                            wrapTypeValues = AppResources.WhiteWrap;
                            break;
                        case WrapType.Black:
                            wrapTypeValues = AppResources.BlackWrap;
                            break;
                    }
                    str += wrapTypeValues;
                }
                else if(Product.IsType(Bradetec.Libraries.Common.Enumerations.ProductType.Mug)){
                    str = "15 oz. " + Product.GetDescription("ShortDescription", App.CultureInfo.Name);

                }

                return str;
            }
        }

        public double PrintScale {
            get {
                // Width over height, with 0 for a zero height to avoid dividing by zero; a 4x6
                // print gives 4/6 ≈ 0.667.
                if (Height == 0)
                {
                    return 0.0;
                }
                else
                {
                    return (double)Width / (double)Height;
                }
            }
        }
        public bool IsResolutionOkay
        {
            get
            {
                return _isResolutionOk;
            }
            set
            {
                _isResolutionOk = value;
                // Exceptions raised by handlers of the change notification are swallowed, so
                // setting the flag does not throw.
                try
                {
                    OnPropertyChanged(nameof(IsResolutionOkay));
                }
                catch { }
            }
        }

        public bool IsCropOkay {
            get {
                return _isCropOk;
            }
            set {
                _isCropOk = value;
                OnPropertyChanged(nameof(IsCropOkay));
            }
        }

        /// <summary>
        /// Resets the flag to true first, then stores the placeholder's verdict for the first
        /// photo's pixel size against the crop warning threshold from settings. It contains no
        /// awaits, so all of it runs before the returned task completes.
        /// </summary>
        public async Task CheckCrop() {
            IsCropOkay = true;

            TemplateImage imagePh = Template.GetFirstImagePlaceholder();
            TemplateSize imageSize = new TemplateSize(FirstPhoto.Width, FirstPhoto.Height);
            double warningThreshold = Mobile.Helpers.Settings.CropWarningThreshold;
            IsCropOkay = imagePh.IsCropOK(imageSize, warningThreshold);
        }

        /// <summary>
        /// Same pattern as `CheckCrop`, using the product's minimum DPI; the result is also
        /// returned so callers can act on it without reading the property.
        /// </summary>
        public async Task<bool> CheckResolution() {
            
            IsResolutionOkay = true;

            TemplateImage imagePh = Template.GetFirstImagePlaceholder();
            TemplateSize imageSize = new TemplateSize(FirstPhoto.Width, FirstPhoto.Height);
            float minimumDpi = Product.GetMinimumDpi();

            IsResolutionOkay = imagePh.IsResolutionOK(imageSize, minimumDpi);
            return IsResolutionOkay;
        }
        /// <summary>
        /// Uses the current foil color of the first template that has foil, then localizes it by
        /// its lowercased name; with `suffix` the localized word for foil is appended. The result
        /// is empty when no template has foil.
        /// </summary>
        private string getFoilColor(bool suffix = false) {
            string foilColor = string.Empty;
            foreach (var _template in Templates) {
                if (_template.hasFoil()) {
                    foilColor = _template.GetCurrentFoilColor();
                    break;
                }
            }
            if (!string.IsNullOrEmpty(foilColor)) {
                var localizer = new TranslateExtension();
                foilColor = localizer.GetResourceKey(foilColor.ToLower());
                if (suffix) {                    
                    foilColor = foilColor + " " + localizer.GetResourceKey("foil");
                }
            }
            return foilColor;
        }
        /// <summary>
        /// Empty with no return address; otherwise one of two envelope texts depending on whether a
        /// valid address is saved.
        /// </summary>
        private string getReturnAddressText() {
            if (ReturnAddress != null) {
                if (ReturnAddress.IsValidAddressSaved()) {
                    return String.Format(AppResources.ReturnAddressEnvelopeText);

                } else {
                    return String.Format(AppResources.BlankReturnAddressEnvelopeText);
                }

            }
            return string.Empty;
        }
        private string getCornerType() {
            string cornerTypeValue = string.Empty;
            // Corner text is shown only when set, not already part of the theme name, and not the
            // squared-corner label.
            if (CornerType != null &&
                !_themeName.Contains(CornerType) &&
                !CornerType.Equals(AppResources.SquaredCorners)) {
                cornerTypeValue = CornerType;
            }
            return cornerTypeValue;
        }
        public string CornerType { get; set; } = null;

        /// <summary>
        /// Equality is by the first photo's repository source and case-insensitive path. The same
        /// reference, or two nulls, compare equal. The hash is the first photo's id cast to int.
        /// </summary>
        public class PhotoComparer : IEqualityComparer<MobilePrint>
        {
            public bool Equals(MobilePrint x, MobilePrint y)
            {
                if (x == y) return true;
                else if (x == null || y == null) return false;
                else return x.FirstPhoto.RepositorySource == y.FirstPhoto.RepositorySource && x.FirstPhoto.Path.EqualsIgnoreCase(y.FirstPhoto.Path);
            }

            public int GetHashCode(MobilePrint mPrint)
            {
                if (mPrint == null) return 0;
                Photo photo = mPrint.FirstPhoto;
                return (int)photo.Id;
            }
        }

        [JsonIgnore]
        public Photo FirstPhoto
        {
            get
            {
                // Reads the photo of the first image placeholder in the primary template; both
                // accessors throw when that template has no image placeholder.
                TemplateImage imagePh = Template.GetFirstImagePlaceholder();
                if (imagePh == null) throw new Exception("no image placeholder");
                return imagePh.Photo;
            }
            set
            {
                TemplateImage imagePh = Template.GetFirstImagePlaceholder();
                if (imagePh == null) throw new Exception("no image placeholder");
                imagePh.Photo = value;
            }
        }

        [JsonIgnore]
        public byte[] CroppedThumbnailBytes
        {
            get
            {
                return _croppedThumbnailBytes;
            }
            set
            {
                // Notifies only when `SetProperty` reports a change.
                if (SetProperty(ref _croppedThumbnailBytes, value)) OnPropertyChanged(nameof(CroppedThumbnailBytes));
            }
        }

        [JsonIgnore]
        public bool IsPhotoMissingFromSource
        {
            get
            {
                return _isMissingPhotoFromSource;
            }
            set
            {
                if (SetProperty(ref _isMissingPhotoFromSource, value))
                {
                    OnPropertyChanged(nameof(IsPhotoMissingFromSource));
                }
            }
        }

        [JsonIgnore]
        public bool CardHasBeenEditedFromReviewPhase
        {
            get
            {
                return _cardHasBeenEditedFromReviewPhase;
            }
            set
            {
                _cardHasBeenEditedFromReviewPhase = value;
            }
        }

        /// <summary>
        /// Leaves cart, templates and product unset; `Templates` must be assigned or loaded before
        /// template-based members are read, and `SetCart` gives the cart-dependent getters their
        /// values.
        /// </summary>
        public MobilePrint()
        {

        }

        public MobilePrint(MobileCart cart)
        {
            _cart = cart;
        }

        /// <summary>
        /// Order matters: cart and template are set before the product, and `InitializeValues` runs
        /// last, because it assigns a new `Id` and prices through `Product` and the cart.
        /// </summary>
        public MobilePrint(MobileCart cart,Template template, Product product)
        {
            _cart = cart;
            Templates = new List<Template>() { template };
            Product = product;
            InitializeValues();
        }
        public void InitializeProductValues() {
            // Recomputed from the product on each call; a non-zero theme minimum set earlier
            // through `ThemeMinQTY` is replaced here.
            MinQTY = Product.Specifications.GetInt(SpecificationKey.MinQty, 1);

            Description = Product.GetDescription("Description",App.CultureInfo.Name);
            Size = Product.GetDescription("ShortDescription", App.CultureInfo.Name);
            if (Product.Specifications.Contains(SpecificationKey.CreditsStep))
            {
                int stepQuantity =  Product.Specifications.GetInt(SpecificationKey.CreditsStep);
                // A step of 0 is treated as no step, leaving `HasStepQuantity` and `StepQuantity`
                // as they were.
                if (stepQuantity != 0)
                {
                    HasStepQuantity = true;
                    StepQuantity = stepQuantity;
                }

            }

            if (IsProductTypePrint())
            {
                // Print sizes are parsed as width x height, e.g. "4x6" gives `Width` 4 and
                // `Height` 6. Sizes without an 'x' keep the current values, and `Int32.Parse`
                // throws on non-numeric pieces.
                string[] pieces = Size.Split('x');
                if (pieces.Length >= 2)
                {
                    Width = Int32.Parse(pieces[0]);
                    Height = Int32.Parse(pieces[1]);
                }

            }
            // Starts the quantity at the minimum; the explicit repricing after it covers the case
            // where the quantity already equalled `MinQTY` and the setter skipped `UpdatePricing`.
            RelativeQuantity = MinQTY;
            UpdatePricing();
        }

        public void SetCart(MobileCart cart)
        {
            _cart = cart;
        }

        /// <summary>
        /// Exceptions raised by handlers of the change notification are swallowed here as well.
        /// </summary>
        public void updateProductString() {
            try {
                OnPropertyChanged(nameof(PhotoProductStr));
            }
            catch { }
        }

        void InitializeValues()
        {
            Id = Guid.NewGuid();
            InitializeProductValues();
        }

        public int FinishCode { get { return FinishType.GetFinishCode(); } }
        public string FinishString { get { return FinishType.GetFinishString(); } }
        public int ProductCode
        {
            get
            {
                // Bitwise OR of the media type and finish code: a media type of 256 and a finish
                // code of 2 give 258, while bits set in both values merge instead of adding.
                return Product.Specifications.GetInt(SpecificationKey.ProductMediaType) | FinishCode;
            }
        }
    }
}
