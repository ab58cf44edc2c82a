/*
 * Request model that adds product identifiers and a catalogue ID to its base client details.
 */
using Bradetec.Libraries.Common.Models.Api;

namespace Mobile.Models.Functions
{
    public class GetContentRequest : ClientDetails
    {
        public GetContentRequest(ClientDetails clientDetails) : base(clientDetails) { }

        public string[] Products { get; set; }
        public int CatalogueId { get; set; }
    }
}
