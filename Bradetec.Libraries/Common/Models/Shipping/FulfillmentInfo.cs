using System;
using System.Globalization;
using Bradetec.Libraries.Common.Enumerations;
using Bradetec.Libraries.Common.Models.Extensions;

namespace Bradetec.Libraries.Common.Models.Shipping
{
    /// <summary>
    /// When an item is expected: a single date (DeliverOn, MaxDate) or a range from MinDate to
    /// MaxDate.
    /// </summary>
    public class FulfillmentInfo
    {
        public FulfillmentDate DateType { get; set; }

        public DateTime MinDate { get; set; }

        public DateTime MaxDate { get; set; }

        public DateTime GetDateTime(FulfillmentDateType dateType)
        {
            return dateType == FulfillmentDateType.Minimum ? MinDate : MaxDate;
        }

        /// <summary>
        /// The estimate as text in the current culture, e.g. "Tue, Mar 3" or "Tue, Mar 3 - Thu,
        /// Mar 5". Store pickup dates carry the time the order is ready.
        /// </summary>
        public string GetEstimatedDateTime(FulfillmentType fulfillmentType)
        {
            return GetEstimatedDateTime(fulfillmentType, CultureInfo.CurrentCulture);
        }

        public string GetEstimatedDateTime(FulfillmentType fulfillmentType, CultureInfo culture)
        {
            bool includeTime = fulfillmentType == FulfillmentType.PickupLocation;
            if (DateType == FulfillmentDate.Range && MinDate != MaxDate)
            {
                return MinDate.ConvertToString(includeTime, culture) + " - " + MaxDate.ConvertToString(includeTime, culture);
            }
            return MaxDate.ConvertToString(includeTime, culture);
        }
    }
}
