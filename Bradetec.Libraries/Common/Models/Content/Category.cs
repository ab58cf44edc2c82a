using System.Collections.Generic;

namespace Bradetec.Libraries.Common.Models.Content
{
    /// <summary>
    /// A design category (or sub-category) of the content catalogue. ProductShot is the address
    /// of its picture.
    /// </summary>
    public class Category
    {
        public int Code { get; set; }

        public string Name { get; set; }

        public string ProductShot { get; set; }

        public List<Category> SubCategories { get; set; } = new List<Category>();
    }
}
