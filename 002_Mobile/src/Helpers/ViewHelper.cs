/*
 * Static helpers for placing Xamarin.Forms views on an AbsoluteLayout from template geometry. They
 * compute a view's offset by walking up its parents, create entries, editors and box views with
 * preset styling, set layout bounds and flags, and map TemplateRect and TemplateTextAlignment
 * values onto Forms types. All the bounds setters go through SetViewAbsoluteLayout. The entry
 * variant may first enlarge the box and raise its top, and it returns the rectangle actually
 * applied.
 */
using Bradetec.Libraries.TemplateRender;
using Mobile.Controls;
using Mobile.Effects;
using Xamarin.Forms;

namespace Mobile.Helpers
{
    public static class ViewHelper
    {
        /// <summary>
        /// Returns {x, y} relative to the nearest AbsoluteLayout ancestor by adding each ancestor's
        /// Bounds offsets. A null view, an AbsoluteLayout or a parent that is not a View
        /// contributes zero. Example: a view at (10, 5) inside a StackLayout at (20, 30) that sits
        /// in an AbsoluteLayout gives (30, 35).
        /// </summary>
        public static double[] GetAbosolutePosition(View view)
        {
            double[] pos = new double[2];
            if (view == null
                ||
                view is AbsoluteLayout)
            {
                pos[0] = pos[1] = 0;
                return pos;
            }

            // The parent is not an AbsoluteLayout, so recurse upward. A non-View parent becomes
            // null through "as" and ends the walk at zero.
            if (view.Parent is AbsoluteLayout == false)
            {
                var parentPos = GetAbosolutePosition(view.Parent as View);
                pos[0] = view.Bounds.Left + parentPos[0];
                pos[1] = view.Bounds.Top + parentPos[1];
            }
            else
            {
                // A direct child of the AbsoluteLayout already has its bounds in that layout's
                // coordinates.
                pos[0] = view.Bounds.Left;
                pos[1] = view.Bounds.Top;
            }

            return pos;
        }

        /// <summary>
        /// Like CreateEditior, attaches a zero-thickness PaddingEffect and applies the given
        /// colours; placing the control is left to the caller.
        /// </summary>
        public static Entry CreateEntry(Color textColor, Color backgroundColor)
        {
            var entry = new Entry();
            entry.Effects.Add(new PaddingEffect { Padding = new Thickness(0, 0, 0, 0) });
            entry.TextColor = textColor;
            entry.BackgroundColor = backgroundColor;

            return entry;
        }

        public static MultilineEditor CreateEditior(Color textColor, Color backgroundColor)
        {
            var editor = new MultilineEditor();
            editor.Effects.Add(new PaddingEffect { Padding = new Thickness(0, 0, 0, 0) });
            editor.TextColor = textColor;
            editor.BackgroundColor = backgroundColor;

            return editor;
        }

        /// <summary>
        /// Transparent 40 by 40 box that starts hidden; a caller must set IsVisible to show it.
        /// </summary>
        public static BoxView CreateBoxView()
        {
            var boxView = new BoxView();
            boxView.BackgroundColor = Color.Transparent;
            boxView.HeightRequest = 40;
            boxView.WidthRequest = 40;
            boxView.IsVisible = false;
            return boxView;
        }

        /// <summary>
        /// If the font is taller than the box, the height becomes FontSize + 5, the top moves up by
        /// half that height, and the flags are forced to None so the numbers are absolute units.
        /// Example: top 100, height 10 and font 20 give height 25 and top 87.5. Otherwise the given
        /// bounds and flags are applied unchanged.
        /// </summary>
        public static Rectangle SetEntryAbsoluteLayoutBounds(Entry entry, Rectangle layout, AbsoluteLayoutFlags flags = AbsoluteLayoutFlags.None)
        {
            if (entry.FontSize > layout.Height)
            {
                var height = entry.FontSize + 5;
                var top = GetAdjustedTop(layout.Top, height);
                var adjustedLayout = new Rectangle(layout.Left, top, layout.Width, height);
                SetViewAbsoluteLayout(entry, adjustedLayout, AbsoluteLayoutFlags.None);
                return adjustedLayout;
            }
            else
            {
                SetViewAbsoluteLayout(entry, layout, flags);
                return layout;
            }
        }

        public static Rectangle SetEditorAbsoluteLayoutBounds(Editor editor, Rectangle layout, AbsoluteLayoutFlags flags = AbsoluteLayoutFlags.None)
        {
            SetViewAbsoluteLayout(editor, layout, flags);
            return layout;
        }

        public static Rectangle SetAbsoluteLayoutBoundsForView(View view, Rectangle layout, AbsoluteLayoutFlags flags = AbsoluteLayoutFlags.None)
        {
            SetViewAbsoluteLayout(view, layout, flags);
            return layout;
        }

        /// <summary>
        /// Sets both attached properties. With proportional flags, the matching bounds values are
        /// fractions of the layout rather than device units.
        /// </summary>
        public static void SetViewAbsoluteLayout(View view, Rectangle layout, AbsoluteLayoutFlags flags = AbsoluteLayoutFlags.None)
        {
            AbsoluteLayout.SetLayoutFlags(view, flags);
            AbsoluteLayout.SetLayoutBounds(view, layout);
        }

        public static Rectangle ToXamarinRect(this TemplateRect templateRect)
        {
            return new Rectangle(templateRect.Left, templateRect.Top, templateRect.Width, templateRect.Height);
        }

        /// <summary>
        /// Shifts top up by half the height; for example, top 100 and height 25 give 87.5.
        /// </summary>
        private static double GetAdjustedTop(double top, double height)
        {
            return top - (height / 2);
        }

        /// <summary>
        /// Only LEFT, CENTER and RIGHT are mapped. Any other value, including the vertical ones,
        /// yields Start.
        /// </summary>
        public static TextAlignment GetEntryTextHorizontalAlignment(TemplateTextAlignment templateTextAlignment)
        {
            switch (templateTextAlignment)
            {
                case TemplateTextAlignment.LEFT:
                    return TextAlignment.Start;
                case TemplateTextAlignment.CENTER:
                    return TextAlignment.Center;
                case TemplateTextAlignment.RIGHT:
                    return TextAlignment.End;

                default:
                    return TextAlignment.Start;
            }
        }

        /// <summary>
        /// Only TOP, VCENTER and BOTTOM are mapped. Any other value, including the horizontal ones,
        /// yields Start.
        /// </summary>
        public static TextAlignment GetEntryTextVerticalAlignment(TemplateTextAlignment templateTextAlignment)
        {
            switch (templateTextAlignment)
            {
                case TemplateTextAlignment.TOP:
                    return TextAlignment.Start;
                case TemplateTextAlignment.VCENTER:
                    return TextAlignment.Center;
                case TemplateTextAlignment.BOTTOM:
                    return TextAlignment.End;

                default:
                    return TextAlignment.Start;
            }
        }
    }
}
