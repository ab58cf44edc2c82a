/*
 * Maps each cloud photo source to an album repository that reports whether it can be read and
 * fills its album list on its first successful check. The photo-centre repository signs in through
 * the backend's Function API on every check, using the credentials kept in Settings. The OAuth
 * repositories only need the token left by their OAuthService sign-in. Signing out clears a
 * repository's albums and resets Initialized, so the next successful check reads the albums again.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Bradetec.Libraries.Common.Interfaces.Repositories;
using Bradetec.Libraries.Common.Models;
using Bradetec.Libraries.ServiceApi.Enumerations;
using Bradetec.Libraries.ServiceApi.Interfaces;
using Mobile.Helpers;
using Mobile.Models.Functions;
using Mobile.Services.ServicesApi.IntegrationServices;
using Newtonsoft.Json;

namespace Mobile.Services.Auth
{
    /// <summary>
    /// The cloud photo sources: the photo centre (signed in with the saved account, its albums read
    /// from the backend on sign-in) and the OAuth services (their albums read from the service's
    /// photo API with the token on sign-in). Each is an album repository readable once signed in.
    /// </summary>
    public class CloudProvider
    {
        private readonly Dictionary<RepositorySource, IAlbumRepository> _providers;

        public CloudProvider(IServiceApi serviceApi, OAuthService facebook, OAuthService google)
        {
            var photoCenter = new PhotoCenterRepository(serviceApi);
            // The three photo-centre sources share one repository instance. Its albums and sign-in
            // state, and a sign-out through any of the three, apply to all three.
            _providers = new Dictionary<RepositorySource, IAlbumRepository>
            {
                { RepositorySource.PhotoCenter, photoCenter },
                { RepositorySource.AlrezaPhotoCenter, photoCenter },
                { RepositorySource.Bradetec, photoCenter },
                { RepositorySource.FacebookPhotoVideo, new OAuthRepository(facebook, new FacebookPhotoService()) },
                { RepositorySource.GooglePhotos, new OAuthRepository(google, new GooglePhotoService()) }
            };
        }

        public IAlbumRepository GetProvider(RepositorySource source)
        {
            // A source with no cloud repository gives null rather than throwing.
            return _providers.TryGetValue(source, out IAlbumRepository provider) ? provider : null;
        }

        public Task SignOut(RepositorySource source)
        {
            // Sources without a cloud repository match neither case, so nothing is signed out.
            switch (GetProvider(source))
            {
                case PhotoCenterRepository photoCenter:
                    photoCenter.SignOut();
                    break;
                case OAuthRepository oauth:
                    oauth.SignOut();
                    break;
            }
            return Task.CompletedTask;
        }

        private class PhotoCenterRepository : IAlbumRepository
        {
            private readonly IServiceApi _serviceApi;

            public PhotoCenterRepository(IServiceApi serviceApi)
            {
                _serviceApi = serviceApi;
            }

            public bool Initialized { get; set; }

            public List<Album> Albums { get; } = new List<Album>();

            /// <summary>
            /// Signs in again on every call; only the album read is done once.
            /// </summary>
            public async Task<bool> HasRepoToken()
            {
                string email = Settings.PhotoCenterUsername;
                string password = Settings.PhotoCenterPassword;
                // Missing credentials answer false without a backend call. SignOut empties both
                // values, so after a sign-out this path is taken.
                if (string.IsNullOrEmpty(email) || string.IsNullOrEmpty(password))
                    return false;
                var request = new PhotoCenterSignInRequest(App.ClientDetails) { Email = email, Password = password };
                string json = await _serviceApi.PostJson(App.GetApiDetails(ApiService.Function), request);
                bool signedIn = JsonConvert.DeserializeObject<PhotoCenterSignInResult>(json).Success;
                // Albums are read only on the first successful sign-in. Later checks return just
                // the sign-in result.
                if (signedIn && !Initialized)
                {
                    await LoadAlbums(email, password);
                }
                return signedIn;
            }

            /// <summary>
            /// The account's albums from the photo centre, and where uploads to it go.
            /// </summary>
            private async Task LoadAlbums(string email, string password)
            {
                var request = new GetPhotoCenterAlbumsRequest(App.ClientDetails) { Email = email, Password = password };
                string json = await _serviceApi.PostJson(App.GetApiDetails(ApiService.Function), request);
                var result = JsonConvert.DeserializeObject<GetPhotoCenterAlbumsResult>(json);
                // After a failed read Initialized stays false and the old list is kept, so the
                // next successful HasRepoToken tries the albums again.
                if (!result.Success)
                    return;
                Albums.Clear();
                Albums.AddRange(result.Albums);
                // An empty upload address leaves the previously saved one in place.
                if (!string.IsNullOrEmpty(result.UploadUrl))
                    Settings.PhotoCenterUploadBlobStorageBaseUrl = result.UploadUrl;
                Initialized = true;
            }

            public void SignOut()
            {
                Settings.PhotoCenterUsername = string.Empty;
                Settings.PhotoCenterPassword = string.Empty;
                Albums.Clear();
                Initialized = false;
            }
        }

        private class OAuthRepository : IAlbumRepository
        {
            private readonly IPhotoIntegrationService _photos;

            public OAuthRepository(OAuthService service, IPhotoIntegrationService photos)
            {
                Service = service;
                _photos = photos;
            }

            public OAuthService Service { get; }

            public bool Initialized { get; set; }

            public List<Album> Albums { get; } = new List<Album>();

            public async Task<bool> HasRepoToken()
            {
                // No token means not signed in. The token is set by OAuthService's Completed
                // handler and cleared by its SignOut.
                if (string.IsNullOrEmpty(Service.Token))
                    return false;
                // The album list is read from the service's photo API once per sign-in. After
                // that, having a token is enough to answer true.
                if (!Initialized)
                {
                    // A read replaces the albums, so reads that overlap leave one copy.
                    List<Album> albums = await _photos.GetAlbums(Service.Token);
                    Albums.Clear();
                    Albums.AddRange(albums);
                    Initialized = true;
                }
                return true;
            }

            public void SignOut()
            {
                // Clears the token and the authenticator, so the next sign-in starts a new flow
                // and its first check reads the albums again.
                Service.SignOut();
                Albums.Clear();
                Initialized = false;
            }
        }
    }
}
