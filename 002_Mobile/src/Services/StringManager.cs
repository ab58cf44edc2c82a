/*
 * Implements IStringManager by returning an empty string for both the API URL and the API key,
 * whatever environment is passed.
 */
using Bradetec.Libraries.ServiceApi.Enumerations;
using Bradetec.Libraries.ServiceApi.Interfaces;

namespace Mobile.Services
{
    public class StringManager : IStringManager
    {
        public string GetApiUrl(ServiceEnvironment env)        
        {
            return string.Empty;
        }

        public string GetApiKey(ServiceEnvironment env)
        {
            return string.Empty;
        }
    }
}
