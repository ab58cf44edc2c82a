using System.Collections.Generic;
using Mobile.Models;

namespace Bradetec.Libraries.Common.Models.Extensions
{
    /// <summary>
    /// A row of the prints' size and quantity grid: up to four of the print sizes in the cart.
    /// </summary>
    public class GlobalQuantityRow : CartCell
    {
        public GlobalQuantityRow(List<Product.Product> sizes)
        {
            CurrentSizesDisplayed = sizes ?? new List<Product.Product>();
        }

        /// <summary>
        /// The print products (sizes) shown in this row, in display order.
        /// </summary>
        public List<Product.Product> CurrentSizesDisplayed { get; }
    }
}
