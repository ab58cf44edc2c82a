using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Bradetec.Libraries.Common.Models;
using Bradetec.Libraries.ServiceApi.Enumerations;
using Bradetec.Libraries.ServiceApi.Interfaces;
using Bradetec.Libraries.Telemetry.Interfaces;
using Mobile.Localization.Resx;
using Mobile.Models;
using Mobile.Models.Functions;
using MvvmHelpers;
using Newtonsoft.Json;
using Xamarin.Forms;

namespace Mobile.ViewModels
{
    /// <summary>
    /// Finds the pickup warehouses near a typed address, city or postal code and lists them;
    /// each listed store selects itself (MobileStore.SelectWarehouse).
    /// </summary>
    public class WarehouseLocatorViewModel : BaseViewModel
    {
        private string _warehousePlaceholder;

        public WarehouseLocatorViewModel()
        {
            WarehousePlaceholder = $"{AppResources.Address}, {AppResources.City}, {(App.CountryCode == Bradetec.Libraries.Common.Enumerations.CountryCode.Canada ? AppResources.SettingsPostal : AppResources.SettingsZip)}";
            GetStoresByAddressCommand = new Command<string>(async address => await GetStoresByAddress(address), _ => !IsBusy);
        }

        /// <summary>
        /// Kept apart from IsBusy: the view clears it when it is made, before any search, and
        /// the loading overlay (bound to IsBusy) must not show then.
        /// </summary>
        public new bool IsNotBusy { get; set; }

        public ObservableRangeCollection<MobileStore> Stores { get; } = new ObservableRangeCollection<MobileStore>();

        public string WarehousePlaceholder
        {
            get => _warehousePlaceholder;
            set => SetProperty(ref _warehousePlaceholder, value);
        }

        /// <summary>
        /// Parameter: the text typed in the search entry.
        /// </summary>
        public ICommand GetStoresByAddressCommand { get; }

        /// <summary>
        /// Replaces the list with the stores found, none of them selected. A failed search leaves
        /// the list empty and tells the customer the service is unavailable.
        /// </summary>
        public async Task GetStoresByAddress(string address)
        {
            if (string.IsNullOrWhiteSpace(address) || IsBusy)
            {
                return;
            }

            IsBusy = true;
            try
            {
                var request = new GetStoresByAddressRequest(App.ClientDetails)
                {
                    Address = address.Trim(),
                    CountryRegion = App.CountryRegion
                };
                string json = await App.Container.GetInstance<IServiceApi>().PostJson(App.GetApiDetails(ApiService.Function), request);
                var result = JsonConvert.DeserializeObject<GetStoresByAddressResult>(json);

                Stores.ReplaceRange((result?.Stores ?? new List<Store>()).Where(s => s != null).Select(ToMobileStore));
            }
            catch (Exception ex)
            {
                Stores.Clear();
                await App.Container.GetInstance<ITelemetryService>().TrackError(ex, new Dictionary<string, string>
                {
                    { "Method", "WarehouseLocatorViewModel::GetStoresByAddress" },
                    { "ClientId", $"{App.InstallId}" }
                });
                await Application.Current.MainPage.DisplayAlert(AppResources.ServiceNotAvailable, AppResources.NoServiceMessagebody, AppResources.OK);
            }
            finally
            {
                IsBusy = false;
            }
        }

        private static MobileStore ToMobileStore(Store store)
        {
            return new MobileStore
            {
                ShortId = store.ShortId,
                PlaceName = store.PlaceName,
                AddressLine1 = store.AddressLine1,
                AddressLine2 = store.AddressLine2,
                City = store.City,
                StateProvince = store.StateProvince,
                PostalCode = store.PostalCode,
                CountryRegion = store.CountryRegion ?? App.CountryRegion,
                Phone = store.Phone,
                TaxPercentage = store.TaxPercentage,
                Latitude = store.Latitude,
                Longitude = store.Longitude
            };
        }
    }
}
