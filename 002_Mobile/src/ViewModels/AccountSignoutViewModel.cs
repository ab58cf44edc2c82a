using System.Collections.ObjectModel;
using System.Threading.Tasks;
using Mobile.Models;

namespace Mobile.ViewModels
{
    /// <summary>
    /// The sign-out list: the signed-in cloud photo sources; choosing one signs out of it.
    /// </summary>
    public class AccountSignoutViewModel : SettingsBaseViewModel
    {
        private ImageSourceItem _selectedImageSource;

        public AccountSignoutViewModel()
        {
            Title = Localization.Resx.AppResources.SignOutTitle;
            ImageSources = new ObservableCollection<ImageSourceItem>(GetSignedInSources());
        }

        public ObservableCollection<ImageSourceItem> ImageSources { get; }

        public ImageSourceItem SelectedImageSource
        {
            get => _selectedImageSource;
            set => SetProperty(ref _selectedImageSource, value);
        }

        /// <summary>
        /// Signs out of the source and takes it off the list; the settings page hears of it
        /// through OnSignOutsComplete.
        /// </summary>
        public async Task HandleSignOut(ImageSourceItem source)
        {
            if (source == null) return;

            await SignOut(source.RepositorySource);
            ImageSources.Remove(source);
        }
    }
}
