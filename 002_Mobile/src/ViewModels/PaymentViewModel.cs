using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Mobile.Helpers;
using Mobile.Models;
using Mobile.Services.Cart;

namespace Mobile.ViewModels
{
    /// <summary>
    /// The hosted payment page: the address that opens it for the started order, and the reading
    /// of the address it returns to when the payment is done. All addresses come from Settings.
    /// </summary>
    public class PaymentViewModel : CommonViewModel
    {
        private readonly ICartService _cartService = App.Container.GetInstance<ICartService>();

        public PaymentViewModel()
        {
            IsBusy = false;
            Title = Localization.Resx.AppResources.PaymentInfo;
        }

        /// <summary>
        /// The hosted payment page for the cart's started order: the order id, the amount to
        /// authorise, the vendor, the culture and the return address (PaymentCompleteBaseUrl).
        /// </summary>
        public string GetPaymentInfoUrl()
        {
            MobileCart cart = _cartService.CurrentCart;
            var query = new Dictionary<string, string>
            {
                { "orderId", cart?.StartOrderResult?.OrderId ?? string.Empty },
                { "amount", (cart?.Total ?? 0m).ToString("0.00", CultureInfo.InvariantCulture) },
                { "vendor", Settings.PaymentVendor },
                { "culture", App.MobileApp?.GetCultureStringForUrl() ?? string.Empty },
                { "clientId", App.InstallId.ToString() },
                { "returnUrl", Settings.PaymentCompleteBaseUrl }
            };
            return AppendQuery(Settings.PaymentJalvibexHostedUrl, query);
        }

        /// <summary>
        /// Reads the return address of the hosted page: uId is its "uid" (the payment's id), and
        /// the payment went through when its "result" is success or approved, or its "code" is 1.
        /// </summary>
        public bool ProcessCompletedUrl(string url, out string uId)
        {
            uId = string.Empty;
            if (string.IsNullOrWhiteSpace(url) || !Uri.TryCreate(url, UriKind.Absolute, out Uri uri))
            {
                return false;
            }

            Dictionary<string, string> query = ParseQuery(uri.Query);
            query.TryGetValue("uid", out uId);
            uId = uId ?? string.Empty;

            bool approved =
                (query.TryGetValue("result", out string result) && (result.Equals("success", StringComparison.OrdinalIgnoreCase) || result.Equals("approved", StringComparison.OrdinalIgnoreCase)))
                || (query.TryGetValue("code", out string code) && code == "1");

            return approved && !string.IsNullOrWhiteSpace(uId);
        }

        private static string AppendQuery(string baseUrl, IDictionary<string, string> query)
        {
            string separator = baseUrl.Contains("?") ? "&" : "?";
            return baseUrl + separator + string.Join("&", query.Select(p => $"{Uri.EscapeDataString(p.Key)}={Uri.EscapeDataString(p.Value ?? string.Empty)}"));
        }

        private static Dictionary<string, string> ParseQuery(string query)
        {
            var values = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            foreach (string part in query.TrimStart('?').Split(new[] { '&' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] pair = part.Split(new[] { '=' }, 2);
                values[Uri.UnescapeDataString(pair[0].Replace('+', ' '))] = pair.Length > 1 ? Uri.UnescapeDataString(pair[1].Replace('+', ' ')) : string.Empty;
            }
            return values;
        }
    }
}
