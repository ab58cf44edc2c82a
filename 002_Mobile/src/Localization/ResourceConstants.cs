/*
 * Maps fulfillment date kinds to localized prefix words.
 */
using System;
using System.Collections.Generic;
using Bradetec.Libraries.Common.Enumerations;
using Mobile.Localization.Resx;

namespace Mobile.Localization
{
    public static class ResourceConstants
    {
        /// <summary>
        /// A fresh dictionary is built on each read; only DeliverOn and Range have entries, so
        /// indexing with any other kind throws.
        /// </summary>
        public static Dictionary<FulfillmentDate, string> FulfillmentDatePrefixes => new Dictionary<FulfillmentDate, string>
        {
            { FulfillmentDate.DeliverOn, Mobile.Localization.Resx.AppResources.By },
            { FulfillmentDate.Range, Mobile.Localization.Resx.AppResources.Between }
        };
    }
}
