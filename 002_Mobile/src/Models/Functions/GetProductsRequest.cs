using Bradetec.Libraries.Common.Models.Api;

namespace Mobile.Models.Functions
{
    /// <summary>
    /// Client details plus the catalogue whose products the retailer sells.
    /// </summary>
    public class GetProductsRequest : ClientDetails
    {
        public GetProductsRequest(ClientDetails clientDetails) : base(clientDetails) { }

        public int CatalogueId { get; set; }
    }
}
