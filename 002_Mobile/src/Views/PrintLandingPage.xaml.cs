using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Mobile.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PrintLandingPage : ContentPage
    {
        public PrintLandingPage()
        {
            // Must run first: it creates CartToolbarItem, which is null until then and which
            // SetupCartIcon needs.
            InitializeComponent();

            Helpers.ViewModel.SetupCartIcon(this, CartToolbarItem);

            BindingContext = new ViewModels.ProductLandingPageViewModel(Navigation);
        }

        //Upon end user selecting cart icon, remember that the user has been to the cart and proceed to cart landingpage
        async void ToolbarItem_Clicked(object sender, EventArgs e)
        {
            Helpers.Settings.UserHasBeenToCart = true;
            await Navigation.PushAsync(App.CartLandingPage);
        }

		async void ProductCreationButton_Clicked(object sender, EventArgs e)
		{
			// Each tap opens a new photo chooser in ProductEdit mode.
			await Navigation.PushAsync(new ImageSourcePage(ChoosePhotoActions.ProductEdit));
		}
    }
}
