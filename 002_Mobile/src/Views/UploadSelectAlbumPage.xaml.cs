/*
 * Code-behind for a page that lists albums photos can be uploaded into. The constructor binds a
 * new UploadSelectAlbumPageViewModel and starts LoadAlbums. LoadAlbums shows a busy overlay while
 * the view model fills its albums, reports any failure to telemetry, and hides the overlay
 * afterwards. Tapping an album first makes sure the device album repository is built. It then
 * pushes a ChooseAlbumPage for device photos, carrying the tapped album's display name, and clears
 * the selection.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

using Bradetec.Libraries.Telemetry.Interfaces;

using Mobile.ViewModels;
using Mobile.Helpers;
using Mobile.Models;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using Bradetec.Libraries.Common.Interfaces.Repositories;
using Bradetec.Libraries.Common.Interfaces;

namespace Mobile.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class UploadSelectAlbumPage : ContentPage
    {

        private readonly ITelemetryService _telemetryService = App.Container.GetInstance<ITelemetryService>();

        private UploadSelectAlbumPageViewModel _viewModel = null;
        public object ChooseAlbumActions { get; private set; }

        public UploadSelectAlbumPage()
        {
            InitializeComponent();
            // The cart toolbar icon is set up only when the tenant has at least one product type.
            if (App.TenantContext.GetProductTypes().Count > 0)
            {
                ViewModel.SetupCartIcon(this, CartToolbarItem);
            } 

            _viewModel = new UploadSelectAlbumPageViewModel();
            this.BindingContext = _viewModel;

            // LoadAlbums is not awaited, so the constructor returns while albums are still
            // loading; the overlay covers the page until that task finishes.
            LoadAlbums();
        }

        private async Task Cart_ClickedAsync(object sender, EventArgs e)
        {
            await Navigation.PushAsync(new CartLandingPage());
        }

        private async void ChooseAlbumListView_ItemTapped(object sender, ItemTappedEventArgs e)
        {
            // Get the tapped item
            ListView listView = sender as ListView;
            if (listView == null)
                return;

            UIAlbum selectedAlbum = (UIAlbum)listView.SelectedItem;
            
            // If the album is empty, it might be because we haven't initialized yet, so check if that's the case
            if (!App.DeviceAlbumRepository.Initialized)
            {
                // Re-build the album list
                DependencyService.Get<IDeviceMedia>().SetupRepositories(App.DeviceAlbumRepository);
                // The build is awaited so the device repository is set up before ChooseAlbumPage
                // is created and pushed.
                await DependencyService.Get<IDeviceMedia>().BuildDeviceAlbums();
            }
            var chooseAlbumPage = new ChooseAlbumPage(Bradetec.Libraries.Common.Models.RepositorySource.Device, ChoosePhotoActions.UploadToPhotoCenter);
            // The tapped album's display name goes to the next page along with the
            // UploadToPhotoCenter action, so photos picked there are tied to this album.
            chooseAlbumPage.PCUploadAlbumName = selectedAlbum.Album.DisplayName;

            await App.MainNavgation.PushAsync(chooseAlbumPage);

            // Clearing the selection lets the same album be tapped again after navigating back.
            listView.SelectedItem = null;
        }

        private async Task LoadAlbums()
        {
            try
            {
                SetActivityIndicator(true);

                await _viewModel.PopulateAlbums();
            }
            catch (Exception e)
            {
                // Errors are swallowed here after being tracked, so a failed load leaves the page
                // showing whatever the view model already holds.
                _telemetryService.TrackError(e, new Dictionary<string, string> { { "UploadSelectAlbumPage::LoadAlbums", "Error" } });
            }
            finally
            {
                // This runs after success or failure, so the overlay is always removed once
                // loading ends.
                SetActivityIndicator(false);
            }
        }

        private void SetActivityIndicator(bool isBusy)
        {
            // The page content and the loading overlay are shown one at a time: busy hides the
            // content, shows the spinner and label, and greys the background.
            PageStack.IsVisible = !isBusy;
            FrameLayerIndicator.IsVisible = isBusy;
            FrameLayerIndicator.IsRunning = isBusy;
            FrameLayer.IsVisible = isBusy;
            FrameLabel.IsVisible = isBusy;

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
