// Replaces Xamarin.Auth.Presenters (Xamarin.Auth NuGet library, not served here).
// A small replacement written from this app's callers (ChooseAlbumPage:
// new OAuthLoginPresenter().Login(AuthService.Authenticator)). Presenting runs the stand-in
// sign-in of the authenticator: Completed with the account it was told, Error, or cancel.
using System;

namespace Xamarin.Auth.Presenters
{
    public class OAuthLoginPresenter
    {
        /// <summary>Raised before an authenticator is presented; a host may tell it its outcome here (CompleteWith / FailWith).</summary>
        public static event EventHandler<Authenticator> Presenting;

        /// <summary>Shows the sign-in of <paramref name="authenticator"/>; its Completed or Error event reports the outcome.</summary>
        public void Login(Authenticator authenticator)
        {
            if (authenticator == null)
                throw new ArgumentNullException(nameof(authenticator));
            Presenting?.Invoke(this, authenticator);
            authenticator.Present();
        }
    }
}
