using Bradetec.Libraries.Common.Models.Api;

namespace Mobile.Models.Functions
{
    /// <summary>
    /// Asks for the orders placed from this client (install); the answer is a GetOrdersResult.
    /// </summary>
    public class GetOrdersRequest : ClientDetails
    {
        public GetOrdersRequest(ClientDetails clientDetails) : base(clientDetails) { }
    }
}
