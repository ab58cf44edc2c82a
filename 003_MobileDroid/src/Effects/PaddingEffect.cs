/*
 * Android side of a padding effect: when attached to an element that has a native control, it
 * copies the shared effect's Padding onto that control.
 */
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

namespace Mobile.Droid.Effects
{
    public class PaddingEffect : PlatformEffect
    {
        protected override void OnAttached()
        {
            if (Control != null)
            {
                var effect = (Mobile.Effects.PaddingEffect)Element.Effects.FirstOrDefault(e => e is Mobile.Effects.PaddingEffect);
                if (effect != null)
                {
                    // Padding values are truncated to int, so 7.9 becomes 7.
                    Control.SetPadding((int)effect.Padding.Left, (int)effect.Padding.Top, (int)effect.Padding.Right, (int)effect.Padding.Bottom);
                }
            }
        }
        protected override void OnDetached()
        {
        }
    }
}
