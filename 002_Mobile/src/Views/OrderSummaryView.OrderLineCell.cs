/*
 * Builds, in code, the list cell for one order line: a two-row grid whose top row holds product,
 * quantity, unit price and total labels bound by property name to the cell's binding context, and
 * whose bottom row spans all columns with status text. Styles, colors and a converter are looked
 * up by key through FindResource, which walks up the parent chain and then falls back to
 * application resources. A cancelled line shows the "Cancelled" label, otherwise the
 * estimated-time labels, because both sides bind IsCancelled with one side inverted.
 */
using Mobile.Localization;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Mobile.Views
{
    public partial class OrderSummaryView : ContentView
    {
        /// <summary>
        /// Returns a new cell on each call, with relative binding paths, so values come from
        /// whatever object becomes the cell's BindingContext. Resources are resolved when this
        /// runs, so before the view has a parent only its own and application resources are found.
        /// </summary>
        internal ViewCell CreateOrderLineCell()
        {
            // Star widths are proportional: with weights 206, 80, 80 and 100 (sum 466), the
            // product column gets about 44% of the width, each middle column about 17% and the
            // total column about 21%. Both rows share the height equally.
            var grid = new Grid
            {
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Margin = new Thickness(5, 5, 0, 5),
                RowDefinitions =
                {
                    new RowDefinition { Height = new GridLength(1, GridUnitType.Star) },
                    new RowDefinition { Height = new GridLength(1, GridUnitType.Star) }
                },
                ColumnDefinitions =
                {
                    new ColumnDefinition { Width = new GridLength(206, GridUnitType.Star) },
                    new ColumnDefinition { Width = new GridLength(80, GridUnitType.Star) },
                    new ColumnDefinition { Width = new GridLength(80, GridUnitType.Star) },
                    new ColumnDefinition { Width = new GridLength(100, GridUnitType.Star) }
                }
            };

            var productLayout = new StackLayout { Margin = new Thickness(5, 5, 0, 0) };
            Grid.SetColumn(productLayout, 0);
            Grid.SetRow(productLayout, 0);

            var productLabel = new Label
            {
                HorizontalTextAlignment = TextAlignment.Start,
                VerticalTextAlignment = TextAlignment.Center,
                Style = FindResource("MediumFontStyles") as Style
            };
            productLabel.SetBinding(Label.TextProperty, "Product");
            AutomationProperties.SetIsInAccessibleTree(productLabel, true);
            productLayout.Children.Add(productLabel);
            grid.Children.Add(productLayout);

            var quantityLabel = new Label
            {
                HorizontalTextAlignment = TextAlignment.Center,
                VerticalTextAlignment = TextAlignment.Center,
                Style = FindResource("MediumFontStyles") as Style,
                Margin = new Thickness(12, 0, 0, 0)
            };
            quantityLabel.SetBinding(Label.TextProperty, "Quantity");
            AutomationProperties.SetIsInAccessibleTree(quantityLabel, true);
            Grid.SetColumn(quantityLabel, 1);
            Grid.SetRow(quantityLabel, 0);
            grid.Children.Add(quantityLabel);

            var unitPriceLabel = new Label
            {
                HorizontalTextAlignment = TextAlignment.Center,
                VerticalTextAlignment = TextAlignment.Center,
                Style = FindResource("MediumFontStyles") as Style
            };
            unitPriceLabel.SetBinding(Label.TextProperty, "UnitPrice");
            AutomationProperties.SetIsInAccessibleTree(unitPriceLabel, true);
            Grid.SetColumn(unitPriceLabel, 2);
            Grid.SetRow(unitPriceLabel, 0);
            grid.Children.Add(unitPriceLabel);

            var totalPriceLabel = new Label
            {
                HorizontalTextAlignment = TextAlignment.End,
                VerticalTextAlignment = TextAlignment.Center,
                Style = FindResource("MediumFontStyles") as Style,
                HorizontalOptions = LayoutOptions.End,
                Margin = new Thickness(0, 0, 10, 0)
            };
            totalPriceLabel.SetBinding(Label.TextProperty, "TotalPrice");
            AutomationProperties.SetIsInAccessibleTree(totalPriceLabel, true);
            Grid.SetColumn(totalPriceLabel, 3);
            Grid.SetRow(totalPriceLabel, 0);
            grid.Children.Add(totalPriceLabel);

            // Placed in the second row across all four columns, so the status text can run the
            // full width of the cell.
            var statusLayout = new StackLayout
            {
                VerticalOptions = LayoutOptions.End,
                Spacing = 0
            };
            Grid.SetRow(statusLayout, 1);
            Grid.SetColumnSpan(statusLayout, 4);
            Grid.SetColumn(statusLayout, 0);

            var cancelledLabel = new Label
            {
                Text = (string)((IMarkupExtension)new TranslateExtension { Text = "Cancelled" }).ProvideValue(null),
                Margin = new Thickness(0),
                VerticalTextAlignment = TextAlignment.Start,
                Style = FindResource("MediumFontStyles") as Style
            };
            // Shown only while the bound IsCancelled is true.
            cancelledLabel.SetBinding(VisualElement.IsVisibleProperty, "IsCancelled");
            // The pattern match leaves the default text color when the key is absent or not a
            // Color.
            if (FindResource("ColorWarning") is Color warningColor)
                cancelledLabel.TextColor = warningColor;
            statusLayout.Children.Add(cancelledLabel);

            // If the key resolves to nothing usable this is null, and the two bindings below then
            // apply IsCancelled without conversion.
            var booleanInverter = FindResource("BooleanInverter") as IValueConverter;

            var estimatedTimeHeader = new Label
            {
                FontAttributes = FontAttributes.Bold,
                Style = FindResource("MediumFontStyles") as Style
            };
            estimatedTimeHeader.SetBinding(Label.TextProperty, "EstimatedTimeHeaderText");
            estimatedTimeHeader.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsCancelled", converter: booleanInverter));
            statusLayout.Children.Add(estimatedTimeHeader);

            var estimatedTimeBody = new Label
            {
                Style = FindResource("SmallFontStyles") as Style,
                TextColor = Color.Green
            };
            estimatedTimeBody.SetBinding(Label.TextProperty, "EstimatedTimeBodyText");
            estimatedTimeBody.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsCancelled", converter: booleanInverter));
            statusLayout.Children.Add(estimatedTimeBody);

            grid.Children.Add(statusLayout);

            return new ViewCell { View = grid };
        }

        /// <summary>
        /// Searches this element first and then each parent's Resources, so the nearest definition
        /// of a key wins over outer ones. It then tries the current application's resources and
        /// returns null when no dictionary holds the key or there is no current application.
        /// </summary>
        private object FindResource(string key)
        {
            for (Element element = this; element != null; element = element.Parent)
            {
                if (element is VisualElement visual && visual.Resources != null && visual.Resources.TryGetValue(key, out var value))
                    return value;
            }

            var appResources = Application.Current?.Resources;
            return appResources != null && appResources.TryGetValue(key, out var appValue) ? appValue : null;
        }
    }
}
