/*
 * Shapes for a theme validation call: the request adds a string-keyed map of string lists to the
 * client details, and the response returns a nested string-keyed map of flags.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Mobile.Models.Functions
{
    public class ValidateThemesRequest : Bradetec.Libraries.Common.Models.Api.ClientDetails
    {
        /// <summary>
        /// Needs existing client details, which are passed to the base constructor.
        /// </summary>
        public ValidateThemesRequest(Bradetec.Libraries.Common.Models.Api.ClientDetails clientDetails) : base(clientDetails)
        {
        }

        public Dictionary<string, IList<string>> Themes { get; set; }
    }


    public class ValidateThemesResponse
    {
        public ValidateThemesResponse()
        {
        }
 
        public Dictionary<string, Dictionary<string, bool>> Themes { get; set; }
    }
}
