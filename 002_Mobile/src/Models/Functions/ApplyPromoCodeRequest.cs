using System.Collections.Generic;
using Bradetec.Libraries.Common.Models.Api;
using Bradetec.Libraries.Common.Models.Order;

namespace Mobile.Models.Functions
{
    /// <summary>
    /// Asks what a promo code takes off the started order's lines; the answer is an
    /// ApplyPromoCodeResult.
    /// </summary>
    public class ApplyPromoCodeRequest : ClientDetails
    {
        public ApplyPromoCodeRequest(ClientDetails clientDetails) : base(clientDetails) { }

        public string OrderId { get; set; }
        public string PromoCode { get; set; }
        /// <summary>
        /// Codes already applied, so the backend can tell whether they combine.
        /// </summary>
        public IList<string> AppliedCodes { get; set; }
        public IList<ItemSummary> Items { get; set; }
    }
}
