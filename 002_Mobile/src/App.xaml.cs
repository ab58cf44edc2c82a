/*
 * Builds the app's shared state as static properties that pages and services read from anywhere.
 * The constructor sets the environment, retailer context and country first. It then registers
 * singleton services in the container and builds the cloud provider from the registered API.
 * Unless initOnly is set, it finally creates the side menu, the navigation stack and the cart
 * page. The order matters: CountryCode reads TenantContext, and CloudProvider asks the container
 * for IServiceApi. Helpers at the end fetch the backend's address and key, check the working
 * product's type, pop the navigation stack and format the culture for URLs.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using Bradetec.Libraries.Common.Enumerations;
using Bradetec.Libraries.Common.Interfaces.Repositories;
using Bradetec.Libraries.Common.Models;
using Bradetec.Libraries.Common.Models.Api;
using Bradetec.Libraries.Common.Models.Content;
using Bradetec.Libraries.Common.Models.Product;
using Bradetec.Libraries.ServiceApi;
using Bradetec.Libraries.ServiceApi.Enumerations;
using Bradetec.Libraries.ServiceApi.Interfaces;
using Bradetec.Libraries.ServiceApi.Models;
using Bradetec.Libraries.Telemetry;
using Bradetec.Libraries.Telemetry.Interfaces;
using Bradetec.Libraries.TemplateRender;
using Mobile.Helpers;
using Mobile.Models;
using Mobile.Services;
using Mobile.Services.Account;
using Mobile.Services.Auth;
using Mobile.Services.Cart;
using Mobile.Services.Project;
using Mobile.Services.Promo;
using Mobile.Services.Tenant;
using Mobile.Views;
using SimpleInjector;
using Xamarin.Forms;

namespace Mobile
{
    /// <summary>
    /// The app: a side menu (MenuPage) beside a navigation stack that starts at the home page.
    /// Region picks the retailer, Staging the test backend; InitOnly starts without the pages.
    /// </summary>
    public partial class App : Application
    {
        public static Container Container { get; private set; }
        public static ITenantContext TenantContext { get; set; }
        public static App MobileApp { get; private set; }
        public static MasterDetailPage MasterDetail { get; private set; }
        /// <summary>
        /// Null when the pages were never built (initOnly) or when Detail is not a NavigationPage.
        /// </summary>
        public static INavigation MainNavgation => (MasterDetail?.Detail as NavigationPage)?.Navigation;
        public static CartLandingPage CartLandingPage { get; set; }
        public static MultiSurfaceProductBuilder MultiSurfaceProductBuilder { get; set; }
        public static Product WorkingProduct { get; set; }
        public static List<MobilePrint> WorkingMobilePrints { get; } = new List<MobilePrint>();
        public static TemplateImage MultSurfaceProductTemplateImageForEditImage { get; set; }
        public static TemplateImage MultSurfaceProductTemplateImageForLowResChecking { get; set; }
        /// <summary>
        /// Falls back to the device's current culture while no tenant context is set.
        /// </summary>
        public static CultureInfo CultureInfo => TenantContext?.Culture ?? CultureInfo.CurrentCulture;
        /// <summary>
        /// Needs TenantContext set. A retailer missing from the map counts as US.
        /// </summary>
        public static CountryCode CountryCode => TenantHelper.RetailerCodeToCountryCode.TryGetValue(TenantContext.Code, out CountryCode code) ? code : CountryCode.US;
        public static CountryRegion CountryRegion { get; set; }
        public static ServiceEnvironment Environment { get; private set; }
        public static IAlbumRepository DeviceAlbumRepository { get; } = new AlbumRepository();
        /// <summary>
        /// Both are created once, when the App type is first used, and shared for the app's life.
        /// </summary>
        public static ThumbnailRenderThread ThumbnailRenderThread { get; } = new ThumbnailRenderThread();
        /// <summary>
        /// The redirect URL is passed as a function, so Settings is read when the service calls it
        /// rather than here.
        /// </summary>
        public static OAuthService FacebookAuthService { get; } = new OAuthService(Settings.FacebookScope, "https://www.facebook.com/dialog/oauth", () => Settings.FacebookRedirectUrl) { ProviderAppId = Settings.FacebookAppId };
        public static OAuthService GooglePhotoAuthService { get; } = new OAuthService(Settings.GooglePhotosScope, "https://accounts.google.com/o/oauth2/auth", () => Settings.GooglePhotosRedirectUrl) { ProviderAppId = Settings.GooglePhotosAppId };
        public static CloudProvider CloudProvider { get; private set; }

        /// <summary>
        /// Who calls the backend: this install, the retailer, the culture and the app version.
        /// </summary>
        public static ClientDetails ClientDetails => new ClientDetails()
        {
            ClientId = InstallId,
            Retailer = TenantContext.Code.ToString(),
            Culture = CultureInfo.Name,
            AppVersion = VersionFriendly
        };
        /// <summary>
        /// Three parts of the assembly version, for example 2.5.1.
        /// </summary>
        public static string VersionFriendly => typeof(App).Assembly.GetName().Version.ToString(3);

        public static Guid InstallId
        {
            get
            {
                // The first read creates an id and stores it in Settings; later reads return that
                // stored value.
                if (Settings.InstallId == Guid.Empty)
                {
                    Settings.InstallId = Guid.NewGuid();
                }
                return Settings.InstallId;
            }
        }

        public App(string region = null, bool staging = false, bool initOnly = false)
        {
            InitializeComponent();
            MobileApp = this;
            // Staging selects the test backend's address in GetApiDetails.
            Environment = staging ? ServiceEnvironment.Staging : ServiceEnvironment.Production;
            TenantContext = new TenantContext()
            {
                Code = TenantHelper.StringToRetailerCode(region),
                Culture = new CultureInfo("en-US")
            };
            // The retailer's country, as addresses and store searches name it.
            CountryRegion = new CountryRegion { IsoCode2 = CountryCode == CountryCode.CA ? "CA" : CountryCode == CountryCode.UK ? "GB" : "US" };
            // The container is filled before CloudProvider is built, because the provider takes
            // IServiceApi from it.
            Container = new Container();
            Register(Container);
            CloudProvider = new CloudProvider(Container.GetInstance<IServiceApi>(), FacebookAuthService, GooglePhotoAuthService);
            DependencyService.Register<ILoadingPageService, LoadingPageService>();
            // With initOnly, MasterDetail, MainPage and CartLandingPage stay null, and
            // MainNavgation is null too.
            if (initOnly)
                return;

            MasterDetail = new MasterDetailPage()
            {
                Master = new MenuPage() { Title = "Master" },
                Detail = new NavigationPage(new AppLandingPage())
            };
            MainPage = MasterDetail;
            CartLandingPage = new CartLandingPage();
        }

        private static void Register(Container container)
        {
            // Factories are used where a constructor needs explicit arguments. PromoService gets
            // the API from the same container.
            container.RegisterSingleton<ITelemetryService>(() => new TelemetryService());
            container.RegisterSingleton<IServiceApi>(() => new HttpServiceApi());
            container.RegisterSingleton<ICartService, CartService>();
            container.RegisterSingleton<IAccountService, AccountService>();
            container.RegisterSingleton<IProjectCache, ProjectCache>();
            container.RegisterSingleton<IDialogService, DialogService>();
            container.RegisterSingleton<IValidateThemesService, ValidateThemesService>();
            container.RegisterSingleton<IFontCache, FontCache>();
            container.RegisterSingleton<ICreateTemplateFrameService, CreateTemplateFrameService>();
            container.RegisterSingleton<IPromoService>(() => new PromoService(container.GetInstance<IServiceApi>()));
            container.RegisterSingleton<Services.Order.IOrderUploadService, Services.Order.OrderUploadService>();
            container.RegisterSingleton<Services.Order.IOrderDetailsService, Services.Order.OrderDetailsService>();
            container.RegisterSingleton<Services.Order.IOrderService, Services.Order.OrderService>();
            // Verify builds each registration once and throws if any service cannot be created, so
            // a missing dependency shows at startup.
            container.Verify();
        }

        /// <summary>
        /// The backend's address for this environment (from the settings) and its key.
        /// </summary>
        public static ApiDetails GetApiDetails(ApiService apiService)
        {
            // The flag picks the staging or production address from Settings; the key is the same
            // for both.
            return new ApiDetails(Settings.GetWhitelabelApiUrl(Environment == ServiceEnvironment.Staging), Settings.WhitelabelApiFucntionsKey);
        }

        public static bool IsWorkingProductType(string productType)
        {
            // False whenever no product is being worked on.
            return WorkingProduct != null && WorkingProduct.IsType(productType);
        }

        /// <summary>
        /// Pops the main stack down to the nearest page of that type, or to the root without one.
        /// </summary>
        public static async Task PopToPage(Type pageType)
        {
            IReadOnlyList<Page> stack = MainNavgation.NavigationStack;
            // Pops one page at a time without animation and reads the stack again each time. It
            // stops at the root. Example: [Home, A, B, C] with A pops C and then B. The type must
            // match exactly, so a subclass does not stop it.
            while (stack.Count > 1 && stack[stack.Count - 1].GetType() != pageType)
            {
                await MainNavgation.PopAsync(false);
                stack = MainNavgation.NavigationStack;
            }
        }

        public string GetCultureStringForUrl()
        {
            // For example, "en-US" becomes "en-us".
            return CultureInfo.Name.ToLowerInvariant();
        }
    }
}
