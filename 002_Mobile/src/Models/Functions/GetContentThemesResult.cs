/*
 * Result model that holds a collection of content themes.
 */
using Bradetec.Libraries.Common.Models.Content;
using System.Collections.Generic;

namespace Mobile.Models.Functions
{
    public class GetContentThemesResult
    {
        public ICollection<Theme> Themes { get; set; }
    }
}
