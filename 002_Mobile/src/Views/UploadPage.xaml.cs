/*
 * Lets the user type a name for a new album and start uploading device photos into it, after
 * checking that a remote repository token exists. On the first appearance the page resets its
 * colours and runs Authenticate. If no token is found, Authenticate pushes a login page and
 * subscribes to its complete and cancel events, and both handlers detach those subscriptions
 * again. The text box shows or hides the upload button. The upload button builds device albums if
 * needed, then opens a photo chooser that carries the album name.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Bradetec.Libraries.Common.Interfaces;
using Bradetec.Libraries.Common.Interfaces.Repositories;
using Bradetec.Libraries.Common.Models;
using Bradetec.Libraries.Telemetry.Interfaces;
using Mobile.Helpers;
using Mobile.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Mobile.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class UploadPage : BasePage
    {
        /// <summary>
        /// Created in the constructor and also set as the BindingContext; OnAppearing writes its
        /// colour and visibility properties.
        /// </summary>
        private UploadPageViewModel _viewModel;
        private readonly ITelemetryService _telemetryService = App.Container.GetInstance<ITelemetryService>();
        /// <summary>
        /// Holds the login page only while its two event handlers are attached;
        /// RemoveAuthLoginHandlers detaches them and sets this back to null.
        /// </summary>
        private PhotoCenterLoginModalPage PhotoCenterLoginPage { get; set; } = null;
        /// <summary>
        /// Makes Authenticate run on the first OnAppearing only, not each time the page reappears
        /// after a pushed page is closed.
        /// </summary>
        private bool _authenticateStarted;

        public UploadPage()
        {
            InitializeComponent();
            _viewModel = new UploadPageViewModel(Navigation);
            BindingContext = _viewModel;
            // The cart icon is set up only when the tenant has at least one product type; with
            // zero, CartToolbarItem is left untouched.
            if (App.TenantContext.GetProductTypes().Count > 0)
            {
                ViewModel.SetupCartIcon(this, CartToolbarItem);
            }
        }

        protected override async void OnAppearing()
        {
            // Runs on every appearance and undoes the highlight that ExistingAlbumButton_Clicked
            // puts on the button.
            _viewModel.BackgroundColorBtn = Color.White;
            _viewModel.TextColor = Color.FromHex("#3071a9");
            ExistingAlbumButton.BackgroundColor = Color.White;
            ExistingAlbumButton.TextColor = Color.FromHex("#3071a9");
            _viewModel.IsHidden = false;
            // The sign-in check runs once the page is on the stack: a login page pushed from the
            // constructor lands under this page.
            if (!_authenticateStarted)
            {
                // Set before the await, so an OnAppearing that fires while the check is still
                // pending does not start a second one.
                _authenticateStarted = true;
                await Authenticate();
            }
        }

        private async Task Authenticate()
        {
            try
            {
                // Shows the busy overlay and hides the page content during the token check; the
                // finally block shows the content again whether a login page was pushed, no action
                // was needed, or an exception occurred.
                SetActivityIndicator(true, false);
                var isAuthenticated = await App.CloudProvider.GetProvider(RepositorySource.Bradetec).HasRepoToken();
                if (!isAuthenticated)
                {
                    PhotoCenterLoginPage = new PhotoCenterLoginModalPage();
                    PhotoCenterLoginPage.OnAuthLoginComplete += LoginPage_OnAuthLoginComplete;
                    PhotoCenterLoginPage.OnAuthLoginCanceled += LoginPage_OnAuthLoginCanceled;
                    await Navigation.PushAsync(PhotoCenterLoginPage);
                }
            }
            catch (Exception ex)
            {
                // Failures are only logged, so the page ends up visible with no login prompt.
                _telemetryService.TrackError(ex, new Dictionary<string, string>
                {
                    {
                        "ChooseAlbumPage::AuthenticateAndLoadAlbumInfo",
                        "Error"
                    }
                });
            }
            finally
            {
                SetActivityIndicator(false, true);
            }
        }

        private void RemoveAuthLoginHandlers()
        {
            if (PhotoCenterLoginPage != null)
            {
                PhotoCenterLoginPage.OnAuthLoginComplete -= LoginPage_OnAuthLoginComplete;
                PhotoCenterLoginPage.OnAuthLoginCanceled -= LoginPage_OnAuthLoginCanceled;
                PhotoCenterLoginPage = null;
            }
        }

        private async void LoginPage_OnAuthLoginComplete()
        {
            // A successful login only restores the page's normal, non-busy state.
            SetActivityIndicator(false, true);
            RemoveAuthLoginHandlers();
        }

        private async void LoginPage_OnAuthLoginCanceled()
        {
            // Cancelling hides both the overlay and the content, then pops the navigation stack.
            SetActivityIndicator(false, false);
            RemoveAuthLoginHandlers();
            await Navigation.PopAsync();
        }

        private async void UploadNowButton_Clicked(object sender, EventArgs e)
        {
            var newAlbumName = CreateAlbumNameTxt.Text;
            // A blank or whitespace-only name returns without doing anything; TextChanged already
            // hides the button in that case.
            if (string.IsNullOrWhiteSpace(newAlbumName)) return;
            // Device albums are built lazily the first time an upload starts, before the chooser
            // needs them.
            if (!App.DeviceAlbumRepository.Initialized)
            {
                DependencyService.Get<IDeviceMedia>().SetupRepositories(App.DeviceAlbumRepository as IAlbumRepository);
                await DependencyService.Get<IDeviceMedia>().BuildDeviceAlbums();
            }

            var chooseAlbumPage = new ChooseAlbumPage(RepositorySource.Device, ChoosePhotoActions.UploadToPhotoCenter)
            {
                PCUploadAlbumName = newAlbumName
            };
            // Pushed onto the app-wide App.MainNavgation rather than this page's own Navigation.
            await App.MainNavgation.PushAsync(chooseAlbumPage);
        }

        private void CreateAlbumNameTxt_TextChanged(object sender, TextChangedEventArgs e)
        {
            // For example, typing "  " leaves the text black and the button hidden, while "Trip"
            // switches to ColorPrimary and shows the button.
            if (string.IsNullOrWhiteSpace(CreateAlbumNameTxt.Text))
            {
                CreateAlbumNameTxt.TextColor = Color.Black;
                UploadNowButton.IsVisible = false;
            }
            else
            {
                CreateAlbumNameTxt.TextColor = (Color) Application.Current.Resources["ColorPrimary"];
                UploadNowButton.IsVisible = true;
            }
        }

        /// <summary>
        /// isBusy drives the indicator, overlay, label and grey background, while control
        /// separately sets whether the main content is visible; (false, false) hides both.
        /// </summary>
        private void SetActivityIndicator(bool isBusy, bool control)
        {
            PageStack.IsVisible = control;
            FrameLayerIndicator.IsVisible = isBusy;
            FrameLayerIndicator.IsRunning = isBusy;
            FrameLayer.IsVisible = isBusy;
            FrameLabel.IsVisible = isBusy;
            BackgroundColor = isBusy ? Color.Gray : Color.White;
        }

        private void ExistingAlbumButton_Clicked(object sender, EventArgs e)
        {
            // This highlight lasts only until the next OnAppearing resets it.
            ExistingAlbumButton.BackgroundColor = Color.FromHex("#3071A9");
            ExistingAlbumButton.TextColor = Color.White;
        }
    }
}
