using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valsato.App.Interfaces
{
	/// <summary>
	/// An adapter whose items can be reordered by dragging (RearrangeBookAdaptor implements it).
	/// </summary>
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.valsato.app.interfaces']/interface[@name='DragAdapterInterface']"
	[global::Android.Runtime.Register ("com/valsato/app/interfaces/DragAdapterInterface", "", "Com.Valsato.App.Interfaces.IDragAdapterInterfaceInvoker")]
	public partial interface IDragAdapterInterface : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable
	{
		/// <summary>
		/// Moves the item at the first position to the second while pages are dragged.
		/// </summary>
		[global::Android.Runtime.Register ("reOrder", "(II)V", "GetReOrder_IIHandler:Com.Valsato.App.Interfaces.IDragAdapterInterfaceInvoker, Valsato")]
		void ReOrder (int p0, int p1);
	}
}
