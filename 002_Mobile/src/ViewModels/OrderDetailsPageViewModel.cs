using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Bradetec.Libraries.Common.Models.Order;
using Mobile.Helpers;
using Mobile.Localization.Resx;
using Mobile.Models;
using Mobile.Services.Order;
using Mobile.Views;
using Xamarin.Forms;

namespace Mobile.ViewModels
{
    /// <summary>
    /// The order page of a placed order: status, preview, items, who and where it goes (home
    /// address or pickup warehouse), the payment, and the way to cancel it when the retailer
    /// allows cancellation.
    /// </summary>
    public class OrderDetailsPageViewModel : CommonViewModel
    {
        public OrderDetailsPageViewModel(OrderViewModel order)
        {
            Order = order;
            IsBusy = false;
            Title = string.IsNullOrWhiteSpace(order.Title) ? AppResources.OrderSummary : order.Title;

            OrderItems = order.Items.Select(ToSummaryItem).ToList();
            HasDiscounts = (order.Data.Discounts != null && order.Data.Discounts.Count > 0) || order.Data.TotalDiscount > 0;
            PreviewImage = Task.FromResult(order.PreviewPath == null ? null : GetImageSource(order.PreviewPath));

            CancelOrderButtonTapped = new Command(async () => await GoToOrderCancellation(), () => AreButtonsEnabled);
        }

        public OrderViewModel Order { get; }

        /// <summary>
        /// One summary line per ordered item, priced as ordered.
        /// </summary>
        public List<SummaryItem> OrderItems { get; }

        public bool HasDiscounts { get; set; }

        /// <summary>
        /// The preview picture; its Result is null when the order has none.
        /// </summary>
        public Task<ImageSource> PreviewImage { get; }

        public bool ShipToHomeOrder => Order.IsShipToHome;

        private JALVIBEXOrderCustomer BillTo => Order.Data.BillTo ?? new JALVIBEXOrderCustomer();

        /// <summary>
        /// The home address for a ship-to-home order; the warehouse for a pickup order.
        /// </summary>
        private JALVIBEXOrderCustomer ShipTo => Order.Data.ShipTo ?? new JALVIBEXOrderCustomer();

        public string MemberName => $"{BillTo.FirstName} {BillTo.LastName}".Trim();

        public string MemberEmail => Order.Data.Email;

        public string MemberPhone => BillTo.HomePhone;

        /// <summary>
        /// The membership number (the name is the one the warehouse view binds).
        /// </summary>
        public string MemeberNumber => Order.Data.MembershipNumber;

        public string ShippingAddressLabel => JoinLines(ShipTo.Street, ShipTo.Street2);

        public string ShippingAddressCityProvince => $"{ShipTo.City}, {ShipTo.Province} {ShipTo.PostalCode}".Trim();

        public string StoreName => ShipTo.LastName;

        public string StoreAddressLabel => ShippingAddressLabel;

        public string StoreCityProvince => ShippingAddressCityProvince;

        public string StorePhone => ShipTo.HomePhone;

        // The payment view inherits this context, so the payment's fields are offered here.
        private PaymentTransactionDetails Payment => Order.Payment;

        public string ApprovalCode => Payment?.ApprovalCode;
        public string CardNameLabel => Payment?.CardNameLabel;
        public string CardNumber => Payment?.CardNumber;
        public string CardType => Payment?.CardType;
        public string Message => Payment?.Message;
        public string TransactionId => Payment?.TransactionId;
        public string TransactionType => Payment?.TransactionType;
        public string TransactionDateStr => Payment?.TransactionDateStr;
        public bool IsBillingAddressPresent => Payment?.BillingAddress != null && Payment.IsBillingAddressPresent;
        public string BillingAddressLabel => IsBillingAddressPresent ? Payment.BillingAddressLabel : string.Empty;
        public string BillingAddressCityProvince => IsBillingAddressPresent ? Payment.BillingAddressCityProvince : string.Empty;

        /// <summary>
        /// Shown when the retailer allows cancellation and the order still has items that can be
        /// cancelled: it has not gone to print yet.
        /// </summary>
        public bool IsCancelOrderButtonVisible =>
            FeatureFlags.IsOrderCancellationEnable
            && (Order.OrderStatus == OrderState.Submitted || Order.OrderStatus == OrderState.Processing)
            && Order.Items.Any(i => i.Status != (int)OrderState.Cancelled);

        public string CancelOrderButtonText => AppResources.OrderCancellationPageTitle;

        public Color CancelButtonTextColor =>
            Application.Current != null && Application.Current.Resources.TryGetValue("ColorPrimary", out object color) && color is Color primary
                ? primary
                : Color.Accent;

        public ICommand CancelOrderButtonTapped { get; }

        private async Task GoToOrderCancellation()
        {
            if (!AreButtonsEnabled) return;
            AreButtonsEnabled = false;
            try
            {
                await App.MainNavgation.PushAsync(new OrderCancellationPage(Order.OrderId));
            }
            finally
            {
                AreButtonsEnabled = true;
            }
        }

        private static SummaryItem ToSummaryItem(ItemDetails item)
        {
            return new SummaryItem
            {
                Product = string.IsNullOrWhiteSpace(item.Description) ? item.ProductSku : item.Description,
                ProductSku = item.ProductSku,
                Quantity = item.Quantity,
                UnitPrice = App.TenantContext.FormatPrice(item.Price),
                TotalPrice = App.TenantContext.FormatPrice(item.Price * item.Quantity),
                IsCancelled = item.Status == (int)OrderState.Cancelled,
                EstimatedTimeHeaderText = item.Status == (int)OrderState.Cancelled ? AppResources.Cancelled : string.Empty
            };
        }

        private static ImageSource GetImageSource(string path)
        {
            return Uri.TryCreate(path, UriKind.Absolute, out Uri uri) && !uri.IsFile
                ? ImageSource.FromUri(uri)
                : ImageSource.FromFile(path);
        }

        private static string JoinLines(string first, string second)
        {
            return string.IsNullOrWhiteSpace(second) ? first : $"{first}, {second}";
        }
    }
}
