/*
 * Shows a modal login form; its view model, made in the constructor, runs the login and raises
 * completion through this page's forwarded event, while the page wires keyboard submit, error
 * alerts and back-press cancellation.
 */
using Mobile.Helpers;
using Mobile.Services;
using Mobile.Services.Auth;
using Mobile.ViewModels;
using Xamarin.Forms.Xaml;

namespace Mobile.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PhotoCenterLoginModalPage : BasePage
    {
        public event AuthenticationCanceledEventHandler OnAuthLoginCanceled;
        /// <summary>
        /// Handlers go straight onto the view model's event, so attach them only while
        /// BindingContext holds that view model.
        /// </summary>
        public event AuthLoginComplete OnAuthLoginComplete
        {
            add
            {
                var vm = BindingContext as PhotoCenterLoginModalPageViewModel;
                vm.OnAuthLoginComplete += value;
            }
            remove
            {
                var vm = BindingContext as PhotoCenterLoginModalPageViewModel;
                vm.OnAuthLoginComplete -= value;
            }
        }

        public PhotoCenterLoginModalPage()
        {
            InitializeComponent();
            // The cart icon appears only when the tenant has at least one product type.
            if (App.TenantContext.GetProductTypes().Count > 0)
            {
                ViewModel.SetupCartIcon(this, CartToolbarItem);
            }

            var vm = new PhotoCenterLoginModalPageViewModel();
            BindingContext = vm;

            Email.Completed += (sender, e) =>
            {
                Password.Focus();
            };

            LoginScrollView.ScrollToAsync(Password.X, Password.Y, true);

            Password.Completed += (sender, e) =>
            {
                // Disabled before submitting so the button cannot start a second login meanwhile.
                LoginBtn.IsEnabled = false;
                vm.LoginCommand.Execute(null);
            };

            vm.RequestCorrectLogin += () =>
            {
                // Done disabled the button; a refused login can be tried again.
                LoginBtn.IsEnabled = true;
                DisplayAlert(vm.DisplayError, vm.LoginMessage, vm.Confirm);
            };
        }

        protected override void OnAppearing()
        {
            var vm = (BindingContext as PhotoCenterLoginModalPageViewModel);
            // Reset on each appearance so a back press after returning from the website cancels
            // again.
            vm.NavigatingToWebsite = false;
            base.OnAppearing();
        }

        protected override bool OnBackButtonPressed()
        {
            var vm = (BindingContext as PhotoCenterLoginModalPageViewModel);
            // Cancel is raised only when no login or website navigation is under way; the back
            // press proceeds either way.
            if (!vm.LoggingIn && !vm.NavigatingToWebsite)
            {
                OnAuthLoginCanceled?.Invoke();
            }
            return base.OnBackButtonPressed();
        }
    }
}
