using Bradetec.Libraries.Common.Models.Api;

namespace Mobile.Models.Functions
{
    /// <summary>
    /// Client details plus the photo-centre account to sign in with.
    /// </summary>
    public class PhotoCenterSignInRequest : ClientDetails
    {
        public PhotoCenterSignInRequest(ClientDetails clientDetails) : base(clientDetails) { }

        public string Email { get; set; }
        public string Password { get; set; }
    }
}
