/*
 * Shows a payment web page in a WebView and reads the payment outcome from the URLs it navigates
 * to. The constructor sets up the view model, shows a busy overlay and loads the URL the view
 * model supplies. Reaching the completion URL sends that URL to the view model for parsing. On
 * success the page marks the cart's payment as authorized, logs telemetry, removes itself and
 * pushes order verification; otherwise it marks the payment as not authorized, logs telemetry,
 * shows a decline alert and pops. Reaching the vendor login URL hides the busy overlay.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Bradetec.Libraries.Telemetry.Interfaces;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Mobile.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PaymentPage : ContentPage
    {
        private readonly ViewModels.PaymentViewModel _viewModel;
        /// <summary>
        /// Resolved from the app container when the page is created, before the constructor body
        /// runs.
        /// </summary>
        private readonly ITelemetryService _telemetryService = App.Container.GetInstance<ITelemetryService>();

        public PaymentPage()
        {
            InitializeComponent();

            _viewModel = new ViewModels.PaymentViewModel();
            BindingContext = _viewModel;
            // The overlay stays up until the web view reaches the vendor login URL, where the
            // Navigated handler turns it off.
            SetActivityIndicator(true);

            string paymentUrl = _viewModel.GetPaymentInfoUrl();
            PaymentApiWebView.Source = paymentUrl;
            Helpers.ViewModel.SetupCartIcon(this, CartToolbarItem);
        }

        private async void PaymentApiWebView_Navigated(object sender, WebNavigatedEventArgs e)
        {
            string url = e.Url;
            // The completion prefix is checked first, so a URL that matches both prefixes is
            // handled as a completion.
            if (IsBaseUrl(Helpers.Settings.PaymentCompleteBaseUrl, url))
            {
                string uId;
                // The view model fills uId, which goes into the telemetry event for either
                // outcome.
                bool successful = _viewModel.ProcessCompletedUrl(url, out uId);

                // A parsed URL alone is not enough: the navigation must also have succeeded, or
                // the result counts as a decline.
                if (successful && e.Result == WebNavigationResult.Success)
                {
                    // The page is removed rather than popped, so VerifyOrderPage takes its place
                    // and back navigation skips the payment page.
                    Navigation.RemovePage(this);
                    NavigationPage.SetHasBackButton(this, false);

                    App.CartLandingPage.CurrentCart.OrderPaymentAuth = true;

                    await TrackPaymentResultEvent("Success", uId);

                    // This page is off the stack now, so its own Navigation no longer reaches it.
                    await App.MainNavgation.PushAsync(new VerifyOrderPage());
                }
                else
                {
                    App.CartLandingPage.CurrentCart.OrderPaymentAuth = false;

                    await TrackPaymentResultEvent("Failure", uId);

                    await DisplayAlert(Localization.Resx.AppResources.PaymentDeclinedTitle, Localization.Resx.AppResources.PaymentDeclinedBody, Localization.Resx.AppResources.OK);
                    // Returns to the page that pushed this one.
                    await Navigation.PopAsync();
                }
            }
            else if (IsBaseUrl(Helpers.Settings.PaymentVendorLoginScreenBaseUrl, url))
            {
                SetActivityIndicator(false);
            }
        }

        private bool IsBaseUrl(string baseUrl, string url)
        {
            // A blank baseUrl matches every URL. Otherwise this is a prefix test: base "pay/done"
            // matches "pay/done?x=1" but not "PAY/done".
            return string.IsNullOrWhiteSpace(baseUrl) || url.StartsWith(baseUrl);
        }

        private async Task TrackPaymentResultEvent(string result, string uId)
        {
            try
            {
                var eventDict = new Dictionary<string, string>
                {
                    {"Payment", result},
                    {"uId", uId},
                    {"Method", "PaymentApiWebView_Navigated"},
                    {"ClientId", $"{App.InstallId}"}
                };
                // Sent under the event name "Payment", with the outcome, uId and install id as
                // properties.
                await _telemetryService.TrackEvent("Payment", eventDict);
            }
            catch (Exception )
            {
                // ignore errors in this event tracking method
            }
        }

        /// <summary>
        /// Used to disable input and show visual feedback when busy.
        /// </summary>
        private void SetActivityIndicator(bool isBusy)
        {
            // The page content and the overlay controls are set to opposite states, so only one of
            // them shows at a time.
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
    }
}
