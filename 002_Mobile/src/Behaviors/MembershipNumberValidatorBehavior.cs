using System.Linq;

namespace Mobile.Behaviors
{
    /// <summary>
    /// Accepts a membership number of exactly twelve digits.
    /// </summary>
    public class MembershipNumberValidatorBehavior : EntryValidatorBehavior
    {
        public const int MembershipNumberLength = 12;

        protected override bool Validate(string text)
        {
            return text.Length == MembershipNumberLength && text.All(char.IsDigit);
        }
    }
}
