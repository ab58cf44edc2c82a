namespace Bradetec.Libraries.Common.Models.Order
{
    /// <summary>
    /// The bill-to or ship-to party of an order. Country is the ISO two-letter code.
    /// </summary>
    public class JALVIBEXOrderCustomer
    {
        public string FirstName { get; set; }

        public string LastName { get; set; }

        public string Street { get; set; }

        public string Street2 { get; set; }

        public string City { get; set; }

        public string Province { get; set; }

        public string PostalCode { get; set; }

        public string Country { get; set; }

        public string HomePhone { get; set; }
    }
}
