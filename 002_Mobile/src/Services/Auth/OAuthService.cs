/*
 * Builds one OAuth2 authenticator on first use and keeps the access token from a successful
 * sign-in. SignOut drops both, so the next use of Authenticator starts a new flow.
 */
using System;
using Xamarin.Auth;

namespace Mobile.Services.Auth
{
    /// <summary>
    /// The OAuth sign-in to one photo service (Facebook, Google Photos). Its authenticator is made
    /// with the service's client id (ProviderAppId); a completed sign-in leaves the access token.
    /// </summary>
    public class OAuthService
    {
        private readonly string _scope;
        private readonly string _authorizeUrl;
        /// <summary>
        /// This is a function rather than a string, so the redirect address is read when the
        /// authenticator is built.
        /// </summary>
        private readonly Func<string> _redirectUrl;
        private Authenticator _authenticator;

        public OAuthService(string scope, string authorizeUrl, Func<string> redirectUrl)
        {
            _scope = scope;
            _authorizeUrl = authorizeUrl;
            _redirectUrl = redirectUrl;
        }

        public string ProviderAppId { get; set; }

        public string Token { get; private set; }

        public Authenticator Authenticator
        {
            get
            {
                // The authenticator is built lazily with the ProviderAppId current at that moment,
                // so ProviderAppId must be set before the first read. Changing it later has no
                // effect until SignOut.
                if (_authenticator == null)
                {
                    var authenticator = new OAuth2Authenticator(ProviderAppId, _scope, new Uri(_authorizeUrl), new Uri(_redirectUrl()));
                    authenticator.Completed += (sender, e) =>
                    {
                        // A cancelled or failed sign-in, or an account without an access_token
                        // property, leaves Token as it was.
                        if (e.IsAuthenticated && e.Account.Properties.TryGetValue("access_token", out string token))
                        {
                            Token = token;
                        }
                    };
                    _authenticator = authenticator;
                }
                return _authenticator;
            }
        }

        public void SignOut()
        {
            Token = null;
            _authenticator = null;
        }
    }
}
