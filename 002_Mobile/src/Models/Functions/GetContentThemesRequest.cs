/*
 * Request model that adds products, category and subcategory numbers, and a catalogue ID to the
 * client details given to its base constructor.
 */
using Bradetec.Libraries.Common.Models.Api;

namespace Mobile.Models.Functions
{
    public class GetContentThemesRequest : ClientDetails
    {
        public GetContentThemesRequest(ClientDetails clientDetails) : base(clientDetails) { }

        public string[] Products { get; set; }
        public int Category { get; set; }
        public int SubCategory { get; set; }
        public int CatalogueId { get; set; }
    }
}
