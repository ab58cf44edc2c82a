namespace Bradetec.Libraries.Common.Models
{
    /// <summary>
    /// A store (warehouse) where an order can be picked up. TaxPercentage is the store's sales tax
    /// rate as the backend sends it.
    /// </summary>
    public class Store
    {
        public int ShortId { get; set; }

        public string PlaceName { get; set; }

        public string AddressLine1 { get; set; }

        public string AddressLine2 { get; set; }

        public string City { get; set; }

        public string StateProvince { get; set; }

        public string PostalCode { get; set; }

        public CountryRegion CountryRegion { get; set; }

        public string Phone { get; set; }

        public double TaxPercentage { get; set; }

        public double Latitude { get; set; }

        public double Longitude { get; set; }
    }
}
