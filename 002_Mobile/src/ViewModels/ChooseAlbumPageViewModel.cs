using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows.Input;
using Bradetec.Libraries.Common.Interfaces;
using Bradetec.Libraries.Common.Interfaces.Repositories;
using Bradetec.Libraries.Common.Models;
using Bradetec.Libraries.Telemetry.Interfaces;
using Mobile.Models;
using Mobile.Services.Auth;
using MvvmHelpers;
using Xamarin.Auth;
using Xamarin.Forms;

namespace Mobile.ViewModels
{
    /// <summary>
    /// The albums of one photo source. The device albums come from App.DeviceAlbumRepository, the
    /// cloud ones from the source's provider (App.CloudProvider), which must be signed in
    /// (HasRepoToken) before its albums can be read. Facebook and Google Photos sign in with
    /// OAuth (AuthService); OnAuthLoginComplete reports a successful sign-in.
    /// </summary>
    public class ChooseAlbumPageViewModel : CommonViewModel
    {
        private static readonly HttpClient Http = new HttpClient();
        private readonly RepositorySource _repositorySource;
        private bool _refreshing;

        public event AuthLoginComplete OnAuthLoginComplete;

        public ChooseAlbumPageViewModel(RepositorySource repositorySource)
        {
            _repositorySource = repositorySource;
            Navigation = App.MainNavgation;
            IsBusy = false;

            AlbumRepo = IsDeviceSource
                ? App.DeviceAlbumRepository
                : App.CloudProvider.GetProvider(repositorySource);

            UpdatePhotosRefreshCommand = new Command(async () => await RefreshAlbums());

            // Device albums already read (for example by the upload pages) show at once; the
            // page reads them again when they are not.
            if (AlbumRepo != null && AlbumRepo.Initialized)
            {
                ShowAlbums();
            }
        }

        public IAlbumRepository AlbumRepo { get; }

        /// <summary>
        /// The OAuth sign-in of the source, set up by SetupAuthService.
        /// </summary>
        public OAuthService AuthService { get; private set; }

        public ObservableRangeCollection<UIAlbum> Albums { get; } = new ObservableRangeCollection<UIAlbum>();

        /// <summary>
        /// Pull to refresh reads the device again; cloud albums have nothing newer to show.
        /// </summary>
        public bool RefreshEnabled => IsDeviceSource;

        public bool Refreshing
        {
            get => _refreshing;
            set
            {
                _refreshing = value;
                OnPropertyChanged(nameof(Refreshing));
            }
        }

        public ICommand UpdatePhotosRefreshCommand { get; }

        private bool IsDeviceSource =>
            _repositorySource == RepositorySource.Device || _repositorySource == RepositorySource.Local;

        /// <summary>
        /// Reads the albums of the source (building the device albums when they have not been
        /// read yet) and lists those that hold photos.
        /// </summary>
        public async Task PopulateAlbumBasicInfo()
        {
            if (AlbumRepo == null)
                return;

            if (IsDeviceSource && !AlbumRepo.Initialized)
            {
                await BuildDeviceAlbums();
            }

            ShowAlbums();
        }

        /// <summary>
        /// The album as the repository holds it, with all its photos and their thumbnails (the
        /// photo grid shows a photo's thumbnail bytes, as the device's photos have them); the album
        /// given when the repository does not know it.
        /// </summary>
        public async Task<Album> PopulateAlbumPhotoFullInfo(Album album)
        {
            if (album == null || AlbumRepo == null)
                return album;

            if (!await AlbumRepo.HasRepoToken())
                return album;

            Album full = AlbumRepo.Albums?.FirstOrDefault(a => a.Id == album.Id);
            if (full == null)
                return album;

            if (full.KeyPhoto == null)
                full.KeyPhoto = full.Photos.FirstOrDefault();
            await Task.WhenAll(full.Photos.Where(p => p.ThumbnailBytes == null && !string.IsNullOrEmpty(p.ThumbnailUrl))
                                          .Select(async p => p.ThumbnailBytes = await Http.GetByteArrayAsync(p.ThumbnailUrl)));
            return full;
        }

        /// <summary>
        /// Picks the OAuth sign-in of Facebook or Google Photos and listens for its outcome.
        /// </summary>
        public void SetupAuthService()
        {
            if (AuthService != null)
                AuthService.Authenticator.Completed -= Authenticator_Completed;

            switch (_repositorySource)
            {
                case RepositorySource.FacebookPhotoVideo:
                    AuthService = App.FacebookAuthService;
                    break;
                case RepositorySource.GooglePhotos:
                    AuthService = App.GooglePhotoAuthService;
                    break;
                default:
                    AuthService = null;
                    return;
            }

            AuthService.Authenticator.Completed += Authenticator_Completed;
        }

        private void Authenticator_Completed(object sender, AuthenticatorCompletedEventArgs e)
        {
            if (e.IsAuthenticated)
            {
                OnAuthLoginComplete?.Invoke();
            }
        }

        private async Task RefreshAlbums()
        {
            Refreshing = true;
            try
            {
                if (IsDeviceSource)
                {
                    await BuildDeviceAlbums();
                }
                ShowAlbums();
            }
            catch (Exception ex)
            {
                await App.Container.GetInstance<ITelemetryService>().TrackError(ex, new Dictionary<string, string>
                {
                    { nameof(ChooseAlbumPageViewModel) + "::" + nameof(RefreshAlbums), "Error" }
                });
            }
            finally
            {
                Refreshing = false;
            }
        }

        private async Task BuildDeviceAlbums()
        {
            var deviceMedia = DependencyService.Get<IDeviceMedia>();
            deviceMedia.SetupRepositories(AlbumRepo);
            await deviceMedia.BuildDeviceAlbums();
        }

        /// <summary>
        /// Device albums without photos are left out; cloud albums list their photos only when
        /// opened, so all of them show.
        /// </summary>
        private void ShowAlbums()
        {
            IEnumerable<Album> albums = AlbumRepo.Albums ?? new List<Album>();
            if (IsDeviceSource)
            {
                albums = albums.Where(a => a.Photos != null && a.Photos.Count > 0);
            }
            Albums.ReplaceRange(albums.Select(a => new UIAlbum(a)));
        }
    }
}
