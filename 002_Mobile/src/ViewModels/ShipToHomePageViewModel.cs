using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Bradetec.Libraries.Common.Enumerations.Configurations.V2;
using Bradetec.Libraries.Common.Models;
using Bradetec.Libraries.Common.Models.Order;
using Bradetec.Libraries.ServiceApi.Enumerations;
using Bradetec.Libraries.ServiceApi.Interfaces;
using Bradetec.Libraries.Telemetry.Interfaces;
using Mobile.Localization.Resx;
using Mobile.Models;
using Mobile.Models.Functions;
using Mobile.Services.Account;
using Mobile.Services.Cart;
using Mobile.Views;
using Mobile.Views.SubViews;
using Newtonsoft.Json;
using Xamarin.Forms;
using Region = Bradetec.Libraries.Common.Models.Region;

namespace Mobile.ViewModels
{
    /// <summary>
    /// The ship-to-home form (and, when EditingAccountInfo, the saved account information): the
    /// customer's name, address and contact fields, kept on the cart and in the saved account.
    /// Continue verifies the address with the backend and goes on to verify the order, or lets
    /// the customer choose between the entered and a suggested address.
    /// </summary>
    public class ShipToHomePageViewModel : CommonViewModel
    {
        private readonly ICartService _cartService = App.Container.GetInstance<ICartService>();
        private readonly IAccountService _accountService = App.Container.GetInstance<IAccountService>();

        private string _firstName;
        private string _lastName;
        private string _addressLine1;
        private string _addressLine2;
        private string _city;
        private string _province;
        private string _zipCode;
        private string _email;
        private string _phoneNumber;
        private string _membershipNumber;
        private bool _saveShippingDetails = true;

        public ShipToHomePageViewModel(INavigation navigation)
        {
            Navigation = navigation;
            IsBusy = false;
            Title = AppResources.ShippingAddress;
            Regions = new RegionService(App.CountryCode).Get() ?? new List<Region>();
            ContinueCommand = new Command(async () => await Continue());
            CancelCommand = new Command(CancelVerification);
        }

        /// <summary>
        /// True when the page edits the saved account information rather than an order's
        /// shipping address.
        /// </summary>
        public bool EditingAccountInfo { get; set; }

        /// <summary>
        /// Set when the fields must be read again the next time the page appears.
        /// </summary>
        public bool ReloadFieldValues { get; set; }

        /// <summary>
        /// The states or provinces of the retailer's country, for the region picker.
        /// </summary>
        public List<Region> Regions { get; }

        public ShipToHomePage ShipToHomePage { get; set; }

        /// <summary>
        /// The suggested-address view the page shows in its popup, when the address needs a choice.
        /// </summary>
        public AddressVerificationView AddressVerificationPopupView { get; set; }

        /// <summary>
        /// Whether the entered address is also kept as the saved account address.
        /// </summary>
        public bool SaveShippingDetails
        {
            get => _saveShippingDetails;
            set => SetProperty(ref _saveShippingDetails, value);
        }

        public string FirstName { get => _firstName; set => SetProperty(ref _firstName, value); }
        public string LastName { get => _lastName; set => SetProperty(ref _lastName, value); }
        public string AddressLine1 { get => _addressLine1; set => SetProperty(ref _addressLine1, value); }
        public string AddressLine2 { get => _addressLine2; set => SetProperty(ref _addressLine2, value); }
        public string City { get => _city; set => SetProperty(ref _city, value); }

        /// <summary>
        /// The region code (e.g. "NY", "ON") of the state or province.
        /// </summary>
        public string Province { get => _province; set => SetProperty(ref _province, value); }

        public string ZipCode { get => _zipCode; set => SetProperty(ref _zipCode, value); }
        public string Email { get => _email; set => SetProperty(ref _email, value); }
        public string PhoneNumber { get => _phoneNumber; set => SetProperty(ref _phoneNumber, value); }
        public string MembershipNumber { get => _membershipNumber; set => SetProperty(ref _membershipNumber, value); }

        /// <summary>
        /// Verifies the address and moves on (not used when editing account information).
        /// </summary>
        public ICommand ContinueCommand { get; }

        /// <summary>
        /// Closes the suggested-address choice without using either address.
        /// </summary>
        public ICommand CancelCommand { get; }

        /// <summary>
        /// Fills the fields: the cart's bill-to and ship-to first, the saved account for what the
        /// cart does not have.
        /// </summary>
        public void LoadFieldValues()
        {
            MobileCart cart = _cartService.CurrentCart;
            JALVIBEXOrderCustomer billTo = cart?.BillTo ?? new JALVIBEXOrderCustomer();
            JALVIBEXOrderCustomer shipTo = cart != null && cart.IsShipToHome() ? cart.ShipTo : new JALVIBEXOrderCustomer();
            Account account = GetAccount();

            FirstName = FirstNonBlank(billTo.FirstName, shipTo.FirstName, account.FirstName);
            LastName = FirstNonBlank(billTo.LastName, shipTo.LastName, account.LastName);

            bool useCartAddress = !EditingAccountInfo && !string.IsNullOrWhiteSpace(shipTo.Street);
            AddressLine1 = useCartAddress ? shipTo.Street : account.Street;
            AddressLine2 = useCartAddress ? shipTo.Street2 : account.Street2;
            City = useCartAddress ? shipTo.City : account.City;
            Province = useCartAddress ? shipTo.Province : account.State;
            ZipCode = useCartAddress ? shipTo.PostalCode : account.ZipCode;

            Email = EditingAccountInfo ? FirstNonBlank(account.EmailAddress, cart?.Email) : FirstNonBlank(cart?.Email, account.EmailAddress);
            PhoneNumber = EditingAccountInfo
                ? FirstNonBlank(account.PhoneNumber, billTo.HomePhone)
                : FirstNonBlank(billTo.HomePhone, shipTo.HomePhone, account.PhoneNumber);
            MembershipNumber = cart?.MembershipNumber;
        }

        /// <summary>
        /// Keeps the fields: on the cart (bill-to, and ship-to unless editing account information)
        /// and, when editing account information or asked to save the address, in the saved
        /// account. saveCart also saves the cart now.
        /// </summary>
        public void StoreFieldValues(bool saveCart)
        {
            MobileCart cart = _cartService.CurrentCart;
            if (cart != null)
            {
                cart.BillTo = new JALVIBEXOrderCustomer
                {
                    FirstName = Clean(FirstName),
                    LastName = Clean(LastName),
                    Street = Clean(AddressLine1),
                    Street2 = Clean(AddressLine2),
                    City = Clean(City),
                    Province = Province,
                    PostalCode = CleanPostalCode(ZipCode),
                    Country = App.CountryRegion?.IsoCode2,
                    HomePhone = Clean(PhoneNumber)
                };
                if (!EditingAccountInfo)
                {
                    cart.ShipTo = new JALVIBEXOrderCustomer
                    {
                        FirstName = cart.BillTo.FirstName,
                        LastName = cart.BillTo.LastName,
                        Street = cart.BillTo.Street,
                        Street2 = cart.BillTo.Street2,
                        City = cart.BillTo.City,
                        Province = cart.BillTo.Province,
                        PostalCode = cart.BillTo.PostalCode,
                        Country = cart.BillTo.Country,
                        HomePhone = cart.BillTo.HomePhone
                    };
                }
                cart.Name = $"{cart.BillTo.FirstName} {cart.BillTo.LastName}".Trim();
                cart.Email = Clean(Email);
                cart.MembershipNumber = Clean(MembershipNumber);
            }

            if (EditingAccountInfo || SaveShippingDetails)
            {
                Account account = GetAccount();
                account.FirstName = Clean(FirstName);
                account.LastName = Clean(LastName);
                account.Street = Clean(AddressLine1);
                account.Street2 = Clean(AddressLine2);
                account.City = Clean(City);
                account.State = Province;
                account.ZipCode = CleanPostalCode(ZipCode);
                account.EmailAddress = Clean(Email);
                account.PhoneNumber = Clean(PhoneNumber);
                _accountService.SaveAccountInfo(account);
            }

            if (saveCart && cart != null)
            {
                _cartService.Save();
            }
        }

        /// <summary>
        /// Asks the backend to verify the cart's ship-to address. A valid address takes its tax
        /// rates and goes to the order verification; an address with suggestions opens the choice
        /// popup; anything else asks the customer to check the address.
        /// </summary>
        private async Task Continue()
        {
            MobileCart cart = _cartService.CurrentCart;
            IsBusy = true;
            ShipToHomePage?.SetActivityIndicator(true);
            try
            {
                var request = new VerifyAddressRequest(cart.ShipTo) { CountryRegion = App.CountryRegion };
                string json = await App.Container.GetInstance<IServiceApi>().PostJson(App.GetApiDetails(ApiService.Function), request);
                VerifyAddressResponse response = JsonConvert.DeserializeObject<VerifyAddressResponse>(json);

                if (response != null && response.Valid && !response.Ambiguous)
                {
                    cart.TaxRate = (decimal)response.TaxPercent;
                    cart.ShippingTaxRate = (decimal)response.ShippingTaxPercent;
                    // A new or changed address needs a new payment authorisation.
                    cart.OrderPaymentAuth = false;
                    await GoToOrderPage();
                }
                else if (response != null && response.SuggestedAdds != null && response.SuggestedAdds.Count > 0 && ShipToHomePage != null)
                {
                    ShippingAddress entered = new ShippingAddress
                    {
                        AddressLine1 = request.AddressLine1,
                        AddressLine2 = request.AddressLine2,
                        City = request.City,
                        StateProvince = request.StateProvince,
                        PostalCode = request.PostalCode,
                        CountryRegion = request.CountryRegion
                    };
                    AddressVerificationPopupView = new AddressVerificationView(ShipToHomePage, response, ref entered);
                    ShipToHomePage.CreateVerificationPopup();
                }
                else
                {
                    await Alert(AppResources.CompleteAddressTitle, AppResources.AccurateAddress);
                }
            }
            catch (Exception ex)
            {
                await App.Container.GetInstance<ITelemetryService>().TrackError(ex, new Dictionary<string, string>
                {
                    { "Method", "ShipToHomePageViewModel::Continue" },
                    { "ClientId", $"{App.InstallId}" }
                });
                await Alert(AppResources.ServiceNotAvailable, AppResources.NoServiceMessagebody);
            }
            finally
            {
                IsBusy = false;
                ShipToHomePage?.SetActivityIndicator(false);
            }
        }

        /// <summary>
        /// With the address chosen: starts the order and asks for its shipping services, costs
        /// and dates to this address (as a pickup store's are asked), then shows the order.
        /// </summary>
        public async Task GoToOrderPage()
        {
            MobileCart cart = _cartService.CurrentCart;
            if (!await cart.StartOrder() || !await _cartService.GetFulfillmentDetails(BFSOrderHelper.ShipToHome) || !_cartService.NoFulfillmentIssue)
            {
                await Alert(AppResources.ServiceNotAvailable, AppResources.NoServiceMessagebody);
                return;
            }
            _cartService.RefreshTotals();
            await _cartService.Save();
            await App.MainNavgation.PushAsync(new VerifyOrderPage());
        }

        private void CancelVerification()
        {
            IsBusy = false;
            ShipToHomePage?.SetActivityIndicator(false);
        }

        private Account GetAccount()
        {
            try
            {
                return _accountService.GetAccountInfo().Result ?? new Account();
            }
            catch (Exception)
            {
                return new Account();
            }
        }

        private static string FirstNonBlank(params string[] values)
        {
            return values.FirstOrDefault(v => !string.IsNullOrWhiteSpace(v));
        }

        private static string Clean(string value)
        {
            return value?.Trim();
        }

        private static string CleanPostalCode(string value)
        {
            return value?.Trim().ToUpperInvariant();
        }

        private Task Alert(string title, string message)
        {
            Page page = (Page)ShipToHomePage ?? Application.Current.MainPage;
            return page.DisplayAlert(title, message, AppResources.OK);
        }
    }
}
