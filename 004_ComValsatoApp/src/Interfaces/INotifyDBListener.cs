using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valsato.App.Interfaces
{
	/// <summary>
	/// Told when a database job of the book maker ends (HomeActivity, bookSelfActivity and AlbumPickerActivity implement it).
	/// </summary>
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.valsato.app.interfaces']/interface[@name='NotifyDBListener']"
	[global::Android.Runtime.Register ("com/valsato/app/interfaces/NotifyDBListener", "", "Com.Valsato.App.Interfaces.INotifyDBListenerInvoker")]
	public partial interface INotifyDBListener : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable
	{
		[global::Android.Runtime.Register ("onDBError", "(Ljava/lang/String;I)V", "GetOnDBError_Ljava_lang_String_IHandler:Com.Valsato.App.Interfaces.INotifyDBListenerInvoker, Valsato")]
		void OnDBError (string? err, int clientServiceType);

		/// <summary>
		/// The Java name is spelled onDBSucess; the binding keeps that spelling.
		/// </summary>
		[global::Android.Runtime.Register ("onDBSucess", "(Ljava/lang/String;I)V", "GetOnDBSucess_Ljava_lang_String_IHandler:Com.Valsato.App.Interfaces.INotifyDBListenerInvoker, Valsato")]
		void OnDBSucess (string? res, int clientServiceType);
	}
}
