using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valsato.App.Interfaces
{
	/// <summary>
	/// A tap on a row of a RecyclerView, with the row view and its position (BookActivity implements it).
	/// </summary>
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.valsato.app.interfaces']/interface[@name='RecyclerViewClickListener']"
	[global::Android.Runtime.Register ("com/valsato/app/interfaces/RecyclerViewClickListener", "", "Com.Valsato.App.Interfaces.IRecyclerViewClickListenerInvoker")]
	public partial interface IRecyclerViewClickListener : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable
	{
		[global::Android.Runtime.Register ("recyclerViewListClicked", "(Landroid/view/View;I)V", "GetRecyclerViewListClicked_Landroid_view_View_IHandler:Com.Valsato.App.Interfaces.IRecyclerViewClickListenerInvoker, Valsato")]
		void RecyclerViewListClicked (global::Android.Views.View? v, int position);
	}
}
