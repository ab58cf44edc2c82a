/*
 * A Xamarin.Forms page that collects an envelope mailing address and binds it to an
 * EnvelopeViewModel built from the theme, the product and the shared multi-surface builder state.
 * The constructor fills the region picker, adapts labels and keyboards for Canada or the US, and
 * chains focus from name to address to city to the picker. Each picker change is forwarded to
 * PickerChangedCommand. The action button runs SaveCommand while the shared state is in review and
 * ContinueCommand otherwise.
 */
using Bradetec.Libraries.Common.Enumerations;
using Bradetec.Libraries.Common.Models;
using Bradetec.Libraries.Common.Models.Content;
using Mobile.Enumerations.MultiSurfaceBuilderEnums;
using Mobile.Helpers;
using Mobile.Models;
using Mobile.Services.Tenant;
using Mobile.ViewModels;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Region = Bradetec.Libraries.Common.Models.Region;

namespace Mobile.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EnvelopeForm : ContentPage
    {
        EnvelopeViewModel _viewModel;
        public RetailerCode RetailerCode { get; set; }
        private readonly MultiSurfaceBuilderState _multiSurfaceBuilderState;

        public EnvelopeForm (Theme currentTheme, MobilePrint product, MultiSurfaceBuilderState multiSurfaceBuilderState)
        {
            _multiSurfaceBuilderState = multiSurfaceBuilderState;
            // Named controls such as State, ZipCode and EnvelopeActionButton are only assigned
            // inside InitializeComponent, so every later step depends on it running first.
            InitializeComponent();

            SetTitleBar(currentTheme);
            _viewModel = new EnvelopeViewModel(currentTheme, product, _multiSurfaceBuilderState) { Navigation = Navigation };
            BindingContext = _viewModel;
            this.RetailerCode = App.TenantContext.Code;
            EnvelopeActionButton.Text = multiSurfaceBuilderState.EnvelopeFormActionButtonText;

            ViewModel.SetupCartIcon(this, CartToolbarItem);

            // The picker's indexes line up with the view model's Regions list, which
            // LoadStateSelection relies on when it maps a region code to an index.
            State.ItemsSource = _viewModel.Regions;

            if (App.CountryCode == CountryCode.CA)
            {
                StateLabel.Text = Localization.Resx.AppResources.Province;
                AutomationProperties.SetName(State, Localization.Resx.AppResources.Province);
                ZipLabel.Text = Localization.Resx.AppResources.SettingsZip;
                ZipCode.Keyboard = Keyboard.Default;
                ZipCode.Placeholder = Localization.Resx.AppResources.SettingsPostal;
                ZipCode.Keyboard = Keyboard.Create(KeyboardFlags.CapitalizeCharacter);
            }
            else if (App.CountryCode == CountryCode.US)
            {
                StateLabel.Text = Localization.Resx.AppResources.State;
                AutomationProperties.SetName(State, Localization.Resx.AppResources.State);
                ZipLabel.Text = Localization.Resx.AppResources.SettingsZip;
                ZipCode.Keyboard = Keyboard.Numeric;
                ZipCode.Placeholder = Localization.Resx.AppResources.SettingsZip;
            }
            // The handler is attached before LoadStateSelection, so the initial selection it makes
            // is also pushed to the view model through PickerChangedCommand.
            State.SelectedIndexChanged += (sender, e) => _viewModel.PickerChangedCommand.Execute(State.SelectedItem);
            LoadStateSelection();
            Address.Keyboard = Keyboard.Create(KeyboardFlags.Suggestions);
            City.Keyboard = Keyboard.Create(KeyboardFlags.CapitalizeWord);

            Name.Completed += (sender, e) => Address.Focus();
            Address.Completed += (sender, e) => City.Focus();
            City.Completed += (sender, e) => State.Focus();
        }


        /// <summary>
        /// A blank State selects the first region; otherwise the region whose Code equals State is
        /// selected, e.g. State "ON" in [AB, BC, ON] gives index 2. If no code matches, the
        /// selection is left as it was.
        /// </summary>
        private void LoadStateSelection()
        {
            if (string.IsNullOrWhiteSpace(_viewModel.State))
            {
                State.SelectedIndex = 0;
            }
            else
            {
                foreach (Region region in _viewModel.Regions)
                {
                    if (region.Code == _viewModel.State)
                    {
                        State.SelectedIndex = _viewModel.Regions.IndexOf(region);
                    }
                }
            }
        }

        /// <summary>
        /// If new text contains an emoji, the entry reverts to its previous text, or to empty when
        /// that was blank, e.g. "Main" plus an emoji goes back to "Main". The handler is detached
        /// during the reset so the assignment does not re-enter it.
        /// </summary>
        void OnTextChanged(object sender, TextChangedEventArgs args)
        {
            var entry = sender as Entry;
            if (!string.IsNullOrWhiteSpace(args.NewTextValue) && RegexHelper.containsEmoji(args.NewTextValue))
            {
                entry.TextChanged -= OnTextChanged;
                if (!string.IsNullOrWhiteSpace(args.OldTextValue))
                {
                    entry.Text = args.OldTextValue;
                }
                else
                {
                    entry.Text = string.Empty;
                }
                entry.TextChanged += OnTextChanged;
            }
        }

        private void SetTitleBar(Theme theme)
        {
            Title = theme.Name;
            ViewModel.SetupCartIcon(this, CartToolbarItem);
        }

        /// <summary>
        /// The cart button of this page has no command bound, so its tap opens the cart here.
        /// </summary>
        private async void CartIcon_Clicked(object sender, System.EventArgs e)
        {
            await new CommonViewModel().GoToCartPage();
        }

        private void EnvelopeActionButton_Clicked(object sender, System.EventArgs e)
        {
            // The same shared state supplied this button's text in the constructor, so the label
            // and the command it runs stay consistent.
            if (_multiSurfaceBuilderState.IsReviewState)
            {
                this._viewModel.SaveCommand.Execute(null);
            }
            else
            {
                this._viewModel.ContinueCommand.Execute(null);
            }
        }
    }
}
