// Stand-in for the retailer's backend (not rebuilt): VerifyAddress, a simple check of the address fields.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using Bradetec.Libraries.Common.Enumerations;
using Bradetec.Libraries.Common.Enumerations.Configurations.V2;
using Bradetec.Libraries.Common.Models;

namespace Backend
{
    /// <summary>
    /// Checks an address field by field (street, city, state or province of the country, postal
    /// code form) and suggests it normalised: spacing, capitals, the usual street and unit
    /// abbreviations, the region's code and the postal code's form. No address database is asked.
    /// </summary>
    public static class AddressCheck
    {
        /// <summary>
        /// VerifyAddressRequest / ShippingAddress, by property name.
        /// </summary>
        public class Address
        {
            public string AddressLine1 { get; set; }
            public string AddressLine2 { get; set; }
            public string AddressLine3 { get; set; }
            public string Building { get; set; }
            public string City { get; set; }
            public CountryRegion CountryRegion { get; set; }
            public string StateProvince { get; set; }
            public string PostalCode { get; set; }
        }

        private static readonly Dictionary<string, string> Abbreviations = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            ["Street"] = "St", ["Avenue"] = "Ave", ["Road"] = "Rd", ["Boulevard"] = "Blvd", ["Drive"] = "Dr",
            ["Lane"] = "Ln", ["Court"] = "Ct", ["Place"] = "Pl", ["Highway"] = "Hwy", ["Parkway"] = "Pkwy",
            ["Circle"] = "Cir", ["Terrace"] = "Ter", ["Square"] = "Sq", ["Apartment"] = "Apt", ["Suite"] = "Ste",
            ["North"] = "N", ["South"] = "S", ["East"] = "E", ["West"] = "W"
        };

        private static readonly HashSet<string> UpperWords = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "N", "S", "E", "W", "NE", "NW", "SE", "SW", "PO"
        };

        /// <summary>
        /// VerifyAddressResponse: Valid when every field checks out; Ambiguous when it does but
        /// the normalised form differs from what was entered; SuggestedAdds the normalised
        /// address (when valid); TaxPercent and ShippingTaxPercent the region's sales tax as
        /// rates (0.08 = 8 %, as MobileCart.Tax multiplies by them). Problems names each field
        /// that failed.
        /// </summary>
        public static object Verify(Address entered, IList<SalesTax> salesTaxes)
        {
            entered = entered ?? new Address();
            var problems = new List<string>();
            string country = CountryOf(entered.CountryRegion);

            var suggested = new Address
            {
                AddressLine1 = Street(entered.AddressLine1),
                AddressLine2 = NullIfEmpty(Street(entered.AddressLine2)),
                AddressLine3 = NullIfEmpty(Street(entered.AddressLine3)),
                Building = NullIfEmpty(Street(entered.Building)),
                City = Words(entered.City, abbreviate: false),
                StateProvince = RegionCode(country, entered.StateProvince),
                PostalCode = PostalCode(country, entered.PostalCode),
                CountryRegion = entered.CountryRegion ?? new CountryRegion { IsoCode2 = country }
            };

            if (suggested.AddressLine1.Length == 0) problems.Add("AddressLine1: missing");
            else if (!Regex.IsMatch(suggested.AddressLine1, @"\d")) problems.Add("AddressLine1: no house number");
            if (suggested.City.Length == 0) problems.Add("City: missing");
            if (suggested.StateProvince == null) problems.Add($"StateProvince: '{entered.StateProvince}' is not a region of {country}");
            if (suggested.PostalCode == null) problems.Add($"PostalCode: '{entered.PostalCode}' is not a postal code of {country}");

            bool valid = problems.Count == 0;
            bool changed = valid && !(suggested.AddressLine1 == entered.AddressLine1
                                      && suggested.AddressLine2 == NullIfEmpty(entered.AddressLine2)
                                      && suggested.City == entered.City
                                      && suggested.StateProvince == entered.StateProvince
                                      && suggested.PostalCode == entered.PostalCode);
            SalesTax tax = valid
                ? salesTaxes.FirstOrDefault(t => t.Country == country && string.Equals(t.Region, suggested.StateProvince, StringComparison.OrdinalIgnoreCase))
                  ?? salesTaxes.FirstOrDefault(t => t.Country == country && string.IsNullOrEmpty(t.Region))
                : null;

            return new
            {
                Valid = valid,
                Ambiguous = changed,
                SuggestedAdds = valid ? new List<Address> { suggested } : new List<Address>(),
                TaxPercent = tax?.Tax ?? 0f,
                ShippingTaxPercent = tax?.ShippingTax ?? 0f,
                Problems = problems
            };
        }

        /// <summary>
        /// "US", "CA" or "GB" from the country's codes or name; US when none is given.
        /// </summary>
        private static string CountryOf(CountryRegion region)
        {
            string[] names = { region?.IsoCode2, region?.IsoCode3, region?.IsoNumericCode, region?.Name };
            foreach (string name in names.Where(n => !string.IsNullOrWhiteSpace(n)).Select(n => n.Trim().ToUpperInvariant()))
            {
                switch (name)
                {
                    case "US": case "USA": case "840": case "UNITED STATES": return "US";
                    case "CA": case "CAN": case "124": case "CANADA": return "CA";
                    case "GB": case "UK": case "GBR": case "826": case "UNITED KINGDOM": return "GB";
                }
                return name;
            }
            return "US";
        }

        /// <summary>
        /// The region's code ("NY") from its code or name ("new york"); null when the country has
        /// no such region (or is not one the stand-in knows).
        /// </summary>
        private static string RegionCode(string country, string value)
        {
            CountryCode code;
            switch (country)
            {
                case "US": code = CountryCode.US; break;
                case "CA": code = CountryCode.CA; break;
                case "GB": code = CountryCode.UK; break;
                default: return null;
            }
            string text = Collapse(value).TrimEnd('.');
            Region region = new RegionService(code).Get().FirstOrDefault(r =>
                string.Equals(r.Code, text, StringComparison.OrdinalIgnoreCase) || string.Equals(r.Name, text, StringComparison.OrdinalIgnoreCase));
            return region?.Code;
        }

        /// <summary>
        /// The postal code in its country's form ("12345", "12345-6789", "K1A 0B1", "SW1A 1AA");
        /// null when it does not have that form.
        /// </summary>
        private static string PostalCode(string country, string value)
        {
            string compact = Regex.Replace(value ?? string.Empty, @"[\s-]", string.Empty).ToUpperInvariant();
            switch (country)
            {
                case "US":
                    if (Regex.IsMatch(compact, @"^\d{5}$")) return compact;
                    if (Regex.IsMatch(compact, @"^\d{9}$")) return compact.Substring(0, 5) + "-" + compact.Substring(5);
                    return null;
                case "CA":
                    return Regex.IsMatch(compact, @"^[ABCEGHJ-NPRSTVXY]\d[A-Z]\d[A-Z]\d$") ? compact.Substring(0, 3) + " " + compact.Substring(3) : null;
                case "GB":
                    return Regex.IsMatch(compact, @"^[A-Z]{1,2}\d[A-Z\d]?\d[A-Z]{2}$") ? compact.Substring(0, compact.Length - 3) + " " + compact.Substring(compact.Length - 3) : null;
                default:
                    return compact.Length > 0 ? compact : null;
            }
        }

        private static string Street(string value)
        {
            return Words(value, abbreviate: true);
        }

        /// <summary>
        /// Single spaces, no stray commas or dots, each word capitalised (ordinals such as "4th" in
        /// small letters, other words with digits and directions in capitals), street and unit
        /// words abbreviated when asked.
        /// </summary>
        private static string Words(string value, bool abbreviate)
        {
            IEnumerable<string> words = Collapse(value).Replace(",", " ").Split(' ', StringSplitOptions.RemoveEmptyEntries)
                .Select(w => w.Trim('.'))
                .Where(w => w.Length > 0)
                .Select(w =>
                {
                    if (abbreviate && Abbreviations.TryGetValue(w, out string shortWord)) w = shortWord;
                    if (Regex.IsMatch(w, @"^\d+(st|nd|rd|th)$", RegexOptions.IgnoreCase)) return w.ToLowerInvariant();
                    if (UpperWords.Contains(w) || w.Any(char.IsDigit)) return w.ToUpperInvariant();
                    return CultureInfo.InvariantCulture.TextInfo.ToTitleCase(w.ToLowerInvariant());
                });
            return string.Join(" ", words);
        }

        private static string Collapse(string value)
        {
            return Regex.Replace(value ?? string.Empty, @"\s+", " ").Trim();
        }

        private static string NullIfEmpty(string value)
        {
            return string.IsNullOrEmpty(value) ? null : value;
        }
    }
}
