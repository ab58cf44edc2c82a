// Replaces AiForms.Effects (the AiForms.Effects NuGet library, not served here).
// A small replacement written from this app's callers: the Border attached properties
// (XAML ef:Border.On / Width / Color, style setters on ef:Border.Color, and code
// SetValue(Border.OnProperty / WidthProperty / ColorProperty)). Turning On adds a routing effect
// ("AiForms.Border") to the element's Effects and turning it off removes it, as an attached effect
// does; a platform that registers that effect draws the border from the values kept here. No
// drawing happens on this machine.
using System.Linq;
using Xamarin.Forms;

namespace AiForms.Effects
{
    /// <summary>Attached border (on/off, width, colour) for any view.</summary>
    public static class Border
    {
        public static readonly BindableProperty OnProperty =
            BindableProperty.CreateAttached("On", typeof(bool), typeof(Border), false, propertyChanged: OnOnChanged);

        public static readonly BindableProperty WidthProperty =
            BindableProperty.CreateAttached("Width", typeof(double), typeof(Border), 0d);

        public static readonly BindableProperty ColorProperty =
            BindableProperty.CreateAttached("Color", typeof(Color), typeof(Border), Color.Default);

        public static bool GetOn(BindableObject view) => (bool)view.GetValue(OnProperty);
        public static void SetOn(BindableObject view, bool value) => view.SetValue(OnProperty, value);

        public static double GetWidth(BindableObject view) => (double)view.GetValue(WidthProperty);
        public static void SetWidth(BindableObject view, double value) => view.SetValue(WidthProperty, value);

        public static Color GetColor(BindableObject view) => (Color)view.GetValue(ColorProperty);
        public static void SetColor(BindableObject view, Color value) => view.SetValue(ColorProperty, value);

        private static void OnOnChanged(BindableObject bindable, object oldValue, object newValue)
        {
            if (!(bindable is Element element))
                return;

            var existing = element.Effects.OfType<BorderRoutingEffect>().FirstOrDefault();
            if ((bool)newValue)
            {
                if (existing == null)
                    element.Effects.Add(new BorderRoutingEffect());
            }
            else if (existing != null)
            {
                element.Effects.Remove(existing);
            }
        }
    }

    /// <summary>The effect Border.On attaches; resolved by a platform that registers "AiForms.Border".</summary>
    public class BorderRoutingEffect : RoutingEffect
    {
        public BorderRoutingEffect() : base("AiForms.Border")
        {
        }
    }
}
