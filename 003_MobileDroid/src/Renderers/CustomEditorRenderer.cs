/*
 * Replaces the background of every Forms Editor's native control with a transparent
 * GradientDrawable, so the default EditText background is no longer drawn.
 */
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Text;
using Android.Widget;
using Mobile;
using Mobile.Droid.Renderers;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: ExportRenderer(typeof(Editor), typeof(CustomEditorRenderer))]
namespace Mobile.Droid.Renderers
{
	public class CustomEditorRenderer : EditorRenderer
	{
		public CustomEditorRenderer(Context context) : base(context)
		{
		}

		protected override void OnElementChanged(ElementChangedEventArgs<Editor> e)
		{
			base.OnElementChanged(e);

			// The swap waits until the native view exists.
			if (Control != null)
			{
				var gd = new GradientDrawable();
				gd.SetColor((int)Android.Graphics.Color.Transparent);
				Control.SetBackground(gd);
			}
		}
	}
}
