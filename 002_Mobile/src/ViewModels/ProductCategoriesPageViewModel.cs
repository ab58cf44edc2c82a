/*
 * The constructor starts loading the product's categories from the content catalogue named in
 * Settings and fills ContentCategories when the reply arrives. A tapped category pushes either its
 * sub-category page or, for a category with no sub-categories, the design page built from that
 * category. AreButtonsEnabled blocks further taps while a push runs. A failed load goes to
 * telemetry and leaves the list as it was.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Bradetec.Libraries.Common.Models.Content;
using Bradetec.Libraries.ServiceApi.Enumerations;
using Bradetec.Libraries.ServiceApi.Interfaces;
using Bradetec.Libraries.Telemetry.Interfaces;
using Mobile.Helpers;
using Mobile.Models.Functions;
using Mobile.Views;
using MvvmHelpers;
using Newtonsoft.Json;
using Xamarin.Forms;

namespace Mobile.ViewModels
{
    /// <summary>
    /// The design categories of a product (cards), read from the backend's content catalogue. A
    /// category with sub-categories opens them; one without opens its designs.
    /// </summary>
    public class ProductCategoriesPageViewModel : CommonViewModel
    {
        private readonly string _product;
        private string _productCategoryTitle;

        public ProductCategoriesPageViewModel(string product, INavigation navigation, string productCategoryTitle)
        {
            _product = product;
            Navigation = navigation;
            ProductCategoryTitle = productCategoryTitle;
            // The command parameter is the tapped Category; a null parameter is ignored by
            // GotoSubCategories.
            GotoSubCategoriesCommand = new Command<Category>(async category => await GotoSubCategories(category));

            // Not awaited: IsBusy shows the loading layer until the categories are in.
            LoadCategories();
        }

        public string ProductCategoryTitle
        {
            get => _productCategoryTitle;
            set
            {
                _productCategoryTitle = value;
                OnPropertyChanged(nameof(ProductCategoryTitle));
            }
        }

        /// <summary>
        /// Filled in one step by ReplaceRange, so the list is refreshed as a whole instead of item
        /// by item.
        /// </summary>
        public ObservableRangeCollection<Category> ContentCategories { get; } = new ObservableRangeCollection<Category>();

        /// <summary>
        /// Parameter: the tapped Category.
        /// </summary>
        public ICommand GotoSubCategoriesCommand { get; }

        private async Task LoadCategories()
        {
            IsBusy = true;
            try
            {
                // The request asks for this one product only, within the catalogue set in
                // Settings.
                var request = new GetContentRequest(App.ClientDetails)
                {
                    Products = new[] { _product },
                    CatalogueId = Settings.ContentCatalogueId
                };
                string json = await App.Container.GetInstance<IServiceApi>().PostJson(App.GetApiDetails(ApiService.Function), request);
                var result = JsonConvert.DeserializeObject<GetContentResult>(json);
                // A null reply or null Categories empties the list; an exception skips this line
                // and keeps the earlier entries.
                ContentCategories.ReplaceRange(result?.Categories ?? new List<Category>());
            }
            catch (Exception ex)
            {
                // The product is logged as the value, so failed loads can be told apart by
                // product.
                await App.Container.GetInstance<ITelemetryService>().TrackError(ex, new Dictionary<string, string>
                {
                    { nameof(ProductCategoriesPageViewModel) + "::" + nameof(LoadCategories), _product ?? string.Empty }
                });
            }
            finally
            {
                IsBusy = false;
            }
        }

        private async Task GotoSubCategories(Category category)
        {
            // While one push is running, AreButtonsEnabled is false and any further tap returns at
            // once.
            if (category == null || !AreButtonsEnabled)
                return;

            AreButtonsEnabled = false;
            try
            {
                // An empty sub-category list counts the same as a null one.
                if (category.SubCategories != null && category.SubCategories.Any())
                {
                    await Navigation.PushAsync(new ProductSubCategoriesPage(_product, category));
                }
                else
                {
                    // A category without sub-categories holds its designs itself.
                    await Navigation.PushAsync(new ProductThemePage(_product, category, category));
                }
            }
            finally
            {
                // Re-enabled in finally, so a failed push does not leave the page's buttons
                // disabled.
                AreButtonsEnabled = true;
            }
        }
    }
}
