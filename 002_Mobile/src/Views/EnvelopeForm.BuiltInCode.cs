/*
 * Builds the envelope form page entirely in code, with no XAML: a cart toolbar item, two radio
 * rows, name, street, city, state and zip fields, a saved-address link, and a Continue button
 * below a scroll view. Every control binds by path to the page's BindingContext. The fields, the
 * picker and the link bind IsEnabled to UseBlank through the BooleanInverter resource, so they are
 * disabled while a blank envelope is chosen.
 */
using Mobile.Behaviors;
using Mobile.Effects;
using Mobile.Localization;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using CheckBox = Mobile.Controls.CheckBox;

namespace Mobile.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EnvelopeForm : ContentPage
    {
        private ToolbarItem CartToolbarItem;
        private ScrollView FormScrollView;
        private Label BlankEnvelopeLabel;
        private Label UseReturnAddressEnvelopeLabel;
        private Label NameLabel;
        private Entry Name;
        private Label AddressLabel;
        private Entry Address;
        private Label CityLabel;
        private Entry City;
        private Label StateLabel;
        private Picker State;
        private Image DropdownArrow;
        private Label ZipLabel;
        private Entry ZipCode;
        private Label UseSavedAddressLabel;
        private Button EnvelopeActionButton;

        public EnvelopeForm()
        {
            // This must run first, because each control field stays null until it has been built
            // here.
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            var inverter = FromResources<IValueConverter>("BooleanInverter");

            CartToolbarItem = new ToolbarItem();
            CartToolbarItem.SetBinding(MenuItem.IconProperty, "ToolbarIcon");
            CartToolbarItem.SetBinding(MenuItem.CommandProperty, "GoToCartCommand");
            ToolbarItems.Add(CartToolbarItem);

            var header = new Label
            {
                Text = Translate("EditEnvelope"),
                Style = FromResources<Style>("HeaderText"),
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Margin = new Thickness(14, 7, 14, 10)
            };

            BlankEnvelopeLabel = new Label
            {
                Text = Translate("BlankEnvelope"),
                Style = FromResources<Style>("LargeText"),
                Margin = new Thickness(0, -3, 0, 0)
            };
            var blankRow = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                HorizontalOptions = LayoutOptions.Start,
                Children =
                {
                    CreateRadioButton(BlankEnvelopeLabel, 1, "UseBlank", "UseBlankCommand"),
                    BlankEnvelopeLabel
                }
            };

            UseReturnAddressEnvelopeLabel = new Label
            {
                Text = Translate("UseReturnAddressEnvelope"),
                Style = FromResources<Style>("LargeText"),
                Margin = new Thickness(0, -2, 0, 0)
            };
            var returnAddressRow = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                HorizontalOptions = LayoutOptions.Start,
                Children =
                {
                    CreateRadioButton(UseReturnAddressEnvelopeLabel, 2, "UseSaved", "UseSavedCommand"),
                    UseReturnAddressEnvelopeLabel
                }
            };

            NameLabel = CreateFieldLabel("Name");
            Name = CreateFieldEntry(NameLabel, "Name", "Name", 3, inverter, true);

            AddressLabel = CreateFieldLabel("Address");
            Address = CreateFieldEntry(AddressLabel, "Address", "Street", 4, inverter, true);

            CityLabel = CreateFieldLabel("City");
            City = CreateFieldEntry(CityLabel, "City", "City", 5, inverter, true);

            StateLabel = new Label
            {
                Text = "",
                Style = FromResources<Style>("LargeText"),
                Margin = new Thickness(1, 0, 1, 2)
            };
            AutomationProperties.SetHelpText(StateLabel, Translate("State"));

            State = new Picker
            {
                HeightRequest = 38,
                WidthRequest = 350,
                Style = FromResources<Style>("Textbox"),
                FontSize = 18,
                FontFamily = "Roboto",
                TabIndex = 6,
                Margin = new Thickness(0, 2, 0, 0)
            };
            AutomationProperties.SetLabeledBy(State, StateLabel);
            AutomationProperties.SetName(State, Translate("State"));
            Grid.SetRow(State, 0);
            State.SetValue(AiForms.Effects.Border.OnProperty, true);
            State.SetValue(AiForms.Effects.Border.WidthProperty, 1d);
            State.SetValue(AiForms.Effects.Border.ColorProperty, Color.FromRgb(156, 156, 156));
            State.SetBinding(VisualElement.IsEnabledProperty, new Binding("UseBlank", converter: inverter));
            State.SetBinding(Picker.SelectedIndexProperty, "SelectedRegion");
            State.Effects.Add(new PaddingEffect { Padding = new Thickness(10, 0, 10, 0) });
            var pickerBehavior = new PickerCommandBehavior();
            pickerBehavior.SetBinding(PickerCommandBehavior.SelectionChangedCommandProperty, "PickerChangedCommand");
            State.Behaviors.Add(pickerBehavior);

            DropdownArrow = new Image
            {
                Source = "icon_dropdown_arrow.xml",
                WidthRequest = 20,
                HeightRequest = 20,
                HorizontalOptions = LayoutOptions.EndAndExpand,
                Margin = new Thickness(0, 0, 12, 0)
            };
            Grid.SetRow(DropdownArrow, 0);

            var stateGrid = new Grid();
            stateGrid.RowDefinitions.Add(new RowDefinition());
            stateGrid.Children.Add(State);
            stateGrid.Children.Add(DropdownArrow);

            ZipLabel = new Label
            {
                Text = Translate("SettingsZip"),
                Style = FromResources<Style>("LargeText"),
                HorizontalOptions = LayoutOptions.FillAndExpand
            };
            ZipCode = CreateFieldEntry(ZipLabel, null, "PostalCode", 7, inverter, false);

            UseSavedAddressLabel = new Label
            {
                Text = Translate("UseSavedAddressLabel"),
                Style = FromResources<Style>("LargeText"),
                TextDecorations = TextDecorations.Underline,
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                Margin = new Thickness(0, 5, 0, 0)
            };
            UseSavedAddressLabel.SetBinding(Label.TextColorProperty, "UseSavedAddressTextColor");
            UseSavedAddressLabel.SetBinding(VisualElement.IsEnabledProperty, new Binding("UseBlank", converter: inverter));
            var useSavedTap = new TapGestureRecognizer();
            useSavedTap.SetBinding(TapGestureRecognizer.CommandProperty, "UseSavedAddressCommand");
            UseSavedAddressLabel.GestureRecognizers.Add(useSavedTap);

            var form = new StackLayout
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand,
                Children =
                {
                    header,
                    blankRow,
                    returnAddressRow,
                    CreateSection(NameLabel, Name),
                    CreateSection(AddressLabel, Address),
                    CreateSection(CityLabel, City),
                    CreateSection(StateLabel, stateGrid),
                    CreateSection(ZipLabel, ZipCode, new StackLayout { Children = { UseSavedAddressLabel } })
                }
            };

            FormScrollView = new ScrollView { Content = form };

            EnvelopeActionButton = new Button
            {
                Style = FromResources<Style>("LargeButtonPrimary"),
                Text = Translate("Continue")
            };
            EnvelopeActionButton.Clicked += EnvelopeActionButton_Clicked;

            Content = new StackLayout
            {
                Children =
                {
                    FormScrollView,
                    new StackLayout { Children = { EnvelopeActionButton } }
                }
            };
        }

        private static CheckBox CreateRadioButton(Label label, int tabIndex, string checkedPath, string commandPath)
        {
            // The two images are the checked and unchecked looks, which make this CheckBox act as
            // a radio button. Its state and command come from the paths the caller passes, for
            // example UseBlank and UseBlankCommand.
            var radioButton = new CheckBox("iconRadioButtonSelected.png", "iconRadioButtonUnSelected.png")
            {
                HorizontalOptions = LayoutOptions.StartAndExpand,
                VerticalOptions = LayoutOptions.Center,
                BackgroundColor = Color.Transparent,
                TabIndex = tabIndex,
                WidthRequest = 15,
                Margin = new Thickness(15, -15, 8, 0)
            };
            AutomationProperties.SetLabeledBy(radioButton, label);
            AutomationProperties.SetIsInAccessibleTree(radioButton, true);
            radioButton.SetBinding(CheckBox.CheckedProperty, checkedPath);
            radioButton.SetBinding(CheckBox.CheckedCommandProperty, commandPath);
            return radioButton;
        }

        private static Label CreateFieldLabel(string textKey)
        {
            return new Label
            {
                Text = Translate(textKey),
                Style = FromResources<Style>("LargeText"),
                HorizontalOptions = LayoutOptions.Start,
                Margin = new Thickness(1, 0, 1, 2)
            };
        }

        private Entry CreateFieldEntry(Label label, string placeholderKey, string textPath, int tabIndex, IValueConverter inverter, bool capitalizeWords)
        {
            // Callers pass tab indexes 3, 4, 5 and 7, which leaves 6 for the state picker so that
            // tabbing follows the on-screen order.
            var entry = new Entry
            {
                Margin = new Thickness(0, 2, 0, 0),
                Style = FromResources<Style>("Textbox"),
                TabIndex = tabIndex
            };
            AutomationProperties.SetLabeledBy(entry, label);
            // ZipCode passes null here, so it gets no placeholder.
            if (placeholderKey != null)
                entry.Placeholder = Translate(placeholderKey);
            // The binding is two-way, so typing writes back to the bound property, such as Street
            // or PostalCode.
            entry.SetBinding(Entry.TextProperty, textPath, BindingMode.TwoWay);
            entry.TextChanged += OnTextChanged;
            entry.SetBinding(VisualElement.IsEnabledProperty, new Binding("UseBlank", converter: inverter));
            entry.Effects.Add(new PaddingEffect { Padding = new Thickness(10, 0, 10, 0) });
            if (capitalizeWords)
                entry.Keyboard = Keyboard.Create(KeyboardFlags.CapitalizeWord);
            return entry;
        }

        /// <summary>
        /// Children stack from top to bottom in the order they are passed. The zip section passes a
        /// third child so that the saved-address link sits under the entry.
        /// </summary>
        private static StackLayout CreateSection(params View[] children)
        {
            var section = new StackLayout
            {
                Style = FromResources<Style>("TextboxMargin"),
                HorizontalOptions = LayoutOptions.FillAndExpand
            };
            foreach (var child in children)
                section.Children.Add(child);
            return section;
        }

        private static string Translate(string key)
        {
            return (string)((IMarkupExtension)new TranslateExtension { Text = key }).ProvideValue(null);
        }

        private static T FromResources<T>(string key)
        {
            // A resource of a different type makes this cast throw InvalidCastException.
            return (T)Application.Current.Resources[key];
        }
    }
}
