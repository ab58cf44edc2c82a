/*
 * Holds the app's configuration as static properties. Most of them read and write a persistent
 * key-value store reached through CrossSettings.Current, and return a coded default when a key has
 * never been written. Plain values use fixed string keys. Server-driven values use the string form
 * of a ConfigKey member as their key. The two PhotoCenter credentials go instead to the platform
 * secure store reached through DependencyService. A few members derive values: help-page URLs are
 * built from a stored base, a culture string and a suffix; list settings are kept as one
 * comma-joined string and split on read; and quantity text is parsed and range-checked, with
 * nothing kept in memory between reads.
 */
using System;
using System.Linq;
using Plugin.Settings;
using Plugin.Settings.Abstractions;
using Mobile.Services.Config;
using Mobile.Interfaces;
using Xamarin.Forms;
using System.Threading.Tasks;

namespace Mobile.Helpers
{
    /// <summary>
    /// This is the Settings static class that can be used in your Core solution or in any
    /// of your client applications. All settings are laid out the same exact way with getters
    /// and setters. 
    /// </summary>
    public static class Settings
    {
		#region Setting, Cache and CropWarning Constants
        /// <summary>
        /// The key strings are what is persisted, so renaming one makes its getter fall back to the
        /// default and ignore any value already saved under the old name.
        /// </summary>
        private static string InstallIdKey = "install_id";
        /// <summary>
        /// InstallId returns this until a value is stored, so Guid.Empty means no id has been saved
        /// on this device yet.
        /// </summary>
        private static readonly Guid InstallIdDefault = Guid.Empty;
        private static readonly string AndroidAppCenterSecretKeyDefault = "YOUR_APPCENTER_SECRET";
        private static string PhotoBookGuidedNavigationKey = "PhotoBook";
        private static string PrintGuidedNavigationKey = "Print";
        private static string AcrylicGuidedNavigationKey = "Acrylic";
        private static string MetalPanelGuidedNavigationKey = "MetalPanel";
        private static string CanvasGuidedNavigationKey = "Canvas";
        private static string MugGuidedNavigationKey = "Mug";
        private static string UserHasBeenToCartKey = "HasBeenToCart";
        /// <summary>
        /// Each guided-navigation flag and the cart flag reads as false until it is first set.
        /// </summary>
        private const bool PhotoBookGuidedNavigationKeyDefault = false;
        private const bool PrintGuidedNavigationKeyDefault = false;
        private const bool AcrylicGuidedNavigationKeyDefault = false;
        private const bool MetalPanelGuidedNavigationKeyDefault = false;
        private const bool CanvasGuidedNavigationKeyDefault = false;
        private const bool MugGuidedNavigationKeyDefault = false;
        private const bool UserHasBeenToCartKeyDefault = false;

        /// <summary>
        /// WebViewWhiteList falls back to these entries when no list is stored. Because the list
        /// round-trips through a comma-joined string, entries must not contain commas. Changing
        /// this public array's elements at run time changes that fallback.
        /// </summary>
        public static string[] DefaultWebViewWhiteList = new string[] { "azurewebsites.net", "retailer.example", "datacenters/inside/locations" };

        /// <summary>
        /// Sentinel URL. HasPhotoHelpUrl treats a stored help base equal to it as absent, and
        /// GetPhotoHelpUrl returns it when there is no usable base.
        /// </summary>
        public const string AboutBlank = "about:blank";
        private const string AndroidAppCenterSecretKey = "android_appcenter_secret";
        #endregion

        #region Whitelabel Api Publicly Visible
        /// <summary>
        /// Fallback base addresses for GetWhitelabelApiUrl, used only while the matching
        /// per-environment override key has no stored value.
        /// </summary>
        public const string WhitelabelApiCloudUrlDev = "https://whitelabel-api-dev.example/api/";
        public const string WhitelabelApiCloudUrlProd = "https://whitelabel-api-prod.example/api/";
        private static readonly string WhitelabelApiFunctionsKeyKeyDefault = "YOUR_WHITELABEL_API_FUNCTIONS_KEY";
        /// <summary>
        /// Store key read and written by WhitelabelApiFucntionsKey; the value is returned as
        /// stored, with no checking.
        /// </summary>
        private const string WhitelabelApiFucntionsKeyKey = "whitelabel_api_functions_key";
        #endregion

        #region Facebook Settings
        /// <summary>
        /// With an empty default, FacebookAppId reads as an empty string until a client id is
        /// stored.
        /// </summary>
        private static readonly string FacebookAppIdKeyDefault = string.Empty;
        private const string FacebookAppIdKey = "facebook_client_id";
        public const string FacebookRedirectUrl = "https://www.facebook.com/connect/login_success.html";
        public const string FacebookScope = "public_profile,email,user_photos";

        /// <summary>  Get The Graph API's base address (albums and photos are read there)</summary>
        public static string FacebookGraphUrl => AppSettings.GetValueOrDefault("facebook_graph_url", "https://graph.facebook.com/");
        #endregion

        #region GooglePhotos Settings
        /// <summary>
        /// With an empty default, GooglePhotosAppId reads as an empty string until a client id is
        /// stored.
        /// </summary>
        private static readonly string GooglePhotosAppIdKeyDefault = string.Empty;
        private const string GooglePhotosAppIdKey = "googlephotos_client_id";

        /// <summary>
        /// GooglePhotosRedirectUrl returns this until the key below is written.
        /// </summary>
        private static readonly string GooglePhotosRedirectUrlKeyDefault = "com.googleusercontent.apps.YOUR_GOOGLE_CLIENT_ID:/oauth2redirect";
        private const string GooglePhotosRedirectUrlKey = "googlephotos_redirect_url";

        public const string GooglePhotosScope = "https://www.googleapis.com/auth/photoslibrary.readonly";

        /// <summary>  Get The Photos Library API's base address (albums and media items are read there)</summary>
        public static string GooglePhotosApiUrl => AppSettings.GetValueOrDefault("googlephotos_api_url", "https://photoslibrary.googleapis.com/v1/");
        #endregion

        #region Payment password stuff 
        /// <summary>
        /// Payment endpoints and vendor settings. Each private default here is returned by its
        /// public property further down until the matching key is written.
        /// </summary>
        private static readonly string PaymentUidUrlKeyDefault = "https://payment-api-dev.example/api/payment/token";
        private const string PaymentUidUrlKey = "payment_uid_url";

        private static readonly string PaymentJalvibexHostedUrlKeyDefault = "https://payment-api-dev.example/Template/HostedPage";
        private const string PaymentJalvibexHostedUrlKey = "payment_hosted_page_url";

        private static readonly string PaymentVendorKeyDefault = "Chase";
        private const string PaymentVendorKey = "payment_vendor";

        private static readonly string PaymentVendorLoginScreenBaseUrlKeyDefault = "https://www.chasepaymentechhostedpay-var.com";
        private const string PaymentVendorLoginScreenBaseUrlKey = "payment_vendor_url";

        private static readonly string PaymentCompleteBaseUrlKeyDefault = "https://payment-api-dev.example/Template/Return";
        private const string PaymentCompleteBaseUrlKey = "payment_completed_url";
        #endregion

        #region PhotoCenter Other Settings
        /// <summary>
        /// The PhotoCenter credentials skip the CrossSettings store and go to the secure storage
        /// exposed by the IDeviceEssentials service.
        /// </summary>
        private const string PhotoCenterUsernameKey = "photocenter_user";
        public static string PhotoCenterUsername
        {
            get
            {
                // DependencyService resolves the implementation on every access, so one must be
                // registered before this property is read.
                var cachedTask = DependencyService.Get<IDeviceEssentials>().GetSecureAsync(PhotoCenterUsernameKey);
                // Result blocks the calling thread until the lookup completes. A failure in the
                // service surfaces as an AggregateException wrapping its error.
                var value = cachedTask.Result;
                return value;
            }
            set
            {
                // The write runs on a thread-pool task, and Wait blocks until it finishes, so the
                // value is stored when the setter returns. A failure rethrows as an
                // AggregateException.
                Task.Run(async () => await DependencyService.Get<IDeviceEssentials>().SetSecureAsync(PhotoCenterUsernameKey, value)).Wait();
            }
        }

        private const string PhotoCenterPasswordKey = "photocenter_data";
        /// <summary>
        /// Same blocking read and write pattern as PhotoCenterUsername, under its own secure key.
        /// </summary>
        public static string PhotoCenterPassword
        {
            get
            {
                var cachedTask = DependencyService.Get<IDeviceEssentials>().GetSecureAsync(PhotoCenterPasswordKey);
                var value = cachedTask.Result;
                return value;
            }
            set
            {
                Task.Run(async () => await DependencyService.Get<IDeviceEssentials>().SetSecureAsync(PhotoCenterPasswordKey, value)).Wait();
            }
        }

        /// <summary>  Get The photo centre's sign-up and password-reset pages</summary>
        public static string PhotoCenterRegisterUrl => AppSettings.GetValueOrDefault("photocenter_register_url", string.Empty);
        /// <summary>
        /// The empty default means callers get an empty string, not a URL, until a value is stored
        /// under this key.
        /// </summary>
        public static string PhotoCenterForgotPasswordUrl => AppSettings.GetValueOrDefault("photocenter_forgot_password_url", string.Empty);

        /// <summary>
        /// Only the base URL can be overridden through the store; the container name stays a fixed
        /// constant.
        /// </summary>
        private const string PhotoCenterUploadBlobStorageBaseUrlKey = "photo_center_upload_blob_base_key";
        private const string PhotoCenterUploadBlobStorageBaseUrlDefault = "https://orders-dev.example";
        public const string PhotoCenterUploadBlobStorageContainer = "photocenterupload";

        /// <summary>  Get / Set PhotoCenter Upload Blob Storage Base Url</summary>
        public static string PhotoCenterUploadBlobStorageBaseUrl
        {
            // Returns the dev-style default until a value has been written.
            get => AppSettings.GetValueOrDefault(PhotoCenterUploadBlobStorageBaseUrlKey, PhotoCenterUploadBlobStorageBaseUrlDefault);
            set => AppSettings.AddOrUpdateValue(PhotoCenterUploadBlobStorageBaseUrlKey, value);
        }
        #endregion

        #region Help Content Urls
        /// <summary>
        /// Reads PhotoHelpUrl from the store up to twice. Returns false for null, empty or
        /// whitespace, and for the about:blank sentinel, so storing AboutBlank disables help links
        /// just as clearing the value does.
        /// </summary>
        public static bool HasPhotoHelpUrl()
        {
            if (string.IsNullOrWhiteSpace(PhotoHelpUrl))
                return false;
            else if (PhotoHelpUrl == AboutBlank)
                return false;

            return true;
        }

        /// <summary>
        /// Builds a help-page address from the stored base, an optional culture segment and the
        /// suffix. The suffix is appended directly, so it should start with "/" as the
        /// DefaultUrlHelpContent constants do. Example: with base B, culture string c and suffix
        /// "/Home/Help", the result is "B/c/Home/Help" when UrlHelpIncludeCulture is true and
        /// "B/Home/Help" when it is false.
        /// </summary>
        public static string GetPhotoHelpUrl(string suffix)
        {
            if (!HasPhotoHelpUrl())
            {
                // Without a usable base, the sentinel is returned instead of the bare suffix.
                return AboutBlank;
            }
            else if (UrlHelpIncludeCulture)
            {
                // A "/" is inserted before the culture string but not after it; the suffix's own
                // leading slash separates the two.
                return PhotoHelpUrl + "/" + App.MobileApp.GetCultureStringForUrl() + suffix;
            }

            return PhotoHelpUrl + suffix;
        }

        /// <summary>
        /// Default suffixes for GetPhotoHelpUrl. The UrlHelpContent properties return these until
        /// server values are stored under their ConfigKey names.
        /// </summary>
        public const string DefaultUrlHelpContentHelp = "/Home/Help";
        public const string DefaultUrlHelpContentTerms = "/Home/Term";
        public const string DefaultUrlHelpContentPrivacy = "/Home/Privacy";

        /// <summary>
        /// Key and default for PhotoHelpUrl, the base that HasPhotoHelpUrl and GetPhotoHelpUrl both
        /// read.
        /// </summary>
        private const string PhotoHelpUrlKey = "photo_help_url";
        private const string PhotoHelpUrlKeyDefault = "https://content-policies-dev.example";
        #endregion
        
        #region Product Catalog Quantity
        /// <summary>
        /// Inclusive upper bound checked by IsQuantityValid(int).
        /// </summary>
        public const int MaxItemQuantity = 9999;

        /// <summary>
        /// Zero passes IsQuantityValid but fails here. For example, "0" gives false, "5" gives
        /// true, and "10000" gives false because it exceeds MaxItemQuantity.
        /// </summary>
        public static bool IsQuantityGreaterThanZero(string value)
        {
            int qty;
            return IsQuantityValid(value, out qty) ? qty > 0 : false;
        }

        /// <summary>
        /// For callers that only need the yes/no answer; the parsed value is thrown away.
        /// </summary>
        public static bool IsQuantityValid(string value)
        {
            int qty;
            return IsQuantityValid(value, out qty);
        }
        /// <summary>
        /// qty is -1 for null or blank text. For unparsable text, int.TryParse leaves it at 0.
        /// Callers must therefore trust the return value, not qty. Parsing uses the current culture
        /// and the default integer style, so " 12 " succeeds with 12, "-3" parses but fails the
        /// range check, and "1.5" or "abc" fail to parse.
        /// </summary>
        public static bool IsQuantityValid(string value, out int qty)
        {
            qty = -1;
            if (string.IsNullOrWhiteSpace(value))
                return false;
            else if (!int.TryParse(value, out qty))
                return false;

            return IsQuantityValid(qty);
        }

        /// <summary>
        /// Accepts 0 through MaxItemQuantity inclusive: -1 and 10000 are rejected, while 0 and 9999
        /// pass.
        /// </summary>
        public static bool IsQuantityValid(int qty)
        {
            if (qty < 0)
                return false;
            else if (qty > MaxItemQuantity)
                return false;

            return true;
        }
        #endregion
        
        #region PrintUploadServices
        /// <summary>
        /// Fixed values built into the app. DefaultProductCatalogueId and DefaultContentCatalogueId
        /// also serve as the fallbacks for CatalogueId and ContentCatalogueId.
        /// </summary>
        public const int DefaultProductCatalogueId = 9;
        public const bool ServerChecksWhileUpload = true;
        public const int DefaultContentCatalogueId = 0;
        public const string SavedProjectsDirectory = "SavedProjects";
        public const string FontFamilyCacheDirectory = "Fonts";
        public const bool SkipThemeSelectionIfOnlyOneOption = true;
        #endregion

        #region AppCenter
        /// <summary>
        /// Returns the coded default until a value is stored under the AppCenter key.
        /// </summary>
        public static string AndroidAppCenterSecret
        {
            get => AppSettings.GetValueOrDefault(AndroidAppCenterSecretKey, AndroidAppCenterSecretKeyDefault);
            set => AppSettings.AddOrUpdateValue(AndroidAppCenterSecretKey, value);
        }
        #endregion

        #region Cache

        /// <summary>
        /// The key is the string form of a ConfigKey member, so changing that string changes which
        /// stored value is read. The value is in seconds and falls back to
        /// SettingsCacheTimeDefault.
        /// </summary>
        public static int SettingsCacheTime
        {
            get => AppSettings.GetValueOrDefault(ConfigKey.SettingsCacheTime.ToString(), SettingsCacheTimeDefault);
            set => AppSettings.AddOrUpdateValue(ConfigKey.SettingsCacheTime.ToString(), value);
        }

        /// <summary>
        /// Same keying scheme as SettingsCacheTime; falls back to 3600 seconds.
        /// </summary>
        public static int ProductCacheTime
        {
            get => AppSettings.GetValueOrDefault(ConfigKey.ProductCacheTime.ToString(), ProductCacheTimeDefault);
            set => AppSettings.AddOrUpdateValue(ConfigKey.ProductCacheTime.ToString(), value);
        }

        /// <summary>
        /// All three defaults are seconds: 86400 (one day), 3600 and 1200.
        /// </summary>
        private const string ProductImageCacheTimeKey = "product_image_cache_time";
        public const int ProductImageCacheTimeDefault = 24 * 60 * 60;
        public const int ProductCacheTimeDefault = 60 * 60; // 1 hour
        public const int SettingsCacheTimeDefault = 20 * 60; // 20 minutes

        /// <summary>  Get / Set The Product Image Search Cache Time (seconds)</summary>
        public static int ProductImageCacheTime
        {
            get => AppSettings.GetValueOrDefault(ProductImageCacheTimeKey, ProductImageCacheTimeDefault);
            set => AppSettings.AddOrUpdateValue(ProductImageCacheTimeKey, value);
        }

        /// <summary>Gets the product image cache validity.</summary>
        public static TimeSpan ProductImageCacheValidity
        {
            get
            {
                // The seconds argument may exceed 59 because TimeSpan normalises it, so the
                // default 86400 becomes exactly one day. A negative stored value yields a negative
                // span.
                return new TimeSpan(0, 0, ProductImageCacheTime);
            }
        }

        #endregion        

        #region WhitelabelApi Configuration

        /// <summary>  Get / Set The Whitelabel API Functions Key</summary>
        public static string WhitelabelApiFucntionsKey
        {
            get => AppSettings.GetValueOrDefault(WhitelabelApiFucntionsKeyKey, WhitelabelApiFunctionsKeyKeyDefault);
            set => AppSettings.AddOrUpdateValue(WhitelabelApiFucntionsKeyKey, value);
        }

        /// <summary>  Get The Whitelabel API address of an environment</summary>
        public static string GetWhitelabelApiUrl(bool staging)
        {
            // staging selects the dev override key with the dev constant as fallback; otherwise
            // the prod pair is used. A stored override replaces only its own environment's
            // address.
            return staging
                ? AppSettings.GetValueOrDefault("whitelabel_api_url_dev", WhitelabelApiCloudUrlDev)
                : AppSettings.GetValueOrDefault("whitelabel_api_url_prod", WhitelabelApiCloudUrlProd);
        }

        /// <summary>
        /// Base for every help-page URL. Clearing it or storing AboutBlank turns help links off
        /// through HasPhotoHelpUrl.
        /// </summary>
        public static string PhotoHelpUrl
        {
            get => AppSettings.GetValueOrDefault(PhotoHelpUrlKey, PhotoHelpUrlKeyDefault);
            set => AppSettings.AddOrUpdateValue(PhotoHelpUrlKey, value);
        }

        #endregion        

        #region Store Printing Specific

        /// <summary>  Get / Set GooglePhotos Redirect Url </summary>
        public static string GooglePhotosRedirectUrl
        {
            get => AppSettings.GetValueOrDefault(GooglePhotosRedirectUrlKey, GooglePhotosRedirectUrlKeyDefault);
            set => AppSettings.AddOrUpdateValue(GooglePhotosRedirectUrlKey, value);
        }

        /// <summary>
        /// The default pattern applies until the key is written. Callers receive the text as stored
        /// and compile it themselves.
        /// </summary>
        private const string POBoxRegexKey = "post_office_box_regex";
        private const string POBoxRegexDefault = @"^\s*(.*((post|mail|fleet)[-.\s]*(off|office)[-.\s]*(box|bin)[-.\s]*)|.*((post|mail|fleet)[-.\s]*(off|office)[-.\s]*)|.*((post|mail|fleet)[-.\s]*(box|bin)[-.\s]*)|(box|bin)[-.\s]*|(post[-.\s]*o[-.\s]*b)|(p[-.\s]*o[-.\s]*b)|(f[-.\s]*p[-.\s]*o)|(a[-.\s]*p[-.\s]*o)|(c[-.\s]*f[-.\s]*p[-.\s]*o)|(fleet[-.\s]*post)|(army[-.\s]*post)|(army[-.\s]*p[-.\s]*o)|(fleet[-.\s]*p[-.\s]*o)|(fleet[-.\s]*m[-.\s]*o)|(canadian[-.\s]*forces[-.\s]*p[-.\s]*o)|(canadian[-.\s]*f[-.\s]*p[-.\s]*o))(#|n|num|number)?\s*\d*";

        public static string POBoxRegex
        {
            // No validation happens here; whatever string is stored is returned.
            get => AppSettings.GetValueOrDefault(POBoxRegexKey, POBoxRegexDefault);
            set => AppSettings.AddOrUpdateValue(POBoxRegexKey, value);
        }

        /// <summary>  Get / Set PaymentCompleteBaseUrl </summary>
        public static string PaymentCompleteBaseUrl
        {
            get => AppSettings.GetValueOrDefault(PaymentCompleteBaseUrlKey, PaymentCompleteBaseUrlKeyDefault);
            set => AppSettings.AddOrUpdateValue(PaymentCompleteBaseUrlKey, value);
        }

        /// <summary>  Get / Set PaymentVendor </summary>
        public static string PaymentVendor
        {
            get => AppSettings.GetValueOrDefault(PaymentVendorKey, PaymentVendorKeyDefault);
            set => AppSettings.AddOrUpdateValue(PaymentVendorKey, value);
        }
        
        /// <summary>  Get / Set PaymentVendorLoginScreenBaseUrl </summary>
        public static string PaymentVendorLoginScreenBaseUrl
        {
            get => AppSettings.GetValueOrDefault(PaymentVendorLoginScreenBaseUrlKey, PaymentVendorLoginScreenBaseUrlKeyDefault);
            set => AppSettings.AddOrUpdateValue(PaymentVendorLoginScreenBaseUrlKey, value);
        }

        /// <summary>  Get / Set PaymentJalvibexHostedUrl </summary>
        public static string PaymentJalvibexHostedUrl
        {
            get => AppSettings.GetValueOrDefault(PaymentJalvibexHostedUrlKey, PaymentJalvibexHostedUrlKeyDefault);
            set => AppSettings.AddOrUpdateValue(PaymentJalvibexHostedUrlKey, value);
        }

        /// <summary>  Get / Set PaymentUidUrl </summary>
        public static string PaymentUidUrl
        {
            get => AppSettings.GetValueOrDefault(PaymentUidUrlKey, PaymentUidUrlKeyDefault);
            set => AppSettings.AddOrUpdateValue(PaymentUidUrlKey, value);
        }

        /// <summary>
        /// CropWarningThreshold returns this until a server value is stored under its ConfigKey
        /// name.
        /// </summary>
        public const double CropWarningThresholdDefault = 0.05f;

        /// <summary>  Get / Set Crop Warning Threshold</summary>
        public static double CropWarningThreshold
        {
            get => AppSettings.GetValueOrDefault(ConfigKey.CropWarningThreshold.ToString(), CropWarningThresholdDefault);
            set => AppSettings.AddOrUpdateValue(ConfigKey.CropWarningThreshold.ToString(), value);
        }

        /// <summary>  Get / Set Facebook Client Id </summary>
        public static string FacebookAppId
        {
            get => AppSettings.GetValueOrDefault(FacebookAppIdKey, FacebookAppIdKeyDefault);
            // The setter hands the id to the Facebook auth service first and persists it second.
            // If that assignment throws, the id is not saved. The getter reads only the store, so
            // the service learns of a value only through this setter.
            set
            {
                App.FacebookAuthService.ProviderAppId = value;
                AppSettings.AddOrUpdateValue(FacebookAppIdKey, value);
            }
        }

        /// <summary>  Get / Set GooglePhotos Client Id </summary>
        public static string GooglePhotosAppId
        {
            get => AppSettings.GetValueOrDefault(GooglePhotosAppIdKey, GooglePhotosAppIdKeyDefault);
            // Same order as FacebookAppId: the Google Photos auth service is updated before the
            // store is written.
            set
            {
                App.GooglePhotoAuthService.ProviderAppId = value;
                AppSettings.AddOrUpdateValue(GooglePhotosAppIdKey, value);
            }
        }

        /// <summary>  Get / Set Guided Navigation Completed For PhotoBooks</summary>
        public static bool PhotoBookGuidedNavigation
        {
            // Persisted per product key; false means guided navigation has not been marked as
            // completed.
            get => AppSettings.GetValueOrDefault(PhotoBookGuidedNavigationKey, PhotoBookGuidedNavigationKeyDefault);
            set => AppSettings.AddOrUpdateValue(PhotoBookGuidedNavigationKey, value);
        }

        /// <summary>  Get / Set Guided Navigation Completed For Prints</summary>
        public static bool PrintGuidedNavigation
        {
            get => AppSettings.GetValueOrDefault(PrintGuidedNavigationKey, PrintGuidedNavigationKeyDefault);
            set => AppSettings.AddOrUpdateValue(PrintGuidedNavigationKey, value);
        }

        /// <summary>  Get / Set Guided Navigation Completed For Acrylics</summary>
        public static bool AcrylicGuidedNavigation
        {
            get => AppSettings.GetValueOrDefault(AcrylicGuidedNavigationKey, AcrylicGuidedNavigationKeyDefault);
            set => AppSettings.AddOrUpdateValue(AcrylicGuidedNavigationKey, value);
        }

        /// <summary>  Get / Set Guided Navigation Completed For Metal Panels</summary>
        public static bool MetalPanelGuidedNavigation
        {
            get => AppSettings.GetValueOrDefault(MetalPanelGuidedNavigationKey, MetalPanelGuidedNavigationKeyDefault);
            set => AppSettings.AddOrUpdateValue(MetalPanelGuidedNavigationKey, value);
        }
        public static bool CanvasGuidedNavigation
        {
            get => AppSettings.GetValueOrDefault(CanvasGuidedNavigationKey, CanvasGuidedNavigationKeyDefault);
            set => AppSettings.AddOrUpdateValue(CanvasGuidedNavigationKey, value);
        }

        /// <summary> Mugs</summary>
        public static bool MugGuidedNavigation
        {
            get => AppSettings.GetValueOrDefault(MugGuidedNavigationKey, MugGuidedNavigationKeyDefault);
            set => AppSettings.AddOrUpdateValue(MugGuidedNavigationKey, value);
        }
        /// <summary>
        /// Persisted flag that stays false until it is first set.
        /// </summary>
        public static bool UserHasBeenToCart
        {
            get => AppSettings.GetValueOrDefault(UserHasBeenToCartKey, UserHasBeenToCartKeyDefault);
            set => AppSettings.AddOrUpdateValue(UserHasBeenToCartKey, value);
        }


        public static void SetGuidedNavigationKey()
        {
        }

        #endregion

        #region Service Settings
        /// <summary>
        /// Guid.Empty until some caller stores an id; nothing here generates one.
        /// </summary>
        public static Guid InstallId
        {
            get => AppSettings.GetValueOrDefault(InstallIdKey, InstallIdDefault);
            set => AppSettings.AddOrUpdateValue(InstallIdKey, value);
        }

        /// <summary>  Get / Set ServicesPromoEngine</summary>
        public static bool ServicesPromoEngine
        {
            // Server-driven toggles keyed by ConfigKey names. Their defaults differ: promo engine,
            // ship-to-home and payment default to off, while ship-to-store and ServicesDfc default
            // to on.
            get => AppSettings.GetValueOrDefault(ConfigKey.ServicesPromoEngine.ToString(), false);
            set => AppSettings.AddOrUpdateValue(ConfigKey.ServicesPromoEngine.ToString(), value);
        }

        /// <summary>  Get / Set ServicesShipToHome</summary>
        public static bool ServicesShipToHome
        {
            get => AppSettings.GetValueOrDefault(ConfigKey.ServicesShipToHome.ToString(), false);
            set => AppSettings.AddOrUpdateValue(ConfigKey.ServicesShipToHome.ToString(), value);
        }

        /// <summary>  Get / Set ServicesShipToStore</summary>
        public static bool ServicesShipToStore
        {
            get => AppSettings.GetValueOrDefault(ConfigKey.ServicesShipToStore.ToString(), true);
            set => AppSettings.AddOrUpdateValue(ConfigKey.ServicesShipToStore.ToString(), value);
        }

        /// <summary>  Get / Set ServicesPayment</summary>
        public static bool ServicesPayment
        {
            get => AppSettings.GetValueOrDefault(ConfigKey.ServicesPayment.ToString(), false);
            set => AppSettings.AddOrUpdateValue(ConfigKey.ServicesPayment.ToString(), value);
        }

        /// <summary>  Get / Set ServicesDfc</summary>
        public static bool ServicesDfc
        {
            get => AppSettings.GetValueOrDefault(ConfigKey.ServicesDfc.ToString(), true);
            set => AppSettings.AddOrUpdateValue(ConfigKey.ServicesDfc.ToString(), value);
        }

        /// <summary>  Get / Set ImageProviderFacebook</summary>
        public static bool ImageProviderFacebook
        {
            // The image providers and the PhotoCenter uploader all default to enabled.
            get => AppSettings.GetValueOrDefault(ConfigKey.ImageProviderFacebook.ToString(), true);
            set => AppSettings.AddOrUpdateValue(ConfigKey.ImageProviderFacebook.ToString(), value);
        }

        /// <summary>  Get / Set ImageProviderGoogle</summary>
        public static bool ImageProviderGoogle
        {
            get => AppSettings.GetValueOrDefault(ConfigKey.ImageProviderGoogle.ToString(), true);
            set => AppSettings.AddOrUpdateValue(ConfigKey.ImageProviderGoogle.ToString(), value);
        }

        /// <summary>  Get / Set ImageProviderPhotoCenter</summary>
        public static bool ImageProviderPhotoCenter
        {
            get => AppSettings.GetValueOrDefault(ConfigKey.ImageProviderPhotoCenter.ToString(), true);
            set => AppSettings.AddOrUpdateValue(ConfigKey.ImageProviderPhotoCenter.ToString(), value);
        }

        /// <summary>  Get / Set ImageUploaderPhotoCenter</summary>
        public static bool ImageUploaderPhotoCenter
        {
            get => AppSettings.GetValueOrDefault(ConfigKey.ImageUploaderPhotoCenter.ToString(), true);
            set => AppSettings.AddOrUpdateValue(ConfigKey.ImageUploaderPhotoCenter.ToString(), value);
        }

        /// <summary>  Get / Set CatalogueId</summary>
        public static int CatalogueId
        {
            // Falls back to DefaultProductCatalogueId (9) when no value has been stored.
            get => AppSettings.GetValueOrDefault(ConfigKey.CatalogueId.ToString(), DefaultProductCatalogueId);
            set => AppSettings.AddOrUpdateValue(ConfigKey.CatalogueId.ToString(), value);
        }

        /// <summary>  Get / Set ContentCatalogueId</summary>
        public static int ContentCatalogueId
        {
            // Falls back to DefaultContentCatalogueId (0) when no value has been stored.
            get => AppSettings.GetValueOrDefault(ConfigKey.ContentCatalogueId.ToString(), DefaultContentCatalogueId);
            set => AppSettings.AddOrUpdateValue(ConfigKey.ContentCatalogueId.ToString(), value);
        }

        /// <summary>  Get / Set ProductsVisitedForGuidedNavigation</summary>
        private const string ProductsVisitedForGuidedNavigationKey = "products_visited_for_guided_navigation";
        /// <summary>
        /// The visited list is persisted as one comma-joined string. A blank or missing value
        /// yields an empty array. Otherwise Split returns each entry as stored, including empty
        /// entries produced by doubled commas.
        /// </summary>
        public static string[] GetProductsVisitedForGuidedNavigationList
        {
            get
            {
                var settingStr = AppSettings.GetValueOrDefault(ProductsVisitedForGuidedNavigationKey, string.Empty);
                if (string.IsNullOrWhiteSpace(settingStr))
                {
                    return new string[0];
                }
                else
                {
                    return settingStr.Split(',');
                }
            }
        }
        /// <summary>
        /// Exact, case-sensitive match against the stored entries, which are read again from the
        /// store on every call.
        /// </summary>
        public static bool IsProductInGuidedNavigationList(string productType)
        {
            var strArr = GetProductsVisitedForGuidedNavigationList;
            return strArr.Contains(productType);
        }

        /// <summary>
        /// Appends without checking for duplicates, then rewrites the whole string. For example,
        /// stored "Mug,Canvas" plus "Print" becomes "Mug,Canvas,Print", and adding "Mug" again
        /// stores it twice. A product type containing a comma would later read back as two entries.
        /// </summary>
        public static void AddProductToGuidedNavigationList(string productType)
        {
            var productStrList = GetProductsVisitedForGuidedNavigationList.ToList();
            productStrList.Add(productType);
            var productsSetting = string.Join(",", productStrList.ToArray());
            AppSettings.AddOrUpdateValue(ProductsVisitedForGuidedNavigationKey, productsSetting);
        }

        /// <summary>  Get / Set IsOrderCancellationEnabled</summary>
        public const bool IsOrderCancellationEnabledDefault = false;
        /// <summary>
        /// Off unless a server value turns it on.
        /// </summary>
        public static bool IsOrderCancellationEnabled
        {
            get => AppSettings.GetValueOrDefault(ConfigKey.IsOrderCancellationEnabled.ToString(), IsOrderCancellationEnabledDefault);
            set => AppSettings.AddOrUpdateValue(ConfigKey.IsOrderCancellationEnabled.ToString(), value);
        }

        /// <summary>  Get / Set StorePhoneNumberForOrderCancellation</summary>
        public static string StorePhoneNumberForOrderCancellation
        {
            // The text "N/A" is returned when no number has been stored, so callers get that
            // string rather than an empty one.
            get => AppSettings.GetValueOrDefault(ConfigKey.StorePhoneNumberForOrderCancellation.ToString(), "N/A");
            set => AppSettings.AddOrUpdateValue(ConfigKey.StorePhoneNumberForOrderCancellation.ToString(), value);
        }

        /// <summary>  Get / Set Content Help Url</summary>
        public static string UrlHelpContentHelp
        {
            get => AppSettings.GetValueOrDefault(ConfigKey.UrlHelpContentHelp.ToString(), DefaultUrlHelpContentHelp);
            set => AppSettings.AddOrUpdateValue(ConfigKey.UrlHelpContentHelp.ToString(), value);
        }

        /// <summary>  Get / Set Content Terms Url</summary>
        public static string UrlHelpContentTerms
        {
            get => AppSettings.GetValueOrDefault(ConfigKey.UrlHelpContentTerms.ToString(), DefaultUrlHelpContentTerms);
            set => AppSettings.AddOrUpdateValue(ConfigKey.UrlHelpContentTerms.ToString(), value);
        }

        /// <summary>  Get / Set Content Privacy Url</summary>
        public static string UrlHelpContentPrivacy
        {
            get => AppSettings.GetValueOrDefault(ConfigKey.UrlHelpContentPrivacy.ToString(), DefaultUrlHelpContentPrivacy);
            set => AppSettings.AddOrUpdateValue(ConfigKey.UrlHelpContentPrivacy.ToString(), value);
        }

        /// <summary>  Get / Set whether the Help Url includes the culture</summary>
        public static bool UrlHelpIncludeCulture
        {
            // Defaults to true, so GetPhotoHelpUrl inserts the culture segment unless a stored
            // value turns it off.
            get => AppSettings.GetValueOrDefault(ConfigKey.UrlHelpIncludeCulture.ToString(), true);
            set => AppSettings.AddOrUpdateValue(ConfigKey.UrlHelpIncludeCulture.ToString(), value);
        }

        /// <summary>  Get / Set Whitelist of URLs for Webviews</summary>
        public static string[] WebViewWhiteList
        {
            // Stored as one comma-joined string and split on read, so entries cannot contain
            // commas. Storing an empty array reads back as a single empty entry, and string.Join
            // throws on a null array.
            get => AppSettings.GetValueOrDefault(ConfigKey.WebViewWhiteList.ToString(), string.Join(",", DefaultWebViewWhiteList)).Split(',');
            set => AppSettings.AddOrUpdateValue(ConfigKey.WebViewWhiteList.ToString(), string.Join(",", value));
        }

        #endregion
        
        /// <summary>
        /// Fetched on every access. Every stored setting in the class goes through this store
        /// except the two PhotoCenter credentials.
        /// </summary>
        private static Plugin.Settings.Abstractions.ISettings AppSettings
        {
            get { return CrossSettings.Current; }
        }

        #region Default payment vendor
        public const string PaymentVendorDefault = "Chase";
        #endregion
    }
}
