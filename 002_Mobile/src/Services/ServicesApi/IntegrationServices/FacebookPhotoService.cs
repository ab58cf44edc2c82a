/*
 * Reads all of a user's Facebook albums and their photos through the Graph API with the given
 * access token. GetAlbums lists the albums and then fetches each album's photos in turn, while
 * ReadAll walks every page of a Graph answer. The photos become web-sourced Photo objects, and the
 * first one becomes the album's key photo.
 */
using System;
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
    /// The user's Facebook albums from the Graph API (Settings.FacebookGraphUrl): me/albums, then
    /// each album's photos, following the pages of each answer.
    /// </summary>
    public class FacebookPhotoService : IPhotoIntegrationService
    {
        public async Task<List<Album>> GetAlbums(string token)
        {
            var albums = new List<Album>();
            foreach (JToken item in await ReadAll(Settings.FacebookGraphUrl + "me/albums?fields=id,name&limit=100", token))
            {
                var album = new Album { Id = (string)item["id"], DisplayName = (string)item["name"], RepositorySource = RepositorySource.FacebookPhotoVideo };
                // The album id is escaped before going into the path. The photo fields include all
                // image sizes so that ToPhoto can choose among them.
                string photos = Settings.FacebookGraphUrl + Uri.EscapeDataString(album.Id) + "/photos?fields=id,name,width,height,images&limit=100";
                album.Photos = (await ReadAll(photos, token)).Select(ToPhoto).ToList();
                album.KeyPhoto = album.Photos.FirstOrDefault();
                albums.Add(album);
            }
            return albums;
        }

        /// <summary>
        /// A photo: its largest image is the photo, its smallest the thumbnail.
        /// </summary>
        private static Photo ToPhoto(JToken item)
        {
            // Images are sorted widest first. The first is used as both the photo and the
            // screen-size address, and the last, the narrowest, as the thumbnail.
            List<JToken> images = item["images"].OrderByDescending(i => (int)i["width"]).ToList();
            return new Photo
            {
                Id = (long)item["id"], Guid = (string)item["id"], DisplayName = (string)item["name"] ?? (string)item["id"],
                Path = (string)images.First()["source"], ScreenSizeUrl = (string)images.First()["source"], ThumbnailUrl = (string)images.Last()["source"],
                Width = (int)item["width"], Height = (int)item["height"],
                MediaSource = MediaSource.Web, RepositorySource = RepositorySource.FacebookPhotoVideo
            };
        }

        private static async Task<List<JToken>> ReadAll(string url, string token)
        {
            var items = new List<JToken>();
            // Pages are read until an answer has no paging.next link. The null-conditional makes a
            // missing paging block end the loop as well.
            while (url != null)
            {
                JObject page = await PhotoApi.Send(HttpMethod.Get, url, token);
                items.AddRange(page["data"]);
                url = (string)page["paging"]?["next"];
            }
            return items;
        }
    }
}
