/*
 * Result model that holds a collection of content categories.
 */
using Bradetec.Libraries.Common.Models.Content;
using System.Collections.Generic;

namespace Mobile.Models.Functions
{
    public class GetContentResult
    {
        public ICollection<Category> Categories { get; set; }
    }
}
