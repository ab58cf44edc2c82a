using System.Text.RegularExpressions;

namespace Mobile.Behaviors
{
    /// <summary>
    /// Refuses a post office box as a shipping address line ("PO Box 12", "P.O. Box", "Post
    /// Office Box", "CP 12", "Case postale"): parcels are not delivered to one.
    /// </summary>
    public class POBoxValidatorBehavior : EntryValidatorBehavior
    {
        private static readonly Regex POBox = new Regex(
            @"\b(p\.?\s*o\.?\s*box|post\s+office\s+box|case\s+postale|c\.?\s*p\.?\s+\d+)",
            RegexOptions.IgnoreCase);

        protected override bool Validate(string text)
        {
            return !POBox.IsMatch(text);
        }
    }
}
