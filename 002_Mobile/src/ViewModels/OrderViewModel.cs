using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Bradetec.Libraries.Common.Models;
using Bradetec.Libraries.Common.Models.Extensions;
using Bradetec.Libraries.ServiceApi.Enumerations;
using Bradetec.Libraries.ServiceApi.Interfaces;
using Bradetec.Libraries.Telemetry.Interfaces;
using Mobile.Localization.Resx;
using Mobile.Models;
using Mobile.Models.Functions;
using Mobile.Services.Order;
using Newtonsoft.Json;

namespace Mobile.ViewModels
{
    /// <summary>
    /// One placed order: a row of the order history and the order shown by the order page. The
    /// order data and payment data strings are read as JSON (PlacedOrderData and
    /// PaymentTransactionDetails).
    /// </summary>
    public class OrderViewModel : BaseViewModel
    {
        private OrderDetails _details;
        private OrderState _orderStatus;
        private PlacedOrderData _data;
        private PaymentTransactionDetails _payment;

        public OrderViewModel(OrderDetails orderDetails)
        {
            SetDetails(orderDetails ?? new OrderDetails());
        }

        public OrderDetails Details => _details;

        public string OrderId => _details.OrderId;

        public string RollId => string.IsNullOrWhiteSpace(_details.RollId) ? _details.OrderId : _details.RollId;

        /// <summary>
        /// Null until the backend has made the order's preview.
        /// </summary>
        public string PreviewPath => string.IsNullOrWhiteSpace(_details.PreviewPath) ? null : _details.PreviewPath;

        public string Date => _details.CreationDateTime == default(DateTime) ? string.Empty : _details.CreationDateTime.ConvertToString(false);

        /// <summary>
        /// Starts as the order's Status number; the order confirmation may set it for display.
        /// </summary>
        public OrderState OrderStatus
        {
            get => _orderStatus;
            set
            {
                _orderStatus = value;
                OnPropertyChanged(nameof(OrderStatus));
                OnPropertyChanged(nameof(Status));
            }
        }

        /// <summary>
        /// The status as shown to the customer.
        /// </summary>
        public string Status => GetStatusText(OrderStatus);

        public PlacedOrderData Data => _data;

        /// <summary>
        /// The payment made on the hosted payment page; null for an order paid at pickup.
        /// </summary>
        public PaymentTransactionDetails Payment => _payment;

        public bool IsShipToHome => _data.PickupLocation == BFSOrderHelper.ShipToHome;

        /// <summary>
        /// Every item of every item group of the order.
        /// </summary>
        public IList<ItemDetails> Items =>
            (_details.ItemGroup ?? new List<OrderItemGroup>())
                .Where(g => g?.Items != null)
                .SelectMany(g => g.Items)
                .ToList();

        /// <summary>
        /// Reloads the order from the backend. On failure the order stays as it was (for an order
        /// known only by its id, PreviewPath stays null).
        /// </summary>
        public async Task GetDetailsForOrder()
        {
            if (string.IsNullOrWhiteSpace(OrderId))
            {
                return;
            }

            IsBusy = true;
            try
            {
                var request = new GetDetailsForOrderRequest(App.ClientDetails) { OrderID = OrderId };
                string json = await App.Container.GetInstance<IServiceApi>().PostJson(App.GetApiDetails(ApiService.Function), request);
                var result = JsonConvert.DeserializeObject<GetDetailsForOrderResult>(json);
                if (result?.Order != null)
                {
                    SetDetails(result.Order);
                }
            }
            catch (Exception ex)
            {
                await App.Container.GetInstance<ITelemetryService>().TrackError(ex, new Dictionary<string, string>
                {
                    { "Method", "OrderViewModel::GetDetailsForOrder" },
                    { "ClientId", $"{App.InstallId}" }
                });
            }
            finally
            {
                IsBusy = false;
            }
        }

        public static string GetStatusText(OrderState state)
        {
            switch (state)
            {
                case OrderState.Submitted:
                    return AppResources.Submitted;
                case OrderState.Cancelled:
                    return AppResources.Cancelled;
                case OrderState.Processing:
                    return AppResources.OrderStateProcessing;
                case OrderState.Printed:
                    return AppResources.OrderStatePrinted;
                case OrderState.ReadyForPickup:
                    return AppResources.OrderStateReadyForPickup;
                case OrderState.Shipped:
                    return AppResources.OrderStateShipped;
                case OrderState.Completed:
                    return AppResources.OrderStateCompleted;
                default:
                    return string.Empty;
            }
        }

        private void SetDetails(OrderDetails details)
        {
            _details = details;
            _orderStatus = Enum.IsDefined(typeof(OrderState), details.Status) ? (OrderState)details.Status : OrderState.Unknown;
            _data = Read<PlacedOrderData>(details.OrderData) ?? new PlacedOrderData();
            _payment = Read<PaymentTransactionDetails>(details.PaymentData);

            OnPropertyChanged(string.Empty);
        }

        private static T Read<T>(string json) where T : class
        {
            if (string.IsNullOrWhiteSpace(json))
            {
                return null;
            }
            try
            {
                return JsonConvert.DeserializeObject<T>(json);
            }
            catch (JsonException)
            {
                return null;
            }
        }
    }
}
