using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Bradetec.Libraries.Common.Enumerations;
using Bradetec.Libraries.Telemetry.Interfaces;
using Mobile.Localization.Resx;
using Mobile.Models;
using Mobile.Services.Cart;
using Mobile.Views;
using Xamarin.Forms;

namespace Mobile.ViewModels
{
    /// <summary>
    /// The warehouse pickup page: the store search (inherited) plus the fulfilment check of the
    /// chosen store. When some cart items cannot be picked up there, a notification offers to
    /// remove them from the cart (option one) or to choose another warehouse (option two).
    /// </summary>
    public class ShippingOptionsViewModel : WarehouseLocatorViewModel
    {
        private readonly ICartService _cartService = App.Container.GetInstance<ICartService>();
        private bool _showFulfillmentNotification;
        private bool _optionOneSelected = true;
        private bool _optionTwoSelected;
        private string _availabilityDescription;
        private List<MobilePrint> _unavailableItems = new List<MobilePrint>();

        public ShippingOptionsViewModel()
        {
            Title = AppResources.ShippingOptions;
            AvailabilityTitle = AppResources.Attention;
            OptionOne = AppResources.RemoveUnavailableItems;
            OptionTwo = AppResources.ChooseAnotherWarehouse;

            RemoveCartCommand = new Command(() => SelectOption(true));
            SwitchWarehouseCommand = new Command(() => SelectOption(false));
            ApplyActionCommand = new Command(async () => await ApplyAction());
            CancelActionCommand = new Command(CloseNotification);
        }

        public bool ShowFulfillmentNotification
        {
            get => _showFulfillmentNotification;
            set => SetProperty(ref _showFulfillmentNotification, value);
        }

        public string AvailabilityTitle { get; }

        /// <summary>
        /// Names the cart items the chosen warehouse cannot fulfil.
        /// </summary>
        public string AvailabilityDescription
        {
            get => _availabilityDescription;
            set => SetProperty(ref _availabilityDescription, value);
        }

        public string OptionOne { get; }

        public string OptionTwo { get; }

        public bool OptionOneSelected
        {
            get => _optionOneSelected;
            set => SetProperty(ref _optionOneSelected, value);
        }

        public bool OptionTwoSelected
        {
            get => _optionTwoSelected;
            set => SetProperty(ref _optionTwoSelected, value);
        }

        /// <summary>
        /// Chooses option one: remove the unavailable items.
        /// </summary>
        public ICommand RemoveCartCommand { get; }

        /// <summary>
        /// Chooses option two: pick another warehouse.
        /// </summary>
        public ICommand SwitchWarehouseCommand { get; }

        /// <summary>
        /// Carries out the chosen option.
        /// </summary>
        public ICommand ApplyActionCommand { get; }

        public ICommand CancelActionCommand { get; }

        /// <summary>
        /// Asks the backend how the cart can be fulfilled from the pickup location and stores the
        /// answer on the cart. When items cannot be fulfilled there, the notification texts are
        /// prepared (the caller shows it). False when the backend could not answer.
        /// </summary>
        public async Task<bool> GetFulfillmentDetails(string pickupLocation)
        {
            bool answered;
            try
            {
                answered = await _cartService.GetFulfillmentDetails(pickupLocation);
            }
            catch (Exception ex)
            {
                await App.Container.GetInstance<ITelemetryService>().TrackError(ex, new Dictionary<string, string>
                {
                    { "Method", "ShippingOptionsViewModel::GetFulfillmentDetails" },
                    { "PickupLocation", pickupLocation }
                });
                return false;
            }

            if (answered && !_cartService.NoFulfillmentIssue)
            {
                MobileCart cart = _cartService.CurrentCart;
                _unavailableItems = cart.GetAllItems()
                    .Where(item => cart.GetFulfillmentType(item.ProductSku) == FulfillmentType.None)
                    .ToList();
                AvailabilityDescription = AppResources.AvailabilityDescription
                    + Environment.NewLine
                    + string.Join(Environment.NewLine, _unavailableItems.Select(item => string.IsNullOrWhiteSpace(item.Description) ? item.ProductSku : item.Description).Distinct());
                SelectOption(true);
            }
            return answered;
        }

        private void SelectOption(bool removeItems)
        {
            OptionOneSelected = removeItems;
            OptionTwoSelected = !removeItems;
        }

        private void CloseNotification()
        {
            ShowFulfillmentNotification = false;
            (CurrentPage() as ShippingOptionsPage)?.WarehouseActivityIndicator(false);
        }

        private async Task ApplyAction()
        {
            if (!OptionOneSelected)
            {
                // Another warehouse: close the notification and collapse the list for a new pick.
                foreach (MobileStore store in Stores.Where(s => s.Selected))
                {
                    store.Selected = false;
                }
                CloseNotification();
                return;
            }

            ShowFulfillmentNotification = false;
            MobileCart cart = _cartService.CurrentCart;
            foreach (MobilePrint item in _unavailableItems)
            {
                await _cartService.RemoveSingleItem(item);
            }
            _unavailableItems.Clear();
            _cartService.RefreshTotals();
            await _cartService.Save();

            if (cart.IsEmpty())
            {
                CloseNotification();
                await App.PopToPage(typeof(CartLandingPage));
                return;
            }

            // The remaining items are checked again for the same warehouse before the order is
            // verified.
            bool regionalPrices = await _cartService.GetRegionalPrices();
            bool answered = await GetFulfillmentDetails(cart.PickupLocation);
            if (regionalPrices && answered && _cartService.NoFulfillmentIssue)
            {
                CloseNotification();
                await App.MainNavgation.PushAsync(new VerifyOrderPage());
            }
            else if (answered && !_cartService.NoFulfillmentIssue)
            {
                ShowFulfillmentNotification = true;
            }
            else
            {
                CloseNotification();
                await Application.Current.MainPage.DisplayAlert(AppResources.ServiceNotAvailable, AppResources.NoServiceMessagebody, AppResources.OK);
            }
        }

        private static Page CurrentPage()
        {
            var stack = App.MainNavgation?.NavigationStack;
            return stack == null || stack.Count == 0 ? null : stack[stack.Count - 1];
        }
    }
}
