/*
 * Loads this install's orders from the backend, keeps them newest first in Orders, then scrolls
 * back to the order opened last. GetOrderHistoryCommand runs the request, and IsBusy turns a call
 * made while one is running into a no-op. ScrollToCommand and lastSelectedOrderId are set from
 * outside this class and read only once loading has ended.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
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
    /// The orders placed from this install, newest first, loaded from the backend each time the
    /// history shows.
    /// </summary>
    public class OrderHistoryPageViewModel : CommonViewModel
    {
        private bool _noPreviousOrders;
        private Color _overlayColor = Color.White;
        private ICommand _scrollToCommand;

        public OrderHistoryPageViewModel()
        {
            Title = AppResources.OrderHistoryTitle;
            IsBusy = false;
            GetOrderHistoryCommand = new Command(async () => await GetOrderHistory());
        }

        /// <summary>
        /// ObservableRangeCollection lets the whole list be replaced in one step further down.
        /// </summary>
        public ObservableRangeCollection<OrderViewModel> Orders { get; } = new ObservableRangeCollection<OrderViewModel>();

        public bool NoPreviousOrders
        {
            get => _noPreviousOrders;
            set => SetProperty(ref _noPreviousOrders, value);
        }

        public Color OverlayColor
        {
            get => _overlayColor;
            set => SetProperty(ref _overlayColor, value);
        }

        /// <summary>
        /// The roll id of the order last opened, so the list can come back to it.
        /// </summary>
        public string lastSelectedOrderId { get; set; }

        /// <summary>
        /// The list's scroll command (parameter: the OrderViewModel to show), bound both ways.
        /// </summary>
        public ICommand ScrollToCommand
        {
            get => _scrollToCommand;
            set => SetProperty(ref _scrollToCommand, value);
        }

        public ICommand GetOrderHistoryCommand { get; }

        private async Task GetOrderHistory()
        {
            // Stops overlapping refreshes when the command fires again before the last request
            // returns.
            if (IsBusy) return;

            IsBusy = true;
            try
            {
                var request = new GetOrdersRequest(App.ClientDetails);
                string json = await App.Container.GetInstance<IServiceApi>().PostJson(App.GetApiDetails(ApiService.Function), request);
                var result = JsonConvert.DeserializeObject<GetOrdersResult>(json);

                // Null orders are dropped and the rest are sorted by CreationDateTime descending,
                // so an order created later is listed above an earlier one. ReplaceRange swaps the
                // whole list in one step.
                Orders.ReplaceRange((result?.Orders ?? new List<OrderDetails>())
                    .Where(order => order != null)
                    .OrderByDescending(order => order.CreationDateTime)
                    .Select(order => new OrderViewModel(order)));
            }
            catch (Exception ex)
            {
                // On failure the list is emptied, so the page shows the no-orders state instead of
                // stale orders.
                Orders.Clear();
                await App.Container.GetInstance<ITelemetryService>().TrackError(ex, new Dictionary<string, string>
                {
                    { "Method", "OrderHistoryPageViewModel::GetOrderHistory" },
                    { "ClientId", $"{App.InstallId}" }
                });
            }
            finally
            {
                // Set in finally, so the empty state covers both an empty result and a failed
                // request.
                NoPreviousOrders = Orders.Count == 0;
                IsBusy = false;
            }

            // Runs after IsBusy is cleared and matches on RollId. Nothing scrolls when no order
            // matches, no command is bound, or the command refuses the item.
            OrderViewModel last = Orders.FirstOrDefault(o => o.RollId == lastSelectedOrderId);
            if (last != null && ScrollToCommand != null && ScrollToCommand.CanExecute(last))
            {
                ScrollToCommand.Execute(last);
            }
        }
    }
}
