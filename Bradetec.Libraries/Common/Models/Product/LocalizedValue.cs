namespace Bradetec.Libraries.Common.Models.Product
{
    /// <summary>
    /// A text (or attribute value) for one key in one culture. Culture is a culture name such as
    /// "en-US" or a language such as "fr"; empty means any culture.
    /// </summary>
    public class LocalizedValue
    {
        public string Key { get; set; }

        public string Culture { get; set; }

        public string Value { get; set; }
    }
}
