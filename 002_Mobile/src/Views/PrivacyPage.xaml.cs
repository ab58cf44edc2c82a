/*
 * Shows the privacy help content in a web view, with a busy overlay over the page while content
 * loads. Navigation events switch the overlay on and off, and the back button steps through the
 * web view's history before leaving the page.
 */
using Mobile.Helpers;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Mobile.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PrivacyPage : BasePage
    {
        public PrivacyPage()
        {

            InitializeComponent();
            // Starts busy so the overlay covers the page until webOnEndNavigating clears it.
            SetActivityIndicator(true);

            if (App.TenantContext.GetProductTypes().Count > 0)
            {
                Helpers.ViewModel.SetupCartIcon(this, CartToolbarItem);
            }

            PrivacyContentWeb.Source = Settings.GetPhotoHelpUrl(Settings.UrlHelpContentPrivacy);
        }

        protected override bool OnBackButtonPressed()
        {

            // Returning true consumes the back press, so the page stays open.
            if (PrivacyContentWeb.CanGoBack)
            {
                PrivacyContentWeb.GoBack();
                return true;
            }
            else
            {
                return base.OnBackButtonPressed();
            }

        }

        private void webOnNavigating(object sender, WebNavigatingEventArgs e)
        {
            SetActivityIndicator(true);
        }

        private void webOnEndNavigating(object sender, WebNavigatedEventArgs e)
        {
            SetActivityIndicator(false);
        }
        private void SetActivityIndicator(bool isBusy)
        {
            // The content stack and the overlay controls get opposite visibility, so only one of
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
