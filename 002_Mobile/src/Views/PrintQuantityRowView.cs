/*
 * Rebuilds its quantity fields whenever the binding context changes, one field for each product in
 * the GlobalQuantityRow's CurrentSizesDisplayed. Each field starts with the quantity shared by the
 * cart's prints of that size, if they share one. When the field loses focus or is completed, a new
 * valid quantity goes to the cart landing page's SetGlobalQuantity.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Bradetec.Libraries.Common.Models.Extensions;
using Bradetec.Libraries.Common.Models.Product;
using Bradetec.Libraries.Telemetry.Interfaces;
using Mobile.Helpers;
using Mobile.Localization.Resx;
using Mobile.Services.Cart;
using Xamarin.Forms;

namespace Mobile.Views
{
    /// <summary>
    /// Cart row over the prints (a GlobalQuantityRow): one quantity field per print size shown in
    /// the cart. A quantity typed there applies to every photo's print of that size (missing
    /// prints are made, zero removes the size).
    /// </summary>
    public class PrintQuantityRowView : ContentView
    {
        private readonly StackLayout _sizes;

        public PrintQuantityRowView()
        {
            _sizes = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Spacing = 15,
                Padding = new Thickness(12, 5)
            };
            Content = new StackLayout
            {
                Children =
                {
                    new Label { Text = AppResources.Qty, Margin = new Thickness(12, 5, 12, 0) },
                    new ScrollView { Orientation = ScrollOrientation.Horizontal, Content = _sizes }
                }
            };
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            // Old fields are removed first, so a context that is not a GlobalQuantityRow leaves
            // the row empty.
            _sizes.Children.Clear();
            if (!(BindingContext is GlobalQuantityRow row))
                return;

            foreach (var product in row.CurrentSizesDisplayed)
                _sizes.Children.Add(CreateSizeField(product));
        }

        private View CreateSizeField(Product product)
        {
            var size = new Label
            {
                Text = product.GetDescription("ShortDescription", App.CultureInfo.Name),
                HorizontalTextAlignment = TextAlignment.Center
            };
            var quantity = new Entry
            {
                Keyboard = Keyboard.Numeric,
                WidthRequest = 60,
                HorizontalTextAlignment = TextAlignment.Center
            };
            AutomationProperties.SetIsInAccessibleTree(quantity, true);
            AutomationProperties.SetName(quantity, AppResources.Qty + " " + size.Text);
            // The size's quantity when every photo's print of it has the same one.
            var quantities = App.Container.GetInstance<ICartService>().CurrentCart.GetItemsOfType(ProductType.Print)
                .Where(p => p.Product.Id == product.Id).Select(p => p.RelativeQuantity).Distinct().ToList();
            // Prints of this size at 2, 2 and 2 give "2". Prints at 2 and 3, or no prints at all,
            // leave the field blank.
            if (quantities.Count == 1)
                quantity.Text = quantities[0].ToString();
            // Each field keeps the last value it sent, so an Unfocused that follows Completed does
            // not send the same quantity twice.
            string applied = quantity.Text;
            EventHandler apply = async (sender, e) =>
            {
                if (string.IsNullOrWhiteSpace(quantity.Text) || quantity.Text == applied || !Settings.IsQuantityValid(quantity.Text))
                    return;
                // Updated before the await, so a second event during the call already sees the new
                // value.
                applied = quantity.Text;
                try
                {
                    await App.CartLandingPage.SetGlobalQuantity(product, int.Parse(quantity.Text));
                }
                catch (Exception ex)
                {
                    await App.Container.GetInstance<ITelemetryService>().TrackError(ex, new Dictionary<string, string>
                    {
                        { "Method", "PrintQuantityRowView::Quantity_Unfocused" }
                    });
                }
            };
            // Unfocused carries FocusEventArgs, so it goes through a wrapper; Completed takes the
            // handler directly.
            quantity.Unfocused += (sender, e) => apply(sender, e);
            // The keyboard's Done ends the edit as leaving the field does.
            quantity.Completed += apply;
            return new StackLayout { Children = { size, quantity } };
        }
    }
}
