using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valsato.App.Nowvelsdk
{
	/// <summary>
	/// The callback the cloud photo SDK answers through. The bindings only pass it along, so no member of it is bound.
	/// </summary>
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.valsato.app.nowvelsdk']/interface[@name='ValsatoCallBack']"
	[global::Android.Runtime.Register ("com/valsato/app/nowvelsdk/ValsatoCallBack", "", "Com.Valsato.App.Nowvelsdk.IValsatoCallBackInvoker")]
	public partial interface IValsatoCallBack : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable
	{

	}
}
