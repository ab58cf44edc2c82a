/*
 * Loads the retailer's catalogue into App.TenantContext once, exposes its product types for
 * binding, and sends a tapped type to the page that handles it. GetProductTypesCommand fills
 * ProductTypes and reuses the catalogue once it is loaded. ProductTappedGesture sets
 * App.WorkingProduct before navigating, and AreButtonsEnabled stops a second tap from pushing
 * another page while a navigation runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Bradetec.Libraries.Common.Enumerations;
using Bradetec.Libraries.Common.Models.Extensions;
using Bradetec.Libraries.Common.Models.Product;
using Bradetec.Libraries.ServiceApi.Enumerations;
using Bradetec.Libraries.ServiceApi.Interfaces;
using Bradetec.Libraries.Telemetry.Interfaces;
using Mobile.Controls;
using Mobile.Helpers;
using Mobile.Models.Functions;
using Mobile.Views;
using Newtonsoft.Json;
using Xamarin.Forms;

namespace Mobile.ViewModels
{
    /// <summary>
    /// The home page: the retailer's product types, loaded from the backend on first need, and
    /// where a tap on one leads.
    /// </summary>
    public class AppLandingPageViewModel : CommonViewModel
    {
        private List<ProductType> _productTypes = new List<ProductType>();

        public AppLandingPageViewModel(INavigation navigation)
        {
            Navigation = navigation;
            GetProductTypesCommand = new Command(async () => await GetProductTypes());
            ProductTappedGesture = new Command<ProductBlock>(async block => await GoToProductType(block.Type));
        }

        public ICommand GetProductTypesCommand { get; }

        public ICommand ProductTappedGesture { get; }

        public List<ProductType> ProductTypes
        {
            get => _productTypes;
            set
            {
                _productTypes = value;
                // The setter writes the field directly, so the change is raised here; without it
                // the bound list would not refresh.
                OnPropertyChanged(nameof(ProductTypes));
            }
        }

        private async Task GetProductTypes()
        {
            IsBusy = true;
            try
            {
                // Products being non-null marks the catalogue as loaded, so repeating the command
                // does not request it again.
                if (App.TenantContext.Products == null)
                {
                    var request = new GetProductsRequest(App.ClientDetails) { CatalogueId = Settings.CatalogueId };
                    string json = await App.Container.GetInstance<IServiceApi>().PostJson(App.GetApiDetails(ApiService.Function), request);
                    App.TenantContext.Products = JsonConvert.DeserializeObject<List<Product>>(json);
                }
                ProductTypes = App.TenantContext.GetProductTypes();
            }
            catch (Exception ex)
            {
                await App.Container.GetInstance<ITelemetryService>().TrackError(ex);
                // A failed load shows an empty list rather than the previous one.
                ProductTypes = new List<ProductType>();
            }
            finally
            {
                // In finally so the busy indicator clears on failure as well as success.
                IsBusy = false;
            }
        }

        /// <summary>
        /// Photobooks and prints have their own landing pages; a type with several products lists
        /// them first; otherwise the product's landing page shows it.
        /// </summary>
        private async Task GoToProductType(ProductType productType)
        {
            // Ignores double taps; the flag is restored in finally, even when PushAsync throws.
            if (!AreButtonsEnabled) return;
            AreButtonsEnabled = false;
            try
            {
                Page page;
                // App.WorkingProduct is set to the type's first product, or null if it has none,
                // before any branch, so every destination page finds it set.
                App.WorkingProduct = App.TenantContext.GetProducts(productType.Id).FirstOrDefault();
                if (productType.IsType(ProductType.PhotoBook))
                {
                    page = new PhotobookLandingPage();
                }
                else if (productType.IsType(ProductType.Print))
                {
                    page = new PrintLandingPage();
                }
                else if (App.TenantContext.GetProducts(productType.Id).Count > 1)
                {
                    page = new ProductOptionPage(productType);
                }
                else
                {
                    page = new ProductLandingPage();
                }
                await Navigation.PushAsync(page);
            }
            finally
            {
                AreButtonsEnabled = true;
            }
        }

        /// <summary>
        /// The lowest base price of the type's products; allSame tells whether they all cost it.
        /// </summary>
        public double GetLowestPrice(int productTypeId, ref bool allSame)
        {
            List<decimal> prices = App.TenantContext.GetProducts(productTypeId)
                                                   .Select(p => p.GetCost(CostQueryType.Base, 1))
                                                   .ToList();
            // An empty type returns 0 with allSame false, so callers cannot mistake 0 for a shared
            // price.
            if (prices.Count == 0)
            {
                allSame = false;
                return 0;
            }
            // Example: base costs 4.99, 4.99 and 6.50 give allSame false and 4.99; costs 4.99 and
            // 4.99 give true and 4.99.
            allSame = prices.All(p => p == prices[0]);
            return (double)prices.Min();
        }
    }
}
