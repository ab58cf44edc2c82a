/*
 * Shows a projects screen whose view model is built from the current working product's type and
 * bound as the page's data source. Each time the page appears, it shows a localized no-network
 * alert if the view model reports no network and the device still has no internet access.
 */
using System;
using Mobile.Interfaces;
using Xamarin.Forms;
using Mobile.Services;
using Xamarin.Essentials;
using Mobile.ViewModels;
using Mobile.Services.Project;
using Xamarin.Forms.Xaml;

namespace Mobile.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ProjectsPage : ContentPage
    {
        ProjectsPageViewModel _viewModel = null;


        private readonly IProjectCache _projectCache = App.Container.GetInstance<IProjectCache>();
        private readonly IDialogService _dialogService = App.Container.GetInstance<IDialogService>();

        public ProjectsPage()
        {
            InitializeComponent();
            Helpers.ViewModel.SetupCartIcon(this, this.CartToolbarItem);
            // App.WorkingProduct must already be set before this page is constructed, since its
            // Type is read here.
            var productType = App.WorkingProduct.Type;
            _viewModel = new ProjectsPageViewModel(Navigation, productType);
            BindingContext = _viewModel;
        }

        
        protected override void OnAppearing()
        {
            base.OnAppearing();
            if (_viewModel.NoNetworkAvailable)
            {
                var accessType = DependencyService.Get<IDeviceEssentials>().NetworkAccess;
                // The view model's flag alone does not trigger the alert; access is rechecked so
                // no alert shows once internet is back.
                if (accessType != NetworkAccess.Internet)
                {
                    DisplayAlert(
                    Localization.Resx.AppResources.NoNetworkTitle,
                    Localization.Resx.AppResources.NoNetworkMessage,
                    Localization.Resx.AppResources.OK);
                }
            }
        }
    }
}
