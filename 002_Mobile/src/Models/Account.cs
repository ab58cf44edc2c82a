namespace Mobile.Models
{
    /// <summary>
    /// The customer's saved name and address, kept on the device by IAccountService and used as
    /// the envelope return address and to prefill forms.
    /// </summary>
    public class Account
    {
        public string FirstName { get; set; }

        public string LastName { get; set; }

        public string Street { get; set; }

        public string Street2 { get; set; }

        public string City { get; set; }

        public string State { get; set; }

        public string ZipCode { get; set; }

        public string EmailAddress { get; set; }

        public string PhoneNumber { get; set; }

        /// <summary>
        /// True when street, city, state and zip code are all filled in; the name and the second
        /// street line are optional.
        /// </summary>
        public bool IsValidAddressSaved()
        {
            return !string.IsNullOrWhiteSpace(Street)
                && !string.IsNullOrWhiteSpace(City)
                && !string.IsNullOrWhiteSpace(State)
                && !string.IsNullOrWhiteSpace(ZipCode);
        }

        /// <summary>
        /// A separate copy, so edits to it leave this account unchanged.
        /// </summary>
        public Account Copy()
        {
            return (Account)MemberwiseClone();
        }
    }
}
