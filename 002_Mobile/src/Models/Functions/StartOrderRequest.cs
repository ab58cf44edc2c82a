/*
 * Request model that adds an order ID to the client details given to its base constructor.
 */
using Bradetec.Libraries.Common.Models.Api;

namespace Mobile.Models.Functions
{
    public class StartOrderRequest : ClientDetails
    {
        public StartOrderRequest(ClientDetails clientDetails) : base(clientDetails) { }

        public string OrderId { get; set; }
    }
}
