/*
 * Runs one pass of uploads the first time the page appears. Each photo becomes a block blob at an
 * address built from the storage base, container, install id, album and photo, and the count and
 * bar advance after each success. Cancel signals a token source that is checked before each photo
 * and passed to the storage calls. A photo that fails is reported to telemetry and the loop moves
 * on. When the loop ends, Finish replaces Cancel and the message says whether every photo was
 * uploaded, with an alert if not.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Bradetec.Libraries.Common.Models;
using Bradetec.Libraries.Telemetry.Interfaces;
using Microsoft.WindowsAzure.Storage.Blob;
using Mobile.Helpers;
using Mobile.Localization.Resx;
using Xamarin.Forms;

namespace Mobile.Views
{
    /// <summary>
    /// Uploads the chosen photos to the photo centre's upload storage, into a folder named after
    /// the album, one after another, showing how many are done. Cancel stops after the photo being
    /// sent; Finish (once done) returns to the home page. The storage address (with its access
    /// token, if any) comes from Settings.PhotoCenterUploadBlobStorageBaseUrl.
    /// </summary>
    public class UploadingPhotosPage : ContentPage
    {
        /// <summary>
        /// A single static client, shared by every instance of the page, fetches cloud photos.
        /// </summary>
        private static readonly HttpClient Http = new HttpClient();

        private readonly string _albumName;
        private readonly List<Photo> _photos;
        private readonly CancellationTokenSource _cancellation = new CancellationTokenSource();
        private readonly Label _message;
        private readonly Label _count;
        private readonly ProgressBar _progress;
        private readonly Button _cancelButton;
        private readonly Button _finishButton;
        private bool _started;

        public UploadingPhotosPage(string albumName, List<Photo> photos)
        {
            // A blank album name becomes today's date in year-month-day form. Otherwise the name
            // is trimmed, so " Summer " becomes "Summer".
            _albumName = string.IsNullOrWhiteSpace(albumName) ? DateTime.Now.ToString("yyyy-MM-dd") : albumName.Trim();
            // A null list is treated as empty. The page then shows 0 of 0 with a full bar and ends
            // at once as uploaded.
            _photos = photos ?? new List<Photo>();
            Title = AppResources.UploadTitle;
            // Removes the toolbar back arrow; OnBackButtonPressed blocks the hardware back button.
            NavigationPage.SetHasBackButton(this, false);

            _message = new Label
            {
                Text = AppResources.UploadingPhotosPageLabelGeneric,
                HorizontalTextAlignment = TextAlignment.Center,
                FontSize = 18
            };
            _count = new Label { HorizontalTextAlignment = TextAlignment.Center };
            _progress = new ProgressBar { Margin = new Thickness(20, 10) };
            _cancelButton = new Button { Text = AppResources.CancelUpload, Margin = new Thickness(12, 10) };
            // This only signals the token. The photo in progress ends at its next check.
            _cancelButton.Clicked += (sender, e) => _cancellation.Cancel();
            _finishButton = new Button { Text = AppResources.Finish, Margin = new Thickness(12, 10), IsVisible = false };
            _finishButton.Clicked += async (sender, e) => await Navigation.PopToRootAsync();

            Content = new StackLayout
            {
                VerticalOptions = LayoutOptions.Center,
                Padding = new Thickness(20),
                Children = { _message, _count, _progress, _cancelButton, _finishButton }
            };
            // Shows "0 of N" before the upload starts.
            ShowCount(0);
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();
            // A page can appear more than once; without this flag, returning to it would upload
            // every photo again.
            if (_started)
                return;
            _started = true;
            await UploadAllAsync();
        }

        protected override bool OnBackButtonPressed()
        {
            // Leaving is only through Cancel or Finish, so an upload is never left half-known.
            return true;
        }

        private async Task UploadAllAsync()
        {
            int uploaded = 0;
            bool failed = false;
            foreach (var photo in _photos)
            {
                // Checked before each photo, so a cancel between photos starts no new upload.
                if (_cancellation.IsCancellationRequested)
                    break;
                try
                {
                    await UploadAsync(photo, _cancellation.Token);
                    uploaded++;
                    ShowCount(uploaded);
                }
                catch (OperationCanceledException)
                {
                    // A cancel during a storage call, or after a download, surfaces here and ends
                    // the loop.
                    break;
                }
                catch (Exception ex)
                {
                    // A failed photo is not counted, and the loop goes on to the next one.
                    failed = true;
                    await App.Container.GetInstance<ITelemetryService>().TrackError(ex, new Dictionary<string, string>
                    {
                        { "Method", "UploadingPhotosPage::UploadAllAsync" },
                        { "Photo", photo?.DisplayName ?? string.Empty }
                    });
                }
            }

            _cancelButton.IsVisible = false;
            _finishButton.IsVisible = true;
            // Covers cancels as well: with 5 photos cancelled after 2, 2 is less than 5, so the
            // incomplete message shows.
            if (failed || uploaded < _photos.Count)
            {
                _message.Text = AppResources.UploadIncompleteTitle;
                await DisplayAlert(AppResources.UploadIncompleteTitle, AppResources.UploadIncompleteBody, AppResources.OK);
            }
            else
            {
                _message.Text = AppResources.Uploaded;
            }
        }

        private void ShowCount(int uploaded)
        {
            _count.Text = string.Format("{0} {1} {2}", uploaded, AppResources.Of, _photos.Count);
            // 3 of 4 done gives 0.75. An empty list gives 1, which avoids dividing by zero.
            _progress.Progress = _photos.Count == 0 ? 1 : (double)uploaded / _photos.Count;
        }

        private async Task UploadAsync(Photo photo, CancellationToken token)
        {
            var blob = new CloudBlockBlob(BlobUri(photo));
            // Only a file that exists on the device is sent directly. Everything else, including a
            // device photo whose file is missing, takes the download path.
            if (photo.IsOnDevice() && File.Exists(photo.Path))
            {
                await blob.UploadFromFileAsync(photo.Path, null, null, null, token);
                return;
            }

            // A cloud photo is fetched at full size first.
            var source = !string.IsNullOrEmpty(photo.Path) && Uri.IsWellFormedUriString(photo.Path, UriKind.Absolute) ? photo.Path : photo.ScreenSizeUrl;
            // Path is used when it is an absolute URL; otherwise ScreenSizeUrl is used.
            var bytes = await Http.GetByteArrayAsync(source);
            // A cancel pressed during the download stops the upload of the bytes. The exception
            // ends the loop in UploadAllAsync.
            token.ThrowIfCancellationRequested();
            await blob.UploadFromByteArrayAsync(bytes, 0, bytes.Length, null, null, null, token);
        }

        /// <summary>
        /// {base}/{container}/{install id}/{album}/{photo file name}, keeping any access token
        /// (query) of the base address.
        /// </summary>
        private Uri BlobUri(Photo photo)
        {
            var builder = new UriBuilder(Settings.PhotoCenterUploadBlobStorageBaseUrl);
            // Uses DisplayName when it is set, then Path's file name, then the Guid with ".jpg".
            var name = !string.IsNullOrEmpty(photo.DisplayName) ? photo.DisplayName : Path.GetFileName(photo.Path ?? photo.Guid + ".jpg");
            // For a base path of "/root/", the trim gives "/root". An album "My Trip" is escaped
            // to "My%20Trip", giving "root/container/id/My%20Trip/guid_name"; TrimStart strips the
            // leading slash an empty base path would leave. UriBuilder keeps the base query.
            builder.Path = string.Join("/", builder.Path.TrimEnd('/'), Settings.PhotoCenterUploadBlobStorageContainer,
                App.InstallId.ToString(), Uri.EscapeDataString(_albumName), Uri.EscapeDataString(photo.Guid + "_" + name)).TrimStart('/');
            return builder.Uri;
        }
    }
}
