using System.Text.RegularExpressions;

namespace Mobile.Behaviors
{
    /// <summary>
    /// Accepts a Canadian postal code: letter, digit, letter, an optional space or dash, then
    /// digit, letter, digit (K1A 0B1), in either case. The letters D, F, I, O, Q and U never
    /// appear, and W and Z never start a code.
    /// </summary>
    public class PostalCodeValidatorBehavior : EntryValidatorBehavior
    {
        private static readonly Regex PostalCode = new Regex(
            @"^[ABCEGHJ-NPRSTVXY]\d[ABCEGHJ-NPRSTV-Z][ -]?\d[ABCEGHJ-NPRSTV-Z]\d$",
            RegexOptions.IgnoreCase);

        protected override bool Validate(string text)
        {
            return PostalCode.IsMatch(text);
        }
    }
}
