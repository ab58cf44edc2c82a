/*
 * Fills a collection view with a fixed list of even quantities and binds the view to itself.
 */
using Mobile.Localization;
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Mobile.Views.SubViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class QuantityView : ContentView
    {
        public QuantityView()
        {
            InitializeComponent();
            // Field initializers run before this body, so squares already yields 2, 4, … 40 (each
            // of 1 to 20 doubled).
            foreach(var quantity in squares)
            {                
                ItemQuantities.Add(quantity);
            }

            MultiSurfaceQuantityCollection.ItemsSource = ItemQuantities;
            // XAML bindings without their own source then resolve against this view's properties,
            // such as PriceAndQuantity.
            BindingContext = this;
        }
        public string PriceAndQuantity { get; set; }
        int baseInterval = 25;
        List<int> ItemQuantities = new List<int>();
        IEnumerable<int> squares = Enumerable.Range(1, 20).Select(x => x + x);
    }
}
