/*
 * Builds the order summary's lines and price texts from one of two sources: the current cart
 * (LoadFromCart) or a placed order (UpdateOrderItems followed by UpdatePrices). Both sources end
 * in SetDiscounts and ShowPrices, which fill AppliedDiscounts and the formatted price properties
 * the page binds to. A change to the cart, such as a shipping option or adding or removing a promo
 * code, changes the cart held by the cart service and then reloads the whole summary from it
 * through LoadFromCart. ApplyPromoCode and RepriceAppliedCodes both price codes by posting the
 * request that PriceCodes builds to the service API.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Bradetec.Libraries.Common.Models.Promo;
using Bradetec.Libraries.Common.Models.Shipping;
using Bradetec.Libraries.ServiceApi.Enumerations;
using Bradetec.Libraries.ServiceApi.Interfaces;
using Bradetec.Libraries.Telemetry.Interfaces;
using Mobile.Helpers;
using Mobile.Localization.Resx;
using Mobile.Models;
using Mobile.Models.Functions;
using Mobile.Services.Cart;
using Mobile.Services.Order;
using Mobile.Views;
using Newtonsoft.Json;
using Xamarin.Forms;

namespace Mobile.ViewModels
{
    /// <summary>
    /// The order summary: the lines and the price texts (subtotal, shipping, promo, tax, total)
    /// of the cart being verified, or of a placed order after UpdateOrderItems/UpdatePrices. For
    /// the cart it also applies promo codes and a changed shipping option.
    /// </summary>
    public class VerifyOrderPageViewModel : CommonViewModel
    {
        /// <summary>
        /// Height of one applied-discount row. CollectionHeight multiplies it by the row count, so
        /// three discounts give 120.
        /// </summary>
        private const double DiscountRowHeight = 40;

        /// <summary>
        /// Resolved once, when the view model is made. Each method reads CurrentCart from it again
        /// on every call, so a cart replaced in the service is picked up.
        /// </summary>
        private readonly ICartService _cartService = App.Container.GetInstance<ICartService>();
        private ObservableCollection<SummaryItem> _orderItems = new ObservableCollection<SummaryItem>();
        private string _subTotalText;
        private string _taxText;
        private string _taxRateText;
        private string _promoCodeText;
        private bool _promoCodeToRemove;
        private bool _hasShipping;
        private string _shippingText;
        private string _shippingMethodText;
        private string _totalText;
        private bool _promoEntryVisible;
        private string _promoEnteredByUser;

        public VerifyOrderPageViewModel()
        {
            IsBusy = false;
            PromoTitle = AppResources.PromoCode;
            // Set here from the promo engine setting. Nothing else in this class changes it
            // afterwards.
            PromoEntryVisible = Settings.ServicesPromoEngine;
            ApplyPromoCodeCommand = new Command(async () => await ApplyPromoCode());
            RemoveDiscountCommand = new Command<DiscountModel>(async discount => await RemoveDiscount(discount));

            // The summary is filled from the current cart right away. With no cart it stays empty
            // until UpdateOrderItems and UpdatePrices fill it.
            LoadFromCart();
        }

        public string OrderId { get; set; }

        /// <summary>
        /// The order number view of the confirmation screen.
        /// </summary>
        public OrderNumberView numberView { get; set; }

        public ObservableCollection<SummaryItem> OrderItems
        {
            get => _orderItems;
            set => SetProperty(ref _orderItems, value);
        }

        public string SubTotalText { get => _subTotalText; set => SetProperty(ref _subTotalText, value); }
        public string TaxText { get => _taxText; set => SetProperty(ref _taxText, value); }
        public string TaxRateText { get => _taxRateText; set => SetProperty(ref _taxRateText, value); }
        public string PromoCodeText { get => _promoCodeText; set => SetProperty(ref _promoCodeText, value); }
        /// <summary>
        /// ShowPrices sets this true whenever the discount amount is above zero, so it follows the
        /// amount, not whether a code was typed.
        /// </summary>
        public bool PromoCodeToRemove { get => _promoCodeToRemove; set => SetProperty(ref _promoCodeToRemove, value); }
        public bool HasShipping { get => _hasShipping; set => SetProperty(ref _hasShipping, value); }
        public string ShippingText { get => _shippingText; set => SetProperty(ref _shippingText, value); }
        public string ShippingMethodText { get => _shippingMethodText; set => SetProperty(ref _shippingMethodText, value); }
        public string TotalText { get => _totalText; set => SetProperty(ref _totalText, value); }

        /// <summary>
        /// The promo entry shows only while the promo engine is on and the order is not placed.
        /// </summary>
        public bool PromoEntryVisible { get => _promoEntryVisible; set => SetProperty(ref _promoEntryVisible, value); }

        public string PromoTitle { get; }

        public string PromoEnteredByUser { get => _promoEnteredByUser; set => SetProperty(ref _promoEnteredByUser, value); }

        public ObservableCollection<DiscountModel> AppliedDiscounts { get; } = new ObservableCollection<DiscountModel>();

        public DiscountModel SelectedItem { get; set; }

        public double CollectionHeight => AppliedDiscounts.Count * DiscountRowHeight;

        public ICommand ApplyPromoCodeCommand { get; }

        /// <summary>
        /// Parameter: the applied DiscountModel to take off the cart.
        /// </summary>
        public ICommand RemoveDiscountCommand { get; }

        /// <summary>
        /// Replaces the summary lines (a placed order's lines on the order page).
        /// </summary>
        public void UpdateOrderItems(IEnumerable<SummaryItem> items)
        {
            // A null sequence gives an empty list. The collection is replaced as a whole, not
            // cleared and refilled.
            OrderItems = new ObservableCollection<SummaryItem>(items ?? Enumerable.Empty<SummaryItem>());
        }

        /// <summary>
        /// Shows the amounts of a placed order. Amounts the order data leaves out are worked out
        /// from its items: the subtotal from the items not cancelled, the total from the parts.
        /// </summary>
        public void UpdatePrices(OrderViewModel order)
        {
            if (order == null) return;

            PlacedOrderData data = order.Data;
            // Each amount from the order data is used only when it is above zero; zero or less
            // falls back to a derived value. For example, with no SubTotal and items at 5 x 2 and
            // 3 x 1, where the second is cancelled, the subtotal is 10.
            decimal subTotal = data.SubTotal > 0
                ? data.SubTotal
                : order.Items.Where(i => i.Status != (int)OrderState.Cancelled).Sum(i => i.Price * i.Quantity);
            // A null discount list sums to 0, so the fallback discount is then zero.
            decimal discount = data.TotalDiscount > 0
                ? data.TotalDiscount
                : (decimal)(data.Discounts ?? new List<DiscountModel>()).Sum(d => d.TotalDiscount);
            // For example, subtotal 10, shipping 4, tax 1.2 and discount 2 give 13.2. An order
            // whose stored Total is 0 is also recomputed this way.
            decimal total = data.Total > 0 ? data.Total : subTotal + data.ShippingCost + data.Tax - discount;

            // The discount rows always come from the order's own list, even when the amount came
            // from TotalDiscount.
            SetDiscounts(data.Discounts);
            // When the order has no shipping description, a name is derived from its shipping
            // method number.
            ShowPrices(subTotal, data.TaxRate, data.Tax, discount, order.IsShipToHome, data.ShippingCost,
                string.IsNullOrWhiteSpace(data.ShippingMethodDescription) ? GetShippingMethodName(data.ShippingMethod) : data.ShippingMethodDescription,
                total);
        }

        /// <summary>
        /// A shipping option was chosen on the verify page: it becomes the cart's shipping and the
        /// summary is redone.
        /// </summary>
        public void ShippingTypeButtonClicked(ShippingCostAndTime shippingCostAndTime)
        {
            MobileCart cart = _cartService.CurrentCart;
            if (cart == null || shippingCostAndTime == null) return;

            // The chosen option is compared with == against the values of the cart's
            // ShippingCosts, and the key of the first match names the method. No match yields the
            // default pair, whose Key is null, so nothing changes.
            string method = cart.ShippingCosts.FirstOrDefault(pair => pair.Value == shippingCostAndTime).Key;
            if (method == null) return;

            cart.SetShippingInformation(method, shippingCostAndTime);
            // Totals are refreshed before the reload so that the summary's total includes the new
            // shipping cost.
            _cartService.RefreshTotals();
            LoadFromCart();
        }

        /// <summary>
        /// Takes the current cart's lines and amounts.
        /// </summary>
        public void LoadFromCart()
        {
            MobileCart cart = _cartService.CurrentCart;
            if (cart == null) return;

            bool shipToHome = cart.IsShipToHome();
            // A blank description falls back to the SKU. Both price texts depend on the
            // ship-to-home flag worked out once above.
            UpdateOrderItems(cart.GetAllItems().Select(item => new SummaryItem
            {
                Product = string.IsNullOrWhiteSpace(item.Description) ? item.ProductSku : item.Description,
                ProductSku = item.ProductSku,
                Quantity = item.RelativeQuantity,
                UnitPrice = MobileCart.GetUnitPriceString(item, shipToHome),
                TotalPrice = MobileCart.GetTotalPriceString(item, shipToHome),
                EstimatedTimeBodyText = GetEstimatedTime(cart, item.ProductSku)
            }));

            SetDiscounts(cart.Discounts);
            // The cart's own stored amounts are shown as they are; unlike UpdatePrices, nothing is
            // derived here.
            ShowPrices(cart.SubTotal, cart.TaxRate, cart.Tax, cart.TotalDiscount, shipToHome, cart.ShippingCost,
                cart.ShippingMethodDescription, cart.Total);
        }

        private void ShowPrices(decimal subTotal, decimal taxRate, decimal tax, decimal discount, bool hasShipping,
            decimal shippingCost, string shippingMethod, decimal total)
        {
            SubTotalText = Format(subTotal);
            // The rate is a fraction: 0.0825 shows as (8.25%) and 0.07 as (7%). A rate of zero or
            // less shows no text.
            TaxRateText = taxRate > 0 ? $"({(taxRate * 100).ToString("0.###", CultureInfo.CurrentCulture)}%)" : string.Empty;
            TaxText = Format(tax);
            PromoCodeToRemove = discount > 0;
            // A discount shows as a minus sign before the formatted amount; no discount shows an
            // empty text.
            PromoCodeText = discount > 0 ? "-" + Format(discount) : string.Empty;
            HasShipping = hasShipping;
            // A zero shipping cost shows the Free text instead of a formatted zero.
            ShippingText = shippingCost == 0 ? AppResources.Free : Format(shippingCost);
            ShippingMethodText = shippingMethod ?? string.Empty;
            TotalText = Format(total);
        }

        private void SetDiscounts(IEnumerable<DiscountModel> discounts)
        {
            // Clearing and refilling keeps the same collection instance, which the get-only
            // property requires.
            AppliedDiscounts.Clear();
            foreach (var discount in discounts ?? Enumerable.Empty<DiscountModel>())
            {
                AppliedDiscounts.Add(discount);
            }
            // The collection's own change events do not name CollectionHeight, so the height is
            // announced here after the refill.
            OnPropertyChanged(nameof(CollectionHeight));
        }

        private async Task ApplyPromoCode()
        {
            MobileCart cart = _cartService.CurrentCart;
            // The code is trimmed and upper-cased. The comparisons below also ignore case.
            string code = PromoEnteredByUser?.Trim().ToUpperInvariant();
            // The IsBusy check drops a second tap while a request is still running.
            if (cart == null || string.IsNullOrEmpty(code) || IsBusy) return;

            // A code already on the cart only clears the entry; the backend is not called.
            if (cart.Discounts != null && cart.Discounts.Any(d => string.Equals(d.Code, code, StringComparison.OrdinalIgnoreCase)))
            {
                PromoEnteredByUser = string.Empty;
                return;
            }

            IsBusy = true;
            try
            {
                var result = await PriceCodes(cart, code);

                // The reply counts as success only if it lists the entered code itself. Other
                // discounts in the reply are not enough.
                if (result?.Discounts == null || !result.Discounts.Any(d => string.Equals(d.Code, code, StringComparison.OrdinalIgnoreCase)))
                {
                    await Alert(AppResources.PromoCode, AppResources.PromoCodeNotValid);
                    return;
                }

                // The full list of discounts returned, not just the new code, is handed to the
                // cart.
                cart.SaveAppliedDiscount(result.Discounts);
                cart.PromoCodeApplied = true;
                PromoEnteredByUser = string.Empty;
                // The cart is saved before the reload, so the stored cart matches what the summary
                // shows.
                await _cartService.Save();
                LoadFromCart();
            }
            catch (Exception ex)
            {
                // Any failure, from the network or from JSON parsing, is logged with the method
                // name and install id, and the customer then sees the service-unavailable alert.
                // The finally block clears IsBusy either way.
                await App.Container.GetInstance<ITelemetryService>().TrackError(ex, new Dictionary<string, string>
                {
                    { "Method", "VerifyOrderPageViewModel::ApplyPromoCode" },
                    { "ClientId", $"{App.InstallId}" }
                });
                await Alert(AppResources.ServiceNotAvailable, AppResources.NoServiceMessagebody);
            }
            finally
            {
                IsBusy = false;
            }
        }

        /// <summary>
        /// Prices the applied codes again on the cart's current items, as the backend prices the
        /// placed order: a code the items no longer reach comes off.
        /// </summary>
        public async Task RepriceAppliedCodes()
        {
            MobileCart cart = _cartService.CurrentCart;
            // With no applied codes there is nothing to reprice, and no request is sent.
            if (cart?.Discounts == null || cart.Discounts.Count == 0) return;

            try
            {
                // The last applied code goes in as PromoCode. PriceCodes also sends every applied
                // code, so that code appears in both fields.
                var result = await PriceCodes(cart, cart.Discounts.Last().Code);
                // A null reply leaves the cart with an empty discount list.
                cart.SaveAppliedDiscount(result?.Discounts ?? new List<DiscountModel>());
                cart.PromoCodeApplied = cart.Discounts.Count > 0;
            }
            catch (Exception ex)
            {
                // Failures are only logged: there is no alert, and the cart keeps its discounts as
                // they were.
                await App.Container.GetInstance<ITelemetryService>().TrackError(ex, new Dictionary<string, string>
                {
                    { "Method", "VerifyOrderPageViewModel::RepriceAppliedCodes" },
                    { "ClientId", $"{App.InstallId}" }
                });
            }
        }

        /// <summary>
        /// The backend's ApplyPromoCode: the applied codes and <paramref name="code"/> priced on
        /// the cart's items.
        /// </summary>
        private static async Task<ApplyPromoCodeResult> PriceCodes(MobileCart cart, string code)
        {
            // OrderId stays null until the cart has a StartOrderResult.
            var request = new ApplyPromoCodeRequest(App.ClientDetails)
            {
                OrderId = cart.StartOrderResult?.OrderId,
                PromoCode = code,
                AppliedCodes = (cart.Discounts ?? new List<DiscountModel>()).Select(d => d.Code).ToList(),
                Items = cart.GetItemSummaries()
            };
            // The request is posted as JSON to the Function service, and the reply text is parsed
            // as ApplyPromoCodeResult.
            string json = await App.Container.GetInstance<IServiceApi>().PostJson(App.GetApiDetails(ApiService.Function), request);
            return JsonConvert.DeserializeObject<ApplyPromoCodeResult>(json);
        }

        private async Task RemoveDiscount(DiscountModel discount)
        {
            MobileCart cart = _cartService.CurrentCart;
            if (cart?.Discounts == null || discount == null) return;

            // Every discount whose code matches, ignoring case, is taken off; the rest are kept.
            cart.SaveAppliedDiscount(cart.Discounts.Where(d => !string.Equals(d.Code, discount.Code, StringComparison.OrdinalIgnoreCase)).ToList());
            // The applied flag follows whether any discount is left.
            cart.PromoCodeApplied = cart.Discounts.Count > 0;
            await _cartService.Save();
            LoadFromCart();
        }

        private static string GetEstimatedTime(MobileCart cart, string sku)
        {
            try
            {
                return cart.GetEstimatedDateTime(sku);
            }
            catch (Exception)
            {
                // No fulfilment details yet (or no shipping options): no estimate to show.
                return string.Empty;
            }
        }

        public static string GetShippingMethodName(int shippingMethod)
        {
            // Two-day and overnight have their own names. Any other value returned by FromInt
            // reads as ground shipping.
            switch (ShippingOptionTypeHelper.FromInt(shippingMethod))
            {
                case ShippingOptionType.TwoDay:
                    return AppResources.TwoDayShipping;
                case ShippingOptionType.Overnight:
                    return AppResources.NextDayShipping;
                default:
                    return AppResources.GroundShipping;
            }
        }

        private static string Format(decimal amount)
        {
            // Every price text goes through the tenant's FormatPrice, so currency and layout come
            // from there.
            return App.TenantContext.FormatPrice(amount);
        }

        private static Task Alert(string title, string message)
        {
            // The alert is shown on the app's current main page, with a single OK button.
            return Application.Current.MainPage.DisplayAlert(title, message, AppResources.OK);
        }
    }
}
