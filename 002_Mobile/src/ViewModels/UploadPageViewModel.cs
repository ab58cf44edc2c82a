using System.Threading.Tasks;
using System.Windows.Input;
using Mobile.Views;
using Xamarin.Forms;

namespace Mobile.ViewModels
{
    /// <summary>
    /// Upload to the photo centre: into one of its existing albums, or into a new album whose
    /// name the user types (the page's entry shows once "Add new album" is chosen).
    /// </summary>
    public class UploadPageViewModel : CommonViewModel
    {
        private static readonly Color UnselectedTextColor = Color.FromHex("#3071a9");

        private Color _backgroundColorBtn = Color.White;
        private Color _textColor = UnselectedTextColor;
        private bool _isHidden;

        public UploadPageViewModel(INavigation navigation)
        {
            Navigation = navigation;
            IsBusy = false;
            AddNewAlbumCommand = new Command(AddNewAlbum);
            GoToUploadSelectImagesCommand = new Command(async () => await GoToUploadSelectAlbum());
        }

        /// <summary>
        /// Background of the "Add new album" button: the primary colour while it is chosen.
        /// </summary>
        public Color BackgroundColorBtn
        {
            get => _backgroundColorBtn;
            set => SetProperty(ref _backgroundColorBtn, value);
        }

        public Color TextColor
        {
            get => _textColor;
            set => SetProperty(ref _textColor, value);
        }

        /// <summary>
        /// Whether the new album's name entry shows (despite the name, true shows it).
        /// </summary>
        public bool IsHidden
        {
            get => _isHidden;
            set => SetProperty(ref _isHidden, value);
        }

        public ICommand AddNewAlbumCommand { get; }

        public ICommand GoToUploadSelectImagesCommand { get; }

        private void AddNewAlbum()
        {
            BackgroundColorBtn = UnselectedTextColor;
            TextColor = Color.White;
            IsHidden = true;
        }

        private async Task GoToUploadSelectAlbum()
        {
            if (!AreButtonsEnabled)
                return;

            AreButtonsEnabled = false;
            try
            {
                IsHidden = false;
                BackgroundColorBtn = Color.White;
                TextColor = UnselectedTextColor;
                await Navigation.PushAsync(new UploadSelectAlbumPage());
            }
            finally
            {
                AreButtonsEnabled = true;
            }
        }
    }
}
