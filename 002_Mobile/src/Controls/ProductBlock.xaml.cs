/*
 * A product tile with a normal and a wide layout, both defined in XAML. The constructor builds the
 * XAML tree and then overlays a loading spinner on the image area. Callers attach one tap command
 * to both layouts and can switch to the wide layout with its own price text.
 */
using Bradetec.Libraries.Common.Models.Product;
using System;
using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Mobile.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ProductBlock : ContentView
    {
        public ProductType Type { get; set; }
        public Product Product { get; set; }

        public ProductBlock()
        {
            // This must run before SetUpIndicator, because productImage and ImageLayout are
            // assigned here and would be null before it.
            InitializeComponent();
            SetUpIndicator();
        }

        public string ProductType { get; set; }

        public string ProductTitle { get; set; }

        public string ProductPrice { get; set; }

        public string ProductImage { get; set; }

        internal void SetTappedGesture(ICommand productTappedGesture)
        {
            // The same command goes on both layouts' gestures, so taps keep working whichever
            // layout is visible.
            ProductBlockGesture.Command = productTappedGesture;
            ProductBlockGestureWide.Command = productTappedGesture;
        }


        public void SetWideText(string text)
        {
            productPriceWide.Text = text;
            // This hides the normal block and shows the wide one; nothing here switches back.
            productBlock.IsVisible = false;
            productBlockWide.IsVisible = true;
        }

        private void SetUpIndicator()
        {
            var activityIndicator = new ActivityIndicator();
            activityIndicator.SetBinding(ActivityIndicator.IsRunningProperty, "IsLoading");
            // The image is the binding source, so the spinner runs while its IsLoading is true.
            activityIndicator.BindingContext = productImage;
            activityIndicator.Color = Color.Black;
            activityIndicator.Opacity = 0.3;
            AbsoluteLayout.SetLayoutFlags(activityIndicator, AbsoluteLayoutFlags.PositionProportional);
            // With PositionProportional, 0.5,0.5 centres the auto-sized spinner within
            // ImageLayout.
            AbsoluteLayout.SetLayoutBounds(activityIndicator, new Rectangle(0.5, 0.5, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));
            ImageLayout.Children.Add(activityIndicator);
        }
    }
}
