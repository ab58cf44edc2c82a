/*
 * Code-behind for a Xamarin.Forms content page whose XAML layout is compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Mobile.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LoadingIndicatorPage : ContentPage
    {
        public LoadingIndicatorPage()
        {
            // Builds the page's content from its XAML.
            InitializeComponent();
        }
    }
}
