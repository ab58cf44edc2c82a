/*
 * Lists the photo albums of one repository source (device photos, Facebook, Google Photos or the
 * photo center) and opens a photo-picker page for the album the user taps. On first appearance it
 * tries to load the albums. For a remote source whose token check fails, it starts a sign-in:
 * either an OAuth presenter driven by the view model's authenticator, or a pushed photo center
 * login page. When that sign-in reports completion, it loads the albums again. The login
 * subscriptions are tracked by _authEventsSet and PhotoCenterLoginPage, so RemoveAuthLoginHandlers
 * can detach them after completion, after cancellation, or in the finalizer.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading.Tasks;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using Mobile.Helpers;
using Mobile.Services;
using Mobile.Services.Auth;
using Mobile.ViewModels;
using Mobile.Models;
using Mobile.Localization.Resx;
using Bradetec.Libraries.Common.Models;
using Bradetec.Libraries.Telemetry.Interfaces;
using Xamarin.Auth.Presenters;
using Mobile.Services.ServicesApi.IntegrationServices;

namespace Mobile.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ChooseAlbumPage : ContentPage
    {
        /// <summary>
        /// Resolved from the container when the page is constructed, and used only to report errors
        /// caught in the load and tap handlers.
        /// </summary>
        private readonly ITelemetryService _telemetryService = App.Container.GetInstance<ITelemetryService>();

        public ChoosePhotoActions ChoosePhotoAction { get { return _choosePhotoAction; } }
        /// <summary>
        /// Handed to every ChoosePhotoPage this page opens; only UploadToPhotoCenter also forwards
        /// PCUploadAlbumName.
        /// </summary>
        private ChoosePhotoActions _choosePhotoAction = ChoosePhotoActions.ProductEdit;
        private ChooseAlbumPageViewModel ChooseAlbumPageVM { get; set; } = null;
        private PhotoCenterLoginModalPage PhotoCenterLoginPage { get; set; } = null;
        /// <summary>
        /// Set by the caller; it reaches the photo page only when the action is
        /// UploadToPhotoCenter.
        /// </summary>
        public string PCUploadAlbumName = string.Empty;

        private readonly RepositorySource _repositorySource = RepositorySource.Local;
        /// <summary>
        /// True only while this page is subscribed to the view model's OnAuthLoginComplete, so the
        /// unsubscription runs at most once.
        /// </summary>
        private bool _authEventsSet = false;
        /// <summary>
        /// Limits loading to the first OnAppearing, so returning from a photo page or a login page
        /// does not start another load or sign-in.
        /// </summary>
        private bool _appeared = false;

        #region Constructor and Destructor

        public ChooseAlbumPage(RepositorySource repositorySource,
            ChoosePhotoActions choosePhotoAction = ChoosePhotoActions.ProductEdit)
        {
            InitializeComponent();
            ViewModel.SetupCartIcon(this, CartToolbarItem);

            _repositorySource = repositorySource;
            _choosePhotoAction = choosePhotoAction;
            // SetTitle reads _repositorySource, so it has to run after the assignment above.
            SetTitle();

            ChooseAlbumPageVM = new ChooseAlbumPageViewModel(repositorySource);
            BindingContext = ChooseAlbumPageVM;

            AlbumsListview.TabIndex++;
            return;
        }

        /// <summary>
        /// The albums load (and a sign-in page is pushed) once the page is on the stack: a page
        /// pushed from the constructor lands under it.
        /// </summary>
        protected override async void OnAppearing()
        {
            base.OnAppearing();
            if (_appeared)
                return;
            _appeared = true;
            // Failures are logged within the method rather than thrown here.
            await AuthenticateAndLoadAlbumInfo();
        }

        /// <summary>
        /// The finalizer detaches any login handlers that are still attached.
        /// </summary>
        ~ChooseAlbumPage()
        {
            RemoveAuthLoginHandlers();
        }

        #endregion Constructor and Destructor

        private async Task AuthenticateAndLoadAlbumInfo()
        {
            try
            {
                // The overlay covers the whole attempt; the finally block hides it even when a
                // login page has just been pushed.
                SetActivityIndicator(true);
                // For Local, this method neither loads albums nor signs in.
                if (_repositorySource != RepositorySource.Local)
                {
                    bool albumsLoaded = await LoadAlbums();
                    // False means the token check failed, not that there are no albums. With a
                    // valid token and an empty list, LoadAlbums returns true, the no-albums label
                    // shows, and no sign-in starts.
                    if (!albumsLoaded)
                    {
                        switch (_repositorySource)
                        {
                            case RepositorySource.FacebookPhotoVideo:
                                // The auth service must be set up before its Authenticator is
                                // read. The flag is set before subscribing, so
                                // RemoveAuthLoginHandlers knows to detach.
                                ChooseAlbumPageVM.SetupAuthService();
                                _authEventsSet = true;
                                ChooseAlbumPageVM.OnAuthLoginComplete += LoginPage_OnAuthLoginComplete;
                                OAuthLoginPresenter presenter = new OAuthLoginPresenter();
                                presenter.Login(ChooseAlbumPageVM.AuthService.Authenticator);
                                break;

                            case RepositorySource.GooglePhotos:
                                ChooseAlbumPageVM.SetupAuthService();
                                _authEventsSet = true;
                                ChooseAlbumPageVM.OnAuthLoginComplete += LoginPage_OnAuthLoginComplete;
                                OAuthLoginPresenter presenter2 = new OAuthLoginPresenter();
                                presenter2.Login(ChooseAlbumPageVM.AuthService.Authenticator);
                                break;

                            case RepositorySource.AlrezaPhotoCenter:
                                // A new login page is made on each attempt. Its complete and
                                // cancel paths both end in RemoveAuthLoginHandlers, which clears
                                // this reference.
                                PhotoCenterLoginPage = new PhotoCenterLoginModalPage();
                                PhotoCenterLoginPage.OnAuthLoginComplete += LoginPage_OnAuthLoginComplete;
                                PhotoCenterLoginPage.OnAuthLoginCanceled += LoginPage_OnAuthLoginCanceled;
                                await Navigation.PushAsync(PhotoCenterLoginPage);
                                break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // LOG
                _telemetryService.TrackError(ex, new Dictionary<string, string>
                {
                    { nameof(ChooseAlbumPage) + "::" + nameof(AuthenticateAndLoadAlbumInfo), "Error" }
                });
            }
            finally
            {
                SetActivityIndicator(false);
            }
        }

        private async Task<bool> LoadAlbums()
        {
            // Albums are repopulated only with a valid token. Otherwise the visibility below
            // reflects whatever Albums already holds; for example, an empty list hides the list
            // view and shows NoAlbumsLbl.
            bool validToken = await ChooseAlbumPageVM.AlbumRepo.HasRepoToken();
            if (validToken)
            {
                await ChooseAlbumPageVM.PopulateAlbumBasicInfo();
            }
            if (ChooseAlbumPageVM.Albums.Count > 0)
            {
                AlbumsListview.IsVisible = true;
                NoAlbumsLbl.IsVisible = false;
            }
            else
            {
                AlbumsListview.IsVisible = false;
                NoAlbumsLbl.IsVisible = true;
            }
            return validToken;
        }

        private async void ChooseAlbumListView_ItemTapped(object sender, ItemTappedEventArgs e)
        {
            try
            {
                SetActivityIndicator(true);
                if (sender is ListView listView)
                {
                    // The item is read before SelectedItem is cleared. Clearing it lets the same
                    // album be tapped again later.
                    UIAlbum selectedAlbum = (UIAlbum)listView.SelectedItem;
                    listView.SelectedItem = null;
                    switch (_repositorySource)
                    {
                        case RepositorySource.Local:
                            // Pending thumbnail renders are aborted for every listed source.
                            // Remote sources also fetch the album's full photo info, replacing
                            // selectedAlbum.Album before the picker opens.
                            App.ThumbnailRenderThread.AbortAllRenders();
                            break;
                        case RepositorySource.AlrezaPhotoCenter:
                        case RepositorySource.GooglePhotos:
                        case RepositorySource.FacebookPhotoVideo:
                            App.ThumbnailRenderThread.AbortAllRenders();
                            selectedAlbum.Album = await ChooseAlbumPageVM.PopulateAlbumPhotoFullInfo(selectedAlbum.Album);
                            break;
                    }
                    ChoosePhotoPage choosePhotoPage = new ChoosePhotoPage(
                        selectedAlbum.Album, _choosePhotoAction);
                    if (_choosePhotoAction == ChoosePhotoActions.UploadToPhotoCenter)
                    {
                        choosePhotoPage.PCUploadAlbumName = PCUploadAlbumName;
                    }
                    await Navigation.PushAsync(choosePhotoPage);
                }
            }

            catch (Exception ex)
            {
                // LOG
                await _telemetryService.TrackError(ex, new Dictionary<string, string>
                {
                    {nameof(ChooseAlbumPage) + "::" + nameof(ChooseAlbumListView_ItemTapped), "Error" }
                });
            }
            finally
            {
                SetActivityIndicator(false);
            }
        }

        private async void LoginPage_OnAuthLoginComplete()
        {
            // A new LoadingIndicatorPage is installed on each completion. Exceptions from
            // LoadAlbums are swallowed here, and the finally block detaches the handlers, so this
            // handler runs once per subscription.
            DependencyService.Get<ILoadingPageService>().InitLoadingPage(new LoadingIndicatorPage());
            try
            {
                DependencyService.Get<ILoadingPageService>().ShowLoadingPage();
                await LoadAlbums();
            }
            catch (Exception)
            {
            }
            finally
            {
                DependencyService.Get<ILoadingPageService>().HideLoadingPage();
                RemoveAuthLoginHandlers();
            }
        }

        /// <summary>
        /// Cancel detaches the handlers and then pops the top page of the navigation stack without
        /// awaiting it.
        /// </summary>
        private void LoginPage_OnAuthLoginCanceled()
        {
            RemoveAuthLoginHandlers();
            Navigation.PopAsync();
        }

        private void SetActivityIndicator(bool isBusy)
        {
            // Swaps the content for the overlay: while busy the page stack is hidden, the
            // indicator runs and the background is gray; when idle the content is restored on
            // white.
            PageStack.IsVisible = !isBusy;
            FrameLayerIndicator.IsRunning = isBusy;
            FrameLayer.IsVisible = isBusy;
            if (isBusy)
            {
                BackgroundColor = Color.Gray;
            }
            else
            {
                BackgroundColor = Color.White;
            }
        }

        /// <summary>
        /// Safe to call repeatedly, because each branch checks its own reference or flag and resets
        /// it.
        /// </summary>
        private void RemoveAuthLoginHandlers()
        {
            if (PhotoCenterLoginPage != null)
            {
                PhotoCenterLoginPage.OnAuthLoginComplete -= LoginPage_OnAuthLoginComplete;
                PhotoCenterLoginPage.OnAuthLoginCanceled -= LoginPage_OnAuthLoginCanceled;
                PhotoCenterLoginPage = null;
            }
            if (_authEventsSet)
            {
                ChooseAlbumPageVM.OnAuthLoginComplete -= LoginPage_OnAuthLoginComplete;
                _authEventsSet = false;
            }
        }

        private void SetTitle()
        {
            // A source not listed here leaves Title unchanged.
            switch (_repositorySource)
            {
                case RepositorySource.Local:
                    Title = AppResources.DevicePhotos;
                    break;
                case RepositorySource.FacebookPhotoVideo:
                    Title = AppResources.Facebook;
                    break;
                case RepositorySource.GooglePhotos:
                    Title = AppResources.GooglePhotos;
                    break;
                case RepositorySource.AlrezaPhotoCenter:
                    Title = AppResources.AlrezaPhotoCenter;
                    break;
            }
        }
    }
}
