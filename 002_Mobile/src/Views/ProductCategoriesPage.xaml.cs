/*
 * Displays a product category page whose XAML binds to a view model built from the product, the
 * category title and this page's navigation.
 */
using Mobile.Localization;
using Xamarin.Essentials;
using Mobile.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Mobile.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ProductCategoriesPage : ContentPage
    {
        private ProductCategoriesPageViewModel _viewModel;

        public ProductCategoriesPage(string product, string productCategoryTitle)
        {
            InitializeComponent();
            _viewModel = new ProductCategoriesPageViewModel(product,Navigation, productCategoryTitle );
            BindingContext = _viewModel;
            // Sets the view model's busy flag as soon as the page is built.
            _viewModel.IsBusy = true;
        }
    }
}
