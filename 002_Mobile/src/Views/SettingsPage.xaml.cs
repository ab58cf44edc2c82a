/*
 * Code-behind for a settings screen that binds a SettingsPageViewModel and keeps the sign-out
 * controls in step with cloud sign-in state. Each time the page appears it refreshes the view
 * model, then either waits for a running sign-out to finish via a static event or, when the static
 * CheckSignIns flag is set, queries sign-ins directly. A busy overlay covers the page during both
 * waits.
 */
using Bradetec.Libraries.Localization;
using Mobile.ViewModels;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Mobile.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SettingsPage : ContentPage
    {
        SettingsPageViewModel _viewModel = null;

        public SettingsPage()
        {
            InitializeComponent();

            // The cart toolbar icon is set up only when the tenant has at least one product type.
            if (App.TenantContext.GetProductTypes().Count > 0)
            {
                Mobile.Helpers.ViewModel.SetupCartIcon(this, this.CartToolbarItem);
            }

            _viewModel = new SettingsPageViewModel(this.Navigation);
            BindingContext = _viewModel;

            // The static flag makes the first OnAppearing query cloud sign-ins.
            SettingsBaseViewModel.CheckSignIns = true;
        }

        protected async override void OnAppearing()
        {
            // Clearing and reassigning the same view model forces every binding to re-read the
            // values SetupInfo refreshed.
            BindingContext = null;
            _viewModel.SetupInfo();
            BindingContext = _viewModel;

            if (SettingsBaseViewModel.SigningOut)
            {
                SetActivityIndicator(true);
                // The overlay stays up until the static sign-out event fires, and the handler
                // removes itself then.
                SettingsBaseViewModel.OnSignOutsComplete += ViewModel_OnSignOutsComplete;
            }
            else if (SettingsBaseViewModel.CheckSignIns)
            {
                SetActivityIndicator(true);
                // The overlay covers the asynchronous check, and the sign-out controls are shown
                // only when some cloud source is signed in.
                await _viewModel.CheckCloudSourceSignIns();
                SetActivityIndicator(false);
                this.SignoutBtn.IsVisible = _viewModel.CloudSourcesSignedIn;
                this.SignoutLine.IsVisible = _viewModel.CloudSourcesSignedIn;
            }

            base.OnAppearing();
        }

        void ViewModel_OnSignOutsComplete()
        {
            SettingsBaseViewModel.OnSignOutsComplete -= ViewModel_OnSignOutsComplete;
            this.SignoutBtn.IsVisible = _viewModel.CloudSourcesSignedIn;
            this.SignoutLine.IsVisible = _viewModel.CloudSourcesSignedIn;
            SetActivityIndicator(false);
        }

        async void NavButton_Clicked(object sender, EventArgs e)
        {
            await App.MainNavgation.PushAsync(new UploadPage(), true);
        }

        async void PopStack_Clicked(object sender, EventArgs e)
        {
            await App.MainNavgation.PopToRootAsync();
        }

        async void CancelButton_Clicked(object sender, EventArgs e)
        {
            await Navigation.PopAsync();
        }

        async void EditInformation_Tapped(object sender, System.EventArgs e)
        {
            await Navigation.PushAsync(new ShipToHomePage(true));
        }

        void SetActivityIndicator(bool isBusy)
        {
            // Busy mode swaps the page content for the indicator layer and greys the background.
            this.PageStack.IsVisible = !isBusy;
            this.FrameLayerIndicator.IsVisible = isBusy;
            this.FrameLayerIndicator.IsRunning = isBusy;  // Start the animation.
            this.FrameLayer.IsVisible = isBusy;
            this.FrameLayer.IsVisible = isBusy;
            
            if (isBusy)
            {
                this.BackgroundColor = Color.Gray;
            }
            else
            {
                this.BackgroundColor = Color.White;
            }
        }
    }
}
