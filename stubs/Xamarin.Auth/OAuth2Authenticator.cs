// Replaces Xamarin.Auth's OAuth2Authenticator (Xamarin.Auth NuGet library, not served here).
// A small replacement written from this app's callers: an authenticator carrying the provider's
// OAuth 2 settings (client id, scope, authorize and redirect URLs) that the app's auth services
// pass in, with the authorize URL it would open. Signing in itself is the stand-in of
// Authenticator (ended by the host's sign-in screen); a redirect URL carrying a token can also be handed
// to OnPageLoading, which completes the sign-in with that token.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Xamarin.Auth
{
    public class OAuth2Authenticator : Authenticator
    {
        /// <summary>Implicit flow: the token comes back in the redirect URL.</summary>
        public OAuth2Authenticator(string clientId, string scope, Uri authorizeUrl, Uri redirectUrl)
            : this(clientId, null, scope, authorizeUrl, redirectUrl, null)
        {
        }

        /// <summary>Code flow: a code comes back and is exchanged at accessTokenUrl.</summary>
        public OAuth2Authenticator(string clientId, string clientSecret, string scope, Uri authorizeUrl, Uri redirectUrl, Uri accessTokenUrl, bool isUsingNativeUI = false)
        {
            ClientId = clientId;
            ClientSecret = clientSecret;
            Scope = scope;
            AuthorizeUrl = authorizeUrl ?? throw new ArgumentNullException(nameof(authorizeUrl));
            RedirectUrl = redirectUrl ?? throw new ArgumentNullException(nameof(redirectUrl));
            AccessTokenUrl = accessTokenUrl;
            IsUsingNativeUI = isUsingNativeUI;
        }

        public string ClientId { get; }
        public string ClientSecret { get; }
        public string Scope { get; }
        public Uri AuthorizeUrl { get; }
        public Uri RedirectUrl { get; }
        public Uri AccessTokenUrl { get; }
        public bool IsUsingNativeUI { get; }

        /// <summary>The provider's sign-in address, with client id, redirect, scope and response type.</summary>
        public virtual Task<Uri> GetInitialUrlAsync()
        {
            var query = new List<string>
            {
                "client_id=" + Uri.EscapeDataString(ClientId ?? ""),
                "redirect_uri=" + Uri.EscapeDataString(RedirectUrl.AbsoluteUri),
                "response_type=" + (AccessTokenUrl == null ? "token" : "code"),
            };
            if (!string.IsNullOrEmpty(Scope))
                query.Add("scope=" + Uri.EscapeDataString(Scope));
            var builder = new UriBuilder(AuthorizeUrl);
            var existing = builder.Query.TrimStart('?');
            builder.Query = string.Join("&", new[] { existing }.Where(s => s.Length > 0).Concat(query));
            return Task.FromResult(builder.Uri);
        }

        /// <summary>
        /// Handles a page the sign-in reached: at the redirect address, an access_token (fragment or
        /// query) completes the sign-in, an error parameter fails it.
        /// </summary>
        public virtual void OnPageLoading(Uri url)
        {
            if (url == null || !url.AbsoluteUri.StartsWith(RedirectUrl.GetLeftPart(UriPartial.Path), StringComparison.OrdinalIgnoreCase))
                return;
            var values = Parse(url.Query).Concat(Parse(url.Fragment)).GroupBy(p => p.Key).ToDictionary(g => g.Key, g => g.Last().Value);
            if (values.TryGetValue("error", out var error))
                OnError(values.TryGetValue("error_description", out var description) ? description : error);
            else if (values.ContainsKey("access_token") || values.ContainsKey("code"))
                OnSucceeded(new Account(null, values));
        }

        private static IEnumerable<KeyValuePair<string, string>> Parse(string part)
        {
            return (part ?? "").TrimStart('?', '#')
                .Split('&', StringSplitOptions.RemoveEmptyEntries)
                .Select(pair => pair.Split('=', 2))
                .Select(kv => new KeyValuePair<string, string>(Uri.UnescapeDataString(kv[0]), kv.Length > 1 ? Uri.UnescapeDataString(kv[1].Replace('+', ' ')) : ""));
        }
    }
}
