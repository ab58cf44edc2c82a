/*
 * Editor renderer for MultilineEditor that strips the native background, margins and padding, and
 * maps the shared control's alignment and font settings onto the Android text view. Horizontal
 * alignment arrives through the editor's SetHorizontalTextAlignment event. Font and vertical
 * alignment are applied when the matching property changes.
 */
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Views;
using Android.Widget;
using Mobile.Controls;
using System;
using System.ComponentModel;
using Xamarin.Forms.Platform.Android;
using TextAlignment = Android.Views.TextAlignment;

namespace Mobile.Droid.Renderers
{
    public class MultilineEditorCustomRenderer : Xamarin.Forms.Platform.Android.EditorRenderer
    {
        public MultilineEditorCustomRenderer(Context context) : base(context)
        {
        }

        protected override void OnElementChanged(Xamarin.Forms.Platform.Android.ElementChangedEventArgs<Xamarin.Forms.Editor> e)
        {
            base.OnElementChanged(e);

            if (Control != null)
            {
                // A transparent drawable replaces the native background on every element change.
                var gd = new GradientDrawable();
                gd.SetColor((int)Color.Transparent);
                Control.SetBackground(gd);
                var mEditor = (MultilineEditor)e.NewElement;
                // The editor raises this event to push horizontal alignment changes to the native
                // control.
                mEditor.SetHorizontalTextAlignment += SetTextHorizontalAlignment;

                // This block runs only on the first attachment. It clears the background entirely
                // and zeroes margins and padding on both the native control and the renderer view,
                // so the text sits flush with the edges.
                if (e.OldElement == null)
                {
                    Control.Background = null;
                    var layoutParams = new ViewGroup.MarginLayoutParams(Control.LayoutParameters);
                    layoutParams.SetMargins(0, 0, 0, 0);
                    LayoutParameters = layoutParams;
                    Control.LayoutParameters = layoutParams;
                    Control.SetPadding(0, 0, 0, 0);
                    SetPadding(0, 0, 0, 0);
                }
            }
        }
        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);

            // FontFamily is treated as a font file path, and a blank value leaves the current
            // typeface in place.
            if (Control != null && e.PropertyName.Equals("FontFamily", StringComparison.OrdinalIgnoreCase))
            {
                MultilineEditor editorView = sender as MultilineEditor;
                var typefacePath = editorView.FontFamily;
                if (!string.IsNullOrWhiteSpace(typefacePath))
                {
                    Typeface typeface = Typeface.CreateFromFile(typefacePath);
                    Control.Typeface = typeface;
                }
            }

            if (Control != null && e.PropertyName.Equals("VerticalAlignment", StringComparison.OrdinalIgnoreCase))
            {
                MultilineEditor editorView = sender as MultilineEditor;
                var textAlignment = editorView.VerticalAlignment;
                SetTextVerticalAlignment(textAlignment);
            }
        }
        
        /// <summary>
        /// Maps Forms alignment to Android text alignment: Center to Center, End to TextEnd, and
        /// Start or any other value to TextStart.
        /// </summary>
        public void SetTextHorizontalAlignment(Xamarin.Forms.TextAlignment alignment)
        {
            TextAlignment textAlignment;

            switch (alignment)
            {
                case Xamarin.Forms.TextAlignment.Center:
                    textAlignment = TextAlignment.Center;
                    break;
                case Xamarin.Forms.TextAlignment.End:
                    textAlignment = TextAlignment.TextEnd;
                    break;
                case Xamarin.Forms.TextAlignment.Start:
                    textAlignment = TextAlignment.TextStart;
                    break;
                default:
                    textAlignment = TextAlignment.TextStart;
                    break;
            }

            Control.TextAlignment = textAlignment;
        }

        /// <summary>
        /// Maps the string to gravity: "BOTTOM" to Bottom and "VCENTER" to CenterVertical. Anything
        /// else, including null or lowercase text, goes to Top, because the switch is
        /// case-sensitive.
        /// </summary>
        public void SetTextVerticalAlignment(string alignment)
        {
            GravityFlags textAlignment;

            switch (alignment)
            {
                case "BOTTOM":
                    textAlignment = GravityFlags.Bottom;
                    break;
                case "VCENTER":
                    textAlignment = GravityFlags.CenterVertical;
                    break;
                default:
                    textAlignment = GravityFlags.Top;
                    break;
            }
            Control.Gravity = textAlignment;
        }
    }
}
