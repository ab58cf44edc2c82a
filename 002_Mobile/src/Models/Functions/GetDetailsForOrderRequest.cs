/*
 * Internal request model, since it has no access modifier, that adds one order ID to its client
 * details.
 */
using Bradetec.Libraries.Common.Models.Api;

namespace Mobile.Models.Functions
{
    class GetDetailsForOrderRequest : ClientDetails
    {
        public GetDetailsForOrderRequest(ClientDetails clientDetails) : base(clientDetails) { }
        public string OrderID { get; set; }
    }
}
