using Bradetec.Libraries.Common.Models.Api;

namespace Mobile.Models.Functions
{
    /// <summary>
    /// Client details plus the photo-centre account whose albums are read.
    /// </summary>
    public class GetPhotoCenterAlbumsRequest : ClientDetails
    {
        public GetPhotoCenterAlbumsRequest(ClientDetails clientDetails) : base(clientDetails) { }

        public string Email { get; set; }
        public string Password { get; set; }
    }
}
