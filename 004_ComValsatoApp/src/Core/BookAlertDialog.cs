using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valsato.App.Core
{
	/// <summary>
	/// The yes/no dialogs about a book (delete, rename ...). Only its answer interface is used from managed code.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.valsato.app.core']/class[@name='BookAlertDialog']"
	[global::Android.Runtime.Register ("com/valsato/app/core/BookAlertDialog", DoNotGenerateAcw=true)]
	public partial class BookAlertDialog : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/valsato/app/core/BookAlertDialog", typeof (BookAlertDialog));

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
		protected BookAlertDialog (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The answer to a book dialog: the dialog id, and on yes the book id, its position and an extra object.
		/// </summary>
		// Metadata.xml XPath interface reference: path="/api/package[@name='com.valsato.app.core']/interface[@name='BookAlertDialog.OnAlertDialogItemClick']"
		[global::Android.Runtime.Register ("com/valsato/app/core/BookAlertDialog$OnAlertDialogItemClick", "", "Com.Valsato.App.Core.BookAlertDialog/IOnAlertDialogItemClickInvoker")]
		public partial interface IOnAlertDialogItemClick : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
			[global::Android.Runtime.Register ("onNegativeButtonClick", "(I)V", "GetOnNegativeButtonClick_IHandler:Com.Valsato.App.Core.BookAlertDialog/IOnAlertDialogItemClickInvoker, Valsato")]
			void OnNegativeButtonClick (int p0);

			[global::Android.Runtime.Register ("onPositiveButtonClick", "(ILjava/lang/String;ILjava/lang/Object;)V", "GetOnPositiveButtonClick_ILjava_lang_String_ILjava_lang_Object_Handler:Com.Valsato.App.Core.BookAlertDialog/IOnAlertDialogItemClickInvoker, Valsato")]
			void OnPositiveButtonClick (int p0, string? p1, int p2, global::Java.Lang.Object? p3);
		}
	}
}
