/*
 * Fills a bindable list with the sub-categories of one category. A tap pushes the designs page for
 * the tapped sub-category, passing on the product and parent category kept from construction. The
 * shared AreButtonsEnabled flag blocks further taps while a push runs.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;
using Bradetec.Libraries.Common.Models.Content;
using Mobile.Views;
using MvvmHelpers;
using Xamarin.Forms;

namespace Mobile.ViewModels
{
    /// <summary>
    /// The sub-categories of one design category; a tap opens the designs of that sub-category.
    /// </summary>
    public class ProductSubCategoriesPageViewModel : CommonViewModel
    {
        private readonly string _product;
        private readonly Category _category;
        private string _productSubCategoryTitle;

        public ProductSubCategoriesPageViewModel(string product, Category category, INavigation navigation)
        {
            _product = product;
            _category = category;
            Navigation = navigation;
            IsBusy = false;

            // A null category, or one whose SubCategories is null, leaves the list empty instead
            // of throwing.
            SubCategories.ReplaceRange(category?.SubCategories ?? new List<Category>());
            GoToThemesCommand = new Command<Category>(async subCategory => await GoToThemes(subCategory));
        }

        public string ProductSubCategoryTitle
        {
            get => _productSubCategoryTitle;
            set
            {
                _productSubCategoryTitle = value;
                OnPropertyChanged(nameof(ProductSubCategoryTitle));
            }
        }

        public ObservableRangeCollection<Category> SubCategories { get; } = new ObservableRangeCollection<Category>();

        /// <summary>
        /// Parameter: the tapped sub-category.
        /// </summary>
        public ICommand GoToThemesCommand { get; }

        private async Task GoToThemes(Category subCategory)
        {
            // A null parameter, or a tap while a push is already under way, returns here without
            // navigating.
            if (subCategory == null || !AreButtonsEnabled)
                return;

            AreButtonsEnabled = false;
            try
            {
                await Navigation.PushAsync(new ProductThemePage(_product, _category, subCategory));
            }
            finally
            {
                // Turned back on in finally, so a push that throws does not leave every
                // sub-category untappable.
                AreButtonsEnabled = true;
            }
        }
    }
}
