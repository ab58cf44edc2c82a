/*
 * Builds the list of photo sources a user can pick from, then opens the album page for the chosen
 * source. The constructor sets the title and builds the source list from the photo action it is
 * given. The list is built once, so settings changed later show only in a new instance. A tap runs
 * ImageSourceChosenCommand, which pushes ChooseAlbumPage with the same action. IsBusy turns a
 * second tap into a no-op while the push is pending, and IsEnabled greys the list meanwhile; both
 * are reset in finally, even when the push fails.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using System.Windows.Input;
using Bradetec.Libraries.Common.Models;
using Bradetec.Libraries.Telemetry.Interfaces;
using Mobile.Helpers;
using Mobile.Localization.Resx;
using Mobile.Models;
using Mobile.Views;
using Xamarin.Forms;

namespace Mobile.ViewModels
{
    /// <summary>
    /// Where the photos come from: the device, and each cloud source the retailer's settings
    /// switch on. Choosing one opens its albums for the same photo action.
    /// </summary>
    public class ImageSourceViewModel : CommonViewModel
    {
        /// <summary>
        /// Passed unchanged to ChooseAlbumPage. It decides both the title and whether any cloud
        /// source is listed.
        /// </summary>
        private readonly ChoosePhotoActions _choosePhotoAction;
        private bool _isEnabled = true;

        public ImageSourceViewModel(ChoosePhotoActions choosePhotoAction)
        {
            _choosePhotoAction = choosePhotoAction;
            Navigation = App.MainNavgation;
            IsBusy = false;
            ViewTitle = choosePhotoAction == ChoosePhotoActions.UploadToPhotoCenter
                ? AppResources.UploadTitle
                : AppResources.ChooseFollowing;
            ImageSources = new ObservableCollection<ImageSourceItem>(BuildImageSources());
            // The async lambda makes each tap fire-and-forget, so exceptions from the push must be
            // caught inside ImageSourceChosen.
            ImageSourceChosenCommand = new Command<RepositorySource>(async source => await ImageSourceChosen(source));
        }

        public string ViewTitle { get; set; }

        public ObservableCollection<ImageSourceItem> ImageSources { get; }

        /// <summary>
        /// The list takes taps only while no source is being opened.
        /// </summary>
        public bool IsEnabled
        {
            get => _isEnabled;
            set
            {
                _isEnabled = value;
                OnPropertyChanged(nameof(IsEnabled));
            }
        }

        /// <summary>
        /// Parameter: the RepositorySource of the tapped row.
        /// </summary>
        public ICommand ImageSourceChosenCommand { get; }

        /// <summary>
        /// The device is always offered. Uploads to the photo centre take device photos only.
        /// </summary>
        private IEnumerable<ImageSourceItem> BuildImageSources()
        {
            var sources = new List<ImageSourceItem>
            {
                new ImageSourceItem { Name = AppResources.DevicePhotos, Thumbnail = "icon_all_photos.xml", RepositorySource = RepositorySource.Device }
            };

            // An upload action stops here, so its list holds only the device row.
            if (_choosePhotoAction == ChoosePhotoActions.UploadToPhotoCenter)
                return sources;

            // Each cloud row is added only when its setting is on, always after the device row and
            // in this fixed order. For example, with only the second setting on, the list is the
            // device row followed by that source.
            if (Settings.ImageProviderFacebook)
                sources.Add(new ImageSourceItem { Name = AppResources.Facebook, RepositorySource = RepositorySource.FacebookPhotoVideo });
            if (Settings.ImageProviderGoogle)
                sources.Add(new ImageSourceItem { Name = AppResources.GooglePhotos, RepositorySource = RepositorySource.GooglePhotos });
            if (Settings.ImageProviderPhotoCenter)
                sources.Add(new ImageSourceItem { Name = AppResources.AlrezaPhotoCenter, Thumbnail = "costcologo.png", RepositorySource = RepositorySource.AlrezaPhotoCenter });

            return sources;
        }

        private async Task ImageSourceChosen(RepositorySource source)
        {
            // Stops a quick second tap from pushing a second album page while the first push is
            // still running.
            if (IsBusy)
                return;

            IsBusy = true;
            IsEnabled = false;
            try
            {
                await Navigation.PushAsync(new ChooseAlbumPage(source, _choosePhotoAction));
            }
            catch (Exception ex)
            {
                // A failed push is only logged, keyed by this class and method, with the source
                // name as the value. The user stays on this page.
                await App.Container.GetInstance<ITelemetryService>().TrackError(ex, new Dictionary<string, string>
                {
                    { nameof(ImageSourceViewModel) + "::" + nameof(ImageSourceChosen), source.ToString() }
                });
            }
            finally
            {
                // Runs after success or failure, so the list always takes taps again once
                // navigation returns.
                IsBusy = false;
                IsEnabled = true;
            }
        }
    }
}
