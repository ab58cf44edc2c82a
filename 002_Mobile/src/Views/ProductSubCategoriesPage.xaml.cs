/*
 * Builds a view model from the given product and category, sets it as the page's binding context,
 * and sets its title from the category name.
 */
using Bradetec.Libraries.Common.Models.Content;

using Mobile.ViewModels;
using Mobile.Services;

using SimpleInjector;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using DLToolkit.Forms.Controls;

namespace Mobile.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ProductSubCategoriesPage : ContentPage
    {
        ProductSubCategoriesPageViewModel _viewModel;

        public ProductSubCategoriesPage(string product, Category category)
        {
            InitializeComponent();

            _viewModel = new ProductSubCategoriesPageViewModel(product, category, base.Navigation);

            base.BindingContext = _viewModel;

            // A null category fails here at the latest, because Name is read directly.
            _viewModel.ProductSubCategoryTitle = category.Name;
        }
    }
}
