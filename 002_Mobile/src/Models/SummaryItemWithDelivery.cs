/*
 * Summary line that adds numeric summary total and discount values.
 */
namespace Mobile.Models
{
    public class SummaryItemWithDelivery : SummaryItem
    {
        public double SummaryTotalPrice { get; set; }
        public double SummaryDiscount { get; set; }

    }
}
