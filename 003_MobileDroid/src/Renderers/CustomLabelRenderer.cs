/*
 * Label renderer that turns off the vertical scrollbar of the native text view when a new element
 * arrives. It discards any exception from that step and from the base attach and dispose calls.
 */
using System;
using Android.Content;
using Android.Views;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

namespace Mobile.Droid.Renderers
{

    class CustomLabelRenderer : LabelRenderer
    {

        public CustomLabelRenderer(Context context) : base(context)
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Label> e)
        {

            base.OnElementChanged(e);

            // Skipped while the native control is missing or the element is being removed
            // (NewElement null).
            if (Control != null && e.NewElement != null)
            {
	            try
	            {
		            Control.VerticalScrollBarEnabled = false;
	            }
	            catch (Exception ex)
	            {
		            ex.ToString();
	            }
                
            }
        }
        protected override void OnAttachedToWindow()
        {
            try
            {
                base.OnAttachedToWindow();

            }
            catch (Exception)
            {
            }
        }

        protected override void Dispose(bool disposing)
        {
            try
            {
                base.Dispose(disposing);
            }

            catch (Exception)
            {
            }
        }
    }
}
