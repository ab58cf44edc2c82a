using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valsato.App.Core
{
	/// <summary>
	/// A message dialog with two buttons (package inferred). Only its answer interface is used from managed code.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.valsato.app.core']/class[@name='AlertDialogMessage']"
	[global::Android.Runtime.Register ("com/valsato/app/core/AlertDialogMessage", DoNotGenerateAcw=true)]
	public partial class AlertDialogMessage : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/valsato/app/core/AlertDialogMessage", typeof (AlertDialogMessage));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; the runtime calls this, it creates nothing.
		/// </summary>
		protected AlertDialogMessage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The answer to a message dialog, with the button view that was tapped.
		/// </summary>
		// Metadata.xml XPath interface reference: path="/api/package[@name='com.valsato.app.core']/interface[@name='AlertDialogMessage.OnAlertDialogItemClick']"
		[global::Android.Runtime.Register ("com/valsato/app/core/AlertDialogMessage$OnAlertDialogItemClick", "", "Com.Valsato.App.Core.AlertDialogMessage/IOnAlertDialogItemClickInvoker")]
		public partial interface IOnAlertDialogItemClick : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
			[global::Android.Runtime.Register ("onNegativeButtonClick", "(Landroid/view/View;)V", "GetOnNegativeButtonClick_Landroid_view_View_Handler:Com.Valsato.App.Core.AlertDialogMessage/IOnAlertDialogItemClickInvoker, Valsato")]
			void OnNegativeButtonClick (global::Android.Views.View? v);

			[global::Android.Runtime.Register ("onPositiveButtonClick", "(Landroid/view/View;)V", "GetOnPositiveButtonClick_Landroid_view_View_Handler:Com.Valsato.App.Core.AlertDialogMessage/IOnAlertDialogItemClickInvoker, Valsato")]
			void OnPositiveButtonClick (global::Android.Views.View? v);
		}
	}
}
