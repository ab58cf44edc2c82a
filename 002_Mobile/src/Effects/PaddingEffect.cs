using Xamarin.Forms;

namespace Mobile.Effects
{
    /// <summary>
    /// Sets the inner padding of the native control (entries, labels, cells). Resolved as
    /// "Mobile.PaddingEffect"; the Android head reads Padding from this effect when it attaches.
    /// </summary>
    public class PaddingEffect : RoutingEffect
    {
        public PaddingEffect() : base("Mobile.PaddingEffect")
        {
        }

        /// <summary>
        /// Padding applied to the native control.
        /// </summary>
        public Thickness Padding { get; set; }
    }
}
