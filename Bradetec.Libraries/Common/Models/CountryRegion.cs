namespace Bradetec.Libraries.Common.Models
{
    /// <summary>
    /// A country with its ISO 3166 codes, e.g. "US", "USA", "840", "United States".
    /// </summary>
    public class CountryRegion
    {
        public string IsoCode2 { get; set; }

        public string IsoCode3 { get; set; }

        public string IsoNumericCode { get; set; }

        public string Name { get; set; }
    }
}
