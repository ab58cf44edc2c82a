/*
 * Shows the address the user entered next to a suggested address from a verification response,
 * lets the user pick one, and applies that pick to the cart and the saved account. The constructor
 * builds a two-row list (entered first, suggestion second, suggestion selected) and sets the
 * cart's ContinueWithSuggestedAddress and ContinueWithEnteredAddress flags. Tapping a row moves
 * the selection and flips those flags, and the select button reads them to decide which address to
 * use. The chosen address is verified again through VerifyAddress for its tax rates before it is
 * written anywhere. Then the calling page's popup is closed and the order page is opened.
 */
using Mobile.Models;
using Mobile.Models.Functions;
using Mobile.Services.Account;
using Mobile.Services.Cart;
using Mobile.ViewModels;
using Bradetec.Libraries.ServiceApi.Enumerations;
using Bradetec.Libraries.ServiceApi.Interfaces;
using SimpleInjector;
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Bradetec.Libraries.Telemetry.Interfaces;

namespace Mobile.Views.SubViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AddressVerificationView : ContentView
    {
        private ShipToHomePageViewModel _viewModel;
        private ShippingAddress _shippingAddress;
        /// <summary>
        /// Exposes the XAML cancel button so the owning page can attach its own handler.
        /// </summary>
        public Button Cancel => CancelButton;
        /// <summary>
        /// Index in _addresses of the row last tapped: 0 for the entered address and 1 for the
        /// suggestion, after the constructor's reordering.
        /// </summary>
        private int sourceTapped = 0;
        private ShipToHomePage _callingPage = null;
        private VerifyAddressResponse _addressResponse = null;
        /// <summary>
        /// Item source of the list view; once the constructor finishes it holds exactly two
        /// entries.
        /// </summary>
        private IList<MobileShippingAddress> _addresses = new List<MobileShippingAddress>();
        /// <summary>
        /// These services are resolved from App.Container when the view is created, so the
        /// container must be set up before any instance is built.
        /// </summary>
        private readonly ICartService _cartService = App.Container.GetInstance<ICartService>();
        private readonly IAccountService _accountService = App.Container.GetInstance<IAccountService>();
        private readonly IServiceApi _serviceApi = App.Container.GetInstance<IServiceApi>();
        
        /// <summary>
        /// Only loads the XAML; no page, addresses or binding context are set, so the select
        /// handler cannot work with a view built this way.
        /// </summary>
        public AddressVerificationView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The calling page's binding context is reused, and the select handler later casts it to
        /// ShipToHomePageViewModel.
        /// </summary>
        public AddressVerificationView(ShipToHomePage callingPage, VerifyAddressResponse addressResponse, ref ShippingAddress shippingAddress)
        {
            BindingContext = callingPage.BindingContext;
            _callingPage = callingPage;
            _addressResponse = addressResponse;
            InitializeComponent();
            if (addressResponse.SuggestedAdds != null)
            {
                // The entered address is appended to the response's own list, so that list changes
                // for every holder of the response. With suggestions A and B and entered E, the
                // list becomes A, B, E.
                addressResponse.SuggestedAdds.Add(shippingAddress);
               
                foreach (ShippingAddress sa in addressResponse.SuggestedAdds)
                {
                    // A missing second line is filled from the cart's current ShipTo.Street2, so
                    // the rows keep that line when the service leaves it out.
                    if (sa.AddressLine2 == null)
                    {
                        sa.AddressLine2 = App.CartLandingPage.CurrentCart.ShipTo.Street2;
                    }
                    MobileShippingAddress newSa = new MobileShippingAddress(sa);
                    _addresses.Add(newSa);
                }

                _shippingAddress = _addresses.FirstOrDefault();
                MobileShippingAddress last = _addresses.LastOrDefault();
                // The entered address, last at this point, gets the button text for using the
                // entered address.
                last.SelectButtonText = Localization.Resx.AppResources.UseAddressEntered;
            }
            // firstSuggested holds the first suggestion and lastEntered holds the entered address
            // appended above. Re-adding them in this order puts the entered address at index 0 and
            // the suggestion at index 1.
            MobileShippingAddress firstSuggested = _addresses.FirstOrDefault();
            MobileShippingAddress lastEntered = _addresses.LastOrDefault();
            // Any suggestions after the first are dropped here: A, B, E becomes E, A.
            _addresses.Clear();
            _addresses.Add(lastEntered);
            _addresses.Add(firstSuggested);

            if (_addresses != null)
            {
                // Labels are set by position, and the tap handler later compares AddressType with
                // the EnteredAddress text to tell which kind of row was chosen.
                _addresses.LastOrDefault().AddressType = Localization.Resx.AppResources.SuggestedAddress;
                _addresses.FirstOrDefault().AddressType = Localization.Resx.AppResources.EnteredAddress;
                // The suggestion starts selected, matching the cart flags set just below.
                _addresses.LastOrDefault().Selected = true;
                _addresses.FirstOrDefault().Selected = false;
            }
            AddressValidationListView.ItemsSource = _addresses;
            App.CartLandingPage.CurrentCart.ContinueWithSuggestedAddress = true;
            App.CartLandingPage.CurrentCart.ContinueWithEnteredAddress = false;
        }

        private async void SelectAddressButton_Clicked(object sender, EventArgs e)
        {
            _callingPage.SetActivityIndicator(true);
            if ((sender as Button) == null)
                return;

            // This flag is true unless the entered row was tapped last. When it is false,
            // _shippingAddress keeps the address the tap handler stored.
            if (App.CartLandingPage.CurrentCart.ContinueWithSuggestedAddress)
            {
                App.Container.GetInstance<ITelemetryService>().TrackEvent("AddressVerification", new Dictionary<string, string> { { "Method", "AddressVerificationPage::SelectedAddressButton_Clicked" }, { "SuggestionUsed", "false" } });
                // Last() is index 1, the suggestion.
                _shippingAddress = _addresses.Last(); // choose suggested address                
            }
            VerifyAddressRequest request = new VerifyAddressRequest
            {
                AddressLine1 = _shippingAddress.AddressLine1,
                AddressLine2 = _shippingAddress.AddressLine2,
                City = _shippingAddress.City,
                StateProvince = _shippingAddress.StateProvince,
                PostalCode = _shippingAddress.PostalCode,
                CountryRegion = App.CountryRegion,
            };
            // The chosen address is verified again to get its tax rates. If the result is null,
            // the address is not applied.
            VerifyAddressResponse verifyAddressResponse = await VerifyAddress(request);
            if (verifyAddressResponse == null)
            {
                _callingPage.SetActivityIndicator(false);
                await _callingPage.DisplayAlert(Localization.Resx.AppResources.ServiceNotAvailable, Localization.Resx.AppResources.NoServiceMessagebody, Localization.Resx.AppResources.OK);
                return;
            }

            // These lines run only after verification succeeded, so the cart ship-to is never
            // changed to an address whose tax rates are unknown.
            _cartService.CurrentCart.ShipTo.Street = _shippingAddress.AddressLine1;
            _cartService.CurrentCart.ShipTo.Street2 = _shippingAddress.AddressLine2;
            _cartService.CurrentCart.ShipTo.City = _shippingAddress.City;
            _cartService.CurrentCart.ShipTo.Province = _shippingAddress.StateProvince;
            _cartService.CurrentCart.ShipTo.PostalCode = _shippingAddress.PostalCode;
            // The response's tax percentages are cast to decimal and replace the cart's rates, and
            // OrderPaymentAuth is cleared.
            _cartService.CurrentCart.TaxRate = (decimal)verifyAddressResponse.TaxPercent;
            _cartService.CurrentCart.ShippingTaxRate = (decimal)verifyAddressResponse.ShippingTaxPercent;
            _cartService.CurrentCart.OrderPaymentAuth = false;

            // Blocks on the account task's Result. If it returns null, a new Account is filled
            // with the chosen address instead.
            Account accountInfo = _accountService.GetAccountInfo().Result ?? new Account();
            accountInfo.Street = _shippingAddress.AddressLine1;
            accountInfo.Street2 = _shippingAddress.AddressLine2;
            accountInfo.City = _shippingAddress.City;
            accountInfo.State = _shippingAddress.StateProvince;
            accountInfo.ZipCode = _shippingAddress.PostalCode;
            _accountService.SaveAccountInfo(accountInfo);

            // The cart landing layout is reactivated, and the calling page's popup reference is
            // cleared and its modal hidden and disposed before navigation begins.
            App.CartLandingPage.SetLayoutActive(true);

            _callingPage.AddressVerificationPopupView = null;
            _callingPage._modal.IsVisible = false;
            _callingPage._modal.Dispose();
            _callingPage.AddressVerificationPopupView = null;
            // The cart is saved (by GoToOrderPage) before the review page is pushed.
            try
            {
                // A failure to reach the order page is logged and shown as the service-unavailable
                // alert. The activity indicator is switched off in both cases.
                await ((ShipToHomePageViewModel)BindingContext).GoToOrderPage();
            }
            catch (Exception ex)
            {
                await App.Container.GetInstance<ITelemetryService>().TrackError(ex, new Dictionary<string, string> { { "Method", "AddressVerificationView::SelectAddressButton_Clicked" } });
                await _callingPage.DisplayAlert(Localization.Resx.AppResources.ServiceNotAvailable, Localization.Resx.AppResources.NoServiceMessagebody, Localization.Resx.AppResources.OK);
            }
            _callingPage.SetActivityIndicator(false);
        }

        /// <summary>
        /// Posts the request as JSON to the endpoint that App.GetApiDetails gives for
        /// ApiService.Function, then deserializes the reply text into a VerifyAddressResponse.
        /// </summary>
        private async System.Threading.Tasks.Task<VerifyAddressResponse> VerifyAddress(VerifyAddressRequest addressRequest)
        {
            try
            {
                // Any failure, network or JSON, is logged and comes back as null instead of an
                // exception.
                var response = await _serviceApi.PostJson(App.GetApiDetails(ApiService.Function), addressRequest);
                return Newtonsoft.Json.JsonConvert.DeserializeObject<VerifyAddressResponse>(response);
            }
            catch (Exception ex)
            {
                await App.Container.GetInstance<ITelemetryService>().TrackError(ex, new Dictionary<string, string> { { "Method", "AddressVerificationView::VerifyAddress" } });
                return null;
            }
        }

        /// <summary>
        /// Moves the selection to the tapped row, remembers it as the address to apply, and sets
        /// the cart flags that the select handler reads.
        /// </summary>
        private void AddressValidationListView_ItemTapped(object sender, ItemTappedEventArgs e)
        {
            if ((sender as ListView) == null)
                return;
            ListView lv = (sender as ListView);
            MobileShippingAddress address = lv.SelectedItem as MobileShippingAddress;
            int sourceCount = 0;
            // Every row is deselected and only the tapped one is reselected, so at most one row
            // stays selected. sourceCount tracks the position; tapping the entered row sets
            // sourceTapped to 0.
            foreach (MobileShippingAddress sa in _addresses)
            {
                if (sa.Selected)
                {
                    sa.Selected = false;
                }
                if (sa == address)
                {
                    sa.Selected = true;
                    sourceTapped = sourceCount;
                }
                sourceCount++;
            }
            
            _shippingAddress = address;
            // Compares against the localized label text the constructor assigned, so only the
            // entered row switches the cart to the entered address.
            if (address.AddressType == Localization.Resx.AppResources.EnteredAddress)
            {
                App.CartLandingPage.CurrentCart.ContinueWithSuggestedAddress = false;
                App.CartLandingPage.CurrentCart.ContinueWithEnteredAddress = true;
            }
            else
            {
                App.CartLandingPage.CurrentCart.ContinueWithSuggestedAddress = true;
                App.CartLandingPage.CurrentCart.ContinueWithEnteredAddress = false;
            }
            // Clearing and reassigning ItemsSource makes the list view bind its rows again, so the
            // new Selected values are displayed.
            lv.ItemsSource = null;
            lv.ItemsSource = _addresses;
        }
    }
}
