using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Bradetec.Libraries.Common.Models;
using Bradetec.Libraries.Telemetry.Interfaces;
using Mobile.Models;
using Mobile.Services.Cart;
using MvvmHelpers;
using Xamarin.Forms;

namespace Mobile.ViewModels
{
    /// <summary>
    /// The photos of one album and the user's choice among them. For prints every selected photo
    /// is a print in the cart at once (unselecting removes its prints); for the other actions
    /// the selection is kept here and used when the page continues. The same view model drives
    /// the enlarged view (EnlargedImageViewPage), which swipes through the album.
    /// </summary>
    public class ChoosePhotoPageViewModel : CommonViewModel
    {
        private readonly ICartService _cartService = App.Container.GetInstance<ICartService>();
        private readonly ITelemetryService _telemetryService = App.Container.GetInstance<ITelemetryService>();
        private readonly ChoosePhotoActions _choosePhotoAction;
        private Album _album;
        private bool _isRefreshing;
        private bool _isSwipeEnabled = true;
        private int _currentIndex;
        private UIPhoto _selectedEnlargedPhoto;
        private string _selectedPhotoName;

        /// <summary>
        /// Asks the user to confirm (message, proceed text, cancel text); true to proceed. Set by
        /// the enlarged view's page.
        /// </summary>
        public Func<string, string, string, Task<bool>> DisplayAlert;

        public ChoosePhotoPageViewModel(Album album, INavigation navigation, ChoosePhotoActions choosePhotoAction)
        {
            Navigation = navigation;
            _choosePhotoAction = choosePhotoAction;
            IsBusy = false;
            MultiSelect = true;

            BackToAlbumsCommand = new Command(async () => await Navigation.PopAsync());
            RefreshCommand = new Command(async () => await RefreshPhotos());
            ItemAppearingCommand = new Command<object>(ItemAppearing);

            LoadAlbum(album);
        }

        public string AlbumName => _album?.DisplayName;

        public bool IsDevicePhotos => _album != null &&
            (_album.RepositorySource == RepositorySource.Device || _album.RepositorySource == RepositorySource.Local);

        public ObservableRangeCollection<UIPhoto> Photos { get; } = new ObservableRangeCollection<UIPhoto>();

        /// <summary>
        /// The selected photos in the order they were chosen.
        /// </summary>
        public List<UIPhoto> SelectedImages { get; } = new List<UIPhoto>();

        /// <summary>
        /// The photo chosen last, the one a single-photo product uses.
        /// </summary>
        public UIPhoto LastPhotoSelected { get; private set; }

        /// <summary>
        /// Selecting a photo adds prints of it to the cart.
        /// </summary>
        public bool PhotosForPrints { get; set; }

        /// <summary>
        /// False when only one photo may be chosen: choosing another unselects the first.
        /// </summary>
        public bool MultiSelect { get; set; }

        public bool IsRefreshing
        {
            get => _isRefreshing;
            set
            {
                _isRefreshing = value;
                OnPropertyChanged(nameof(IsRefreshing));
            }
        }

        public ICommand BackToAlbumsCommand { get; }

        public ICommand RefreshCommand { get; }

        public ICommand ItemAppearingCommand { get; }

        #region Enlarged view

        public UIPhoto SelectedEnlargedPhoto
        {
            get => _selectedEnlargedPhoto;
            set
            {
                _selectedEnlargedPhoto = value;
                OnPropertyChanged(nameof(SelectedEnlargedPhoto));
            }
        }

        /// <summary>
        /// Zero-based position of the enlarged photo in Photos.
        /// </summary>
        public int CurrentIndex
        {
            get => _currentIndex;
            set
            {
                _currentIndex = value;
                OnPropertyChanged(nameof(CurrentIndex));
            }
        }

        public string SelectedPhotoName
        {
            get => _selectedPhotoName;
            set
            {
                _selectedPhotoName = value;
                OnPropertyChanged(nameof(SelectedPhotoName));
            }
        }

        /// <summary>
        /// Off while a photo is zoomed, so panning it does not swipe to the next one.
        /// </summary>
        public bool IsSwipeEnabled
        {
            get => _isSwipeEnabled;
            set
            {
                _isSwipeEnabled = value;
                OnPropertyChanged(nameof(IsSwipeEnabled));
            }
        }

        public void SetSwipingState(bool isSwipeEnabled)
        {
            IsSwipeEnabled = isSwipeEnabled;
        }

        public Task ChangeSelectedEnlargedPhoto(UIPhoto photo)
        {
            if (photo != null)
            {
                SelectedEnlargedPhoto = photo;
                CurrentIndex = Math.Max(0, Photos.IndexOf(photo));
                SelectedPhotoName = photo.Photo?.DisplayName;
            }
            return Task.CompletedTask;
        }

        /// <summary>
        /// After a swipe to the right the carousel shows the photo before; that photo is given.
        /// </summary>
        public Task SelectPreviousEnlargedPhoto(UIPhoto photo)
        {
            return ChangeSelectedEnlargedPhoto(photo ?? PhotoAt(CurrentIndex - 1));
        }

        public Task SelectNextEnlargedPhoto(UIPhoto photo)
        {
            return ChangeSelectedEnlargedPhoto(photo ?? PhotoAt(CurrentIndex + 1));
        }

        private UIPhoto PhotoAt(int index)
        {
            return index >= 0 && index < Photos.Count ? Photos[index] : null;
        }

        #endregion

        /// <summary>
        /// Marks the photos already chosen: for prints, those with prints in the cart; for a
        /// product being edited, the photo it uses.
        /// </summary>
        public void InitializePhotoCheckboxes()
        {
            SelectedImages.Clear();
            LastPhotoSelected = null;

            if (PhotosForPrints)
            {
                List<MobilePrint> cartItems = _cartService.CurrentCart.GetAllItems();
                foreach (UIPhoto uiPhoto in Photos)
                {
                    uiPhoto.IsSelected = cartItems.Any(p => p.IsProductTypePrint() && p.HasPhoto(uiPhoto.Photo));
                    if (uiPhoto.IsSelected)
                    {
                        SelectedImages.Add(uiPhoto);
                        LastPhotoSelected = uiPhoto;
                    }
                }
            }
            else
            {
                foreach (UIPhoto uiPhoto in Photos)
                {
                    uiPhoto.IsSelected = false;
                }
            }
        }

        /// <summary>
        /// Follows the new IsSelected of one photo.
        /// </summary>
        public async Task PhotoSelectedChanged(UIPhoto uiPhoto)
        {
            if (uiPhoto == null)
                return;

            try
            {
                if (uiPhoto.IsSelected)
                {
                    if (!MultiSelect)
                    {
                        foreach (UIPhoto other in SelectedImages.Where(p => p != uiPhoto).ToList())
                        {
                            other.IsSelected = false;
                            SelectedImages.Remove(other);
                        }
                    }
                    if (!SelectedImages.Contains(uiPhoto))
                    {
                        SelectedImages.Add(uiPhoto);
                    }
                    LastPhotoSelected = uiPhoto;

                    if (PhotosForPrints)
                    {
                        await AddPrint(uiPhoto);
                    }
                }
                else
                {
                    SelectedImages.Remove(uiPhoto);
                    LastPhotoSelected = SelectedImages.LastOrDefault();

                    if (PhotosForPrints)
                    {
                        await RemovePrints(uiPhoto);
                    }
                }
            }
            catch (Exception ex)
            {
                await _telemetryService.TrackError(ex, new Dictionary<string, string>
                {
                    { nameof(ChoosePhotoPageViewModel) + "::" + nameof(PhotoSelectedChanged), "Error" }
                });
            }
        }

        /// <summary>
        /// Select all / unselect all: the photos' IsSelected is already set to isSelected.
        /// </summary>
        public async Task SetPhotosSelected(List<UIPhoto> uiPhotos, bool isSelected)
        {
            foreach (UIPhoto uiPhoto in uiPhotos)
            {
                uiPhoto.IsSelected = isSelected;
                await PhotoSelectedChanged(uiPhoto);
            }
            if (PhotosForPrints)
            {
                await _cartService.Save();
            }
        }

        /// <summary>
        /// The working print of the product for the photo: App.WorkingMobilePrints holds it for
        /// the edit page.
        /// </summary>
        public async Task SetupProductTemplate(Photo photo)
        {
            MobilePrint print = await Helpers.ViewModel.SetupTemplate(photo, App.WorkingProduct, false, false);
            App.WorkingMobilePrints.Clear();
            App.WorkingMobilePrints.Add(print);
        }

        /// <summary>
        /// Size of the selected photos in megabytes (1 MB = 1024 x 1024 bytes).
        /// </summary>
        public decimal GetTotalSelectedImageSizeInMB()
        {
            long bytes = SelectedImages.Where(p => p.Photo != null).Sum(p => p.Photo.Size);
            return bytes / (1024m * 1024m);
        }

        private async Task AddPrint(UIPhoto uiPhoto)
        {
            if (_cartService.CurrentCart.GetAllItems().Any(p => p.IsProductTypePrint() && p.HasPhoto(uiPhoto.Photo)))
                return;

            MobilePrint print = await Helpers.ViewModel.SetupTemplate(uiPhoto.Photo, App.WorkingProduct, true, true);
            uiPhoto.IsResolutionOkay = await print.CheckResolution();
            await _cartService.AddToCart(print);
        }

        private async Task RemovePrints(UIPhoto uiPhoto)
        {
            List<MobilePrint> prints = _cartService.CurrentCart.GetAllItems()
                                                   .Where(p => p.IsProductTypePrint() && p.HasPhoto(uiPhoto.Photo))
                                                   .ToList();
            foreach (MobilePrint print in prints)
            {
                await _cartService.RemoveSingleItem(print);
            }
        }

        private void LoadAlbum(Album album)
        {
            _album = album;
            var photos = new List<UIPhoto>();
            if (album?.Photos != null)
            {
                int index = 0;
                foreach (Photo photo in album.Photos)
                {
                    photos.Add(new UIPhoto
                    {
                        Photo = photo,
                        Index = index++,
                        isVisible = true,
                        ThumbnailUrl = photo.ThumbnailUrl
                    });
                }
            }
            Photos.ReplaceRange(photos);
            OnPropertyChanged(nameof(AlbumName));
            OnPropertyChanged(nameof(IsDevicePhotos));
        }

        /// <summary>
        /// Reads the device album again, keeping the photos that stay selected.
        /// </summary>
        private async Task RefreshPhotos()
        {
            IsRefreshing = true;
            try
            {
                if (IsDevicePhotos)
                {
                    var selectedPaths = new HashSet<string>(SelectedImages.Select(p => p.Photo?.Path).Where(p => p != null));
                    var deviceMedia = DependencyService.Get<Bradetec.Libraries.Common.Interfaces.IDeviceMedia>();
                    deviceMedia.SetupRepositories(App.DeviceAlbumRepository);
                    await deviceMedia.BuildDeviceAlbums();

                    Album fresh = App.DeviceAlbumRepository.Albums?.FirstOrDefault(a => a.Id == _album.Id) ?? _album;
                    LoadAlbum(fresh);

                    SelectedImages.Clear();
                    foreach (UIPhoto uiPhoto in Photos.Where(p => selectedPaths.Contains(p.Photo.Path)))
                    {
                        uiPhoto.IsSelected = true;
                        SelectedImages.Add(uiPhoto);
                    }
                    LastPhotoSelected = SelectedImages.LastOrDefault();
                }
            }
            catch (Exception ex)
            {
                await _telemetryService.TrackError(ex, new Dictionary<string, string>
                {
                    { nameof(ChoosePhotoPageViewModel) + "::" + nameof(RefreshPhotos), "Error" }
                });
            }
            finally
            {
                IsRefreshing = false;
            }
        }

        /// <summary>
        /// A cloud photo without thumbnail bytes shows its thumbnail address once it scrolls into
        /// view.
        /// </summary>
        private void ItemAppearing(object item)
        {
            if (item is UIPhoto uiPhoto && uiPhoto.Source == null && uiPhoto.Photo != null
                && uiPhoto.Photo.ThumbnailBytes == null && !string.IsNullOrEmpty(uiPhoto.Photo.ThumbnailUrl)
                && Uri.TryCreate(uiPhoto.Photo.ThumbnailUrl, UriKind.Absolute, out Uri uri))
            {
                uiPhoto.Source = ImageSource.FromUri(uri);
            }
        }
    }
}
