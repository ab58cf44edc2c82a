/*
 * Result model that holds a collection of order details.
 */
using System.Collections.Generic;

namespace Mobile.Models.Functions
{
    public class GetOrdersResult
    {
        public ICollection<OrderDetails> Orders { get; set; }
    }
}
