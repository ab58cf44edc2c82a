/*
 * Shapes for an address verification call. The request implements the civic address interface and
 * can be filled from an order customer. The response reports validity, ambiguity, suggested
 * shipping addresses and two tax percentages.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Mobile.Models.Functions
{
    public class VerifyAddressRequest : Bradetec.Libraries.Common.Models.Interfaces.ICivicAddress
    {
        public string AddressLine1 { get; set; }
        public string AddressLine2 { get; set; }
        public string AddressLine3 { get; set; }
        public string Building { get; set; }
        public string City { get; set; }
        public Bradetec.Libraries.Common.Models.CountryRegion CountryRegion { get; set; }
        public string StateProvince { get; set; }
        public string PostalCode { get; set; }

        public VerifyAddressRequest()
        {}

        /// <summary>
        /// Street and Street2 fill the first two lines, and Province fills StateProvince;
        /// AddressLine3 and Building stay null.
        /// </summary>
        public VerifyAddressRequest(Bradetec.Libraries.Common.Models.Order.JALVIBEXOrderCustomer customerInfo)
        {
            this.AddressLine1 = customerInfo.Street;
            this.AddressLine2 = customerInfo.Street2;
            this.City = customerInfo.City;
            this.PostalCode = customerInfo.PostalCode;
            this.StateProvince = customerInfo.Province;
            // Only IsoCode2 is set on the new CountryRegion, taken from the customer's Country.
            this.CountryRegion = new Bradetec.Libraries.Common.Models.CountryRegion { IsoCode2 = customerInfo.Country };
        }
    }

    public class VerifyAddressResponse
    {
        public VerifyAddressResponse()
        {}

        public bool Valid { get; set; }
        public bool Ambiguous { get; set; }
        public IList<ShippingAddress> SuggestedAdds { get; set; }
        public float TaxPercent { get; set; }
        public float ShippingTaxPercent { get; set; }
    }
}
