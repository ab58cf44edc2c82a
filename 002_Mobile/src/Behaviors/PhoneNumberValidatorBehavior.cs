using System.Linq;
using System.Text.RegularExpressions;

namespace Mobile.Behaviors
{
    /// <summary>
    /// Accepts a North American phone number: ten digits, or eleven starting with 1, written with
    /// any of spaces, dots, dashes, brackets and a leading "+".
    /// </summary>
    public class PhoneNumberValidatorBehavior : EntryValidatorBehavior
    {
        private static readonly Regex AllowedCharacters = new Regex(@"^\+?[\d\s\.\-\(\)]+$");

        protected override bool Validate(string text)
        {
            if (!AllowedCharacters.IsMatch(text))
                return false;
            var digits = new string(text.Where(char.IsDigit).ToArray());
            return digits.Length == 10 || (digits.Length == 11 && digits[0] == '1');
        }
    }
}
