/*
 * Posts a request object as JSON to a backend function and returns the response body as text. The
 * function's address is the base address plus the request type's name, with any trailing "Request"
 * removed by GetFunctionName. PostJson checks its inputs and builds that address, then adds the
 * key header only when a key is set. It sends through the single HttpClient given to the
 * constructor (the parameterless constructor makes its own). Any non-success status becomes an
 * HttpRequestException that carries the address, the numeric status and the body.
 */
using System;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using Bradetec.Libraries.ServiceApi.Interfaces;
using Bradetec.Libraries.ServiceApi.Models;
using Newtonsoft.Json;

namespace Bradetec.Libraries.ServiceApi
{
    /// <summary>
    /// IServiceApi over HttpClient. The key goes in the "x-functions-key" header when there is one.
    /// </summary>
    public class HttpServiceApi : IServiceApi
    {
        public const string KeyHeader = "x-functions-key";

        private const string RequestSuffix = "Request";

        private readonly HttpClient _httpClient;

        public HttpServiceApi()
            : this(new HttpClient())
        {
        }

        public HttpServiceApi(HttpClient httpClient)
        {
            _httpClient = httpClient ?? throw new ArgumentNullException(nameof(httpClient));
        }

        public async Task<string> PostJson(ApiDetails apiDetails, object request)
        {
            if (apiDetails == null || string.IsNullOrWhiteSpace(apiDetails.BaseUrl))
            {
                throw new ArgumentException("The API address is missing.", nameof(apiDetails));
            }
            if (request == null)
            {
                throw new ArgumentNullException(nameof(request));
            }

            var uri = new Uri(apiDetails.BaseUrl.TrimEnd('/') + "/" + GetFunctionName(request.GetType()));
            using (var message = new HttpRequestMessage(HttpMethod.Post, uri))
            {
                message.Content = new StringContent(JsonConvert.SerializeObject(request), Encoding.UTF8, "application/json");
                if (!string.IsNullOrEmpty(apiDetails.ApiKey))
                {
                    message.Headers.Add(KeyHeader, apiDetails.ApiKey);
                }

                using (HttpResponseMessage response = await _httpClient.SendAsync(message).ConfigureAwait(false))
                {
                    // The body is read before the status check so that a failure message can
                    // include the backend's own answer.
                    string body = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                    if (!response.IsSuccessStatusCode)
                    {
                        throw new HttpRequestException($"{uri} answered {(int)response.StatusCode}: {body}");
                    }
                    return body;
                }
            }
        }

        /// <summary>
        /// The type name without a "Request" ending.
        /// </summary>
        public static string GetFunctionName(Type requestType)
        {
            string name = requestType.Name;
            // The length test keeps a type named just "Request" as it is instead of turning it
            // into an empty name; the match is ordinal, so "VerifyAddressrequest" is not trimmed.
            if (name.Length > RequestSuffix.Length && name.EndsWith(RequestSuffix, StringComparison.Ordinal))
            {
                name = name.Substring(0, name.Length - RequestSuffix.Length);
            }
            return name;
        }
    }
}
