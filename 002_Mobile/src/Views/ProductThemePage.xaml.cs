/*
 * Shows the themes of one product subcategory: the constructor builds and binds a
 * ProductThemePageViewModel from the page's Navigation and category codes, and theme taps go to
 * its NavigateToNextPage.
 */
using System;
using Bradetec.Libraries.Common.Models.Content;
using Mobile.Helpers;
using Mobile.ViewModels;
using MvvmHelpers;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Mobile.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ProductThemePage : BasePage
    {
        private ProductThemePageViewModel _viewModel;

        public ObservableRangeCollection<Theme> Themes => _viewModel.ContentThemes;

        public ProductThemePage(string product, Category category, Category subCategory)
        {
            // Creates CartToolbarItem and NoResultsLabel, so it must run before the lines below
            // use them.
            InitializeComponent();

            _viewModel = new ProductThemePageViewModel(
                Navigation,
                product,
                category.Code,
                subCategory.Code
            );

            BindingContext = _viewModel;

            ViewModel.SetupCartIcon(this, CartToolbarItem);

            NoResultsLabel.Text = Localization.Resx.AppResources.NoThemeResults;

            // The view model got only codes, so the shown title is set from the subcategory name.
            _viewModel.CategoryTitle = subCategory.Name;
        }
        
        void FlowListView_OnFlowItemTapped(System.Object sender, Xamarin.Forms.ItemTappedEventArgs e)
        {
            Theme theme = (Theme)e.Item;
            _viewModel.NavigateToNextPage(theme);
        }
    }
}
