using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using Bradetec.Libraries.Common.Models;
using Mobile.Helpers;
using Newtonsoft.Json.Linq;

namespace Mobile.Services.ServicesApi.IntegrationServices
{
    /// <summary>
    /// The user's Google Photos albums from the Library API (Settings.GooglePhotosApiUrl): albums,
    /// then each album's media items (mediaItems:search by album), following the page tokens.
    /// </summary>
    public class GooglePhotoService : IPhotoIntegrationService
    {
        public async Task<List<Album>> GetAlbums(string token)
        {
            var albums = new List<Album>();
            string pageToken = null;
            do
            {
                JObject page = await PhotoApi.Send(HttpMethod.Get, Settings.GooglePhotosApiUrl + "albums?pageSize=50" + (pageToken != null ? "&pageToken=" + System.Uri.EscapeDataString(pageToken) : ""), token);
                foreach (JToken item in page["albums"] ?? new JArray())
                {
                    var album = new Album { Id = (string)item["id"], DisplayName = (string)item["title"], RepositorySource = RepositorySource.GooglePhotos };
                    album.Photos = await GetPhotos(album.Id, token, albums.Sum(a => a.Photos.Count));
                    album.KeyPhoto = album.Photos.FirstOrDefault();
                    albums.Add(album);
                }
                pageToken = (string)page["nextPageToken"];
            } while (pageToken != null);
            return albums;
        }

        /// <summary>
        /// An album's photos, numbered on from the photos of the albums before it, so an id names one photo of the
        /// account: a media item's base address with "=d" is the photo, with a size its thumbnail.
        /// </summary>
        private static async Task<List<Photo>> GetPhotos(string albumId, string token, int numbered)
        {
            var photos = new List<Photo>();
            string pageToken = null;
            do
            {
                var search = new JObject { ["albumId"] = albumId, ["pageSize"] = 100 };
                if (pageToken != null)
                    search["pageToken"] = pageToken;
                JObject page = await PhotoApi.Send(HttpMethod.Post, Settings.GooglePhotosApiUrl + "mediaItems:search", token, search);
                int first = numbered + photos.Count;
                photos.AddRange((page["mediaItems"] ?? new JArray()).Where(i => i["mediaMetadata"]?["photo"] != null).Select((item, i) => new Photo
                {
                    Id = first + i + 1, Guid = (string)item["id"], DisplayName = (string)item["filename"],
                    Path = item["baseUrl"] + "=d", ScreenSizeUrl = item["baseUrl"] + "=d", ThumbnailUrl = item["baseUrl"] + "=w256-h256",
                    Width = (int)item["mediaMetadata"]["width"], Height = (int)item["mediaMetadata"]["height"],
                    MediaSource = MediaSource.Web, RepositorySource = RepositorySource.GooglePhotos
                }));
                pageToken = (string)page["nextPageToken"];
            } while (pageToken != null);
            return photos;
        }
    }
}
