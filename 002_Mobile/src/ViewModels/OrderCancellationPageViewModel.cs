/*
 * Lists the items of one order that are not cancelled yet and sends the ticked ones to the backend
 * in a single cancel request. GetItemDetailsForOrder must be called to fill OrderItems. Each tap
 * on a row's box flips that item's IsSelected flag. CancelSelectedOrderCommand collects the ticked
 * items, asks for confirmation, then posts their ids together with the order id. On success the
 * app returns to the order history page; on a failure the error is logged with the order id and
 * the user sees a service-unavailable alert.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Bradetec.Libraries.ServiceApi.Enumerations;
using Bradetec.Libraries.ServiceApi.Interfaces;
using Bradetec.Libraries.Telemetry.Interfaces;
using Mobile.Helpers;
using Mobile.Localization.Resx;
using Mobile.Models;
using Mobile.Models.Functions;
using Mobile.Services.Order;
using Mobile.Views;
using Newtonsoft.Json;
using Xamarin.Forms;

namespace Mobile.ViewModels
{
    /// <summary>
    /// Cancelling items of a placed order: the order's items that are not cancelled yet, ticked
    /// by the customer and cancelled together.
    /// </summary>
    public class OrderCancellationPageViewModel : CommonViewModel
    {
        /// <summary>
        /// Sent with both the details request and the cancel request, and added to each error log.
        /// </summary>
        private readonly string _orderId;

        /// <param name="orderId">The id of the order whose items can be cancelled.</param>
        public OrderCancellationPageViewModel(string orderId, string pageTitle)
        {
            _orderId = orderId;
            PageTitle = pageTitle;
            Title = pageTitle;
            IsBusy = false;

            // A tap only toggles that item's own flag; nothing is sent until the cancel is
            // confirmed.
            OrderItemCheckboxTappedCommand = new Command<OrderForCancellation>(item =>
            {
                if (item != null) item.IsSelected = !item.IsSelected;
            });
            // Both commands use AreButtonsEnabled as their can-execute check.
            CancelSelectedOrderCommand = new Command(async () => await CancelSelected(), () => AreButtonsEnabled);
            GoToPreviousPageCommand = new Command(async () => await App.MainNavgation.PopAsync(), () => AreButtonsEnabled);
        }

        public string PageTitle { get; }

        public ObservableCollection<OrderForCancellation> OrderItems { get; } = new ObservableCollection<OrderForCancellation>();

        /// <summary>
        /// Parameter: the OrderForCancellation whose box was tapped.
        /// </summary>
        public ICommand OrderItemCheckboxTappedCommand { get; }

        public ICommand CancelSelectedOrderCommand { get; }

        public ICommand GoToPreviousPageCommand { get; }

        /// <summary>
        /// Loads the order's items from the backend; items already cancelled are left out.
        /// </summary>
        public async Task GetItemDetailsForOrder()
        {
            IsBusy = true;
            try
            {
                var request = new GetDetailsForOrderRequest(App.ClientDetails) { OrderID = _orderId };
                string json = await App.Container.GetInstance<IServiceApi>().PostJson(App.GetApiDetails(ApiService.Function), request);
                var result = JsonConvert.DeserializeObject<GetDetailsForOrderResult>(json);

                // The list is cleared only after the response is parsed, so a failed request
                // leaves the previous list in place.
                OrderItems.Clear();
                // A null result, order or group list yields no items, and groups with null Items
                // are skipped. Items are flattened across groups in their given order. Example:
                // groups [a, b (cancelled)] and [c] give a then c.
                var items = (result?.Order?.ItemGroup ?? new List<OrderItemGroup>())
                    .Where(g => g?.Items != null)
                    .SelectMany(g => g.Items)
                    .Where(i => i.Status != (int)OrderState.Cancelled);
                foreach (ItemDetails item in items)
                {
                    OrderItems.Add(new OrderForCancellation
                    {
                        ItemId = item.ItemId,
                        ProductSku = item.ProductSku,
                        Description = item.Description,
                        Quantity = item.Quantity,
                        Price = item.Price,
                        Status = item.Status
                    });
                }
            }
            catch (Exception ex)
            {
                await TrackError(ex, "GetItemDetailsForOrder");
                await Alert(AppResources.ServiceNotAvailable, AppResources.NoServiceMessagebody);
            }
            finally
            {
                IsBusy = false;
            }
        }

        /// <summary>
        /// Cancels the ticked items after the customer confirms, then returns to the order history.
        /// </summary>
        private async Task CancelSelected()
        {
            // With nothing ticked, the user is told so and neither the confirmation nor the
            // request follows.
            List<OrderForCancellation> selected = OrderItems.Where(i => i.IsSelected).ToList();
            if (selected.Count == 0)
            {
                await Alert(PageTitle, AppResources.OrderCancellationPageInformationText);
                return;
            }

            // Declining the confirmation returns with the buttons and the busy state untouched.
            if (!await Application.Current.MainPage.DisplayAlert(PageTitle, AppResources.WishToContinue, AppResources.Yes, AppResources.No))
            {
                return;
            }

            AreButtonsEnabled = false;
            IsBusy = true;
            try
            {
                var request = new CancelOrdersRequest(App.ClientDetails)
                {
                    OrderID = _orderId,
                    OrderItemsIDs = selected.Select(i => i.ItemId).ToArray()
                };
                // The response body is not read, so any call that does not throw counts as
                // success.
                await App.Container.GetInstance<IServiceApi>().PostJson(App.GetApiDetails(ApiService.Function), request);

                // Returns to the order history page already on the stack instead of just popping
                // this page.
                await App.PopToPage(typeof(OrderHistoryPage));
            }
            catch (Exception ex)
            {
                await TrackError(ex, "CancelSelected");
                // The store can still cancel the order by phone.
                await Alert(AppResources.ServiceNotAvailable, $"{AppResources.NoServiceMessagebody}{Environment.NewLine}{AppResources.Tel}{Settings.StorePhoneNumberForOrderCancellation}");
            }
            finally
            {
                IsBusy = false;
                AreButtonsEnabled = true;
            }
        }

        /// <summary>
        /// Logs under a Method key that names this class and the calling method. The order id is
        /// logged as empty text when it is null.
        /// </summary>
        private Task TrackError(Exception ex, string method)
        {
            return App.Container.GetInstance<ITelemetryService>().TrackError(ex, new Dictionary<string, string>
            {
                { "Method", "OrderCancellationPageViewModel::" + method },
                { "OrderId", _orderId ?? string.Empty }
            });
        }

        /// <summary>
        /// Shows a one-button alert on the current main page.
        /// </summary>
        private static Task Alert(string title, string message)
        {
            return Application.Current.MainPage.DisplayAlert(title, message, AppResources.OK);
        }
    }
}
