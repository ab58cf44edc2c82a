/*
 * Wraps the Java class OutputJsonModel, binding only construction and the members the runtime uses
 * to pair a managed object with its Java object. The public constructor creates a Java object
 * through the no-argument constructor unless a handle is already set, while the protected
 * constructor adopts an existing Java reference. No other Java methods are exposed, so any data
 * the Java class holds can't be reached from here.
 */
using System;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Java.Interop;
using Android.Views;
using Android.Widget;

namespace Com.Valsato.App.Models.Books
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.valsato.app.models.books']/class[@name='OutputJsonModel']"
	[global::Android.Runtime.RegisterAttribute("com/valsato/app/models/books/OutputJsonModel", DoNotGenerateAcw=true)]
	public class OutputJsonModel : global::Java.Lang.Object {

		/// <summary>
		/// Handle of the bound Java class, taken from the shared _members table.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}


		/// <summary>
		/// Adopts a Java reference that already exists, with transfer deciding who owns it.
		/// </summary>
		protected OutputJsonModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.valsato.app.models.books']/class[@name='OutputJsonModel']/constructor[@name='OutputJsonModel' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe OutputJsonModel () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java object is already bound, so a second one isn't created.
			if (Handle != IntPtr.Zero)
				return;

			// Creates the Java object in two steps: allocate it for GetType(), bind the handle,
			// then run the "()V" constructor.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Lookup table shared by all members of this class, naming the Java class by its JNI path.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/valsato/app/models/books/OutputJsonModel", typeof (OutputJsonModel));
	}
}
