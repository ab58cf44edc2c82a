// Replaces Forms9Patch.AccessoryEffect (the Forms9Patch NuGet library, not served here). A small
// replacement written from this app's callers (EnvelopeForm.xaml: <Forms9Patch:AccessoryEffect
// Accessories="Close" ShowUndo="True"/> in Entry.Effects): a routing effect keeping which
// keyboard accessories an entry asks for; a platform that registers
// "Forms9Patch.AccessoryEffect" shows them. Nothing is shown on this machine.
using Xamarin.Forms;

namespace Forms9Patch
{
    public class AccessoryEffect : RoutingEffect
    {
        public AccessoryEffect() : base("Forms9Patch.AccessoryEffect")
        {
        }

        /// <summary>Keys to add above the keyboard.</summary>
        public KeyboardAccessories Accessories { get; set; }

        /// <summary>Whether an undo key is offered.</summary>
        public bool ShowUndo { get; set; }
    }
}
