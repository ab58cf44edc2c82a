using System.Collections.Generic;
using Bradetec.Libraries.Common.Models.Promo;

namespace Mobile.Models.Functions
{
    /// <summary>
    /// The discounts that apply with the code (the earlier codes included); empty when the code
    /// is not valid.
    /// </summary>
    public class ApplyPromoCodeResult
    {
        public List<DiscountModel> Discounts { get; set; }
    }
}
