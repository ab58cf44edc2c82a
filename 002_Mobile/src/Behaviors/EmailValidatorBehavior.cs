using System.Text.RegularExpressions;

namespace Mobile.Behaviors
{
    /// <summary>
    /// Accepts an e-mail address: a local part, one "@", and a domain with at least one dot, with
    /// no spaces.
    /// </summary>
    public class EmailValidatorBehavior : EntryValidatorBehavior
    {
        private static readonly Regex Email = new Regex(@"^[^@\s]+@[^@\s]+\.[^@\s]+$");

        protected override bool Validate(string text)
        {
            return Email.IsMatch(text);
        }
    }
}
