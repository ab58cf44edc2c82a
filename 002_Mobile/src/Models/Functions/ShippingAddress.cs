/*
 * Holds a postal address and supplies a comma-joined address line and a custom equality test.
 * FullAddress starts from the first line and appends each later line only when that line has
 * non-blank text. Equals requires the first line and all country fields to match. Every other part
 * is checked only when the compared address has a value for it, so a blank part on that side
 * matches anything.
 */
using Bradetec.Libraries.Common.Models;
using Bradetec.Libraries.Common.Models.Interfaces;
using System;

namespace Mobile.Models.Functions
{
    public class ShippingAddress : ICivicAddress
    {
        public string AddressLine1 { get; set; }
        public string AddressLine2 { get; set; }
        public string AddressLine3 { get; set; }
        public string Building { get; set; }
        public string City { get; set; }
        public CountryRegion CountryRegion { get; set; }
        public string StateProvince { get; set; }
        public string PostalCode { get; set; }
        /// <summary>
        /// Example: lines "12 Main St", blank and "Unit 4" give "12 Main St, Unit 4", because the
        /// blank second line is skipped along with its separator.
        /// </summary>
        public string FullAddress 
        {
            get
            {
                string address = AddressLine1;
                if (!string.IsNullOrWhiteSpace(AddressLine2))
                {
                    address += String.Concat(", ", AddressLine2);
                }
                if (!string.IsNullOrWhiteSpace(AddressLine3))
                {
                    address += String.Concat(", ", AddressLine3);
                }
                return address;
            }
        }
        public override bool Equals(object obj)
        {
            // The exact type check means an argument of a derived type such as
            // MobileShippingAddress gives false even when every field matches.
            if (obj == null || obj.GetType() != typeof(ShippingAddress))
                return false;

            ShippingAddress otherSa = obj as ShippingAddress;
            // The first line must match, ignoring case, and it is compared even when blank; a null
            // AddressLine1 on the other address throws here instead of returning false.
            if (!otherSa.AddressLine1.Equals(this.AddressLine1, StringComparison.OrdinalIgnoreCase))
                return false;

            // From here on, a blank field on the other address is skipped: for example, other City
            // empty still matches this City "Springfield".
            if (!string.IsNullOrWhiteSpace(otherSa.AddressLine2) && !otherSa.AddressLine2.Equals(this.AddressLine2, StringComparison.OrdinalIgnoreCase))
                return false;

            if (!string.IsNullOrWhiteSpace(otherSa.AddressLine3) && !otherSa.AddressLine3.Equals(this.AddressLine3, StringComparison.OrdinalIgnoreCase))
                return false;

            if (!string.IsNullOrWhiteSpace(otherSa.Building) && !otherSa.Building.Equals(this.Building, StringComparison.OrdinalIgnoreCase))
                return false;

            if (!string.IsNullOrWhiteSpace(otherSa.City) && !otherSa.City.Equals(this.City, StringComparison.OrdinalIgnoreCase))
                return false;

            if (!string.IsNullOrWhiteSpace(otherSa.StateProvince) && !otherSa.StateProvince.Equals(this.StateProvince, StringComparison.OrdinalIgnoreCase))
                return false;

            if (!string.IsNullOrWhiteSpace(otherSa.PostalCode) && !otherSa.PostalCode.Equals(this.PostalCode, StringComparison.OrdinalIgnoreCase))
                return false;

            // All four country fields must match exactly, with no case folding, and a null
            // CountryRegion on either address throws here.
            if (otherSa.CountryRegion.IsoCode2 != this.CountryRegion.IsoCode2)
                return false;

            if (otherSa.CountryRegion.IsoCode3 != this.CountryRegion.IsoCode3)
                return false;

            if (otherSa.CountryRegion.IsoNumericCode != this.CountryRegion.IsoNumericCode)
                return false;

            if (otherSa.CountryRegion.Name != this.CountryRegion.Name)
                return false;

            return true;
        }
    }
}
