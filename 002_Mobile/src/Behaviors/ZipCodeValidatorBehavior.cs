using System.Text.RegularExpressions;

namespace Mobile.Behaviors
{
    /// <summary>
    /// Accepts a US ZIP code: five digits, optionally followed by a dash and four more (12345 or
    /// 12345-6789).
    /// </summary>
    public class ZipCodeValidatorBehavior : EntryValidatorBehavior
    {
        private static readonly Regex ZipCode = new Regex(@"^\d{5}(-\d{4})?$");

        protected override bool Validate(string text)
        {
            return ZipCode.IsMatch(text);
        }
    }
}
