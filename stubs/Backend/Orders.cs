// Stand-in for the retailer's backend (not rebuilt): placing an order (StartOrder hands out blob destinations on the
// storage, Azurite here; the app uploads the order's files there), its details, and the hosted payment page, a billing
// stand-in that declines unless a test switches it to paid.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using Bradetec.Libraries.Common.Enumerations;
using Bradetec.Libraries.Common.Helpers;
using Bradetec.Libraries.Common.Models;
using Bradetec.Libraries.Common.Models.Order;
using Bradetec.Libraries.Common.Models.Product;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.WindowsAzure.Storage;
using Microsoft.WindowsAzure.Storage.Blob;
using Microsoft.WindowsAzure.Storage.RetryPolicies;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Backend
{
    /// <summary>
    /// An order the backend started: who started it, and the payment the hosted page took for it.
    /// What was ordered is the order file the app uploaded (OrderContainer/&lt;id&gt;/order.json).
    /// </summary>
    public class PlacedOrder
    {
        public string OrderId { get; set; }

        public string Retailer { get; set; }

        public Guid ClientId { get; set; }

        public DateTime CreationDateTime { get; set; }

        /// <summary>The approved payment; null while unpaid.</summary>
        public JObject Payment { get; set; }

        /// <summary>The ids of the order's items the customer cancelled (lock it to use it).</summary>
        public HashSet<string> CancelledItems { get; } = new HashSet<string>();
    }

    public partial class Functions
    {
        /// <summary>The blob container of the orders' files: &lt;order id&gt;/order.json, photos/, templates/, uploads/.</summary>
        public const string OrderContainer = "orders";

        /// <summary>
        /// The billing stand-in declines every payment unless this is set: only a test sets it,
        /// by its own call.
        /// </summary>
        public static bool PaymentsApproved { get; set; }

        private static int _lastOrderNumber = 100000;

        /// <summary>The orders this backend started, by id (kept while it runs).</summary>
        public ConcurrentDictionary<string, PlacedOrder> Orders { get; } = new ConcurrentDictionary<string, PlacedOrder>();

        /// <summary>
        /// StartOrder { Retailer, ClientId, ... } → StartOrderResult: a new order number and where
        /// its files go (the order file, photos, rendered templates, other uploads), each with a
        /// token that may write there for 12 hours.
        /// </summary>
        public object StartOrder(JObject request)
        {
            RetailerData retailer = Retailer(request) ?? throw new FunctionException(400, "The retailer is not known.");
            var order = new PlacedOrder
            {
                OrderId = System.Threading.Interlocked.Increment(ref _lastOrderNumber).ToString(CultureInfo.InvariantCulture),
                Retailer = retailer.Code,
                ClientId = request.Value<string>("ClientId") is string id && Guid.TryParse(id, out Guid client) ? client : Guid.Empty,
                CreationDateTime = DateTime.UtcNow
            };
            Orders[order.OrderId] = order;
            string token = ContainerToken(OrderContainer, SharedAccessBlobPermissions.Create | SharedAccessBlobPermissions.Write);
            string root = $"{BlobUrl.TrimEnd('/')}/{OrderContainer}/{order.OrderId}";
            return new
            {
                order.OrderId,
                OrderDestination = root, OrderSasToken = token,
                AssetDestination = root + "/photos", AssetSasToken = token,
                TemplateDestination = root + "/templates", TemplateSasToken = token,
                UploadDestination = root + "/uploads", UploadSasToken = token
            };
        }

        /// <summary>
        /// GetDetailsForOrder { OrderID } → { Order: OrderDetails }. Processing until the app has
        /// uploaded the order file, then Submitted with the order (OrderData: the uploaded order
        /// with its amounts worked out from the catalogue, shipping and tax data), its items and
        /// the preview's address. PaymentData is the approved payment, if any.
        /// </summary>
        public object GetDetailsForOrder(JObject request)
        {
            string orderId = request.Value<string>("OrderID") ?? string.Empty;
            if (!Orders.TryGetValue(orderId.Trim(), out PlacedOrder order))
            {
                throw new FunctionException(404, $"There is no order '{orderId}'.");
            }
            CloudBlobContainer container = Container(OrderContainer);
            string file = ReadBlob(container, order.OrderId + "/order.json");
            JObject placed = file == null ? null : JObject.Parse(file);
            var items = new List<object>();
            List<string> cancelled;
            lock (order.CancelledItems)
            {
                cancelled = order.CancelledItems.ToList();
            }
            if (placed != null)
            {
                items = Price(_data.FindRetailer(order.Retailer), placed, cancelled);
            }
            string preview = placed?["Assets"]?.Values<string>().FirstOrDefault(a => a.Contains("/uploads/preview"));
            return new
            {
                Order = new
                {
                    order.OrderId,
                    order.ClientId,
                    Status = placed == null ? 1 : items.Count > 0 && items.Count == cancelled.Count ? 7 : 2,
                    order.CreationDateTime,
                    PreviewPath = preview == null ? null : preview + ContainerToken(OrderContainer, SharedAccessBlobPermissions.Read),
                    OrderData = placed?.ToString(Formatting.None),
                    PaymentData = order.Payment?.ToString(Formatting.None),
                    ItemGroup = new[] { new { Items = items } }
                }
            };
        }

        /// <summary>
        /// Adds the amounts to the uploaded order and gives its lines: the goods at the catalogue's
        /// prices for the quantity (a store's regional prices for a pickup), the chosen shipping
        /// service, promo codes, and the tax of the address's state (of the store's for a pickup).
        /// A cancelled item's line has the status Cancelled (7), else Submitted (2).
        /// </summary>
        private List<object> Price(RetailerData retailer, JObject placed, ICollection<string> cancelled)
        {
            List<ItemSummary> summaries = placed["Items"]?.ToObject<List<ItemSummary>>() ?? new List<ItemSummary>();
            string location = placed.Value<string>("PickupLocation");
            bool home = string.Equals(location, BFSOrderHelper.ShipToHome, StringComparison.OrdinalIgnoreCase);
            Store store = home ? null : FindStore(retailer, location);
            Dictionary<string, string> regional = null;
            if (store != null)
            {
                retailer.RegionalPrices.TryGetValue(store.StateProvince ?? string.Empty, out regional);
            }
            var lines = new List<object>();
            decimal goods = 0;
            int n = 0;
            foreach (ItemSummary item in summaries.Where(i => i?.Sku != null && i.Quantity > 0))
            {
                Product product = retailer?.Products.FirstOrDefault(p => string.Equals(p.Sku, item.Sku, StringComparison.OrdinalIgnoreCase));
                if (product == null) continue;
                decimal price = regional != null && regional.TryGetValue(product.Sku, out string text)
                    ? PriceCalculator.GetCost(text, CostQueryType.Local, item.Quantity)
                    : PriceCalculator.GetCost(product, CostQueryType.Local, item.Quantity, home);
                goods += price * item.Quantity;
                string itemId = $"{placed.Value<string>("OrderId")}-{++n}";
                lines.Add(new { ItemId = itemId, ProductSku = product.Sku, Description = product.GetDescription("Description", retailer.Culture), item.Quantity, Price = price, Status = cancelled.Contains(itemId) ? 7 : 2 });
            }

            decimal shipping = 0, taxRate, shippingTaxRate = 0;
            string method = string.Empty;
            if (home)
            {
                var fulfilment = Fulfillment(JObject.FromObject(new { Retailer = retailer.Code, PickupLocation = location, Items = summaries }), DateTime.Now);
                int shippingMethod = placed.Value<int?>("ShippingMethod") ?? 0;
                ShippingOption option = retailer.ShippingOptions.FirstOrDefault(o => (int)o.Type == shippingMethod) ?? retailer.ShippingOptions.FirstOrDefault();
                if (option != null && fulfilment.ShippingDetails.ShippingCosts.TryGetValue(option.Type.ToString(), out var cost))
                {
                    shipping = (decimal)cost.Cost;
                    method = option.Title;
                }
                string province = placed["ShipTo"]?.Value<string>("Province");
                SalesTax tax = _data.SalesTaxes.FirstOrDefault(t => t.Country == retailer.Country && string.Equals(t.Region, province, StringComparison.OrdinalIgnoreCase))
                               ?? _data.SalesTaxes.FirstOrDefault(t => t.Country == retailer.Country && string.IsNullOrEmpty(t.Region));
                taxRate = (decimal)(tax?.Tax ?? 0);
                shippingTaxRate = (decimal)(tax?.ShippingTax ?? 0);
            }
            else
            {
                taxRate = (decimal)(store?.TaxPercentage ?? 0);
            }

            List<string> codes = placed["PromoCodes"]?.ToObject<List<string>>() ?? new List<string>();
            JArray discounts = codes.Count == 0 ? new JArray()
                : (JArray)JObject.FromObject(ApplyPromoCode(JObject.FromObject(new { Retailer = retailer.Code, PromoCode = codes.Last(), AppliedCodes = codes, Items = summaries })))["Discounts"];
            decimal discount = discounts.Sum(d => d.Value<decimal>("TotalDiscount"));
            decimal taxes = Math.Round((goods - discount) * taxRate + shipping * shippingTaxRate, 2);

            placed["ShippingMethodDescription"] = method;
            placed["SubTotal"] = goods;
            placed["ShippingCost"] = shipping;
            placed["TaxRate"] = taxRate;
            placed["Tax"] = taxes;
            placed["TotalDiscount"] = discount;
            placed["Total"] = goods + shipping + taxes - discount;
            placed["Discounts"] = discounts;
            return lines;
        }

        /// <summary>
        /// The hosted payment page and its return: GET /payment/hosted?orderId&amp;amount&amp;returnUrl
        /// shows the amount with Pay and Cancel links; /payment/pay takes the payment (declined
        /// unless PaymentsApproved) and goes back to returnUrl with result, code and uid in the
        /// query; /payment/return is the page the app watches for.
        /// </summary>
        public void MapPayment(WebApplication app)
        {
            app.MapGet("/payment/hosted", (HttpRequest http) =>
            {
                string orderId = http.Query["orderId"], amount = http.Query["amount"], returnUrl = http.Query["returnUrl"];
                if (!Orders.ContainsKey(orderId ?? string.Empty) || !IsWebAddress(returnUrl))
                {
                    return Results.BadRequest("Unknown order or return address.");
                }
                string pay = $"/payment/pay?orderId={Uri.EscapeDataString(orderId)}&amount={Uri.EscapeDataString(amount ?? "0")}&returnUrl={Uri.EscapeDataString(returnUrl)}";
                string cancel = $"{returnUrl}{(returnUrl.Contains('?') ? "&" : "?")}result=cancelled&code=0&orderId={Uri.EscapeDataString(orderId)}";
                return Html("Payment",
                    $"<p>Order {WebUtility.HtmlEncode(orderId)}</p><p>Amount: ${WebUtility.HtmlEncode(amount)}</p>" +
                    $"<p><a href=\"{WebUtility.HtmlEncode(pay)}\">Pay ${WebUtility.HtmlEncode(amount)}</a></p><p><a href=\"{WebUtility.HtmlEncode(cancel)}\">Cancel</a></p>");
            });

            app.MapGet("/payment/pay", (HttpRequest http) =>
            {
                string orderId = http.Query["orderId"], returnUrl = http.Query["returnUrl"];
                if (!Orders.TryGetValue(orderId ?? string.Empty, out PlacedOrder order) || !IsWebAddress(returnUrl))
                {
                    return Results.BadRequest("Unknown order or return address.");
                }
                decimal.TryParse(http.Query["amount"], NumberStyles.Number, CultureInfo.InvariantCulture, out decimal amount);
                string uid = Guid.NewGuid().ToString("N");
                bool paid = PaymentsApproved;
                if (paid)
                {
                    order.Payment = JObject.FromObject(new
                    {
                        Code = "1", Message = "Approved", CardType = "Visa", CardNumber = "XXXX1111", TransactionId = uid,
                        TransactionType = "auth_only", ApprovalCode = uid.Substring(0, 6).ToUpperInvariant(), TotalAmt = amount,
                        order.OrderId, TransactionDate = DateTime.UtcNow,
                        // The stand-in's page asks for no billing address.
                        BillingAddress = new { AddressLine1 = string.Empty }
                    });
                }
                return Results.Redirect($"{returnUrl}{(returnUrl.Contains('?') ? "&" : "?")}result={(paid ? "approved" : "declined")}&code={(paid ? 1 : 2)}&uid={uid}&orderId={Uri.EscapeDataString(orderId)}");
            });

            app.MapGet("/payment/return", (HttpRequest http) =>
                Html("Payment", $"<p>Payment {WebUtility.HtmlEncode(http.Query["result"].ToString())}.</p>"));
        }

        private static IResult Html(string title, string body) =>
            Results.Content($"<!DOCTYPE html><html><head><title>{title}</title></head><body><h1>{title}</h1>{body}</body></html>", "text/html");

        private static bool IsWebAddress(string url) =>
            Uri.TryCreate(url, UriKind.Absolute, out Uri uri) && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps);

        private static CloudBlobContainer Container(string name)
        {
            var account = new CloudStorageAccount(CloudStorageAccount.DevelopmentStorageAccount.Credentials, new StorageUri(new Uri(BlobUrl)), null, null, null);
            return account.CreateCloudBlobClient().GetContainerReference(name);
        }

        private static readonly BlobRequestOptions Quick = new BlobRequestOptions { RetryPolicy = new NoRetry(), MaximumExecutionTime = TimeSpan.FromSeconds(5) };

        /// <summary>A token for the container (made when missing) with the given rights, for 12 hours.</summary>
        private static string ContainerToken(string name, SharedAccessBlobPermissions permissions)
        {
            CloudBlobContainer container = Container(name);
            try
            {
                container.CreateIfNotExistsAsync(Quick, null).GetAwaiter().GetResult();
            }
            catch (StorageException)
            {
                // The storage is not running: the token is still given, and an upload with it fails.
            }
            return container.GetSharedAccessSignature(new SharedAccessBlobPolicy
            {
                Permissions = permissions,
                SharedAccessExpiryTime = DateTimeOffset.UtcNow.AddHours(12)
            });
        }

        /// <summary>The blob's text; null when it is not there (or the storage is not running).</summary>
        private static string ReadBlob(CloudBlobContainer container, string name)
        {
            try
            {
                return container.GetBlockBlobReference(name).DownloadTextAsync(null, null, Quick, null).GetAwaiter().GetResult();
            }
            catch (StorageException)
            {
                return null;
            }
        }
    }
}
