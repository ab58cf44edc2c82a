/*
 * Shows the terms help page in a web view, hiding the page content behind a busy overlay on a gray
 * background while each page loads. The constructor starts in the busy state, and the navigation
 * handlers switch it on when loading starts and off when it ends. The back button steps back
 * through web history before leaving the page.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Mobile.Helpers;
using Mobile.Localization;

namespace Mobile.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TermPage : BasePage
    {
        public TermPage()
        {
            InitializeComponent();

            // Starts busy so the overlay stays up until the first load ends and webOnEndNavigating
            // clears it.
            SetActivityIndicator(true);

            // The cart icon is only set up when the tenant has at least one product type.
            if (App.TenantContext.GetProductTypes().Count > 0)
            {
                ViewModel.SetupCartIcon(this, CartToolbarItem);
            }

            TermContentWeb.Source = Settings.GetPhotoHelpUrl(Settings.UrlHelpContentTerms);
        }

        protected override bool OnBackButtonPressed()
        {
            // Returning true consumes the press, so back moves through web history first and
            // leaves the page only from the first page loaded.
            if (TermContentWeb.CanGoBack)
            {
                TermContentWeb.GoBack();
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
            // The content and the overlay are always shown opposite to each other.
            PageStack.IsVisible = !isBusy;

            FrameLayerIndicator.IsVisible = isBusy;
            FrameLayerIndicator.IsRunning = isBusy;

            FrameLayer.IsVisible = isBusy;
            FrameLabel.IsVisible = isBusy;

            if (isBusy)
            {
                this.BackgroundColor = Color.Gray;
            }
            else
            {
                this.BackgroundColor = Color.White;
            }

        }
    }
}
