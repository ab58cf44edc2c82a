// Replaces Xamarin.Auth (the Xamarin.Auth NuGet library, not served here).
// A small replacement written from this app's callers (ChooseAlbumPage presents
// AuthService.Authenticator with OAuthLoginPresenter; the app's auth services build the
// authenticator and listen to its events). It is a plain stand-in for a sign-in flow: no browser
// and no provider are reached. The host's sign-in screen ends it (OnSucceeded with an account,
// OnCancelled, OnError), which raises Completed (unauthenticated when cancelled) or Error.
using System;
using System.Collections.Generic;

namespace Xamarin.Auth
{
    /// <summary>A signed-in user: a name and the provider's properties (e.g. access_token).</summary>
    public class Account
    {
        public Account() : this(null, null)
        {
        }

        public Account(string username, IDictionary<string, string> properties = null)
        {
            Username = username;
            Properties = properties != null ? new Dictionary<string, string>(properties) : new Dictionary<string, string>();
        }

        public string Username { get; set; }

        public Dictionary<string, string> Properties { get; }
    }

    /// <summary>Outcome of a sign-in: the account, or none when the user cancelled.</summary>
    public class AuthenticatorCompletedEventArgs : EventArgs
    {
        public AuthenticatorCompletedEventArgs(Account account)
        {
            Account = account;
        }

        public Account Account { get; }

        public bool IsAuthenticated => Account != null;
    }

    /// <summary>A failed sign-in.</summary>
    public class AuthenticatorErrorEventArgs : EventArgs
    {
        public AuthenticatorErrorEventArgs(string message) : this(message, null)
        {
        }

        public AuthenticatorErrorEventArgs(Exception exception) : this(exception?.Message, exception)
        {
        }

        private AuthenticatorErrorEventArgs(string message, Exception exception)
        {
            Message = message;
            Exception = exception;
        }

        public string Message { get; }

        public Exception Exception { get; }
    }

    /// <summary>A sign-in flow: raises Completed (with or without an account) or Error when it ends.</summary>
    public abstract class Authenticator
    {
        /// <summary>Title of the sign-in screen.</summary>
        public string Title { get; set; }

        /// <summary>Whether the user may cancel the sign-in.</summary>
        public bool AllowCancel { get; set; } = true;

        public event EventHandler<AuthenticatorCompletedEventArgs> Completed;

        public event EventHandler<AuthenticatorErrorEventArgs> Error;

        /// <summary>Ends the sign-in with <paramref name="account"/>.</summary>
        public virtual void OnSucceeded(Account account)
        {
            Completed?.Invoke(this, new AuthenticatorCompletedEventArgs(account));
        }

        /// <summary>Ends the sign-in with a new account of that name and properties.</summary>
        public void OnSucceeded(string username, IDictionary<string, string> accountProperties)
        {
            OnSucceeded(new Account(username, accountProperties));
        }

        /// <summary>Ends the sign-in as cancelled: Completed without an account.</summary>
        public virtual void OnCancelled()
        {
            Completed?.Invoke(this, new AuthenticatorCompletedEventArgs(null));
        }

        /// <summary>Ends the sign-in with an error.</summary>
        public virtual void OnError(string message)
        {
            Error?.Invoke(this, new AuthenticatorErrorEventArgs(message));
        }

        public virtual void OnError(Exception exception)
        {
            Error?.Invoke(this, new AuthenticatorErrorEventArgs(exception));
        }
    }
}
