/*
 * Lets the user empty the cart after a confirmation alert, then has the shared cart landing page
 * clear its view model, show its empty state and refresh its count.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Mobile.ViewModels;
using Mobile.Helpers;

namespace Mobile.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CartTopHeaderView : ContentView
    {
        public CartTopHeaderView()
        {
            InitializeComponent();
        }

        async void EmptyCartClicked(object sender, EventArgs e)
        {
            // Drops repeated taps so one press opens at most one alert.
            if (await MultiTapHandler.IsMultiButtonTap()) return;

            var result = await Application.Current.MainPage.DisplayAlert(Localization.Resx.AppResources.EmptyCartAlertHeading,
                                                                  Localization.Resx.AppResources.EmptyCartAlertBody,
                                                                  Localization.Resx.AppResources.OK,
                                                                  Localization.Resx.AppResources.Cancel);



            // Cancel returns false, leaving the cart untouched.
            if (!result)
            {
                return;
            }
            Device.BeginInvokeOnMainThread(() => (App.CartLandingPage.BindingContext as CartLandingPageViewModel).ClearCart());
            // The argument is always true here, because a false result has already returned.
            App.CartLandingPage.SetupCartIsEmptyPage(result);

            // Posted after the clear request, on the main thread.
            Device.BeginInvokeOnMainThread(() => App.CartLandingPage.UpdateCartCount());
        }
    }
}
