/*
 * Turns a tapped ProductBlock into a navigation step: it stores the block's product as the
 * app-wide working product, then navigates by the block's type and title.
 */
using System.Net.Http;
using System.Windows.Input;
using Xamarin.Forms;
using Mobile.Localization.Resx;
using Mobile.Controls;


namespace Mobile.ViewModels
{
    public class ProductOptionPageViewModel : BaseViewModel
    {

        public ProductOptionPageViewModel(INavigation navigation)
        {
            Navigation = navigation;
            GoToImageSourceCommand = new Command(GoToImageSource);
        }

        public ICommand GoToImageSourceCommand { get; protected set; }
        void GoToImageSource(object sender)
        {
            // A parameter that is not a ProductBlock makes this cast throw, and null fails on the
            // next line.
            var productBlock = (ProductBlock)sender;
            App.WorkingProduct = productBlock.Product;
            GoToNextPageDependingOnProductType(productBlock.Type, productBlock.ProductTitle);
        }
    }
}
