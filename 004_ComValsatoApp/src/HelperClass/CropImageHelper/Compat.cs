/*
 * Wraps a Java class so managed code can call it. The constructor creates the Java object through
 * JNI, and the static methods forward to the Java static methods getPointerIndex and
 * postOnAnimation. Every call goes through the shared static _members, which resolves the Java
 * class from its JNI name and finds methods by name-and-signature strings.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valsato.App.HelperClass.CropImageHelper {

	[global::Android.Runtime.Register ("com/valsato/app/helperClass/cropImageHelper/Compat", DoNotGenerateAcw=true)]
	public class Compat : global::Java.Lang.Object {

		/// <summary>
		/// Gives the JNI handle of the Java class that _members resolved, for code that needs the
		/// raw class reference.
		/// </summary>
		internal static nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists; transfer says whether
		/// this wrapper takes over the given reference.
		/// </summary>
		protected Compat (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe Compat () : base (
			(global::System.IntPtr) 0,
			(global::Android.Runtime.JniHandleOwnership) global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set during construction means a Java object exists, so creating a
			// second one is skipped.
			if (Handle != global::System.IntPtr.Zero)
				return;

			var __args = (global::Java.Interop.JniArgumentValue*) null;
			// StartCreateInstance allocates the Java object for GetType(), so a subclass gets its
			// own Java type. SetHandle must take the reference before FinishCreateInstance runs
			// the "()V" constructor on this.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), __args);
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, __args);
		}

		[global::Android.Runtime.Register ("getPointerIndex", "(I)I", "")]
		public static unsafe int GetPointerIndex (int action)
		{
			// The id joins the Java method name with its JNI signature: one int parameter, int
			// result.
			const string __id = "getPointerIndex.(I)I";
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (action);
			return _members.StaticMethods.InvokeInt32Method (__id, __args);
		}

		[global::Android.Runtime.Register ("postOnAnimation", "(Landroid/view/View;Ljava/lang/Runnable;)V", "")]
		public static unsafe void PostOnAnimation (global::Android.Views.View? view, global::Java.Lang.IRunnable? runnable)
		{
			const string __id = "postOnAnimation.(Landroid/view/View;Ljava/lang/Runnable;)V";
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				// A null view or runnable is passed to Java as a null reference.
				__args [0] = new global::Java.Interop.JniArgumentValue ((view == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((runnable == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) runnable).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Keeps both wrappers alive until the native call returns, so their handles stay
				// valid during it.
				global::System.GC.KeepAlive (view);
				global::System.GC.KeepAlive (runnable);
			}
		}

		/// <summary>
		/// The JNI class name must match the Java class exactly, or the class and method lookups
		/// fail.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/valsato/app/helperClass/cropImageHelper/Compat", typeof (Compat));
	}
}
