/*
 * Cards-view renderer for the zoomable carousel. A touch seen by the intercept hook with two or
 * more pointers disables swiping on the element, and base attach and dispose errors are discarded.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.Views;
using Mobile.Controls;
using Mobile.Droid.Renderers;
using PanCardView.Droid;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using static Android.Views.ViewGroup;

[assembly: ExportRenderer(typeof(PanCarouselViewForZoom), typeof(EnlargeImagePageRenderer))]
namespace Mobile.Droid.Renderers
{
	public class EnlargeImagePageRenderer : CardsViewRenderer
	{
		

		public EnlargeImagePageRenderer(Context context) : base(context)
		{
		}

		public override bool OnInterceptTouchEvent(MotionEvent ev)
		{
			// Swiping is turned off, but the event still goes to the base; nothing in this class
			// turns swiping back on.
			if (ev.PointerCount >= 2)
			{
                ((PanCarouselViewForZoom)Element).DisableSwipe(); 
			}

			return base.OnInterceptTouchEvent(ev);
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
