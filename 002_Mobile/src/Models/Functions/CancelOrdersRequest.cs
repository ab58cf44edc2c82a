/*
 * Request model that adds an order ID and the IDs of order items to its base client details.
 */
using Bradetec.Libraries.Common.Models.Api;

namespace Mobile.Models.Functions
{
    public class CancelOrdersRequest : ClientDetails
    {
        public CancelOrdersRequest(ClientDetails clientDetails) : base(clientDetails) { }

        public string OrderID { get; set; }
        public string[] OrderItemsIDs { get; set; }        
  }
}
