/*
 * Posts a theme map to the backend's function endpoint and returns the parsed answer, or null when
 * anything in the call fails. GetValidatedThemes builds the request from App.ClientDetails and
 * posts it through IServiceApi. It reports any exception to telemetry before returning null, so
 * callers must check for null rather than catch.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Bradetec.Libraries.ServiceApi.Enumerations;
using Bradetec.Libraries.ServiceApi.Interfaces;
using Bradetec.Libraries.Telemetry.Interfaces;
using Mobile.Models.Functions;
using Newtonsoft.Json;

namespace Mobile.Services
{
    /// <summary>
    /// Theme validation through the backend's ValidateThemes function. Register as a singleton.
    /// </summary>
    public class ValidateThemesService : IValidateThemesService
    {
        private readonly IServiceApi _serviceApi;
        private readonly ITelemetryService _telemetryService;

        public ValidateThemesService(IServiceApi serviceApi, ITelemetryService telemetryService)
        {
            _serviceApi = serviceApi;
            _telemetryService = telemetryService;
        }

        public async Task<ValidateThemesResponse> GetValidatedThemes(Dictionary<string, IList<string>> themes)
        {
            try
            {
                var request = new ValidateThemesRequest(App.ClientDetails) { Themes = themes };
                string json = await _serviceApi.PostJson(App.GetApiDetails(ApiService.Function), request);
                var response = JsonConvert.DeserializeObject<ValidateThemesResponse>(json);
                // A response without Themes gets an empty map, so callers can look themes up
                // without a null check; a null response is returned as it is.
                if (response != null && response.Themes == null)
                {
                    response.Themes = new Dictionary<string, Dictionary<string, bool>>();
                }
                return response;
            }
            catch (Exception ex)
            {
                await _telemetryService.TrackError(ex, new Dictionary<string, string> { { "Method", $"{nameof(ValidateThemesService)}::{nameof(GetValidatedThemes)}" } });
                return null;
            }
        }
    }
}
