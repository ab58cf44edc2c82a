/*
 * Login checks the e-mail and password on the device, stores them in Settings and then asks the
 * photo centre provider whether it now holds a token; that answer decides between closing the page
 * and asking again. The LoggingIn flag keeps one sign-in running at a time. Thrown errors are sent
 * to telemetry and shown through RequestCorrectLogin with the no-service message. The two website
 * commands open addresses taken from Settings and set NavigatingToWebsite before leaving.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;
using Bradetec.Libraries.Common.Enumerations;
using Bradetec.Libraries.Common.Models;
using Bradetec.Libraries.Telemetry.Interfaces;
using Mobile.Helpers;
using Mobile.Localization.Resx;
using Mobile.Services.Auth;
using Xamarin.Forms;

namespace Mobile.ViewModels
{
    /// <summary>
    /// Sign-in to the retailer's photo centre with e-mail and password. The credentials are kept
    /// in the secure settings, where the photo centre provider reads them; a sign-in the provider
    /// accepts closes the page and raises OnAuthLoginComplete, a refused one asks for a correct
    /// login (RequestCorrectLogin) and forgets the credentials.
    /// </summary>
    public class PhotoCenterLoginModalPageViewModel : CommonViewModel
    {
        private string _email;
        private string _password;
        /// <summary>
        /// Set for the whole of a Login run and cleared in its finally, so taps made while a
        /// sign-in is running are ignored.
        /// </summary>
        private bool _loggingIn;

        public event AuthLoginComplete OnAuthLoginComplete;

        /// <summary>
        /// Raised when the login cannot be used; the page shows DisplayError, LoginMessage and
        /// Confirm.
        /// </summary>
        public event Action RequestCorrectLogin;

        public PhotoCenterLoginModalPageViewModel()
        {
            Navigation = App.MainNavgation;
            IsBusy = false;
            // Only the Picus retailer gets its own title resource; every other retailer shares the
            // standard one.
            PhotoCenterLoginTitle = App.TenantContext.Code == RetailerCode.Picus
                ? AppResources.PhotoCenterTitleVellevan
                : AppResources.PhotoCenterTitle;
            PhotoCenterLoginBottomLabel = AppResources.Login;
            DisplayError = AppResources.Attention;
            Confirm = AppResources.OK;

            // Login catches its own exceptions, so the async lambda leaves none unobserved from
            // the command.
            LoginCommand = new Command(async () => await Login());
            GoToForgotPasswordUrl = new Command(() => OpenWebsite(Settings.PhotoCenterForgotPasswordUrl));
            GoToAlrezaPhotoCenterRegisterUrl = new Command(() => OpenWebsite(Settings.PhotoCenterRegisterUrl));
        }

        public string PhotoCenterLoginTitle { get; }

        public string PhotoCenterLoginBottomLabel { get; }

        public string Email
        {
            get => _email;
            set
            {
                _email = value;
                OnPropertyChanged(nameof(Email));
            }
        }

        public string Password
        {
            get => _password;
            set
            {
                _password = value;
                OnPropertyChanged(nameof(Password));
            }
        }

        public string DisplayError { get; private set; }

        public string LoginMessage { get; private set; }

        public string Confirm { get; private set; }

        /// <summary>
        /// True while the page is left for the retailer's website (register, forgot password), so
        /// leaving does not count as a cancelled sign-in.
        /// </summary>
        public bool NavigatingToWebsite { get; set; }

        public bool LoggingIn
        {
            get => _loggingIn;
            private set
            {
                _loggingIn = value;
                OnPropertyChanged(nameof(LoggingIn));
            }
        }

        public ICommand LoginCommand { get; }

        public ICommand GoToForgotPasswordUrl { get; }

        public ICommand GoToAlrezaPhotoCenterRegisterUrl { get; }

        private async Task Login()
        {
            if (LoggingIn)
                return;

            // The trimmed e-mail must contain "@" and the password must not be empty (whitespace
            // alone passes, unlike the e-mail). For example, " a@b " is stored as "a@b", while
            // "ab" stops here without any backend call.
            string email = Email?.Trim();
            if (string.IsNullOrWhiteSpace(email) || !email.Contains("@") || string.IsNullOrEmpty(Password))
            {
                LoginMessage = AppResources.Email + " / " + AppResources.Password;
                RequestCorrectLogin?.Invoke();
                return;
            }

            LoggingIn = true;
            IsBusy = true;
            try
            {
                // The order matters: both values are written before HasRepoToken is called.
                Settings.PhotoCenterUsername = email;
                Settings.PhotoCenterPassword = Password;

                bool signedIn = await App.CloudProvider.GetProvider(RepositorySource.AlrezaPhotoCenter).HasRepoToken();
                if (signedIn)
                {
                    // Pops only when another page lies beneath this one.
                    if (Navigation.NavigationStack.Count > 1)
                        await Navigation.PopAsync();
                    OnAuthLoginComplete?.Invoke();
                }
                else
                {
                    Settings.PhotoCenterUsername = string.Empty;
                    Settings.PhotoCenterPassword = string.Empty;
                    // Clearing Password also empties the page's password field through its change
                    // notification.
                    Password = string.Empty;
                    LoginMessage = AppResources.Login + ": " + AppResources.Email + " / " + AppResources.Password;
                    RequestCorrectLogin?.Invoke();
                }
            }
            catch (Exception ex)
            {
                // Unlike a refusal, a thrown error leaves the stored credentials in Settings.
                await App.Container.GetInstance<ITelemetryService>().TrackError(ex, new Dictionary<string, string>
                {
                    { nameof(PhotoCenterLoginModalPageViewModel) + "::" + nameof(Login), "Error" }
                });
                LoginMessage = AppResources.NoServiceMessagebody;
                RequestCorrectLogin?.Invoke();
            }
            finally
            {
                // Both flags are reset on every path, including refusal and error.
                IsBusy = false;
                LoggingIn = false;
            }
        }

        private void OpenWebsite(string url)
        {
            // A blank or relative address does nothing, and NavigatingToWebsite keeps its value.
            if (string.IsNullOrWhiteSpace(url) || !Uri.TryCreate(url, UriKind.Absolute, out Uri uri))
                return;

            // Set before OpenUri so the page sees it when the app is left; nothing here resets it.
            NavigatingToWebsite = true;
            Device.OpenUri(uri);
        }
    }
}
