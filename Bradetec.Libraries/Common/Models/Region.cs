namespace Bradetec.Libraries.Common.Models
{
    /// <summary>
    /// A state or province: Code is the postal abbreviation (e.g. "NY", "ON"). It shows as its
    /// Name in pickers.
    /// </summary>
    public class Region
    {
        public string Code { get; set; }

        public string Name { get; set; }

        public override string ToString()
        {
            return Name;
        }
    }
}
