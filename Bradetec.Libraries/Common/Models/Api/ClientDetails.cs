using System;

namespace Bradetec.Libraries.Common.Models.Api
{
    /// <summary>
    /// Who is calling the backend: the app install, retailer and culture. Every request carries a
    /// copy of these details.
    /// </summary>
    public class ClientDetails
    {
        public ClientDetails()
        {
        }

        public ClientDetails(ClientDetails clientDetails)
        {
            if (clientDetails == null)
            {
                return;
            }

            ClientId = clientDetails.ClientId;
            Retailer = clientDetails.Retailer;
            Culture = clientDetails.Culture;
            AppVersion = clientDetails.AppVersion;
        }

        public Guid ClientId { get; set; }

        public string Retailer { get; set; }

        public string Culture { get; set; }

        public string AppVersion { get; set; }
    }
}
