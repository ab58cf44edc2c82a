/*
 * Builds the order summary in code rather than in XAML: a row of column headers, a read-only list
 * of the ordered items, the subtotal, shipping, promo, tax and total rows, and a promo code entry
 * with its applied discounts. Almost every value comes from bindings to the BindingContext's
 * properties, so the view holds no order data of its own. Focus changes on the promo entry toggle
 * the current cart's KeyboardPrompted. Discount rows call back into this view to show their help
 * alert and to be removed.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using Mobile.Behaviors;
using Mobile.Effects;
using Mobile.Localization;

namespace Mobile.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class OrderSummaryView : ContentView
    {
        /// <summary>
        /// The view model's command that removes an applied discount; run with the discount row.
        /// </summary>
        public static readonly BindableProperty RemoveDiscountCommandProperty =
            BindableProperty.Create(nameof(RemoveDiscountCommand), typeof(System.Windows.Input.ICommand), typeof(OrderSummaryView), null);

        /// <summary>
        /// These are assigned only by InitializeComponent, so they and the public accessors below
        /// are null until the constructor has run it.
        /// </summary>
        private Grid EntryField;
        private Label PromoCodeApplied;
        private Label PromoCodeHeading;
        private Span ShippingMethod;
        private Label SubTotal;
        private Label SubTotalLabel;
        private Label Tax;
        private Label TaxLabel;
        private Span TaxRate;
        private Label Total;
        private Label TotalLabel;
        private CollectionView collectionView;
        private Entry entry;
        private ListView orderList;
        private Label shiplabel;
        private Label shipvalue;

        public OrderSummaryView()
        {
            InitializeComponent();
            // Binds this view's own property to the BindingContext's RemoveDiscountCommand. Each
            // discount row has the discount itself as its context, so the tap handler reads the
            // command from here.
            this.SetBinding(RemoveDiscountCommandProperty, "RemoveDiscountCommand");
        }

        public System.Windows.Input.ICommand RemoveDiscountCommand
        {
            get => (System.Windows.Input.ICommand)GetValue(RemoveDiscountCommandProperty);
            set => SetValue(RemoveDiscountCommandProperty, value);
        }

        /// <summary>The promo code entry and its discounts (hidden on a placed order).</summary>
        public Grid EntryContainer => EntryField;
        public Span OrderShippingMethodText => ShippingMethod;
        public Label PromoCodeText => PromoCodeApplied;
        public Label PromoCodeTitle => PromoCodeHeading;
        public Label ShipText => shipvalue;
        public Label Shiplabel => shiplabel;
        public Label SubTotalText => SubTotal;
        public Label TaxText => Tax;
        public Label TotalText => Total;

        /// <summary>
        /// The place-order buttons bind to the cart's KeyboardPrompted: they are hidden while the
        /// promo code is typed, and shown again when the entry loses focus (unless the order is
        /// already placed).
        /// </summary>
        private void Entry_OnFocused(object sender, FocusEventArgs e)
        {
            var cart = App.CartLandingPage?.CurrentCart;
            if (cart != null)
                cart.KeyboardPrompted = false;
        }

        private void Entry_OnUnfocused(object sender, FocusEventArgs e)
        {
            var cart = App.CartLandingPage?.CurrentCart;
            // Once OrderVerified is set, losing focus leaves KeyboardPrompted false.
            if (cart != null && !cart.OrderVerified)
                cart.KeyboardPrompted = true;
        }

        /// <summary>
        /// The help icon of a discount row shows the discount's description in full.
        /// </summary>
        private async void ImageButton_OnClicked(object sender, System.EventArgs e)
        {
            // Expects the button's parent layout to hold the description label as its first child;
            // any other layout shows no alert.
            var row = (sender as View)?.Parent as Layout<View>;
            var description = row != null && row.Children.Count > 0 ? (row.Children[0] as Label)?.Text : null;
            var page = Application.Current?.MainPage;
            if (page != null && !string.IsNullOrEmpty(description))
                await page.DisplayAlert(Translate("PromoCode"), description, Translate("OK"));
        }

        /// <summary>
        /// "Remove" on a discount row runs the view model's RemoveDiscountCommand with that row.
        /// </summary>
        private void TapGestureRecognizer_OnTapped(object sender, System.EventArgs e)
        {
            var discount = (sender as BindableObject)?.BindingContext;
            var command = RemoveDiscountCommand;
            // Nothing runs when the row has no context, no command is bound, or CanExecute refuses
            // the discount.
            if (discount != null && command != null && command.CanExecute(discount))
                command.Execute(discount);
        }

        private void InitializeComponent()
        {
            var content = new StackLayout { Spacing = 0 };

            // Column headers of the item table
            var headerLayout = new StackLayout();
            var headerGrid = new Grid { Margin = new Thickness(0, -5, 0, 0) };
            headerGrid.RowDefinitions.Add(new RowDefinition());
            headerGrid.RowDefinitions.Add(new RowDefinition());
            headerGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(206, GridUnitType.Star) });
            headerGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(80, GridUnitType.Star) });
            headerGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(80, GridUnitType.Star) });
            headerGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(100, GridUnitType.Star) });

            var productHeader = new Label
            {
                Text = Translate("Product"),
                FontFamily = "sans-serif-medium",
                Style = Resource<Style>("MediumFontStyles"),
                HorizontalTextAlignment = TextAlignment.Start,
                Margin = new Thickness(12, 0, 0, 0)
            };
            Grid.SetRow(productHeader, 1);
            Grid.SetColumn(productHeader, 0);
            headerGrid.Children.Add(productHeader);

            var quantityHeader = new Label
            {
                Text = Translate("Quantity"),
                FontFamily = "sans-serif-medium",
                Style = Resource<Style>("MediumFontStyles"),
                HorizontalTextAlignment = TextAlignment.Center,
                Margin = new Thickness(12, 0, 0, 0)
            };
            AutomationProperties.SetName(quantityHeader, Translate("Qty"));
            AutomationProperties.SetHelpText(quantityHeader, Translate("Qty"));
            Grid.SetRow(quantityHeader, 1);
            Grid.SetColumn(quantityHeader, 1);
            headerGrid.Children.Add(quantityHeader);

            var unitPriceHeader = new Label
            {
                Text = Translate("UnitPrice"),
                Style = Resource<Style>("MediumFontStyles"),
                FontFamily = "sans-serif-medium",
                HorizontalTextAlignment = TextAlignment.Center,
                Margin = new Thickness(0, 0, 1, 0)
            };
            Grid.SetRow(unitPriceHeader, 1);
            Grid.SetColumn(unitPriceHeader, 2);
            headerGrid.Children.Add(unitPriceHeader);

            var totalPriceHeader = new Label
            {
                Text = Translate("TotalPrice"),
                Style = Resource<Style>("MediumFontStyles"),
                FontFamily = "sans-serif-medium",
                HorizontalTextAlignment = TextAlignment.End,
                Margin = new Thickness(0, 0, 12, 4)
            };
            Grid.SetRow(totalPriceHeader, 1);
            Grid.SetColumn(totalPriceHeader, 3);
            headerGrid.Children.Add(totalPriceHeader);

            headerLayout.Children.Add(headerGrid);
            headerLayout.Children.Add(new BoxView
            {
                BackgroundColor = Resource<Color>("ColorSeparator"),
                HeightRequest = 1,
                Margin = new Thickness(0, -10, 0, 0)
            });
            content.Children.Add(headerLayout);

            // Ordered items
            orderList = new ListView
            {
                IsEnabled = false,
                HasUnevenRows = false,
                Margin = new Thickness(0),
                RowHeight = Device.RuntimePlatform == Device.Android ? 160 : 0
            };
            orderList.SetBinding(ListView.ItemsSourceProperty, "OrderItems");
            AutomationProperties.SetName(orderList, "OrderSummaryView-OrderList");
            orderList.Behaviors.Add(new AutoHeightBehavior());
            var orderItemLoader = new OrderItemTemplate { root = this };
            var orderItemTemplate = new DataTemplate(orderItemLoader.LoadDataTemplate);
            orderItemLoader.parentValues = new object[] { orderItemTemplate, orderList, content, this };
            orderList.ItemTemplate = orderItemTemplate;
            content.Children.Add(orderList);

            content.Children.Add(new BoxView
            {
                BackgroundColor = Resource<Color>("ColorSeparator"),
                HeightRequest = 1,
                Margin = new Thickness(0)
            });

            // Totals
            var totalsLayout = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Margin = new Thickness(0, 10, 0, 0)
            };

            var captionLayout = new StackLayout
            {
                Orientation = StackOrientation.Vertical,
                Margin = new Thickness(12, 0, 0, 0)
            };

            SubTotalLabel = new Label
            {
                Text = Translate("SubTotal"),
                Style = Resource<Style>("MediumFontStyles"),
                Margin = new Thickness(0, 0, 0, 5)
            };
            AutomationProperties.SetHelpText(SubTotalLabel, Translate("SubTotal"));
            SubTotalLabel.SetBinding(AutomationProperties.NameProperty, "summary.SubTotal");
            captionLayout.Children.Add(SubTotalLabel);

            shiplabel = new Label { Margin = new Thickness(0, 0, 0, 5) };
            shiplabel.SetBinding(IsVisibleProperty, "HasShipping");
            var shippingText = new FormattedString();
            shippingText.Spans.Add(new Span { Text = Translate("Shipping"), Style = Resource<Style>("MediumFontStyles") });
            shippingText.Spans.Add(new Span { Text = "  " });
            shippingText.Spans.Add(new Span { Text = "(" });
            ShippingMethod = new Span { Style = Resource<Style>("MediumFontStyles") };
            ShippingMethod.SetBinding(Span.TextProperty, new Binding("ShippingMethodText", BindingMode.OneWay));
            ShippingMethod.SetBinding(AutomationProperties.HelpTextProperty, new Binding("summary.ShippingMethod", BindingMode.OneWay));
            ShippingMethod.SetBinding(AutomationProperties.NameProperty, "summary.Shipping");
            shippingText.Spans.Add(ShippingMethod);
            shippingText.Spans.Add(new Span { Text = ")" });
            shiplabel.FormattedText = shippingText;
            captionLayout.Children.Add(shiplabel);

            PromoCodeHeading = new Label
            {
                Margin = new Thickness(0, 0, 0, 5),
                Text = Translate("PromoCode"),
                Style = Resource<Style>("MediumFontStyles"),
                TextColor = Color.Green
            };
            PromoCodeHeading.SetBinding(IsVisibleProperty, "PromoCodeToRemove");
            captionLayout.Children.Add(PromoCodeHeading);

            TaxLabel = new Label { Margin = new Thickness(0, 0, 0, 10) };
            var taxText = new FormattedString();
            taxText.Spans.Add(new Span { Text = Translate("Tax"), Style = Resource<Style>("MediumFontStyles") });
            taxText.Spans.Add(new Span { Text = "  " });
            TaxRate = new Span { Style = Resource<Style>("MediumFontStyles") };
            TaxRate.SetBinding(Span.TextProperty, new Binding("TaxRateText", BindingMode.OneWay));
            TaxRate.SetBinding(AutomationProperties.HelpTextProperty, new Binding("summary.TaxRate", BindingMode.OneWay));
            TaxRate.SetBinding(AutomationProperties.NameProperty, "summary.TaxRate");
            taxText.Spans.Add(TaxRate);
            TaxLabel.FormattedText = taxText;
            captionLayout.Children.Add(TaxLabel);

            TotalLabel = new Label
            {
                Text = Translate("Total"),
                FontAttributes = FontAttributes.Bold,
                Style = Resource<Style>("MediumFontStyles"),
                Margin = new Thickness(0, 0, 0, 5)
            };
            AutomationProperties.SetHelpText(TotalLabel, Translate("Total"));
            TotalLabel.SetBinding(AutomationProperties.NameProperty, new Binding("summary.Total", BindingMode.OneWay));
            captionLayout.Children.Add(TotalLabel);

            totalsLayout.Children.Add(captionLayout);

            var valueLayout = new StackLayout
            {
                Orientation = StackOrientation.Vertical,
                HorizontalOptions = LayoutOptions.EndAndExpand,
                Margin = new Thickness(0, 0, 12, 0)
            };

            SubTotal = new Label
            {
                HorizontalTextAlignment = TextAlignment.End,
                Style = Resource<Style>("MediumFontStyles"),
                Margin = new Thickness(0, 0, 0, 5)
            };
            SubTotal.SetBinding(Label.TextProperty, "SubTotalText");
            valueLayout.Children.Add(SubTotal);

            shipvalue = new Label
            {
                HorizontalTextAlignment = TextAlignment.End,
                Style = Resource<Style>("MediumFontStyles"),
                Margin = new Thickness(0, 0, 0, 5)
            };
            shipvalue.SetBinding(IsVisibleProperty, "HasShipping");
            shipvalue.SetBinding(Label.TextProperty, "ShippingText");
            valueLayout.Children.Add(shipvalue);

            PromoCodeApplied = new Label
            {
                HorizontalTextAlignment = TextAlignment.End,
                Style = Resource<Style>("MediumFontStyles"),
                TextColor = Resource<Color>("ColorCheckBox")
            };
            PromoCodeApplied.SetBinding(IsVisibleProperty, "PromoCodeToRemove");
            PromoCodeApplied.SetBinding(Label.TextProperty, "PromoCodeText");
            valueLayout.Children.Add(PromoCodeApplied);

            Tax = new Label
            {
                HorizontalTextAlignment = TextAlignment.End,
                Style = Resource<Style>("MediumFontStyles"),
                Margin = new Thickness(0, 0, 0, 5)
            };
            Tax.SetBinding(Label.TextProperty, "TaxText");
            valueLayout.Children.Add(Tax);

            valueLayout.Children.Add(new BoxView
            {
                WidthRequest = 20,
                HeightRequest = 1,
                BackgroundColor = Resource<Color>("ColorSeparator")
            });

            Total = new Label
            {
                HorizontalTextAlignment = TextAlignment.End,
                FontAttributes = FontAttributes.Bold,
                Style = Resource<Style>("MediumFontStyles"),
                Margin = new Thickness(0, 0, 0, 5)
            };
            Total.SetBinding(Label.TextProperty, "TotalText");
            valueLayout.Children.Add(Total);

            totalsLayout.Children.Add(valueLayout);
            content.Children.Add(totalsLayout);

            // Promo code entry
            EntryField = new Grid { Margin = new Thickness(10, 5, 10, 0) };
            EntryField.SetBinding(IsVisibleProperty, "PromoEntryVisible");
            EntryField.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            EntryField.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

            var promoTitle = new Label { Style = Resource<Style>("LargeFontStyles") };
            promoTitle.SetBinding(Label.TextProperty, new Binding("PromoTitle", converter: Resource<IValueConverter>("ColonConverter")));
            Grid.SetRow(promoTitle, 0);
            EntryField.Children.Add(promoTitle);

            var promoLayout = new StackLayout();
            Grid.SetRow(promoLayout, 1);

            var promoEntryLayout = new StackLayout { Orientation = StackOrientation.Horizontal };

            entry = new Entry
            {
                AutomationId = "PromoCode_Entry",
                TabIndex = 1,
                Placeholder = Translate("PromoCodeHeading"),
                Style = Resource<Style>("PromoTextBox"),
                WidthRequest = 230,
                Keyboard = Keyboard.Create(KeyboardFlags.CapitalizeCharacter)
            };
            FlexLayout.SetAlignSelf(entry, FlexAlignSelf.Start);
            AutomationProperties.SetIsInAccessibleTree(entry, true);
            entry.Focused += Entry_OnFocused;
            entry.Unfocused += Entry_OnUnfocused;
            entry.SetBinding(Entry.TextProperty, new Binding("PromoEnteredByUser", BindingMode.TwoWay));
            entry.Effects.Add(new PaddingEffect { Padding = new Thickness(10, 0, 10, 0) });
            promoEntryLayout.Children.Add(entry);

            var applyButton = new Button
            {
                Text = Translate("ApplyPromo"),
                HeightRequest = 38,
                BackgroundColor = Resource<Color>("ColorButtonSecondaryBackgroundColor"),
                TextColor = Resource<Color>("ColorPrimary"),
                HorizontalOptions = LayoutOptions.End,
                Margin = new Thickness(10, 0, 0, 0),
                MinimumHeightRequest = 110,
                CornerRadius = 0,
                Padding = new Thickness(5, 0, 5, 0)
            };
            applyButton.SetBinding(Button.CommandProperty, "ApplyPromoCodeCommand");
            promoEntryLayout.Children.Add(applyButton);

            promoLayout.Children.Add(promoEntryLayout);

            collectionView = new CollectionView();
            collectionView.SetBinding(ItemsView.ItemsSourceProperty, "AppliedDiscounts");
            collectionView.SetBinding(SelectableItemsView.SelectedItemProperty, new Binding("SelectedItem", BindingMode.OneWayToSource));
            Grid.SetRow(collectionView, 0);
            collectionView.SetBinding(HeightRequestProperty, "CollectionHeight");
            var discountItemLoader = new DiscountItemTemplate { root = this };
            var discountItemTemplate = new DataTemplate(discountItemLoader.LoadDataTemplate);
            discountItemLoader.parentValues = new object[] { discountItemTemplate, collectionView, promoLayout, EntryField, content, this };
            collectionView.ItemTemplate = discountItemTemplate;
            promoLayout.Children.Add(collectionView);

            EntryField.Children.Add(promoLayout);
            content.Children.Add(EntryField);

            content.Children.Add(new BoxView
            {
                BackgroundColor = Resource<Color>("ColorSeparator"),
                HeightRequest = 1,
                Margin = new Thickness(0)
            });

            Content = content;
        }

        private static string Translate(string key)
        {
            // Runs the translation markup extension directly, with no service provider, and casts
            // its result to string.
            return (string)((IMarkupExtension)new TranslateExtension { Text = key }).ProvideValue(null);
        }

        private static T Resource<T>(string key)
        {
            // A value of another type throws here, during InitializeComponent.
            return (T)Application.Current.Resources[key];
        }
    }
}
