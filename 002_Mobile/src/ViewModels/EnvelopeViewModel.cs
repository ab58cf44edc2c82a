/*
 * Drives the return-address form for an envelope product. The form has two modes: a blank
 * envelope, or a return address held in ReturnAddress, which the Name, Street, City, State and
 * PostalCode setters update as the bound entries change. The constructor chooses the mode from the
 * product's InternalEnvelopeReturnAddress entry in AdditionalInfo and fills the fields from any
 * stored address. Continue and Save both check the fields unless blank mode is on, and write the
 * choice back to the product through UpdateProductInfo. Each then pushes a review page built on a
 * background task: a multi-surface product review for Continue, or the envelope review for Save.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Bradetec.Libraries.Common.Enumerations.Configurations.V2;
using Bradetec.Libraries.Common.Models;
using Bradetec.Libraries.Common.Models.Content;
using Bradetec.Libraries.Common.Models.Extensions;
using Bradetec.Libraries.TemplateRender;
using Microsoft.WindowsAzure.Storage.Blob;
using Mobile.Enumerations;
using Mobile.Extensions;
using Mobile.Helpers;
using Mobile.Localization.Resx;
using Mobile.Models;
using Mobile.Services;
using Mobile.Services.Account;
using Mobile.Views;
using Newtonsoft.Json;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using static Bradetec.Libraries.Common.Models.Extensions.SpecificationKey;
using Region = Bradetec.Libraries.Common.Models.Region;

namespace Mobile.ViewModels
{
    class EnvelopeViewModel : BaseViewModel
    {
        /// <summary>
        /// The regions come from App.CountryCode. Regions calls Get on each read, and both the
        /// State setter and PopulateFields search that list.
        /// </summary>
        private readonly IAccountService _accountService = App.Container.GetInstance<IAccountService>();
        private readonly IRegionService _regionService = new RegionService(App.CountryCode);
        private readonly IDialogService _dialogService;
        private readonly IKeyboardService _keyboardService = DependencyService.Get<IKeyboardService>();

        private bool _useBlank { get; set; }
        private bool _useSaved { get; set; }
        private string _name = string.Empty;
        private string _street = string.Empty;
        private string _city = string.Empty;
        private string _state = string.Empty;
        private string _postalCode = string.Empty;
        private bool _isReviewMode;
        private Color _entryBackground { get; set; }
        public MobilePrint _product { get; set; }
        private Theme _currentTheme;
        private Template _currentTemplate;

        readonly MultiSurfaceBuilderEnums.MultiSurfaceBuilderState _multiSurfaceBuilderState;
        string _useSavedAddressTextColor = "#416EA3";

        /// <summary>
        /// Starts as an empty Account, so the setters have an object to write into before
        /// InitializeReturnAddress replaces it.
        /// </summary>
        public Account ReturnAddress { get; set; } = new Account();
        public List<Region> Regions => _regionService.Get();
        /// <summary>
        /// Holds the position in Regions of the current state, for the picker. It is recomputed
        /// every time State is set.
        /// </summary>
        public int SelectedRegion { get; protected set; } = 0;

        public string UseSavedAddressTextColor
        {
            get => _useSavedAddressTextColor;

            set
            {
                _useSavedAddressTextColor = value;
                OnPropertyChanged(nameof(UseSavedAddressTextColor));
            }
        }
        public string Name
        {
            get => _name;
            set
            {
                _name = value;
                // The name is split at the first space. "Ann Marie Lee" gives FirstName "Ann" and
                // LastName "Marie Lee". "Ann" gives FirstName "Ann" and an empty LastName.
                if(!_name.Trim().Contains(' '))
                {
                    ReturnAddress.FirstName = _name.Trim();
                    ReturnAddress.LastName = string.Empty;
                }
                else
                {
                    ReturnAddress.FirstName = _name.Substring(0, _name.IndexOf(' ')).Trim();
                    ReturnAddress.LastName = _name.Substring(_name.IndexOf(' ')).Trim();
                }
                
                OnPropertyChanged(nameof(Name));
            }
        }
        public string Street
        {
            get => _street;
            set
            {
                _street = value;
                // The field shows Street2 joined to Street (PopulateFields), so the edited text is
                // the whole street.
                ReturnAddress.Street = _street;
                ReturnAddress.Street2 = string.Empty;
                OnPropertyChanged(nameof(Street));
            }
        }
        public string City
        {
            get => _city;
            set
            {
                _city = value;
                ReturnAddress.City = _city;
                OnPropertyChanged(nameof(City));
            }
        }
        public string State
        {
            get => _state;
            set
            {
                _state = value;
                OnPropertyChanged(nameof(State));
                // SelectedRegion becomes the position of the region whose Code equals the new
                // state. Its change is notified only after ReturnAddress.State has been updated.
                SelectedRegion = Regions.IndexOf(r => r.Code.Equals(_state));
                ReturnAddress.State = _state;
                OnPropertyChanged(nameof(SelectedRegion));
            }
        }
        public string PostalCode
        {
            get => _postalCode;
            set
            {
                _postalCode = value;
                ReturnAddress.ZipCode = _postalCode;
                OnPropertyChanged(nameof(PostalCode));
            }
        }
        public bool UseSaved
        {
            get => _useSaved;
            set
            {
                _useSaved = value;
                OnPropertyChanged(nameof(UseSaved));
            }
        }
        public bool UseBlank
        {
            get => _useBlank;
            set
            {
                _useBlank = value;
                OnPropertyChanged(nameof(UseBlank));
            }
        }
        public Color EntryBackground
        {
            get => _entryBackground;
            set
            {
                _entryBackground = value;
                OnPropertyChanged(nameof(EntryBackground));
            }
        }
        public Theme CurrentTheme
        {
            get => _currentTheme;
            set
            {
                _currentTheme = value;
                OnPropertyChanged(nameof(CurrentTheme));
            }
        }
        public Template CurrentTemplate
        {
            get => _currentTemplate;
            set
            {
                _currentTemplate = value;
                OnPropertyChanged(nameof(CurrentTemplate));
            }
        }

        public ICommand PickerChangedCommand { get; protected set; }
        public ICommand UseBlankCommand { get; protected set; }
        public ICommand UseSavedCommand { get; protected set; }
        public ICommand ContinueCommand { get; protected set; }
        public ICommand SaveCommand { get; protected set; }
        public ICommand UseSavedAddressCommand { get; protected set; }

        public EnvelopeViewModel(Theme currentTheme, MobilePrint product, MultiSurfaceBuilderEnums.MultiSurfaceBuilderState multiSurfaceBuilderState)
        {
            _dialogService = new DialogService();
            PickerChangedCommand = new Command<object>(OnPick);
            UseBlankCommand = new Command<bool>(OnUseBlankTapped);
            UseSavedCommand = new Command<bool>(OnUseSavedTapped);
            UseSavedAddressCommand = new Command(PopuplateReturnAddress);
            ContinueCommand = new Command(async () => await ContinueTapped());
            SaveCommand = new Command(async () => await SaveTapped());
            // Starts red. SetUpBlankEnvelope replaces this colour, while
            // SetUpReturnAddressEnvelope leaves it as it is.
            EntryBackground = Color.Red;

            _product = product;
            CurrentTemplate = _product.Template;
            CurrentTheme = currentTheme;
            _multiSurfaceBuilderState = multiSurfaceBuilderState;
            
            // ReturnAddress and the fields are filled from the product before the mode is chosen,
            // so a stored address still shows when blank mode is picked.
            InitializeReturnAddress();

            // A missing entry or a non-empty one selects return-address mode. Only an entry
            // holding the empty string, which UpdateProductInfo writes for a blank envelope,
            // selects blank mode.
            if (!_product.AdditionalInfo.ContainsKey(InternalEnvelopeReturnAddress.ToString()))
            {
                SetUpReturnAddressEnvelope();
            }
            else
            {
                if (_product.AdditionalInfo[InternalEnvelopeReturnAddress.ToString()] != string.Empty)
                {
                    SetUpReturnAddressEnvelope();
                }
                else
                {
                    SetUpBlankEnvelope();
                }
            }

            // In review state, the product's stored address is read again and the fields are
            // refilled after the mode has been set.
            if (multiSurfaceBuilderState.IsReviewState)
            {
                ReturnAddress = _product.ReturnAddress;
                PopulateFields(ReturnAddress);
            }
        }

        /// <summary>
        /// Picker selections that are not a Region are ignored. A Region sets State from its Code,
        /// which also moves SelectedRegion.
        /// </summary>
        void OnPick(object selection)
        {
            if (selection is Region)
            {
                State = (selection as Region).Code;
            }
        }

        private void PopuplateReturnAddress()
        {
            // Blocks on the account call through Result. A null account leads to the
            // no-saved-address message. Otherwise a Copy of the account becomes ReturnAddress and
            // fills the fields.
            var account = _accountService.GetAccountInfo().Result?.Copy();
            if (account != null)
            {
                ReturnAddress = account;
                PopulateFields(ReturnAddress);
            }
            else
            {
                _dialogService.ShowMessage(AppResources.NoSavedAddressMsg, AppResources.Attention);
            }
        }

        /// <summary>
        /// Each handler switches mode whatever bool the command passes.
        /// </summary>
        void OnUseBlankTapped(bool value)
        {
            SetUpBlankEnvelope();
        }

        void OnUseSavedTapped(bool value)
        {
            SetUpReturnAddressEnvelope();
        }

        void InitializeReturnAddress()
        {
            // A product with no stored address gets a fresh Account and the fields keep their
            // empty defaults. Otherwise the fields are filled from the stored address.
            ReturnAddress = _product.ReturnAddress;
            if (ReturnAddress == null)
            {
                ReturnAddress = new Account();
            }
            else
            {
                PopulateFields(ReturnAddress);
            }
        }

        void UpdateProductInfo()
        {
            // The entry is removed before being added again, so Add always runs on a key that is
            // absent.
            if (_product.AdditionalInfo.ContainsKey(InternalEnvelopeReturnAddress.ToString()))
            {
                _product.AdditionalInfo.Remove(InternalEnvelopeReturnAddress.ToString());
            }

            // Blank mode stores an empty string and a new Account, which the constructor reads as
            // blank next time. Otherwise it stores the text from AddressToEnvelopeString and the
            // ReturnAddress object itself.
            if (_useBlank)
            {
                _product.AdditionalInfo.Add(InternalEnvelopeReturnAddress.ToString(), string.Empty);
                _product.ReturnAddress = new Account();
            }
            else
            {
                _product.AdditionalInfo.Add(InternalEnvelopeReturnAddress.ToString(), AddressToEnvelopeString(ReturnAddress));
                _product.ReturnAddress = ReturnAddress;
            }

            _keyboardService.HideKeyboard();
        }

        async Task ContinueTapped()
        {
            // In blank mode the address is not checked. Otherwise an incomplete address shows a
            // dialog and nothing is written to the product.
            if (!UseBlank && !IsValidAddressFields())
            {
                await _dialogService.ShowMessage(AppResources.CompleteAddressMessage, AppResources.CompleteAddressTitle, AppResources.OK, null);
                return;
            }

            UpdateProductInfo();

            // The page is constructed inside Task.Run and pushed after the await. Both review
            // pages get the Normal state, whatever this view model's own state is.
            MultiSurfaceProductReviewPage page = await Task.Run(() => new MultiSurfaceProductReviewPage(CurrentTheme, _product, MultiSurfaceBuilderEnums.MultiSurfaceBuilderState.Normal));

            await Navigation.PushAsync(page);
        }

        async Task SaveTapped()
        {
            if (!UseBlank && !IsValidAddressFields())
            {
                await _dialogService.ShowMessage(AppResources.CompleteAddressMessage, AppResources.CompleteAddressTitle, AppResources.OK, null);
                return;
            }

            // Same validation and write-back as ContinueTapped; only the page pushed differs.
            UpdateProductInfo();

            EnvelopeReviewPage page = await Task.Run(() => new EnvelopeReviewPage(CurrentTheme, _product, MultiSurfaceBuilderEnums.MultiSurfaceBuilderState.Normal));

            await Navigation.PushAsync(page);
        }

        /// <summary>
        /// Backing fields are set directly, so Name is not split again. The bound entries still
        /// write each notified value back through the setters, so the Street setter takes the
        /// joined street and clears Street2, which is read first. State goes through its property
        /// so that SelectedRegion updates.
        /// </summary>
        void PopulateFields(Account address)
        {
            string street2 = address.Street2;

            // Example: FirstName " Ann " and LastName "Lee" give "Ann Lee". A blank FirstName with
            // LastName "Lee" leaves _name blank here, and the next block sets it to "Lee".
            if (address.FirstName != null)
            {
                _name = address.FirstName.Trim();
                if (!string.IsNullOrWhiteSpace(address.LastName))
                {
                    _name = $"{_name} {address.LastName}";
                }

                OnPropertyChanged(nameof(Name));
            }

            if (address.LastName != null)
            {
                if (string.IsNullOrWhiteSpace(Name))
                {
                    _name = address.LastName.Trim();
                }

                OnPropertyChanged(nameof(Name));
            }

            // Street "1 Main" with Street2 "Apt 2" becomes "1 Main, " here and "1 Main, Apt 2"
            // after the next block. A blank Street2 adds no separator.
            if (address.Street != null)
            {
                _street = address.Street;

                if (!string.IsNullOrWhiteSpace(street2))
                {
                    _street += ", ";
                }

                OnPropertyChanged(nameof(Street));
            }

            if (street2 != null)
            {
                if (!string.IsNullOrWhiteSpace(Street))
                {
                    _street += street2.Trim();
                }
                else
                {
                    _street = street2.Trim();
                }

                OnPropertyChanged(nameof(Street));
            }

            if (address.City != null)
            {
                _city = address.City.Trim();
                OnPropertyChanged(nameof(City));
            }

            // A blank state falls back to the first region's code. Regions must not be empty at
            // this point, because First throws on an empty sequence.
            if (!string.IsNullOrWhiteSpace(address.State))
            {
                State = address.State.Trim();
            }
            else
            {
                State = Regions.First().Code;
            }
            OnPropertyChanged(nameof(State));

            if (address.ZipCode != null)
            {
                _postalCode = address.ZipCode.Trim();
                OnPropertyChanged(nameof(PostalCode));
            }
        }

        /// <summary>
        /// Valid only when name, street, city and postal code are all filled in; the state always
        /// has a value. Name "Ab" with the rest empty is not valid.
        /// </summary>
        bool IsValidAddressFields()
        {
            if (string.IsNullOrWhiteSpace(Name) || string.IsNullOrWhiteSpace(Street) || string.IsNullOrWhiteSpace(City) || string.IsNullOrWhiteSpace(PostalCode))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Builds three segments joined by "|": name, street, then city, state and postal code.
        /// Each part is trimmed and skipped when blank, and separators go only between parts that
        /// are present. Example: Ann, Lee, 1 Main, Apt 2, Springfield, IL, 62701 gives "Ann Lee|1
        /// Main Apt 2|Springfield, IL, 62701". An all-blank address gives "||".
        /// </summary>
        string AddressToEnvelopeString(Account address)
        {
            string concatenation = string.Empty;

            if (!string.IsNullOrWhiteSpace(address.FirstName))
            {
                concatenation += address.FirstName.Trim();
                if (!string.IsNullOrWhiteSpace(address.LastName))
                {
                    concatenation += " ";
                }
            }
            if (!string.IsNullOrWhiteSpace(address.LastName))
            {
                concatenation += address.LastName.Trim();
            }

            concatenation += "|";

            if (!string.IsNullOrWhiteSpace(address.Street))
            {
                concatenation += address.Street.Trim();
                if (!string.IsNullOrWhiteSpace(address.Street2))
                {
                    concatenation += " ";
                }
            }
            if (!string.IsNullOrWhiteSpace(address.Street2))
            {
                concatenation += address.Street2.Trim();
            }

            concatenation += "|";

            if (!string.IsNullOrWhiteSpace(address.City))
            {
                concatenation += address.City.Trim();
            }
            if (!string.IsNullOrWhiteSpace(address.State))
            {
                if (!string.IsNullOrWhiteSpace(address.City))
                {
                    concatenation += ", ";
                }

                concatenation += address.State.Trim();
            }

            if (!string.IsNullOrWhiteSpace(address.ZipCode))
            {
                // The postal code is preceded by ", " when either a city or a state was written.
                // City "Springfield" with no state and zip "62701" gives "Springfield, 62701".
                if (!string.IsNullOrWhiteSpace(address.City) || !string.IsNullOrWhiteSpace(address.State))
                {
                    concatenation += ", ";
                }

                concatenation += address.ZipCode.Trim();
            }

            return concatenation;
        }

        /// <summary>
        /// Blank mode clears UseSaved and changes the saved-address link colour. Because UseBlank
        /// is true at this point, EntryBackground comes from the ColorSecondary application
        /// resource.
        /// </summary>
        void SetUpBlankEnvelope()
        {
            UseBlank = true;
            UseSaved = false;
            UseSavedAddressTextColor = "#B6B6B8";

            if (UseBlank)
            {
                EntryBackground = (Color)Application.Current.Resources["ColorSecondary"]; ;
            }
            else
            {
                EntryBackground = Color.White;
            }
        }

        /// <summary>
        /// Return-address mode sets both flags and restores the link colour the field starts with.
        /// The entry background is left as it is.
        /// </summary>
        void SetUpReturnAddressEnvelope()
        {
            UseSaved = true;
            UseSavedAddressTextColor = "#416EA3";
            UseBlank = false;
        }
    }
}
