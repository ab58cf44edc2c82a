/*
 * Xamarin.Forms view built from compiled XAML, whose shipping title text callers set after
 * construction.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Mobile.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class OrderShippingView : ContentView
    {
        public OrderShippingView()
        {
            // Loads the XAML layout, making named elements like ShippingTitle usable.
            InitializeComponent();
        }

        public void SetShippingTitle(string text)
        {
            ShippingTitle.Text = text;
        }
    }
}
