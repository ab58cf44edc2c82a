/*
 * WebView renderer that, once the native control and element exist, uses a wide viewport with a
 * hardware layer below Android 8.0 (API 26), and a software layer from 8.0 on.
 */
using Android.Content;
using Android.Graphics;
using Android.OS;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

namespace Mobile.Droid
{
	class WebviewRenderer : WebViewRenderer
	{
		
		public WebviewRenderer(Context context)
			: base(context)
		{
		}

		protected override void OnElementChanged(ElementChangedEventArgs<WebView> e)
		{
			base.OnElementChanged(e);
			if (Control != null && e.NewElement != null)
			{
				SetupControlSettings();
			}
		}

		private void SetupControlSettings()
		{
			if (Build.VERSION.SdkInt < BuildVersionCodes.O)
			{
				Control.Settings.UseWideViewPort = true;
				Control.SetLayerType(Android.Views.LayerType.Hardware, null);
			}
			else
			{
				Control.SetLayerType(Android.Views.LayerType.Software, null);
			}
		}
	}
}
