using System.Threading.Tasks;
using Bradetec.Libraries.ServiceApi.Models;

namespace Bradetec.Libraries.ServiceApi.Interfaces
{
    /// <summary>
    /// Calls the backend's functions with JSON.
    /// </summary>
    public interface IServiceApi
    {
        /// <summary>
        /// Posts the request as JSON to the function named after its type, without a "Request"
        /// ending (VerifyAddressRequest goes to BaseUrl/VerifyAddress), and returns the response
        /// body. Throws when the call fails or the answer is not a success.
        /// </summary>
        Task<string> PostJson(ApiDetails apiDetails, object request);
    }
}
