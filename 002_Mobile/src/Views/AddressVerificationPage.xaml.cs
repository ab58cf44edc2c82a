/*
 * Shows address-verification suggestions alongside the address the user entered, lets the user
 * pick one, and writes the choice into the current cart and the saved account before moving on to
 * order verification. The constructor builds the list of wrapped addresses. The item-tap handler
 * tracks the chosen row in _shippingAddress and sourceTapped, and the button handler reads that
 * state to apply the address. The entered address is kept as the last list entry, and both
 * handlers rely on that.
 */
using Mobile.Helpers;
using Mobile.Localization.Resx;
using Mobile.Models;
using Mobile.Models.Functions;
using Mobile.Services.Account;
using Mobile.Services.Cart;
using System;
using System.Collections.Generic;
using System.Linq;
using Bradetec.Libraries.Telemetry.Interfaces;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Mobile.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AddressVerificationPage : ContentPage
    {
        /// <summary>
        /// Index in _addresses of the most recently tapped row. It stays 0 until a tap, so by
        /// default it points at the first suggestion.
        /// </summary>
        private int sourceTapped = 0;
        private ShipToHomePage _callingPage = null;
        private VerifyAddressResponse _addressResponse = null;
        private readonly ICartService _cartService = App.Container.GetInstance<ICartService>();
        private readonly IAccountService _accountService = App.Container.GetInstance<IAccountService>();

        /// <summary>
        /// Address to apply when a select button is clicked. It is set to the first entry in the
        /// constructor and to the tapped row afterwards, and stays null when the response carries
        /// no suggestions.
        /// </summary>
        private ShippingAddress _shippingAddress;
        private IList<MobileShippingAddress> _addresses = new List<MobileShippingAddress>();

        public AddressVerificationPage(ShipToHomePage callingPage, VerifyAddressResponse addressResponse, ref ShippingAddress shippingAddress)
        {
            _callingPage = callingPage;
            _addressResponse = addressResponse;

            InitializeComponent();

            if (addressResponse.SuggestedAdds != null)
            {
                // The entered address is appended after the suggestions so it lands at the end,
                // where later code finds it with Last().
                addressResponse.SuggestedAdds.Add(shippingAddress);

                foreach (var add in addressResponse.SuggestedAdds)
                {
                    // Rows with no second line take Street2 from the cart's current ship-to, so
                    // the second line already in the cart carries over to every row.
                    if (add.AddressLine2 == null)
                    {
                        add.AddressLine2 = App.CartLandingPage.CurrentCart.ShipTo.Street2;
                    }

                    var mobileAddress = new MobileShippingAddress(add);
                    _addresses.Add(mobileAddress);
                }

                _addresses.First().Selected = true;
                _shippingAddress = _addresses.First();

                // The entered row gets its own button text. The click handler tells it apart from
                // suggestion buttons by comparing against this text.
                var enteredAddress = _addresses.Last();
                enteredAddress.Selected = true;
                enteredAddress.SelectButtonText = AppResources.UseAddressEntered;
            }

            AddressValidationListView.ItemsSource = _addresses;

            ViewModel.SetupCartIcon(this, CartToolbarItem);
        }

        private async void SelectAddressButton_Clicked(object sender, EventArgs e)
        {
            var selectAddressButton = sender as Button;

            if (selectAddressButton == null) return;

            // The branch depends on the button text, not on the row: only the entered row's button
            // carries UseAddressEntered.
            if (string.Equals(selectAddressButton.Text, AppResources.UseAddressEntered))
            {
                App.Container.GetInstance<ITelemetryService>().TrackEvent("AddressVerification", new Dictionary<string, string>()
                {
                    {"Method", "AddressVerificationPage::SelectedAddressButton_Clicked"},
                    {"SuggestionUsed", "false" }
                });
                _shippingAddress = _addresses.Last();
            }
            else
            {
                App.Container.GetInstance<ITelemetryService>().TrackEvent("AddressVerification", new Dictionary<string, string>()
                {
                    {"Method", "AddressVerificationPage::SelectedAddressButton_Clicked"},
                    {"SuggestionUsed", "true" }
                });

                // If the current choice is still the entered address, fall back to the row at
                // sourceTapped. With no tap, that is index 0, the first suggestion.
                if (_shippingAddress == _addresses.Last())
                {
                    _shippingAddress = _addresses[sourceTapped];
                }
            }

            //Update cart with selected address
            App.CartLandingPage.CurrentCart.ShipTo.Street = _shippingAddress.AddressLine1;
            App.CartLandingPage.CurrentCart.ShipTo.Street2 = _shippingAddress.AddressLine2;
            App.CartLandingPage.CurrentCart.ShipTo.City = _shippingAddress.City;
            App.CartLandingPage.CurrentCart.ShipTo.Province = _shippingAddress.StateProvince;
            App.CartLandingPage.CurrentCart.ShipTo.PostalCode = _shippingAddress.PostalCode;
            // The tax rate comes from the verification response whichever row was chosen.
            App.CartLandingPage.CurrentCart.TaxRate = (decimal)_addressResponse.TaxPercent;
            App.CartLandingPage.CurrentCart.OrderPaymentAuth = false;

            // Blocks on the account lookup and starts from an empty Account when none is returned,
            // then overwrites only the address fields.
            Account accountInfo = _accountService.GetAccountInfo().Result ?? new Account();
            accountInfo.Street = _shippingAddress.AddressLine1;
            accountInfo.Street2 = _shippingAddress.AddressLine2;
            accountInfo.City = _shippingAddress.City;
            accountInfo.State = _shippingAddress.StateProvince;
            accountInfo.ZipCode = _shippingAddress.PostalCode;
            _accountService.SaveAccountInfo(accountInfo);

            // The cart is saved after ShipTo and TaxRate are updated above, so the persisted cart
            // holds the chosen address.
            _cartService.Save();

            //load new page (Verify Order Page)
            await App.MainNavgation.PushAsync(new VerifyOrderPage());
        }

        private void AddressValidationListView_ItemTapped(object sender, ItemTappedEventArgs e)
        {
            var listView = sender as ListView;
            if (listView == null) return;

            var address = listView.SelectedItem as MobileShippingAddress;

            int source = 0;

            // One pass clears every Selected flag, marks the tapped item and records its position.
            // For example, tapping the second row sets sourceTapped to 1.
            foreach (var add in _addresses)
            {
                if (add.Selected)
                {
                    add.Selected = false;
                }

                if (add == address)
                {
                    add.Selected = true;
                    sourceTapped = source;
                }
                source++;
            }

            // The tapped item becomes the address applied on the next suggestion-button click.
            _shippingAddress = address;

            //trick to force redraw of listview since nulling the ItemSource will reset the listview
            listView.ItemsSource = null;
            listView.ItemsSource = _addresses;
        }
    }
}
