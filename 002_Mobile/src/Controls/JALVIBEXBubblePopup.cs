using Forms9Patch;
using Xamarin.Forms;

namespace Mobile.Controls
{
    /// <summary>
    /// The app's bubble popup: a Forms9Patch bubble on a white card pointing at target (or in the
    /// middle of the page when target is null), over a dimmed page unless the caller sets another
    /// overlay colour.
    /// </summary>
    public class JALVIBEXBubblePopup : BubblePopup
    {
        public JALVIBEXBubblePopup(VisualElement target, bool retain = false) : base(target, retain)
        {
            BackgroundColor = Color.White;
            Padding = new Thickness(0);
            PageOverlayColor = Color.FromRgba(0, 0, 0, 0.4);
        }
    }
}
