/*
 * Get chooses one of three static two-column tables by the country fixed at construction and
 * copies each row into a new Region. Each table is sorted by name, so lists come out in that
 * order. All instances share the tables, but the Region objects are built on each call, so
 * changing a returned list or Region leaves the tables as they were.
 */
using System.Collections.Generic;
using Bradetec.Libraries.Common.Models;

namespace Bradetec.Libraries.Common.Enumerations.Configurations.V2
{
    /// <summary>
    /// The fixed region list of a country: US states (with DC), Canadian provinces and territories,
    /// or the UK's nations. Get returns a new list in display order on every call.
    /// </summary>
    public class RegionService : IRegionService
    {
        /// <summary>
        /// Column 0 is the code and column 1 the name; there are 51 rows, the 50 states plus DC. A
        /// new row has to be inserted by name to keep the order.
        /// </summary>
        private static readonly string[,] UnitedStates =
        {
            { "AL", "Alabama" }, { "AK", "Alaska" }, { "AZ", "Arizona" }, { "AR", "Arkansas" },
            { "CA", "California" }, { "CO", "Colorado" }, { "CT", "Connecticut" }, { "DE", "Delaware" },
            { "DC", "District of Columbia" }, { "FL", "Florida" }, { "GA", "Georgia" }, { "HI", "Hawaii" },
            { "ID", "Idaho" }, { "IL", "Illinois" }, { "IN", "Indiana" }, { "IA", "Iowa" },
            { "KS", "Kansas" }, { "KY", "Kentucky" }, { "LA", "Louisiana" }, { "ME", "Maine" },
            { "MD", "Maryland" }, { "MA", "Massachusetts" }, { "MI", "Michigan" }, { "MN", "Minnesota" },
            { "MS", "Mississippi" }, { "MO", "Missouri" }, { "MT", "Montana" }, { "NE", "Nebraska" },
            { "NV", "Nevada" }, { "NH", "New Hampshire" }, { "NJ", "New Jersey" }, { "NM", "New Mexico" },
            { "NY", "New York" }, { "NC", "North Carolina" }, { "ND", "North Dakota" }, { "OH", "Ohio" },
            { "OK", "Oklahoma" }, { "OR", "Oregon" }, { "PA", "Pennsylvania" }, { "RI", "Rhode Island" },
            { "SC", "South Carolina" }, { "SD", "South Dakota" }, { "TN", "Tennessee" }, { "TX", "Texas" },
            { "UT", "Utah" }, { "VT", "Vermont" }, { "VA", "Virginia" }, { "WA", "Washington" },
            { "WV", "West Virginia" }, { "WI", "Wisconsin" }, { "WY", "Wyoming" }
        };

        private static readonly string[,] Canada =
        {
            { "AB", "Alberta" }, { "BC", "British Columbia" }, { "MB", "Manitoba" }, { "NB", "New Brunswick" },
            { "NL", "Newfoundland and Labrador" }, { "NT", "Northwest Territories" }, { "NS", "Nova Scotia" },
            { "NU", "Nunavut" }, { "ON", "Ontario" }, { "PE", "Prince Edward Island" }, { "QC", "Quebec" },
            { "SK", "Saskatchewan" }, { "YT", "Yukon" }
        };

        private static readonly string[,] UnitedKingdom =
        {
            { "ENG", "England" }, { "NIR", "Northern Ireland" }, { "SCT", "Scotland" }, { "WLS", "Wales" }
        };

        /// <summary>
        /// Set once, so an instance returns the same table on every call.
        /// </summary>
        private readonly CountryCode _countryCode;

        public RegionService(CountryCode countryCode)
        {
            _countryCode = countryCode;
        }

        public List<Region> Get()
        {
            // CA and UK have their own cases, and every other value, including US, falls to the
            // default. The aliases share values: CountryCode.Canada is 1, so it takes the CA case,
            // and USA is 0, so it takes the default.
            switch (_countryCode)
            {
                case CountryCode.CA:
                    return ToList(Canada);
                case CountryCode.UK:
                    return ToList(UnitedKingdom);
                default:
                    return ToList(UnitedStates);
            }
        }

        private static List<Region> ToList(string[,] regions)
        {
            var list = new List<Region>();
            // GetLength(0) counts rows, not cells: Canada has 13 rows and 26 strings, so its list
            // gets 13 Regions.
            for (int i = 0; i < regions.GetLength(0); i++)
            {
                list.Add(new Region { Code = regions[i, 0], Name = regions[i, 1] });
            }
            return list;
        }
    }
}
