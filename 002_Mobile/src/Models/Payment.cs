/*
 * Payment data with card fields, a card brand from a nested enum, and amounts.
 */
namespace Mobile.Models
{
    public class Payment
    {
        public string CreditCardNumber { get; set; }
        public string CreditCardName { get; set; }
        public enum PaymentMethod
        {
            MasterCard, Visa, AmericanExpress
        }
        public double Subtotal { get; set; }
        public double Tax { get; set; }
        /// <summary>
        /// Computed on each read: for example, Subtotal 10.00 and Tax 0.80 give 10.80.
        /// </summary>
        public double Total { get { return Subtotal + Tax; } }

        public PaymentMethod paymentMethod { get; set; }
    }
}
