/*
 * Extends the shipping address with display text and selection state for a list entry. The
 * constructor takes each address field from an existing address, starts unselected, and sets the
 * button text from a localized resource.
 */
using Mobile.Localization.Resx;

namespace Mobile.Models
{
    public class MobileShippingAddress : Functions.ShippingAddress
    {
        public string CityStatePostalCode
        {
            get
            {
                // Example: City "Austin", StateProvince "TX" and PostalCode "78701" give "Austin,
                // TX 78701"; a null part becomes empty text.
                return string.Format("{0}, {1} {2}", City, StateProvince, PostalCode);
            }
        }
        public string AddressType { get; set; }
        public bool Selected { get; set; }
        public string SelectButtonText { get; set; }

        public MobileShippingAddress(Functions.ShippingAddress shippingAddress)
        {
            AddressLine1 = shippingAddress.AddressLine1;
            AddressLine2 = shippingAddress.AddressLine2;
            AddressLine3 = shippingAddress.AddressLine3;
            Building = shippingAddress.Building;
            City = shippingAddress.City;
            CountryRegion = shippingAddress.CountryRegion;
            StateProvince = shippingAddress.StateProvince;
            PostalCode = shippingAddress.PostalCode;
            Selected = false;
            SelectButtonText = AppResources.UseSuggestedAddress;
        }
    }
}
