namespace Bradetec.Libraries.ServiceApi.Models
{
    /// <summary>
    /// Where an API is and the key it wants. BaseUrl is the address the function names are added
    /// to, e.g. "https://api.example/api".
    /// </summary>
    public class ApiDetails
    {
        public ApiDetails()
        {
        }

        public ApiDetails(string baseUrl, string apiKey)
        {
            BaseUrl = baseUrl;
            ApiKey = apiKey;
        }

        public string BaseUrl { get; set; }

        public string ApiKey { get; set; }
    }
}
