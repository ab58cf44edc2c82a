// Replaces Forms9Patch.Button (the Forms9Patch NuGet library, not served here). A small
// replacement written from this app's callers (tooltip and popup buttons built in code: Text,
// TextColor, OutlineColor, FontSize, FontFamily, Padding, Clicked ...): a Xamarin.Forms Button
// whose OutlineColor is its border colour.
using Xamarin.Forms;

namespace Forms9Patch
{
    public class Button : Xamarin.Forms.Button
    {
        public static readonly BindableProperty OutlineColorProperty =
            BindableProperty.Create(nameof(OutlineColor), typeof(Color), typeof(Button), Color.Default,
                propertyChanged: (b, o, n) => ((Button)b).BorderColor = (Color)n);

        /// <summary>Colour of the button's outline (sets BorderColor).</summary>
        public Color OutlineColor
        {
            get => (Color)GetValue(OutlineColorProperty);
            set => SetValue(OutlineColorProperty, value);
        }
    }
}
