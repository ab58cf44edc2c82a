// Stand-in for the photo services' APIs, which can't be had (not rebuilt): just the calls the app's Facebook and
// Google Photos readers make, answered for the stand-in account (the one the phone's sign-in gives a token) from
// data.json's FacebookAlbums and GooglePhotosAlbums, photos served from images/. A request without a bearer token
// is refused (401).
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Bradetec.Libraries.Common.Models;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Backend
{
    public partial class CatalogueData
    {
        /// <summary>
        /// The stand-in account's Facebook albums (Id: digits) and Google Photos albums: photos are file names in images/.
        /// </summary>
        public List<PhotoServiceAlbum> FacebookAlbums { get; set; } = new List<PhotoServiceAlbum>();

        public List<PhotoServiceAlbum> GooglePhotosAlbums { get; set; } = new List<PhotoServiceAlbum>();
    }

    public class PhotoServiceAlbum
    {
        public string Id { get; set; }

        public string DisplayName { get; set; }

        public List<string> Photos { get; set; } = new List<string>();
    }

    public partial class Functions
    {
        private static readonly Regex MediaName = new Regex(@"^([A-Za-z0-9_-]+)(=[A-Za-z0-9-]*)?$");

        /// <summary>
        /// Facebook's Graph API under /facebook/ (GET me/albums, GET {album}/photos) and the Google Photos Library API
        /// under /googlephotos/v1/ (GET albums, POST mediaItems:search { albumId }), with the media items' base
        /// addresses /googlephotos/media/{name} (a "=..." size suffix is taken and ignored).
        /// </summary>
        public void MapPhotoServices(WebApplication app)
        {
            app.MapGet("/facebook/me/albums", (HttpContext http) => SignedIn(http, () => new
            {
                data = _data.FacebookAlbums.Select(a => new { id = a.Id, name = a.DisplayName })
            }));
            app.MapGet("/facebook/{albumId}/photos", (string albumId, HttpContext http) => SignedIn(http, () => new
            {
                data = Photos(_data.FacebookAlbums, albumId, http).Select(p => new
                {
                    id = p.Guid, name = p.DisplayName, width = p.Width, height = p.Height,
                    images = new[] { new { source = p.Path, width = p.Width, height = p.Height } }
                })
            }));
            app.MapGet("/googlephotos/v1/albums", (HttpContext http) => SignedIn(http, () => new
            {
                albums = _data.GooglePhotosAlbums.Select(a => new { id = a.Id, title = a.DisplayName })
            }));
            app.MapPost("/googlephotos/v1/mediaItems:search", async (HttpContext http) =>
            {
                JObject search = JObject.Parse(await new StreamReader(http.Request.Body).ReadToEndAsync());
                return SignedIn(http, () => new
                {
                    mediaItems = Photos(_data.GooglePhotosAlbums, (string)search["albumId"], http).Select(p => new
                    {
                        id = p.Guid, filename = p.DisplayName, mimeType = "image/png",
                        baseUrl = SiteUrl(http) + "/googlephotos/media/" + Path.GetFileNameWithoutExtension(p.DisplayName),
                        mediaMetadata = new { width = p.Width.ToString(), height = p.Height.ToString(), photo = new { } }
                    })
                });
            });
            app.MapGet("/googlephotos/media/{item}", (string item) =>
            {
                Match name = MediaName.Match(item);
                string path = Path.Combine(_data.Folder, "images", name.Groups[1].Value + ".png");
                return name.Success && File.Exists(path) ? Results.File(path, "image/png") : Results.NotFound();
            });
        }

        private static IResult SignedIn(HttpContext http, System.Func<object> answer)
        {
            string authorization = http.Request.Headers.Authorization;
            return authorization != null && authorization.StartsWith("Bearer ") && authorization.Length > "Bearer ".Length
                ? Results.Text(JsonConvert.SerializeObject(answer()), "application/json")
                : Results.Text(JsonConvert.SerializeObject(new { error = new { code = 401, message = "A bearer token is required." } }), "application/json", statusCode: 401);
        }

        /// <summary>
        /// The album's photos (a photo's Guid is its id: the album id and its place), none for an album the data lacks.
        /// </summary>
        private List<Photo> Photos(List<PhotoServiceAlbum> albums, string albumId, HttpContext http)
        {
            PhotoServiceAlbum album = albums.FirstOrDefault(a => a.Id == albumId);
            return album == null ? new List<Photo>() : album.Photos.Select((name, i) =>
            {
                Photo photo = CloudPhoto(name, i + 1, SiteUrl(http));
                photo.Guid = album.Id + (i + 1).ToString("00");
                return photo;
            }).ToList();
        }

        private static string SiteUrl(HttpContext http) => $"{http.Request.Scheme}://{http.Request.Host}{http.Request.PathBase}";
    }
}
