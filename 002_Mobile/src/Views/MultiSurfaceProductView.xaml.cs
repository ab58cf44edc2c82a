/*
 * Shows one print in the cart and handles its item actions: a tap opens a quantity popup for the
 * bound print, Remove asks the cart landing page's view model for confirmation before the cart
 * service deletes it, and Edit hands the print to that view model for cropping.
 */
using Rg.Plugins.Popup.Extensions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Mobile.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MultiSurfaceProductView : ContentView
    {
        private readonly Services.Cart.ICartService _cartService =
            App.Container.GetInstance<Services.Cart.ICartService>();

        public MultiSurfaceProductView()
        {
            InitializeComponent();
        }

        void TapGestureRecognizer_Tapped(object sender, System.EventArgs e)
        {
            var MPrint = BindingContext as Models.MobilePrint;
            // The cast yields null when the binding context is not a print, and that null reaches
            // the popup.
            Navigation.PushPopupAsync(new QuantityPopupPage(MPrint));
        }

        private async void Remove_Clicked(object sender, System.EventArgs e)
        {
            var removePrintBtn = sender as Button;
            var MPrint = this.BindingContext as Models.MobilePrint;
            if (await ((ViewModels.CartLandingPageViewModel)App.CartLandingPage.BindingContext).DisplayConfirmRemoveItemMessage())
            {
                // The removal runs on the main thread, and Wait holds that thread until the
                // removal task finishes.
                Device.BeginInvokeOnMainThread(() => _cartService.RemoveSingleItem(MPrint).Wait());

            }
        }
        private async void Edit_Clicked(object sender, System.EventArgs e)
        {
            var removePrintBtn = sender as Button;
            // Edit reads the print from the button's binding context, which Xamarin.Forms inherits
            // from this view unless it is set on the button.
            var MPrint = removePrintBtn.BindingContext as Models.MobilePrint;
            ((ViewModels.CartLandingPageViewModel)App.CartLandingPage.BindingContext).CropPrint(MPrint);
        }
    }
}
