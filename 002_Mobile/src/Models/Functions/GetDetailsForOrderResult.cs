/*
 * Result model that wraps the details of a single order.
 */
using Bradetec.Libraries.Common.Models.Api;

namespace Mobile.Models.Functions
{
    public class GetDetailsForOrderResult
    {
        public OrderDetails Order { get; set; }
    }
}
