using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Bradetec.Libraries.Common.Interfaces.Repositories;
using Bradetec.Libraries.Common.Models;
using Mobile.Models;
using MvvmHelpers;

namespace Mobile.ViewModels
{
    /// <summary>
    /// The albums the user already has in the photo centre, to upload photos into one of them.
    /// </summary>
    public class UploadSelectAlbumPageViewModel : CommonViewModel
    {
        public UploadSelectAlbumPageViewModel()
        {
            Navigation = App.MainNavgation;
            IsBusy = false;
        }

        public ObservableRangeCollection<UIAlbum> Albums { get; } = new ObservableRangeCollection<UIAlbum>();

        /// <summary>
        /// Reads the photo centre's albums; none when the user is not signed in there.
        /// </summary>
        public async Task PopulateAlbums()
        {
            IsBusy = true;
            try
            {
                IAlbumRepository photoCenter = App.CloudProvider.GetProvider(RepositorySource.Bradetec);
                IEnumerable<Album> albums = new List<Album>();
                if (photoCenter != null && await photoCenter.HasRepoToken())
                {
                    albums = photoCenter.Albums ?? new List<Album>();
                }
                Albums.ReplaceRange(albums.OrderBy(a => a.DisplayName).Select(a => new UIAlbum(a)));
            }
            finally
            {
                IsBusy = false;
            }
        }
    }
}
