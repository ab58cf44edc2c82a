using Bradetec.Libraries.Common.Models.Extensions;
using Mobile.Views;
using Xamarin.Forms;

namespace Mobile.ViewModels
{
    /// <summary>
    /// Base of the view models: property change notification, the page's navigation, and a flag
    /// that keeps buttons from acting twice while a navigation runs.
    /// </summary>
    public class BaseViewModel : MvvmHelpers.BaseViewModel
    {
        private bool _areButtonsEnabled = true;

        public INavigation Navigation { get; set; }

        public bool AreButtonsEnabled
        {
            get => _areButtonsEnabled;
            set => SetProperty(ref _areButtonsEnabled, value);
        }

        /// <summary>
        /// After a product is chosen: a multi-surface product (cards) goes to its design
        /// categories, any other to choosing its photo.
        /// </summary>
        protected async void GoToNextPageDependingOnProductType(ProductType productType, string title)
        {
            if (productType.Attributes.IsMultiPage(App.CultureInfo.Name))
            {
                await Navigation.PushAsync(new ProductCategoriesPage(productType.Name, title));
            }
            else
            {
                await Navigation.PushAsync(new ImageSourcePage(ChoosePhotoActions.ProductEdit));
            }
        }
    }
}
