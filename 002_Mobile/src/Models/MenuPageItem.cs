using System;

namespace Mobile.Models
{
    /// <summary>
    /// A side menu entry: its title and the page it opens.
    /// </summary>
    public class MenuPageItem
    {
        public string Title { get; set; }

        public Type TargetType { get; set; }

        /// <summary>
        /// Passed to the page's constructor when set.
        /// </summary>
        public object Parameter { get; set; }
    }
}
