/*
 * Shows help content in a web view and covers it with a busy overlay while pages load. Network
 * state is read once when the page is built. If that reading is not Internet, every navigation is
 * cancelled and each finished navigation shows a JavaScript alert. When the feedback page finishes
 * loading, the account's name, email, phone and the device description are written into its form
 * fields by injected script. The back button first steps back through web history, then asks the
 * web page to close open sections, and only then leaves the page.
 */
using System;
using Mobile.Controls;
using Mobile.Helpers;
using Mobile.Localization.Resx;
using Mobile.Services.Account;
using Xamarin.Essentials;
using Mobile.Interfaces;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using AppResources = Mobile.Localization.Resx.AppResources;
using Mobile.Models;
using System.Linq;
using System.Threading.Tasks;
using Device = Xamarin.Forms.Device;

namespace Mobile.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PhotoHelpPage : BasePage
    {
        private readonly IAccountService _accountService = App.Container.GetInstance<IAccountService>();

        private bool goBack = false;

        public PhotoHelpPage()
        {
            InitializeComponent();

            SetActivityIndicator(true);

            if (App.TenantContext.GetProductTypes().Count > 0)
            {
                ViewModel.SetupCartIcon(this, CartToolbarItem);
            }

            HelpContentWeb.Source = (WebViewSource)Settings.GetPhotoHelpUrl(Settings.UrlHelpContentHelp);

            // A snapshot taken once: both handlers below compare against it, so a later change in
            // connectivity is not seen.
            var current = DependencyService.Get<IDeviceEssentials>().NetworkAccess;

            HelpContentWeb.Navigated += (o, s) =>
            {
                var NoNetworkMessage = AppResources.NoNetworkMessage;
                if (current != NetworkAccess.Internet)
                {
                    // The message is escaped so that quotes or line breaks in the localized text
                    // cannot end the script's string literal early.
                    HelpContentWeb.EvaluateJavaScriptAsync("alert('" + EscapeScriptText(NoNetworkMessage) + "')");
                }

                if (s.Url.Contains("/Home/Feedback"))
                {
                    try
                    {
                        // Waits synchronously for the account. A null account skips all field
                        // filling, including DeviceInfo.
                        var account = _accountService.GetAccountInfo().Result;

                        if (account != null)
                        {
                            var script = string.Empty;
                            // The name field is filled only when both parts exist. It uses plain
                            // assignment because it is the first part of the script, and the later
                            // fields are appended.
                            if (account.FirstName != null && account.LastName != null)
                            {
                                script = "document.getElementById('" + "Name" + "').value = '" + EscapeScriptText(account.FirstName + " " + account.LastName) + "';";
                            }

                            if (account.EmailAddress != null)
                            {
                                script +=
                                    "document.getElementById('" + "Email" + "').value = '" + EscapeScriptText(account.EmailAddress) + "';";
                            }

                            if (account.PhoneNumber != null)
                            {
                                script +=
                                    "document.getElementById('" + "PhoneNumber" + "').value = '" + EscapeScriptText(account.PhoneNumber) + "';";
                            }

                            script +=
                                "document.getElementById('" + "DeviceInfo" + "').value = '" + EscapeScriptText(DependencyService.Get<IDeviceEssentials>().DeviceDescription) + "';";

                            HelpContentWeb.EvaluateJavaScriptAsync(script);
                        }

                    }
                    catch (Exception)
                    {
                        throw;
                    }

                }
            };

            // Cancels every navigation, including links inside the help content, while the
            // snapshot is not Internet.
            HelpContentWeb.Navigating += (sender, e) =>
            {
                if (current != NetworkAccess.Internet)
                {
                    e.Cancel = true;
                }
            };

        }


        /// <summary>
        /// Returns true on both branches, so leaving the page is decided only by
        /// CollapseHelpSection once web history is exhausted.
        /// </summary>
        protected override bool OnBackButtonPressed()
        {
            if (!HelpContentWeb.CanGoBack)
            {
                Device.BeginInvokeOnMainThread(async () => await CollapseHelpSection());
                return true;
            }
            else
            {
                HelpContentWeb.GoBack();
                return true;
            }
        }


        /// <summary>
        /// Shows the overlay when a navigation starts; webOnEndNavigating hides it when the
        /// navigation ends.
        /// </summary>
        void webOnNavigating(object sender, WebNavigatingEventArgs e)
        {
            SetActivityIndicator(true);

        }

        void webOnEndNavigating(object sender, WebNavigatedEventArgs e)
        {
            SetActivityIndicator(false);

        }

        async Task CollapseHelpSection()
        {
            try
            {

                // Reads the page's global allOpened as a string. If the result is null, Equals
                // throws, and the catch below leaves the page.
                string eval = await HelpContentWeb.EvaluateJavaScriptAsync("allOpened");
                if (eval.Equals("true"))
                {
                    await HelpContentWeb.EvaluateJavaScriptAsync("closeAll()");
                }
                else
                {
                    // Pops the page only when the base handler does not report the press as
                    // handled.
                    if (!base.OnBackButtonPressed())
                        await Navigation.PopAsync();
                }
            }
            catch
            {
                if (!base.OnBackButtonPressed())
                    await Navigation.PopAsync();
            }
        }

        /// <summary>
        /// Swaps the content stack and the loading overlay, and uses a gray background while busy
        /// and a white one otherwise.
        /// </summary>
        void SetActivityIndicator(bool isBusy)
        {
            PageStack.IsVisible = !isBusy;
            FrameLayerIndicator.IsVisible = isBusy;
            FrameLayerIndicator.IsRunning = isBusy;
            FrameLayer.IsVisible = isBusy;
            FrameLabel.IsVisible = isBusy;

            if (isBusy)
            {
                BackgroundColor = Color.Gray;

            }
            else
            {
                BackgroundColor = Color.White;
            }
        }

        static string EscapeScriptText(string value)
        {
            // Backslashes are doubled first, so the backslashes added for quotes and line breaks
            // are not doubled again. For example, O'Neil becomes O\'Neil. A null value returns
            // null.
            return value?.Replace("\\", "\\\\").Replace("'", "\\'").Replace("\r", "\\r").Replace("\n", "\\n");
        }
    }
}
