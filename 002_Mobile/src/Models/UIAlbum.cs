/*
 * Wraps an album for display. The constructor builds a visible, unselected key-photo item, and the
 * photo-count and modified-date labels are derived from the album again on each read.
 */
using Bradetec.Libraries.Common.Models;
using System;
using Xamarin.Forms;
using Mobile.Localization.Resx;

namespace Mobile.Models
{
    public class UIAlbum
    {
        public Album Album { get; set; }
        public UIPhoto AlbumKeyPhoto { get; set; }

        public string NumPhotosStr
        {
            get
            {
                string result = string.Empty;
                string photos = AppResources.PhotoPlural;

                if (Album == null)
                {
                    result = "0 " + photos;
                    return result;
                }

                // Example: 1 photo gives "1 " plus the singular word, 3 give "3 " plus the plural,
                // and an album with no photos gives an empty string rather than a zero count.
                if (Album.Photos.Count == 1)
                {
                    photos = AppResources.PhotoSingular;
                }

                if (Album.Photos.Count > 0)
                {
                    result = Album.Photos.Count.ToString() + " " + photos;
                }

                return result;
            }
        }

        public string AlbumDateStr
        {
            get
            {
                string result = string.Empty;

                if (Album == null)
                    return result;

                // DateModified is read as ticks by the DateTime constructor; zero counts as no
                // date and leaves the label empty.
                if (Album.DateModified != 0)
                {
                    var date = new DateTime(Album.DateModified);
                    result = date.ToString("MMM dd, yyyy");
                }

                return result;
            }
        }

        public UIAlbum(Album album)
        {
            this.Album = album;

            // A null album throws here, even though both labels handle a null Album; a missing key
            // photo gives an empty thumbnail URL.
            var keyPhoto = album.KeyPhoto;
            AlbumKeyPhoto = new UIPhoto()
            {
                Photo = keyPhoto,
                isVisible = true,
                IsSelected = false,
                ThumbnailUrl = keyPhoto == null ? string.Empty : keyPhoto.ThumbnailUrl
            };
        }
    }
}
