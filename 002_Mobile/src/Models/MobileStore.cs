/*
 * Extends Store with selection state and display data for a warehouse pickup location bound in the
 * shipping options screen. Setting Selected raises change notifications for the derived
 * NotSelected and MapImage properties. SelectWarehouse runs the pickup flow against the shared
 * cart service: validate the page, set the cart to ship to this store, refresh prices, start the
 * order, load fulfillment details, then either open order verification or show a fulfillment
 * notification.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Input;
using Bradetec.Libraries.Common.Models;
using Mobile.Helpers;
using Mobile.Localization.Resx;
using Mobile.Services.Cart;
using Mobile.Views;
using Xamarin.Forms;

namespace Mobile.Models
{
    public class MobileStore : Store, INotifyPropertyChanged
    {
        private bool _selected = false;

        public bool Selected
        {
            get
            {
                return _selected;
            }
            set
            {
                _selected = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Selected"));
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("NotSelected"));
                // MapImage is refreshed only on selection because its getter returns null while
                // the store is not selected.
                if (_selected) PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("MapImage"));
            }
        }

        public bool NotSelected
        {
            get
            {
                return !_selected;
            }
        }

        public string AddressSummary
        {
            // Three lines separated by CRLF: street, then "City, State Postal", then the Tel label
            // followed by the phone.
            get { return string.Format("{0}\r\n{1}, {2} {3}\r\n{4}", AddressLine1, City, StateProvince, PostalCode, AppResources.Tel + Phone); }
        }

        public Uri MapImage
        {
            get
            {
                if (!_selected) return null;
                Uri imageUri = new Uri($"https://dev.virtualearth.net/REST/v1/Imagery/Map/Road/{Latitude},{Longitude}/15?mapSize=320,200&pushpin={Latitude},{Longitude};24&key=YOUR_BING_MAPS_KEY");
                // Any culture whose name lacks "en" may format coordinates with a comma decimal,
                // which would break the URL's "lat,lng" pair.
                if (!CultureInfo.CurrentCulture.Name.Contains("en"))
                {
                    imageUri = FrenchMapImageUri();
                }
                return imageUri;
            }
        }

        private Uri FrenchMapImageUri()
        {
            // Replacing ',' with '.' turns a culture-formatted 45,5 into 45.5 so the coordinates
            // parse in the URL.
            string lat = Latitude.ToString().Replace(',', '.');
            string lng = Longitude.ToString().Replace(',', '.');
            Uri imageUri = new Uri("https://dev.virtualearth.net/REST/v1/Imagery/Map/Road/" + lat + "," + lng + "/15?mapSize=320,200&pushpin=" + lat + "," + lng + ";24&key=YOUR_BING_MAPS_KEY");
            return imageUri;
        }

        /// <summary>
        /// Resolved once per instance at construction, so App.Container must be configured before
        /// any MobileStore is created.
        /// </summary>
        private readonly ICartService _cartService = App.Container.GetInstance<ICartService>();

        public ICommand SelectWarehouse
        {
            get => new Command(async () =>
            {
                // Ignores repeated taps so the pickup flow does not start twice.
                if (await MultiTapHandler.IsMultiButtonTap()) return;
                ShippingOptionsPage page = null;
                bool isBusy = false;
                try
                {
                    page = (ShippingOptionsPage)App.MainNavgation.NavigationStack[App.MainNavgation.NavigationStack.Count - 1];
                    if (page.GetType() == typeof(ShippingOptionsPage))
                    {
                        // A non-null result means an entry failed validation; the alert is shown
                        // and the flow stops before the indicator is switched on.
                        var _ = ViewModel.CheckEachEntryValue(page.ValidationStack, true);

                        if (_ != null)
                        {
                            page.DisplayAlert(AppResources.CompleteShippingOptionsTitle, AppResources.CompleteAddressMessage, AppResources.OK);
                            return;
                        }
                        page.WarehouseActivityIndicator(true);
                    }

                    CountryRegion = App.CountryRegion;

                    MobileCartHelper.SetShipToWarehouse(_cartService.CurrentCart, this, AppResources.WarehousePickupTime);

                    _cartService.RefreshTotals();

                    // Each call returns a success flag, and the calls are awaited one after
                    // another so the order starts after prices are refreshed.
                    var reg = await _cartService.GetRegionalPrices();
                    var ord = await _cartService.CurrentCart.StartOrder();

                    page.warehouseView.BindingContext = page.BindingContext;
                    var vm = page.warehouseView.BindingContext as Mobile.ViewModels.ShippingOptionsViewModel;
                    var fd = await vm.GetFulfillmentDetails(_cartService.CurrentCart.PickupLocation);

                    // All three flags must be true to continue; NoFulfillmentIssue then decides
                    // between opening verification and showing the notification.
                    if (reg && ord && fd)
                    {
                        if (_cartService.NoFulfillmentIssue)
                        {
                            await App.MainNavgation.PushAsync(new VerifyOrderPage());
                        }
                        else
                        {
                            // Keeps the activity indicator on while the fulfillment notification
                            // is displayed.
                            isBusy = true;
                            vm.ShowFulfillmentNotification = true;
                        }
                    }
                    else page.DisplayAlert(AppResources.ServiceNotAvailable, AppResources.NoServiceMessagebody, AppResources.OK);
                }
                catch (Exception ex)
                {
                    // A failure (e.g. a call that threw) is reported and told on the page.
                    await App.Container.GetInstance<Bradetec.Libraries.Telemetry.Interfaces.ITelemetryService>().TrackError(ex,
                        new System.Collections.Generic.Dictionary<string, string> { { "Method", "MobileStore::SelectWarehouse" }, { "ClientId", $"{App.InstallId}" } });
                    // page is still null if the failure came before it was read from the
                    // navigation stack.
                    page?.DisplayAlert(AppResources.ServiceNotAvailable, AppResources.NoServiceMessagebody, AppResources.OK);
                }
                finally
                {
                    // Runs after the early validation return too; the indicator stays on only when
                    // isBusy was set, and otherwise it is turned off.
                    if (page != null)
                    {
                        if (isBusy)
                        {
                            page.WarehouseActivityIndicator(isBusy);
                        }
                        else
                        {
                            page.WarehouseActivityIndicator(false);
                        }
                    }
                }
            });
        }

        public event PropertyChangedEventHandler PropertyChanged;
    }
}
