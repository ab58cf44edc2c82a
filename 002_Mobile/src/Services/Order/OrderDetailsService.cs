/*
 * Posts a GetDetailsForOrder request for one order id to the backend function endpoint and turns
 * the JSON answer into a result. It hands back null, rather than throwing, when the answer has no
 * order or anything fails.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Bradetec.Libraries.ServiceApi.Enumerations;
using Bradetec.Libraries.ServiceApi.Interfaces;
using Bradetec.Libraries.Telemetry.Interfaces;
using Mobile.Models.Functions;
using Newtonsoft.Json;

namespace Mobile.Services.Order
{
    /// <summary>
    /// Reads a placed order's details, with its payment, from the backend's GetDetailsForOrder.
    /// </summary>
    public class OrderDetailsService : IOrderDetailsService
    {
        private readonly IServiceApi _serviceApi;
        private readonly ITelemetryService _telemetryService;

        public OrderDetailsService(IServiceApi serviceApi, ITelemetryService telemetryService)
        {
            _serviceApi = serviceApi;
            _telemetryService = telemetryService;
        }

        public async Task<GetDetailsForOrderResult> GetPaymentDetailsForOrder(string orderId)
        {
            try
            {
                var request = new GetDetailsForOrderRequest(App.ClientDetails) { OrderID = orderId };
                string json = await _serviceApi.PostJson(App.GetApiDetails(ApiService.Function), request);
                var result = JsonConvert.DeserializeObject<GetDetailsForOrderResult>(json);
                // An answer that parses but carries no Order is treated like a failure and gives
                // null.
                return result?.Order == null ? null : result;
            }
            catch (Exception ex)
            {
                // Any failure, in the post or in parsing, is sent to telemetry with the method
                // name and install id, then swallowed.
                await _telemetryService.TrackError(ex, new Dictionary<string, string> { { "Method", "OrderDetailsService::GetPaymentDetailsForOrder" }, { "ClientId", $"{App.InstallId}" } });
                return null;
            }
        }
    }
}
