/*
 * Customises every Forms Entry on Android. Numeric entries select their whole text on focus, and a
 * FontFamily that is a file path is loaded as a typeface. The native background becomes a
 * two-layer drawable: a fill under a grey stroke of width 4, with the fill ColorSecondary while
 * disabled and transparent otherwise. The background is built on the first property change, and
 * afterwards only its fill layer is recoloured. Exceptions from the base attach and dispose calls
 * are discarded.
 */
using System;
using System.ComponentModel;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Graphics.Drawables.Shapes;
using Android.Runtime;
using Android.Widget;
using Mobile;
using Mobile.Droid.Renderers;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: ExportRenderer(typeof(Entry), typeof(CustomEntryRenderer_Droid))]
namespace Mobile.Droid.Renderers
{
	public class CustomEntryRenderer_Droid : EntryRenderer
	{
		public CustomEntryRenderer_Droid(Context context) : base(context)
		{
		}

		protected override void OnElementChanged(ElementChangedEventArgs<Entry> e)
		{
			base.OnElementChanged(e);

			if (Control != null)
			{
				// Runs only when the renderer first receives an element, not when it is reused for
				// another one.
				if (e.OldElement == null && e.NewElement != null)
				{
					if (e.NewElement.Keyboard == Keyboard.Numeric)
						Control.SetSelectAllOnFocus(true);
				}
			}
		}

		protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			base.OnElementPropertyChanged(sender, e);

			if (Control != null && e.PropertyName.Equals("FontFamily"))
			{
				var entry = sender as Entry;

				var font = entry.FontFamily;

				// A FontFamily that names an existing file is loaded from that path; other names
				// are left as applied by the base renderer.
				if (System.IO.File.Exists(font))
				{
					var typeface = Typeface.CreateFromFile(font);

					Control.Typeface = typeface;
				}

			}

			// Checked on every property change whatever its name, so the fill follows Enabled as
			// soon as any property changes.
			if (Control?.Enabled == false)
			{
				// Layer 0 is the fill because backgroundDrawable is placed first in the layers
				// array below; the stroke at layer 1 is never recoloured.
				if (Control.Background is LayerDrawable border)
				{
					(border.GetDrawable(0) as ShapeDrawable).Paint.Color = ((Xamarin.Forms.Color)Xamarin.Forms.Application.Current.Resources["ColorSecondary"]).ToAndroid();


				}
				else
				{
					var renderer = Control;

					ShapeDrawable borderDrawable = new ShapeDrawable(new RectShape());
					// The colour keys are read from the application resources and unboxed as
					// Xamarin.Forms.Color, so each key must exist with that type.
					borderDrawable.Paint.Color = ((Xamarin.Forms.Color)Xamarin.Forms.Application.Current.Resources["TextGrey"]).ToAndroid();
					borderDrawable.Paint.SetStyle(Paint.Style.Stroke);
					borderDrawable.Paint.StrokeWidth = 4;

					ShapeDrawable backgroundDrawable = new ShapeDrawable(new RectShape());
					backgroundDrawable.Paint.Color = ((Xamarin.Forms.Color)Xamarin.Forms.Application.Current.Resources["ColorSecondary"]).ToAndroid();
					backgroundDrawable.Paint.SetStyle(Paint.Style.Fill);

					ShapeDrawable[] layers = { backgroundDrawable, borderDrawable };
					LayerDrawable layerDrawable = new LayerDrawable(layers);

					renderer.Background = layerDrawable;
				}
			}
			else
			{
				if (Control != null)
				{
					if (Control.Background is LayerDrawable border)
					{
						(border.GetDrawable(0) as ShapeDrawable).Paint.Color = Xamarin.Forms.Color.Transparent.ToAndroid();
					}
					else
					{
						var renderer = Control;

						ShapeDrawable borderDrawable = new ShapeDrawable(new RectShape());
						borderDrawable.Paint.Color = ((Xamarin.Forms.Color)Xamarin.Forms.Application.Current.Resources["TextGrey"]).ToAndroid();
						borderDrawable.Paint.SetStyle(Paint.Style.Stroke);
						borderDrawable.Paint.StrokeWidth = 4;

						ShapeDrawable backgroundDrawable = new ShapeDrawable(new RectShape());
						backgroundDrawable.Paint.Color = Xamarin.Forms.Color.Transparent.ToAndroid();
						backgroundDrawable.Paint.SetStyle(Paint.Style.Fill);

						ShapeDrawable[] layers = { backgroundDrawable, borderDrawable };
						LayerDrawable layerDrawable = new LayerDrawable(layers);

						renderer.Background = layerDrawable;
					}
				}
			}
		}

		protected override void OnAttachedToWindow()
		{
			// Any exception from the base attach is swallowed here, and the same is done for
			// dispose below.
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
