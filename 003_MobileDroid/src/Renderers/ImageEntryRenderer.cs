/*
 * Entry renderer for ImageEntry that, on first attach only, clears the native background and makes
 * numeric entries select all on focus. It places the element's named drawable at the start or end
 * of the text and tints the background with LineColor.
 */
using System;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Views;
using AndroidX.Core.Content;
using Mobile;
using Mobile.Controls;
using Mobile.Droid.Renderers;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: ExportRenderer(typeof(ImageEntry), typeof(ImageEntryRenderer))]
namespace Mobile.Droid.Renderers
{
	class ImageEntryRenderer : EntryRenderer
	{
		ImageEntry element;
		public ImageEntryRenderer(Context context) : base(context)
		{

		}

		protected override void OnElementChanged(ElementChangedEventArgs<Entry> e)
		{
			base.OnElementChanged(e);

			// Only the first attach of an element is set up; a replaced or removed element leaves
			// the control unchanged.
			if (e.OldElement != null || e.NewElement == null)
				return;

			Control?.SetBackgroundColor(Android.Graphics.Color.Transparent);

			if (e.OldElement == null && e.NewElement != null)
				if (e.NewElement.Keyboard == Keyboard.Numeric)
					Control.SetSelectAllOnFocus(true);


			element = (ImageEntry)Element;

			var renderer = Control;

			if (!string.IsNullOrEmpty(element.Image))
			{

				// Alignments other than Start and End leave no image on the control.
				switch (element.ImageAlignment)
				{
					case ImageAlignment.Start:
						renderer.SetCompoundDrawablesWithIntrinsicBounds(GetDrawable(element.Image), null, null, null);
						break;
					case ImageAlignment.End:
						renderer.SetCompoundDrawablesWithIntrinsicBounds(null, null, GetDrawable(element.Image), null);
						break;

				}
			}

			// Gap in pixels between the image and the text.
			renderer.CompoundDrawablePadding = 25;
			Control.Background.SetColorFilter(element.LineColor.ToAndroid(), PorterDuff.Mode.SrcAtop);
		}

		/// <summary>
		/// Resolves the drawable by name at run time; the resource must be a vector drawable for
		/// the cast to succeed.
		/// </summary>
		VectorDrawable GetDrawable(string imageEntryImage)
		{
			var resourceId = Resources.GetIdentifier(imageEntryImage, "drawable", Context.PackageName);
			var drawable = ContextCompat.GetDrawable(Context, resourceId);
			var vectorDrawable = (VectorDrawable)drawable;

			return vectorDrawable;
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
