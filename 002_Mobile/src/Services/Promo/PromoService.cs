/*
 * Checks a promo code with the backend and, when the code is accepted, stores the returned
 * discounts on the cart.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Bradetec.Libraries.Common.Models.Promo;
using Bradetec.Libraries.ServiceApi.Enumerations;
using Bradetec.Libraries.ServiceApi.Interfaces;
using Mobile.Models;
using Mobile.Models.Functions;
using Newtonsoft.Json;

namespace Mobile.Services.Promo
{
    /// <summary>
    /// Applies promo codes through the backend's ApplyPromoCode function.
    /// </summary>
    public class PromoService : IPromoService
    {
        private readonly IServiceApi _serviceApi;

        /// <summary>
        /// Without arguments, the service API is resolved from the app's container.
        /// </summary>
        public PromoService()
            : this(App.Container.GetInstance<IServiceApi>())
        {
        }

        public PromoService(IServiceApi serviceApi)
        {
            _serviceApi = serviceApi;
        }

        public async Task<List<DiscountModel>> ApplyPromoCode(MobileCart cart, string promoCode)
        {
            // The code is trimmed and upper-cased, so " save10 " is sent as "SAVE10". An empty
            // code or a null cart returns null without a call.
            string code = promoCode?.Trim().ToUpperInvariant();
            if (cart == null || string.IsNullOrEmpty(code))
            {
                return null;
            }

            // The request also carries the codes already applied and the cart's line summaries.
            var request = new ApplyPromoCodeRequest(App.ClientDetails)
            {
                OrderId = cart.StartOrderResult?.OrderId,
                PromoCode = code,
                AppliedCodes = (cart.Discounts ?? new List<DiscountModel>()).Select(d => d.Code).ToList(),
                Items = cart.GetItemSummaries()
            };
            // Errors from the call or from parsing are not caught here and reach the caller.
            string json = await _serviceApi.PostJson(App.GetApiDetails(ApiService.Function), request);
            var result = JsonConvert.DeserializeObject<ApplyPromoCodeResult>(json);

            // The code counts as valid only when the returned discounts include it, compared
            // case-insensitively. Only then is the whole returned list saved to the cart.
            if (result?.Discounts == null || !result.Discounts.Any(d => string.Equals(d.Code, code, StringComparison.OrdinalIgnoreCase)))
            {
                return null;
            }

            cart.SaveAppliedDiscount(result.Discounts);
            cart.PromoCodeApplied = true;
            return result.Discounts;
        }
    }
}
