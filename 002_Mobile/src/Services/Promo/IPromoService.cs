using System.Collections.Generic;
using System.Threading.Tasks;
using Bradetec.Libraries.Common.Models.Promo;
using Mobile.Models;

namespace Mobile.Services.Promo
{
    /// <summary>
    /// Promo codes on the started order.
    /// </summary>
    public interface IPromoService
    {
        /// <summary>
        /// Asks the backend what the code (with the codes already applied) takes off the cart's
        /// lines. When the code is valid the discounts are put on the cart and returned; null
        /// when it is not.
        /// </summary>
        Task<List<DiscountModel>> ApplyPromoCode(MobileCart cart, string promoCode);
    }
}
