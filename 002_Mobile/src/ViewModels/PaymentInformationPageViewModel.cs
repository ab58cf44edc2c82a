using System;
using System.Linq;
using System.Threading.Tasks;
using Mobile.Localization.Resx;
using Mobile.Models;
using Mobile.Services.Cart;
using Mobile.Views;
using Xamarin.Forms;

namespace Mobile.ViewModels
{
    /// <summary>
    /// The card form: the expiry month and year, and the check of the card before the payment
    /// goes on to the hosted payment page. The card details themselves are never sent from here.
    /// </summary>
    public class PaymentInformationPageViewModel : CommonViewModel
    {
        private readonly ICartService _cartService = App.Container.GetInstance<ICartService>();
        private DateTime _month = DateTime.Today;
        private int _year = DateTime.Today.Year;

        public PaymentInformationPageViewModel()
        {
            IsBusy = false;
            Title = AppResources.PaymentInformationTitle;
        }

        /// <summary>
        /// The expiry month (shown by its name).
        /// </summary>
        public DateTime Month
        {
            get => _month;
            set => SetProperty(ref _month, value);
        }

        public int Year
        {
            get => _year;
            set => SetProperty(ref _year, value);
        }

        /// <summary>
        /// Puts the cart's amounts on the payment and, when the card is filled in and plausible
        /// (a name, a number passing the Luhn check, an expiry not past), goes on to the hosted
        /// payment page; otherwise tells the customer what to fix.
        /// </summary>
        public async Task GetPayment(Payment payment)
        {
            MobileCart cart = _cartService.CurrentCart;
            payment.Subtotal = (double)(cart.SubTotal + cart.ShippingCost - cart.TotalDiscount);
            payment.Tax = (double)cart.Tax;

            string number = new string((payment.CreditCardNumber ?? string.Empty).Where(char.IsDigit).ToArray());
            payment.CreditCardNumber = number;
            payment.paymentMethod = GetPaymentMethod(number);

            var lastDayOfExpiry = new DateTime(Year, Month.Month, 1).AddMonths(1);
            if (string.IsNullOrWhiteSpace(payment.CreditCardName) || !IsLuhnValid(number) || lastDayOfExpiry <= DateTime.Today)
            {
                await Application.Current.MainPage.DisplayAlert(AppResources.PaymentInformationTitle, AppResources.CompleteAddressMessage, AppResources.OK);
                return;
            }

            if (!AreButtonsEnabled) return;
            AreButtonsEnabled = false;
            try
            {
                await App.MainNavgation.PushAsync(new PaymentPage());
            }
            finally
            {
                AreButtonsEnabled = true;
            }
        }

        private static Payment.PaymentMethod GetPaymentMethod(string number)
        {
            if (number.StartsWith("34") || number.StartsWith("37")) return Payment.PaymentMethod.AmericanExpress;
            if (number.StartsWith("4")) return Payment.PaymentMethod.Visa;
            return Payment.PaymentMethod.MasterCard;
        }

        private static bool IsLuhnValid(string number)
        {
            if (number.Length < 12 || number.Length > 19) return false;
            int sum = 0;
            bool doubleDigit = false;
            for (int i = number.Length - 1; i >= 0; i--)
            {
                int digit = number[i] - '0';
                if (doubleDigit)
                {
                    digit *= 2;
                    if (digit > 9) digit -= 9;
                }
                sum += digit;
                doubleDigit = !doubleDigit;
            }
            return sum % 10 == 0;
        }
    }
}
