/*
 * Builds the payment screen, binds it to a new view model, and on review passes the entered card
 * name and number as a Payment to that view model.
 */
using System;

using Xamarin.Forms;
using Mobile.Models;
using Mobile.ViewModels;
using Mobile.Helpers;

namespace Mobile.Views
{
    public partial class PaymentInformationPage : ContentPage
    {
        PaymentInformationPageViewModel vm;
        public PaymentInformationPage()
        {
            InitializeComponent();
            ViewModel.SetupCartIcon(this, CartToolbarItem);
            vm = new PaymentInformationPageViewModel();
            BindingContext = vm;
        }

        /// <summary>
        /// Signature matches an event handler, so the page can wire it from the UI.
        /// </summary>
        public async void OnReview(object o, EventArgs e)
        {
            // Card fields are copied as entered, with no checks on this page.
            Payment payment = new Payment()
            {
                CreditCardName = CardName.Text,
                CreditCardNumber = CardNumber.Text
            };
            await vm.GetPayment(payment);
        }
    }
}
