using Mobile.Models.Functions;
using Newtonsoft.Json;
using System;

namespace Mobile.Models
{
	/// <summary>
    /// Represent transaction response
    /// </summary>
    public class  PaymentTransactionDetails 
    {         
        /// <summary>
        /// Gets or sets the response code.
        /// </summary>
        /// <value>Response code.</value>
        public string Code { get; set; }
         
        /// <summary>
        /// Gets or sets the response message.
        /// </summary>
        /// <value>Response message.</value>
        public string Message { get; set; }
        /// <summary>
        /// Customer's first name.
        /// </summary> 
        /// <value>The first name.</value>
        public string CustomerFirstName { get; set; }
        /// <summary>
        /// Customer's last name
        /// </summary>
        /// <value>The last name.</value>
        public string CustomerLastName { get; set; }
       
        /// <summary>
        /// Gets or sets the card number.
        /// </summary>
        /// <value>The card number.</value>
        public string CardNumber { get; set; }
         

        /// <summary>
        /// Gets or sets the card type.
        /// </summary>
        /// <value>The card type.</value>
        public string CardType { get; set; }
        /// <summary>
        /// Expiration date in YYMM format 
        /// </summary>
        /// <value>The exp date.</value>
        public string ExpDate { get; set; }

        /// <summary>
        /// Gets or sets the transaction id from authorize.net
        /// </summary>
        /// <value>The transaction id.</value>
        public string TransactionId { get; set; }
        
        /// <summary>
        /// Type of transaction (capture only, auth only, etc).
        /// </summary>
        /// <value>The type of the transaction.</value>
        public string TransactionType { get; set; }

        /// <summary>
        /// Approval code from the credit card processor.
        /// </summary>
        /// <value>The approval code.</value>
        public string ApprovalCode { get; set; }
         
        /// <summary>
        /// Gets or sets the total amt.
        /// </summary>
        /// <value>The total amt.</value>
        public float TotalAmt { get; set; }


        /// <summary>
        /// OrderID associated with this transaction. 
        /// </summary>
        /// <value>The order I.</value>
        public string OrderId { get; set; }

        /// <summary>
        /// A string for the AVS return code.
        /// </summary>
        /// <value>The AVS return</value>
        public string AVSMatch { get; set; }
        /// <summary>
        /// CVV used to verify the credit card authorization.
        /// </summary>
        /// <value>The CVV.</value>
        public string CVVMatch { get; set; }

        /// <summary>
        /// Transaction date as received from authorize.net
        /// </summary>
        /// <value>The transaction date time.</value>
        public DateTime TransactionDate { get; set; }
        /// <summary>
        /// Must be non-null before any billing label below is read, because each one dereferences
        /// it.
        /// </summary>
        public ShippingAddress BillingAddress { get; set; }
        /// <summary>
        /// These display helpers are JsonIgnore, so they are rebuilt from the stored fields and
        /// never sent or received.
        /// </summary>
        [JsonIgnore]
        public bool IsBillingAddressPresent { get { return !string.IsNullOrWhiteSpace(BillingAddress.AddressLine1); } }
        [JsonIgnore]
        public string BillingAddressLabel 
        { 
            get
            {
                string addressLabel = BillingAddress.AddressLine1;
                if (!string.IsNullOrWhiteSpace(BillingAddress.AddressLine2))
                {
                    addressLabel += String.Concat(", ", BillingAddress.AddressLine2);
                }
                return addressLabel; 
            }
        }
        [JsonIgnore]
        public string BillingAddressCityProvince
        {
            get
            {
                return string.Format("{0}, {1} {2}", BillingAddress.City, BillingAddress.StateProvince, BillingAddress.PostalCode);
            }
        }
        [JsonIgnore]
        public string CardNameLabel
        {
            // Trim drops the separator when one name is missing. If both are null, the result is
            // "" rather than " ".
            get
            {
                return (CustomerFirstName + " " + CustomerLastName).Trim();
            }
        }
        [JsonIgnore]
        public string TransactionDateStr 
        {
            get 
            {
                return ConvertDateTimeToString(this.TransactionDate, true);
            }
        }
        /// <summary>
        /// ToLocalTime treats an Unspecified kind as UTC. The pattern uses a zero-padded 12-hour
        /// clock with AM/PM and current-culture month names.
        /// </summary>
        string ConvertDateTimeToString(DateTime dateTime, bool includeTime)
        {
            string dateTimeStr = "MMM dd, yyyy";

            if (includeTime)
            {
                dateTimeStr += " hh:mm tt";
            }

            return dateTime.ToLocalTime().ToString(dateTimeStr);
        }
    }

}
