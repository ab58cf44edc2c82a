using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valsato.App.Interfaces
{
	/// <summary>
	/// Completion callback of the Java background tasks. TaskCompleteEventArgs and TaskErrorEventArgs carry the same three values.
	/// </summary>
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.valsato.app.interfaces']/interface[@name='AsyncTaskCompleteListener']"
	[global::Android.Runtime.Register ("com/valsato/app/interfaces/AsyncTaskCompleteListener", "", "Com.Valsato.App.Interfaces.IAsyncTaskCompleteListenerInvoker")]
	public partial interface IAsyncTaskCompleteListener : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable
	{
		/// <summary>
		/// The result of a background task, with two ints the Java caller uses to tell tasks apart.
		/// </summary>
		[global::Android.Runtime.Register ("onTaskComplete", "(Ljava/lang/Object;II)V", "GetOnTaskComplete_Ljava_lang_Object_IIHandler:Com.Valsato.App.Interfaces.IAsyncTaskCompleteListenerInvoker, Valsato")]
		void OnTaskComplete (global::Java.Lang.Object? p0, int p1, int p2);

		[global::Android.Runtime.Register ("onTaskError", "(Ljava/lang/Object;II)V", "GetOnTaskError_Ljava_lang_Object_IIHandler:Com.Valsato.App.Interfaces.IAsyncTaskCompleteListenerInvoker, Valsato")]
		void OnTaskError (global::Java.Lang.Object? p0, int p1, int p2);
	}
}
