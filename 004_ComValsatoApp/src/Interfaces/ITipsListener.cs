/*
 * Declares the managed form of a Java callback interface with one method taking an int and a
 * boolean; Java objects implementing it are reached through ITipsListenerInvoker, which the
 * Register attribute names.
 */
using Android.Runtime;

namespace Com.Valsato.App.Interfaces
{
	[global::Android.Runtime.Register ("com/valsato/app/interfaces/ITipsListener", "", "Com.Valsato.App.Interfaces.ITipsListenerInvoker")]
	[global::Java.Interop.JniTypeSignature ("com/valsato/app/interfaces/ITipsListener", GenerateJavaPeer=false)]
	public partial interface ITipsListener : global::Android.Runtime.IJavaObject
	{
		[global::Android.Runtime.Register ("onTipsButtonClick", "(IZ)V", "GetOnTipsButtonClick_IZHandler:Com.Valsato.App.Interfaces.ITipsListenerInvoker, Valsato")]
		void OnTipsButtonClick (int p0, bool p1);
	}
}
