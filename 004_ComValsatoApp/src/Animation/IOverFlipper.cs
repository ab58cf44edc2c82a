using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valsato.App.Animation
{
	/// <summary>
	/// The effect FlipView runs when the user flips past either end (GlowOverFlipper, RubberBandOverFlipper). Java objects of other classes are reached through IOverFlipperInvoker.
	/// </summary>
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.valsato.app.animation']/interface[@name='OverFlipper']"
	[global::Android.Runtime.Register ("com/valsato/app/animation/OverFlipper", "", "Com.Valsato.App.Animation.IOverFlipperInvoker")]
	public partial interface IOverFlipper : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable
	{
		/// <summary>
		/// How far the flip has been pulled past the first or last page, in degrees (inferred from the name).
		/// </summary>
		float TotalOverFlip {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.animation']/interface[@name='OverFlipper']/method[@name='getTotalOverFlip' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getTotalOverFlip", "()F", "GetGetTotalOverFlipHandler:Com.Valsato.App.Animation.IOverFlipperInvoker, Valsato")]
			get;
		}

		[global::Android.Runtime.Register ("calculate", "(FFF)F", "GetCalculate_FFFHandler:Com.Valsato.App.Animation.IOverFlipperInvoker, Valsato")]
		float Calculate (float p0, float p1, float p2);

		/// <summary>
		/// Returns true while the over-flip effect still needs frames.
		/// </summary>
		[global::Android.Runtime.Register ("draw", "(Landroid/graphics/Canvas;)Z", "GetDraw_Landroid_graphics_Canvas_Handler:Com.Valsato.App.Animation.IOverFlipperInvoker, Valsato")]
		bool Draw (global::Android.Graphics.Canvas? p0);

		[global::Android.Runtime.Register ("overFlipEnded", "()V", "GetOverFlipEndedHandler:Com.Valsato.App.Animation.IOverFlipperInvoker, Valsato")]
		void OverFlipEnded ();
	}
}
