using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using Bradetec.Libraries.Common.Models;
using Newtonsoft.Json.Linq;

namespace Mobile.Services.ServicesApi.IntegrationServices
{
    /// <summary>
    /// A photo service's API (Facebook, Google Photos), read with the user's OAuth token.
    /// </summary>
    public interface IPhotoIntegrationService
    {
        /// <summary>
        /// The signed-in user's albums, each with its photos (addresses and pixel sizes).
        /// </summary>
        Task<List<Album>> GetAlbums(string token);
    }

    /// <summary>
    /// The HTTP calls of the photo services: JSON answers to requests that carry the token as a
    /// bearer token.
    /// </summary>
    public static class PhotoApi
    {
        public static readonly HttpClient Http = new HttpClient();

        public static async Task<JObject> Send(HttpMethod method, string url, string token, JObject body = null)
        {
            using (var request = new HttpRequestMessage(method, url))
            {
                request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", token);
                if (body != null)
                    request.Content = new StringContent(body.ToString(), System.Text.Encoding.UTF8, "application/json");
                using (HttpResponseMessage response = await Http.SendAsync(request))
                {
                    response.EnsureSuccessStatusCode();
                    return JObject.Parse(await response.Content.ReadAsStringAsync());
                }
            }
        }
    }
}
