/*
 * Shows a popup list of quantity choices for one MobilePrint, each priced with the product's base
 * cost at that quantity. The choices are computed once, when the page is built. Tapping a row
 * writes the quantity and its text to the print, asks the cart landing page to update totals, and
 * closes the popup.
 */
using System.Collections.Generic;
using System.Linq;
using Mobile.Localization.Resx;
using Mobile.Models;
using Rg.Plugins.Popup.Extensions;
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;

namespace Mobile.Views
{
    /// <summary>
    /// Popup for choosing the quantity of a multi-surface cart item (cards): twenty choices in
    /// steps of the product's step quantity (or its minimum), each with its price. Picking one
    /// sets the item's quantity, updates the cart totals and closes the popup; a tap outside
    /// closes it unchanged.
    /// </summary>
    public class QuantityPopupPage : PopupPage
    {
        private const int NumberOfChoices = 20;
        private readonly MobilePrint _print;

        public QuantityPopupPage(MobilePrint print)
        {
            _print = print;
            // Tapping the dimmed background closes the popup and leaves the quantity as it was.
            CloseWhenBackgroundIsClicked = true;
            BackgroundColor = Color.FromRgba(0, 0, 0, 0.4);

            var list = new ListView
            {
                ItemsSource = GetChoices(print),
                RowHeight = 44,
                ItemTemplate = new DataTemplate(() =>
                {
                    var quantity = new Label { VerticalTextAlignment = TextAlignment.Center, FontSize = 16 };
                    quantity.SetBinding(Label.TextProperty, nameof(QuantityChoice.Quantity));
                    var price = new Label { VerticalTextAlignment = TextAlignment.Center, HorizontalOptions = LayoutOptions.EndAndExpand, FontSize = 16 };
                    price.SetBinding(Label.TextProperty, nameof(QuantityChoice.Price));
                    var row = new StackLayout
                    {
                        Orientation = StackOrientation.Horizontal,
                        Padding = new Thickness(15, 0),
                        Children = { quantity, price }
                    };
                    // Screen readers announce each row by its quantity.
                    row.SetBinding(AutomationProperties.NameProperty, nameof(QuantityChoice.Quantity));
                    return new ViewCell { View = row };
                })
            };
            list.ItemTapped += async (sender, e) =>
            {
                if (e.Item is QuantityChoice choice)
                {
                    // The quantity is written before the popup closes.
                    SetQuantity(choice.Quantity);
                    await Navigation.PopPopupAsync();
                }
            };

            Content = new Frame
            {
                BackgroundColor = Color.White,
                CornerRadius = 3,
                Padding = new Thickness(0, 10),
                Margin = new Thickness(30, 60),
                VerticalOptions = LayoutOptions.Center,
                HeightRequest = 420,
                Content = new StackLayout
                {
                    Children =
                    {
                        new Label
                        {
                            Text = AppResources.SelectQuantity,
                            FontSize = 18,
                            HorizontalTextAlignment = TextAlignment.Center,
                            Margin = new Thickness(0, 0, 0, 10)
                        },
                        list
                    }
                }
            };
        }

        private void SetQuantity(int quantity)
        {
            // With no print there is nothing to set, and the list is empty as well.
            if (_print == null)
                return;
            _print.RelativeQuantity = quantity;
            // Stored as text because the cart row compares its entry's text with it.
            _print.PreviousQuantity = quantity.ToString();
            // The totals update is skipped when there is no cart landing page.
            App.CartLandingPage?.UpdateTotals();
        }

        private static List<QuantityChoice> GetChoices(MobilePrint print)
        {
            if (print == null)
                return new List<QuantityChoice>();

            // A step quantity of 10 gives a step of 10. Without a step quantity and with MinQTY 25
            // the step is 25, and MinQTY 0 gives a step of 1.
            int step = print.HasStepQuantity && print.StepQuantity > 0 ? print.StepQuantity : System.Math.Max(1, print.MinQTY);
            // The list starts at the larger of the step and the minimum. A step of 10 with MinQTY
            // 25 gives 25, 35, 45 and so on.
            int first = System.Math.Max(step, print.MinQTY);
            return Enumerable.Range(0, NumberOfChoices)
                .Select(i => first + i * step)
                .Where(q => q <= MobilePrint.MaxQTY)
                .Select(q => new QuantityChoice
                {
                    Quantity = q,
                    Price = App.TenantContext.FormatPrice(print.Product.GetCost(Bradetec.Libraries.Common.Enumerations.CostQueryType.Base, q) * q)
                })
                .ToList();
        }

        /// <summary>One row of the popup: a quantity and what it costs.</summary>
        private class QuantityChoice
        {
            public int Quantity { get; set; }

            public string Price { get; set; }
        }
    }
}
