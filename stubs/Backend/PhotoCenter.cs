// Stand-in for the retailer's backend (not rebuilt): the photo centre's albums of the signed-in account, read from
// data.json (photos are images/<name>.png beside it), and where its uploads go (blob storage, Azurite here).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Bradetec.Libraries.Common.Models;
using Microsoft.WindowsAzure.Storage;
using Microsoft.WindowsAzure.Storage.Auth;
using Microsoft.WindowsAzure.Storage.Blob;
using Microsoft.WindowsAzure.Storage.RetryPolicies;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Backend
{
    public partial class CatalogueData
    {
        /// <summary>
        /// The photo-centre albums, each of one account (Email): photos are file names in images/.
        /// </summary>
        public List<PhotoCenterAlbum> PhotoCenterAlbums { get; set; } = new List<PhotoCenterAlbum>();

        /// <summary>
        /// The folder of the data file (its images and templates folders are beside it).
        /// </summary>
        [JsonIgnore]
        public string Folder { get; set; }
    }

    public class PhotoCenterAlbum
    {
        public string Email { get; set; }

        public string Id { get; set; }

        public string DisplayName { get; set; }

        public DateTime Date { get; set; }

        public List<string> Photos { get; set; } = new List<string>();
    }

    public partial class Functions
    {
        /// <summary>
        /// The blob container uploads go to (the app's Settings.PhotoCenterUploadBlobStorageContainer).
        /// </summary>
        public const string UploadContainer = "photocenterupload";

        /// <summary>
        /// The storage account's blob address: PHOTOCENTER_BLOB_URL, else Azurite's default. The
        /// account is Azurite's development account.
        /// </summary>
        public static string BlobUrl => Environment.GetEnvironmentVariable("PHOTOCENTER_BLOB_URL") ?? "http://127.0.0.1:10000/devstoreaccount1";

        /// <summary>
        /// GetPhotoCenterAlbums { Email, Password } → { Success, Albums, UploadUrl }: the account's
        /// albums (List&lt;Album&gt; with their photos' addresses on this server, pixel size and bytes)
        /// and the upload storage address with a write token for 12 hours (the container is made
        /// when missing). A refused sign-in gets no albums.
        /// </summary>
        public object GetPhotoCenterAlbums(JObject request, string siteUrl)
        {
            if (!JObject.FromObject(PhotoCenterSignIn(request)).Value<bool>("Success"))
            {
                return new { Success = false, Albums = new List<Album>(), UploadUrl = (string)null };
            }
            string email = request.Value<string>("Email").Trim();
            long id = 0;
            List<Album> albums = _data.PhotoCenterAlbums
                .Where(a => string.Equals(a.Email, email, StringComparison.OrdinalIgnoreCase))
                .Select(a =>
                {
                    List<Photo> photos = a.Photos.Select(name => CloudPhoto(name, ++id, siteUrl)).ToList();
                    return new Album
                    {
                        Id = a.Id, DisplayName = a.DisplayName, RepositorySource = RepositorySource.AlrezaPhotoCenter,
                        DateModified = a.Date.Ticks, KeyPhoto = photos.FirstOrDefault(), Photos = photos
                    };
                }).ToList();
            return new { Success = true, Albums = albums, UploadUrl = UploadUrl() };
        }

        private Photo CloudPhoto(string name, long id, string siteUrl)
        {
            string path = Path.Combine(_data.Folder, "images", name);
            if (!File.Exists(path))
            {
                throw new FunctionException(404, $"The data names a photo-centre photo '{name}' that images/ does not have.");
            }
            byte[] header = new byte[24];
            using (FileStream file = File.OpenRead(path))
            {
                file.ReadExactly(header);
            }
            string url = siteUrl + "/images/" + Uri.EscapeDataString(name);
            return new Photo
            {
                Id = id, Guid = "pc-" + Path.GetFileNameWithoutExtension(name), DisplayName = name, Path = url, ScreenSizeUrl = url, ThumbnailUrl = url,
                MediaSource = MediaSource.Web, RepositorySource = RepositorySource.AlrezaPhotoCenter,
                // A PNG's header holds its width and height (big-endian) at bytes 16 and 20.
                Width = (header[16] << 24) | (header[17] << 16) | (header[18] << 8) | header[19],
                Height = (header[20] << 24) | (header[21] << 16) | (header[22] << 8) | header[23],
                Size = new FileInfo(path).Length
            };
        }

        /// <summary>
        /// The storage address with a token that may write blobs into the upload container.
        /// </summary>
        private static string UploadUrl()
        {
            var account = new CloudStorageAccount(CloudStorageAccount.DevelopmentStorageAccount.Credentials, new StorageUri(new Uri(BlobUrl)), null, null, null);
            CloudBlobContainer container = account.CreateCloudBlobClient().GetContainerReference(UploadContainer);
            try
            {
                container.CreateIfNotExistsAsync(new BlobRequestOptions { RetryPolicy = new NoRetry(), MaximumExecutionTime = TimeSpan.FromSeconds(5) }, null)
                         .GetAwaiter().GetResult();
            }
            catch (StorageException)
            {
                // The storage is not running: the address is still given, and an upload to it fails.
            }
            string token = container.GetSharedAccessSignature(new SharedAccessBlobPolicy
            {
                Permissions = SharedAccessBlobPermissions.Create | SharedAccessBlobPermissions.Write,
                SharedAccessExpiryTime = DateTimeOffset.UtcNow.AddHours(12)
            });
            return BlobUrl.TrimEnd('/') + token;
        }
    }
}
