/*
 * A XAML-compiled content view that loads its markup and holds a cart service taken from the app
 * container.
 */
using Mobile.Services.Cart;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Mobile.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CartHeader : ContentView
    {
        /// <summary>
        /// Resolved when the view is created, before InitializeComponent runs, so App.Container
        /// must already be set up.
        /// </summary>
        private readonly ICartService _cartService = App.Container.GetInstance<ICartService>();

        public CartHeader() 
        {
            InitializeComponent();
        }
    }
}
