/*
 * Gives every Forms Picker a bordered background: a two-layer drawable with a fill under a grey
 * stroke of width 4. The fill is ColorSecondary while the native control is disabled and
 * transparent while it is enabled. The renderer reacts only to property changes, so the background
 * first appears after the element's first property change, and later changes recolour just the
 * fill.
 */
using System.ComponentModel;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Graphics.Drawables.Shapes;
using Android.Widget;
using Mobile;
using Mobile.Droid.Renderers;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: ExportRenderer(typeof(Picker), typeof(CustomPickerRenderer))]
namespace Mobile.Droid.Renderers
{
	public class CustomPickerRenderer : PickerRenderer
	{
		public CustomPickerRenderer(Context context) : base(context)
		{
		}

		protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			base.OnElementPropertyChanged(sender, e);

			// Runs for any property name; a null Control falls to the else branch, which checks it
			// again.
			if (Control?.Enabled == false)
			{
				// GetDrawable(0) is the fill because backgroundDrawable is first in the layers
				// array; the stroke layer keeps its TextGrey colour.
				if (Control.Background is LayerDrawable border)
				{
					(border.GetDrawable(0) as ShapeDrawable).Paint.Color = ((Xamarin.Forms.Color)Xamarin.Forms.Application.Current.Resources["ColorSecondary"]).ToAndroid();


				}
				else
				{
					var renderer = Control;

					ShapeDrawable borderDrawable = new ShapeDrawable(new RectShape());
					// The keys ColorSecondary and TextGrey must exist in
					// Application.Current.Resources and hold Xamarin.Forms.Color values for these
					// casts to succeed.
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
	}
}
