using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valsato.App.Interfaces
{
	/// <summary>
	/// Callbacks from the book flip animation to the screen that shows it (BookActivity implements it).
	/// </summary>
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.valsato.app.interfaces']/interface[@name='AnimationInterfaceClass']"
	[global::Android.Runtime.Register ("com/valsato/app/interfaces/AnimationInterfaceClass", "", "Com.Valsato.App.Interfaces.IAnimationInterfaceClassInvoker")]
	public partial interface IAnimationInterfaceClass : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable
	{
		[global::Android.Runtime.Register ("changeView", "(Z)V", "GetChangeView_ZHandler:Com.Valsato.App.Interfaces.IAnimationInterfaceClassInvoker, Valsato")]
		void ChangeView (bool p0);

		/// <summary>
		/// Despite the name this reports an angle and returns nothing, as the JNI signature (F)V says.
		/// </summary>
		[global::Android.Runtime.Register ("getDegrees", "(F)V", "GetGetDegrees_FHandler:Com.Valsato.App.Interfaces.IAnimationInterfaceClassInvoker, Valsato")]
		void GetDegrees (float p0);

		[global::Android.Runtime.Register ("isVisibleBookShadow", "(I)V", "GetIsVisibleBookShadow_IHandler:Com.Valsato.App.Interfaces.IAnimationInterfaceClassInvoker, Valsato")]
		void IsVisibleBookShadow (int p0);
	}
}
