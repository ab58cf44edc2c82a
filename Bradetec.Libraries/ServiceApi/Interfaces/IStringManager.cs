using Bradetec.Libraries.ServiceApi.Enumerations;

namespace Bradetec.Libraries.ServiceApi.Interfaces
{
    /// <summary>
    /// The API address and key of each environment.
    /// </summary>
    public interface IStringManager
    {
        string GetApiUrl(ServiceEnvironment env);

        string GetApiKey(ServiceEnvironment env);
    }
}
