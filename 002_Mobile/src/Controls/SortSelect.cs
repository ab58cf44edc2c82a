using Mobile.Models;

namespace Mobile.Controls
{
    /// <summary>
    /// The sort order chosen in the theme sorting panel: its shown name and its value.
    /// </summary>
    public class SortSelect
    {
        public string SortName { get; set; }

        public SortingOptionEnum Value { get; set; }
    }
}
