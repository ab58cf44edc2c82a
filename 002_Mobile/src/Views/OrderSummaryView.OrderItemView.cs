/*
 * Builds, in code, one horizontal row for an order item: a description label bound to
 * "Description", a small help image button shown only when "HasBalance" is true, and a
 * right-aligned, tappable "Remove" label. The row gets its own name scope. Styles, colors and the
 * background come from FindStaticResource, which searches this view's ancestors before the
 * application's resources.
 */
using Mobile.Localization;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;

namespace Mobile.Views
{
    public partial class OrderSummaryView : ContentView
    {
        internal View CreateOrderItemView()
        {
            var item = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Margin = new Thickness(0, 0, 0, 10),
                IsVisible = true
            };

            var editForPickUp = new Label();

            // Each call creates a fresh scope, so building several rows never registers "Item" or
            // "EditForPickUp" twice in one scope.
            var nameScope = new NameScope();
            NameScope.SetNameScope(item, nameScope);
            ((INameScope)nameScope).RegisterName("Item", item);
            item.StyleId = "Item";
            ((INameScope)nameScope).RegisterName("EditForPickUp", editForPickUp);
            editForPickUp.StyleId = "EditForPickUp";

            var description = new Label
            {
                Style = (Style)FindStaticResource("MediumFontStyles")
            };
            // The path is resolved against whatever BindingContext the row inherits once it is
            // placed in the tree.
            description.SetBinding(Label.TextProperty, "Description");
            item.Children.Add(description);

            var helpButton = new ImageButton();
            helpButton.SetBinding(VisualElement.IsVisibleProperty, "HasBalance");
            helpButton.Clicked += ImageButton_OnClicked;
            helpButton.VerticalOptions = LayoutOptions.Start;
            helpButton.Margin = new Thickness(5, 1, 0, 0);
            helpButton.HeightRequest = 18;
            helpButton.WidthRequest = 18;
            helpButton.BackgroundColor = (Color)FindStaticResource("TransparentBkgd");
            helpButton.Source = "icon_help.xml";
            item.Children.Add(helpButton);

            // The extension is invoked directly with no service provider, because it is used
            // outside XAML.
            editForPickUp.Text = (string)((IMarkupExtension)new TranslateExtension { Text = "Remove" }).ProvideValue(null);
            editForPickUp.HorizontalOptions = LayoutOptions.EndAndExpand;
            editForPickUp.TextColor = (Color)FindStaticResource("ColorPrimary");

            var tapGesture = new TapGestureRecognizer();
            tapGesture.SetValue(AutomationProperties.IsInAccessibleTreeProperty, true);
            tapGesture.Tapped += TapGestureRecognizer_OnTapped;
            editForPickUp.GestureRecognizers.Add(tapGesture);
            item.Children.Add(editForPickUp);

            return item;
        }

        private object FindStaticResource(string key)
        {
            // The search starts at this view, not at the new row, so the row's own resources are
            // never consulted.
            for (Element element = this; element != null; element = element.Parent)
            {
                if (element is VisualElement visual && visual.Resources != null && visual.Resources.TryGetValue(key, out var value))
                    return value;
            }

            // Reached only when no ancestor defines the key; the indexer throws if the application
            // lacks it too.
            return Application.Current.Resources[key];
        }
    }
}
