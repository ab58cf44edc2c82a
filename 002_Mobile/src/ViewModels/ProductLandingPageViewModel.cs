using System.Threading.Tasks;
using System.Windows.Input;
using Bradetec.Libraries.Common.Models.Extensions;
using Mobile.Views;
using Xamarin.Forms;

namespace Mobile.ViewModels
{
    /// <summary>
    /// A product type's landing page: start a new product, or, for products kept as projects
    /// (the multi-surface ones such as cards), open the saved projects.
    /// </summary>
    public class ProductLandingPageViewModel : CommonViewModel
    {
        private ProductType _productType;

        public ProductLandingPageViewModel(INavigation navigation)
        {
            Navigation = navigation;
            IsBusy = false;
            CreateProductCommand = new Command<object>(async parameter => await CreateProduct(parameter));
            ViewSavedProjectsCommand = new Command(async () => await ViewSavedProjects());
        }

        /// <summary>
        /// The product type shown; setting it decides which buttons the page shows.
        /// </summary>
        public ProductType ProductType
        {
            get => _productType;
            set
            {
                _productType = value;
                OnPropertyChanged(nameof(ProductType));
                OnPropertyChanged(nameof(HasSaveButton));
                OnPropertyChanged(nameof(IsSavedProjectsEnabled));
                OnPropertyChanged(nameof(ContinueToCreationButtonStyle));
            }
        }

        /// <summary>
        /// True for products kept as projects: the page shows "saved projects" and "create new"
        /// instead of the single start button.
        /// </summary>
        public bool HasSaveButton => _productType?.Attributes != null && _productType.Attributes.IsMultiPage(App.CultureInfo.Name);

        public bool IsSavedProjectsEnabled => HasSaveButton;

        /// <summary>
        /// The create button shares its row with the saved-projects button when both show.
        /// </summary>
        public Style ContinueToCreationButtonStyle => FindStyle(IsSavedProjectsEnabled ? "MediumButtonPrimary" : "LargeButtonPrimary");

        /// <summary>
        /// Parameter: the page's title label (its text titles the next page), or a string.
        /// </summary>
        public ICommand CreateProductCommand { get; }

        public ICommand ViewSavedProjectsCommand { get; }

        private async Task CreateProduct(object parameter)
        {
            if (!AreButtonsEnabled || _productType == null)
                return;

            AreButtonsEnabled = false;
            try
            {
                string title = (parameter as Label)?.Text ?? parameter as string
                               ?? _productType.GetLocalization("Title", App.CultureInfo.Name);
                GoToNextPageDependingOnProductType(_productType, title);
            }
            finally
            {
                // Let the push start before the buttons take taps again.
                await Task.Delay(500);
                AreButtonsEnabled = true;
            }
        }

        private async Task ViewSavedProjects()
        {
            if (!AreButtonsEnabled)
                return;

            AreButtonsEnabled = false;
            try
            {
                await Navigation.PushAsync(new ProjectsPage());
            }
            finally
            {
                AreButtonsEnabled = true;
            }
        }

        private static Style FindStyle(string key)
        {
            if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out object style))
                return style as Style;
            return null;
        }
    }
}
