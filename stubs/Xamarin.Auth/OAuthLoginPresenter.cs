// Replaces Xamarin.Auth.Presenters (Xamarin.Auth NuGet library, not served here).
// A small replacement written from this app's callers (ChooseAlbumPage:
// new OAuthLoginPresenter().Login(AuthService.Authenticator)). Login hands the authenticator to
// the host's sign-in screen (Presenting), which ends it as the user answers; with no such screen
// the sign-in is cancelled.
using System;

namespace Xamarin.Auth.Presenters
{
    public class OAuthLoginPresenter
    {
        /// <summary>Raised to show an authenticator's sign-in; the host's screen ends it later (OnSucceeded, OnCancelled).</summary>
        public static event EventHandler<Authenticator> Presenting;

        /// <summary>Shows the sign-in of <paramref name="authenticator"/>; its Completed or Error event reports the outcome.</summary>
        public void Login(Authenticator authenticator)
        {
            if (authenticator == null)
                throw new ArgumentNullException(nameof(authenticator));
            if (Presenting == null)
                authenticator.OnCancelled();
            else
                Presenting(this, authenticator);
        }
    }
}
