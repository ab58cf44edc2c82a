/*
 * Collects a shipping or account-information address on a Xamarin.Forms page whose bindings go to
 * a ShipToHomePageViewModel, which loads and stores the field values and runs the continue step.
 * The constructor sets USA or Canada labels, keyboards and a zip or postal validator, selects the
 * saved region in the State picker and chains each entry's Completed event to focus the next one.
 * Typed text is stripped of emoji and, when a field's error label is already visible, revalidated
 * after a 700 ms pause; leaving a field and pressing Continue validate through ViewModel helpers.
 * The page hands itself to the view model, and CreateVerificationPopup shows the view model's
 * address verification view in a bubble popup that Cancel closes.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.ComponentModel;
using Bradetec.Libraries.Common.Models;
using Bradetec.Libraries.ServiceApi.Interfaces;
using Mobile.Behaviors;
using Mobile.Controls;
using Mobile.Helpers;
using Mobile.Localization.Resx;
using Mobile.Models.Functions;
using Mobile.Services.Cart;
using Mobile.Views.SubViews;
using Xamarin.Essentials;
using Mobile.Interfaces;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Mobile.Services.Tenant;
using Mobile.ViewModels;
using Bradetec.Libraries.Common.Enumerations;
using Region = Bradetec.Libraries.Common.Models.Region;

namespace Mobile.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ShipToHomePage : ContentPage
    {
        private VerifyAddressResponse _verifyAddressResponse;
        private ShippingAddress _shippingAddress;

        /// <summary>
        /// Bubble popup created by CreateVerificationPopup and hidden and disposed by Cancel, so
        /// Cancel expects it to have been created first.
        /// </summary>
        public Forms9Patch.BubblePopup _modal;
        private bool _isLoadingAddress;

        /// <summary>
        /// Gets or sets a value indicating whether this instance is loading address.
        /// </summary>
        public bool IsLoadingAddress 
        { 
            get => _isLoadingAddress;
            set
            {
                // Raises the change on the page itself, while the page's BindingContext is the
                // view model.
                _isLoadingAddress = value;
                OnPropertyChanged("IsLoadingAddress");
            }
        }

        public VerifyAddressResponse VerifyAddressResponse 
        { 
            get => _verifyAddressResponse;
            set 
            { 
                _verifyAddressResponse = value;
                OnPropertyChanged("VerifyAddressResponse");
            }
        }

        public ShippingAddress ShippingAddress
        {
            get => _shippingAddress;
            set
            {
                _shippingAddress = value;
                OnPropertyChanged("ShippingAddress");
            }
        }

        public RetailerCode RetailerCode { get; set; }

        private readonly IServiceApi _serviceApi = App.Container.GetInstance<IServiceApi>();
        private readonly ICartService _cartService = App.Container.GetInstance<ICartService>();
        /// <summary>
        /// Debounce source for OnTextChanged; each keystroke swaps in a new source and cancels the
        /// previous one, so only the last pending validation survives.
        /// </summary>
        private CancellationTokenSource tokenSource = new CancellationTokenSource();
        private bool _isBusy;

        public bool IsBusy { 
            get => _isBusy;
            set 
            { 
                _isBusy = value; 
                OnPropertyChanged("IsBusy");
            } 
        }

	    public AddressVerificationView AddressVerificationPopupView { get; set; }
        private AddressVerificationView _addressView = null;

        private ShipToHomePageViewModel _viewModel;

        public ShipToHomePage(bool infoedit = false)
        {
            InitializeComponent();

            // The view model loads its field values before it becomes the BindingContext, so the
            // first binding pass already shows them.
            _viewModel = new ShipToHomePageViewModel(this.Navigation);
            _viewModel.EditingAccountInfo = infoedit;
            _viewModel.LoadFieldValues();
            this.BindingContext = _viewModel;

            RetailerCode = App.TenantContext.Code;

            if (App.TenantContext.GetProductTypes().Count > 0)
            {
                // The cart icon is set up only when the tenant offers at least one product type.
                ViewModel.SetupCartIcon(this, CartToolbarItem);
            }

            State.ItemsSource = _viewModel.Regions;
            // Regions must hold at least one item, since index 0 is read here; it becomes the
            // province only when none was loaded.
            SetDefaultRegion(_viewModel.Regions[0]);

            if (App.CountryCode == CountryCode.Canada)
            {
                stateProvince.Text = AppResources.Province;
                AutomationProperties.SetName(State, AppResources.Province);
                ZipCode.Keyboard = Keyboard.Default;
                AutomationProperties.SetHelpText(ZipCode, AppResources.SettingsPostal);
                ZipCodeLabel.Text = AppResources.SettingsPostal;
                ZipCode.Placeholder = AppResources.SettingsPostal;

                // The validator is added as the first behavior because CheckOnRequest here and
                // ValidateEntryText later read it back as ZipCode.Behaviors[0]; adding another
                // behavior in front would break those casts.
                ZipCode.Behaviors.Add(new PostalCodeValidatorBehavior());
                ((PostalCodeValidatorBehavior)ZipCode.Behaviors[0]).CheckOnRequest(ZipCode.Text);
                // Replaces the Default keyboard set above, so Canadian postal codes are typed with
                // capital letters.
                ZipCode.Keyboard = Keyboard.Create(KeyboardFlags.CapitalizeCharacter);
            }
            else if (App.CountryCode == CountryCode.USA)
            {
                stateProvince.Text = AppResources.State;
                AutomationProperties.SetName(State, AppResources.State);
                ZipCode.Keyboard = Keyboard.Numeric;
                AutomationProperties.SetHelpText(ZipCode, AppResources.SettingsZip);
                ZipCodeLabel.Text = AppResources.SettingsZip;
                ZipCode.Placeholder = AppResources.SettingsZip;

                // For the USA the numeric keyboard and ZipCodeValidatorBehavior take the same
                // Behaviors[0] slot that ValidateEntryText reads.
                ZipCode.Behaviors.Add(new ZipCodeValidatorBehavior());
                ((ZipCodeValidatorBehavior)ZipCode.Behaviors[0]).CheckOnRequest(ZipCode.Text);
            }

            // Runs after SetDefaultRegion, so a blank province has already become the first
            // region's code and its index is selected in the picker.
            LoadSavedRegion();
            AddressLine1.Keyboard = Keyboard.Create(KeyboardFlags.Suggestions);
            AddressLine2.Keyboard = Keyboard.Create(KeyboardFlags.Suggestions);
            City.Keyboard = Keyboard.Create(KeyboardFlags.CapitalizeWord);

            // Each Completed handler moves focus to the next field, giving the order first name,
            // last name, address lines, city, state, then from zip code on to email, phone and
            // membership number.
            FirstName.Completed += (sender, e) =>
            {
                LastName.Focus();
            };
            ShipToHomeScrollview.ScrollToAsync(LastName.X, LastName.Y, true);

            LastName.Completed += (sender, e) =>
            {
                AddressLine1.Focus();
            };
            ShipToHomeScrollview.ScrollToAsync(AddressLine1.X, AddressLine1.Y, true);

            AddressLine1.Completed += (sender, e) =>
            {
                AddressLine2.Focus();
            };
            ShipToHomeScrollview.ScrollToAsync(AddressLine2.X, AddressLine2.Y, true);

            AddressLine2.Completed += (sender, e) =>
            {
                City.Focus();
            };
            ShipToHomeScrollview.ScrollToAsync(City.X, City.Y, true);

            City.Completed += (sender, e) =>
            {
                State.Focus();
            };
            ShipToHomeScrollview.ScrollToAsync(State.X, State.Y, true);

            if (State.SelectedItem != null)
            {
                ZipCode.Focus();
            }
            ShipToHomeScrollview.ScrollToAsync(ZipCode.X, ZipCode.Y, true);
            
            ZipCode.Completed += (sender, e) =>
            {
                Email.Focus();
            };
            ShipToHomeScrollview.ScrollToAsync(Email.X, Email.Y, true);

            Email.Completed += (sender, e) =>
            {
                PhoneNumber.Focus();
            };
            ShipToHomeScrollview.ScrollToAsync(PhoneNumber.X, PhoneNumber.Y, true);

            PhoneNumber.Completed += (sender, e) =>
            {
                MembershipNumber.Focus();
            };
            ShipToHomeScrollview.ScrollToAsync(MembershipNumber.X, MembershipNumber.Y, true);

            // In account-information mode the save-address controls are hidden and the Continue
            // button becomes Save; otherwise the membership number entry is enabled.
            if(infoedit)
            {
                SaveAddress.IsVisible = false;
                SaveShippingStack.IsVisible = false;
                ContinueButton.Text = AppResources.Save;
                Title = AppResources.AccountInformation;
            }
            else
            {
                MembershipNumber.IsEnabled = true;
            }

            // Gives the view model a reference back to this page; OnAppearing sets it again each
            // time the page shows.
            _viewModel.ShipToHomePage = this;
        }

        protected override void OnAppearing()
        {
            // Refreshes the cart totals before the base OnAppearing runs.
            App.CartLandingPage.UpdateTotals();
            base.OnAppearing();
            // ReloadFieldValues makes the fields reload once: values are loaded again, the picker
            // follows the province, and the flag is cleared so the next appearance skips this.
            if (_viewModel.ReloadFieldValues)
            {
                _viewModel.LoadFieldValues();
                State.SelectedIndex = GetRegionIndex(_viewModel.Province);
                _viewModel.ReloadFieldValues = false;
            }
            _viewModel.ShipToHomePage = this;
            // Clears any busy state left over from ContinueButton_Clicked, which keeps IsBusy true
            // when it runs ContinueCommand.
            _viewModel.IsBusy = false;
        }

        private void SetDefaultRegion(Region region)
        {
            // Only a blank or whitespace province is replaced, so a province already loaded by
            // LoadFieldValues is kept.
            if (string.IsNullOrWhiteSpace(_viewModel.Province))
            {
                _viewModel.Province = region.Code;
            }
        }

        private void LoadSavedRegion()
        {
            if (string.IsNullOrWhiteSpace(_viewModel.Province))
            {
                return;
            }

            var index = GetRegionIndex(_viewModel.Province);
            // A province code not found in Regions gives -1 and leaves the picker selection
            // unchanged.
            if (index >= 0)
            {
                State.SelectedIndex = index;
            }
        }

        private string GetSelectedRegionCode()
        {
            var region = State.SelectedItem as Region;

            // Gives null when nothing is selected or the selected item is not a Region.
            return region?.Code;
        }

        private int GetRegionIndex(string code)
        {
            // Linear search by exact, case-sensitive Code; for Regions with codes A, B, C and code
            // "B" it returns 1, for "b" it returns -1.
            for (int index = 0; index < _viewModel.Regions.Count; index++)
            {
                if (_viewModel.Regions[index].Code.Equals(code))
                {
                    return index;
                }
            }
            return -1;
        }

        /// <summary>
        /// OnTextChanged, Remove Emoji's Text and Text with Validation.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="args">Args.</param>
        private void OnTextChanged(object sender, TextChangedEventArgs args)
        {
            Entry entry = sender as Entry;

            // Emoji input is undone: the entry goes back to its previous text, or to empty if that
            // was blank.
            if (!string.IsNullOrWhiteSpace(args.NewTextValue) && RegexHelper.containsEmoji(args.NewTextValue))
            {
                // The handler is detached while the text is reset so that setting entry.Text does
                // not raise OnTextChanged again, then it is attached again.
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
            else
            {
                // Each entry's ClassId holds the name of its error label, which FindByName
                // resolves.
                Label labelComponent = this.FindByName<Label>(entry.ClassId);
                if (labelComponent != null)
                {
                    // Revalidation while typing happens only when the error label is already
                    // visible, so an error can clear as the user fixes the field without showing
                    // new errors mid-typing.
                    if (labelComponent.IsVisible)
                    {
                        // Cancels the previous delay and starts a new 700 ms one; typing three
                        // characters 200 ms apart cancels the first two delays, and validation
                        // runs once, 700 ms after the last key.
                        Interlocked.Exchange(ref tokenSource, new CancellationTokenSource()).Cancel();
                        // The continuation runs only if the delay finished without cancellation,
                        // and on the UI synchronization context, so ValidateEntryText can change
                        // label visibility.
                        Task.Delay(TimeSpan.FromMilliseconds(700), tokenSource.Token).ContinueWith(t =>
                            ValidateEntryText(sender, args), CancellationToken.None, TaskContinuationOptions.OnlyOnRanToCompletion, TaskScheduler.FromCurrentSynchronizationContext());
                    }
                }
            }
        }

		/// <summary>
		/// Check_s the clicked.
		/// </summary>
		/// <param name="sender">Sender.</param>
		/// <param name="eventArgs">Event arguments.</param>
		private void Check_Clicked(object sender, EventArgs eventArgs)
		{
			// Ignores senders that are not the project's CheckBox, and below a null Checked value
			// leaves SaveShippingDetails unchanged.
			if (!(sender is Mobile.Controls.CheckBox)) return;

			Mobile.Controls.CheckBox checkBox = (Mobile.Controls.CheckBox)sender;
			if (checkBox.Checked.HasValue)
			{
				_viewModel.SaveShippingDetails = checkBox.Checked.Value;
			}
		}

        private void DropdownArrow_Clicked(object sender, EventArgs eventArgs)
        {
            // Tapping the dropdown arrow opens the State picker by focusing it.
            State.Focus();
        }

		/// <summary>
		/// Create the verification popup.
		/// </summary>
		public void CreateVerificationPopup()
		{	
            // Nothing is shown unless the view model has prepared an address verification view.
            if (this._viewModel.AddressVerificationPopupView != null)
            {
                _addressView = this._viewModel.AddressVerificationPopupView;
                _modal = new JALVIBEXBubblePopup(null, false)
                {
                    Content = _addressView,
                    OutlineRadius = 3,
                    OutlineColor = Color.FromHex("D9D9D9"),
                    OutlineWidth = 1,
                    HasShadow = true,
                    Margin = new Thickness(12, 0, 12, 0),
                    PointerLength = 5,
                    WidthRequest = 350,
                    HeightRequest = 440,
                    PointerDirection = Forms9Patch.PointerDirection.Down,
                    CancelOnPageOverlayTouch = true,
                };
                _modal.SetValue(AutomationProperties.IsInAccessibleTreeProperty, true);
                // The view's Cancel button closes the popup through Cancel, which also restores
                // the cart landing layout disabled on the next line.
                _addressView.Cancel.Clicked += this.Cancel;
                App.CartLandingPage.SetLayoutActive(false);
                _modal.IsVisible = true;
            }
		}

        /// <summary>
		/// Continues the button clicked.
		/// </summary>
		/// <param name="sender">Sender.</param>
		/// <param name="e">E.</param>
		private async void ContinueButton_Clicked(object sender, EventArgs e)
        {
            // IsBusy is set before the network check and each early return clears it again.
            _viewModel.IsBusy = true;
            var internet = DependencyService.Get<IDeviceEssentials>().NetworkAccess;
            if (internet != NetworkAccess.Internet)
            {
                _viewModel.IsBusy = false;
                await this.DisplayAlert(AppResources.NoNetworkTitle, AppResources.NoNetworkMessage, AppResources.OK);
                return;
            }

            // Checks the name, address and account stacks in that order and stops at the first
            // failure; address fields are required only when not editing account info.
            var firstEntryCheckFailure = ViewModel.CheckEachEntryValue(NameStack, true);
            if (firstEntryCheckFailure == null)
            {
                firstEntryCheckFailure = ViewModel.CheckEachEntryValue(AddressStack, !_viewModel.EditingAccountInfo);
            }
            if (firstEntryCheckFailure == null)
            {
                firstEntryCheckFailure = ViewModel.CheckEachEntryValue(AccountStack, true);
            }

            if (firstEntryCheckFailure != null)
            {
                _viewModel.IsBusy = false;
                return;
            }

            // The picker's selected region code is copied into the view model before
            // StoreFieldValues saves the values.
            _viewModel.Province = GetSelectedRegionCode();
            _viewModel.StoreFieldValues(false);

            if (_viewModel.EditingAccountInfo)
            {
                // When the navigation root is AppLandingPage and no SettingsPage is on the stack,
                // the last page on the main stack is removed and a SettingsPage is pushed;
                // otherwise the page simply pops back.
                if (App.MainNavgation.NavigationStack.First().GetType().Equals(typeof(AppLandingPage)) && !App.MainNavgation.NavigationStack.Any(p => p.GetType().Equals(typeof(SettingsPage))))
                {
                    App.MainNavgation.RemovePage(App.MainNavgation.NavigationStack.Last());
                    await Navigation.PushAsync(new SettingsPage());
                }
                else
                {
                    await this.Navigation.PopAsync();
                }
                _viewModel.IsBusy = false;
            }
            else
            {
                // IsBusy stays true while ContinueCommand runs; OnAppearing clears it when the
                // page shows again.
                _viewModel.IsBusy = true;
                _viewModel.ContinueCommand.Execute(null);
            }
        }
		public void Cancel(object sender, EventArgs e)
		{
			_modal.IsVisible = false;
            App.CartLandingPage.SetLayoutActive(true);
            // The modal is hidden and the cart layout reactivated before it is disposed; a later
            // CreateVerificationPopup builds a new one.
            _modal.Dispose();
			this.AddressVerificationPopupView = null;
		}

        /// <summary>
        /// When a new region code arrives and differs from the current selection, selects the first
        /// ItemsSource item with that Code; items must be Region, and an unmatched code leaves the
        /// selection as it was.
        /// </summary>
        private static void StateValueChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if(bindable == null) return;

            var item = (Picker)bindable;
            var itemSelected = item.SelectedItem as Region;

            if(newValue != null)
            {
                var region = (string)newValue;
                if(itemSelected == null || itemSelected.Code != region)
                {
                    if(item.ItemsSource != null)
                    {
                        foreach(var i in item.ItemsSource)
                        {
                            var reg = (Region)i;
                            if(reg.Code == region)
                            {
                                item.SelectedItem = i;
                                break;
                            }
                        }
                    }
                }
            }
        }

        public void SetActivityIndicator(bool isBusy)
        {
            // While busy, the page content is hidden, the overlay frame and its indicator show,
            // and the background turns gray; otherwise it goes back to white.
            PageStack.IsVisible = !isBusy;
            FrameLayerIndicator.IsRunning = isBusy;
            FrameLayer.IsVisible = isBusy;
			if(isBusy)
            {
				BackgroundColor = Color.Gray;
			}
			else
			{
				BackgroundColor = Color.White;
			}
		}

        /// <summary>
        /// Field_s the unfocused.
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">E.</param>
        private void Field_Unfocused(object sender, FocusEventArgs e)
        {
            // Leaving a field validates it at once through ViewModel.CheckEntryValue.
            ViewModel.CheckEntryValue(sender, true);
        }

        /// <summary>
        /// Handle Text Change in Entry
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        private void ValidateEntryText(object sender, TextChangedEventArgs args)
        {
            Entry entry = sender as Entry;

            // The value passed to EntryCheck shows the error label when true.
            bool isRequired = true;
            
            // For non-blank text, fields with a validator behavior show an error when it reports
            // invalid, and other fields show none; a blank field shows an error unless it is
            // AddressLine2.
            if (!(string.IsNullOrWhiteSpace(args.NewTextValue.Trim())))
            {
                if (entry.Equals(Email))
                {
                    isRequired = EmailBehavior.IsValid ? false : true;
                }
                else if (entry.Equals(PhoneNumber))
                {
                    isRequired = PhoneNumberBehavior.IsValid ? false : true;
                }
                else if (entry.Equals(ZipCode))
                {
                    // Reads the validator the constructor placed at Behaviors[0]; outside the USA
                    // and Canada the value stays true, so the zip error label is shown.
                    if (App.CountryCode == CountryCode.USA)
                    {
                        isRequired = ((ZipCodeValidatorBehavior)ZipCode.Behaviors[0]).IsValid ? false : true;
                    }
                    if (App.CountryCode == CountryCode.Canada)
                    {
                        isRequired = ((PostalCodeValidatorBehavior)ZipCode.Behaviors[0]).IsValid ? false : true;
                    }
                }
                else if (entry.Equals(MembershipNumber))
                {
                    if (!args.NewTextValue.Trim().Length.Equals(12))
                    {
                        isRequired = true;
                    }
                    // The membership number's error follows MembershipNumberBehavior.IsValid.
                    isRequired = MembershipNumberBehavior.IsValid ?  false : true;
                }
                else if (entry.Equals(AddressLine1))
                {
                    // Both address lines use PO box behaviors, so a non-blank line shows an error
                    // when its behavior reports it invalid.
                    isRequired = POBoxBehaviorAddress1.IsValid ? false : true;
                }
                else if (entry.Equals(AddressLine2))
                {
                    isRequired = POBoxBehaviorAddress2.IsValid ? false : true;
                }
                else
                {
                    isRequired = false;
                }
            }
            else
            {
                // A blank second address line is optional, so no error is shown for it.
                if (entry.Equals(AddressLine2))
                {
                    isRequired = false;
                }
            }
            EntryCheck(isRequired, entry);
        }

        /// <summary>
        /// Shows or hides the error label.
        /// </summary>
        /// <param name="isValid">If set to <c>true</c> the error label is shown.</param>
        /// <param name="e">E.</param>
        private void EntryCheck(bool isValid, Entry e)
        {
            // Finds the error label named by the entry's ClassId and sets its visibility from the
            // first argument, so true shows the error.
            Label label = this.FindByName<Label>(e.ClassId);
            label.IsVisible = isValid;
        }
    }
}
