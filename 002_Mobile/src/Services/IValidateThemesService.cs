using System.Collections.Generic;
using System.Threading.Tasks;
using Mobile.Models.Functions;

namespace Mobile.Services
{
    /// <summary>
    /// Asks the backend which themes are still on sale.
    /// </summary>
    public interface IValidateThemesService
    {
        /// <summary>
        /// For each product SKU the theme modifiers to check; the answer says for each whether it
        /// is still valid. Null when the backend cannot be reached.
        /// </summary>
        Task<ValidateThemesResponse> GetValidatedThemes(Dictionary<string, IList<string>> themes);
    }
}
