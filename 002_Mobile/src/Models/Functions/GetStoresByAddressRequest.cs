using Bradetec.Libraries.Common.Models;
using Bradetec.Libraries.Common.Models.Api;

namespace Mobile.Models.Functions
{
    /// <summary>
    /// Asks for the pickup stores (warehouses) near a typed address, city or postal code, nearest
    /// first; the answer is a GetStoresByAddressResult.
    /// </summary>
    public class GetStoresByAddressRequest : ClientDetails
    {
        public GetStoresByAddressRequest(ClientDetails clientDetails) : base(clientDetails) { }

        public string Address { get; set; }
        public CountryRegion CountryRegion { get; set; }
    }
}
