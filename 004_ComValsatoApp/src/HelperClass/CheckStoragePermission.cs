/*
 * Exposes two static boolean queries of the Java class
 * com/valsato/app/helperClass/CheckStoragePermission to C#, plus a constructor that creates a Java
 * instance. The queries run as static calls through the shared _members table, so neither needs an
 * instance, while the constructor follows the start, set-handle, finish sequence used by the other
 * bound classes.
 */
using Android.Runtime;
using Java.Interop;

namespace Com.Valsato.App.HelperClass
{
	[global::Android.Runtime.Register ("com/valsato/app/helperClass/CheckStoragePermission", DoNotGenerateAcw=true)]
	public class CheckStoragePermission : global::Java.Lang.Object {


		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected CheckStoragePermission (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/valsato/app/helperClass/CheckStoragePermission", typeof (global::Com.Valsato.App.HelperClass.CheckStoragePermission));

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe CheckStoragePermission () : base (global::System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when this instance already has a Java peer, so no second Java object
			// is made.
			if (Handle != global::System.IntPtr.Zero)
				return;

			global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// This is a property rather than a method, and each read makes a fresh JNI call with no
		/// caching; the null argument pointer reflects the empty ()Z parameter list.
		/// </summary>
		public unsafe static bool IsExternalStorageReady {
			[global::Android.Runtime.Register ("isExternalStorageReady", "()Z", "")]
			get {
				return _members.StaticMethods.InvokeBooleanMethod ("isExternalStorageReady.()Z", null);
			}
		}

		[global::Android.Runtime.Register ("isPermissionGranted", "(Landroid/content/Context;)Z", "")]
		public unsafe static bool IsPermissionGranted (global::Android.Content.Context? context)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context is sent as Java null, and the result is whatever the Java method
				// returns for that.
				__args [0] = new JniArgumentValue ((context == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				return _members.StaticMethods.InvokeBooleanMethod ("isPermissionGranted.(Landroid/content/Context;)Z", __args);
			} finally {
				// Keeps context reachable until the Java call has returned or thrown.
				global::System.GC.KeepAlive (context);
			}
		}

	}
}
