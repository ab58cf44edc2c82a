/*
 * Static lookups that turn region strings and retailer codes into related values, falling back to
 * set defaults.
 */
using System;
using System.Collections.Generic;
using Bradetec.Libraries.Common.Enumerations;

namespace Mobile.Services.Tenant
{
    public static class TenantHelper
    {
        public static RetailerCode StringToRetailerCode(string region)
        {
            // Parsing ignores case, so "cosca" yields Cosca; any string that does not parse falls
            // back to DefaultRetailerCode.
            if (Enum.TryParse(region, true, out RetailerCode parsedCode))
            {
                return parsedCode;
            }
            return DefaultRetailerCode;
        }

        public static string GetAlrezaPhotoProvider(RetailerCode retailerCode)
        {
            switch (retailerCode)
            {
                case RetailerCode.Cosus: { return "AlrezaPhotosMobileUS"; }
                case RetailerCode.Cosca: { return "AlrezaPhotosMobileCAN"; }
                // Cosuk, like every code not listed, reaches the empty-string return below.
                case RetailerCode.Cosuk: { break; }
            }

            return string.Empty;
        }

        /// <summary>
        /// Cosus and Picus both map to US; reading a code that is not listed with the indexer
        /// throws KeyNotFoundException.
        /// </summary>
        public static Dictionary<RetailerCode, CountryCode> RetailerCodeToCountryCode = new Dictionary<RetailerCode, CountryCode>
        {
            { RetailerCode.Cosus, CountryCode.US},
            { RetailerCode.Cosca, CountryCode.CA},
            { RetailerCode.Cosuk, CountryCode.UK},
            { RetailerCode.Picus, CountryCode.US},
        };

        /// <summary>
        /// This is a mutable static field, so changing it changes the fallback StringToRetailerCode
        /// returns.
        /// </summary>
        public static RetailerCode DefaultRetailerCode = RetailerCode.Cosus;
        public static bool DefaultStaging = false;
    }
}
