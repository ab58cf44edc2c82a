/*
 * Wraps a Java-side auto-book service object so managed code can read and write three of its
 * boolean fields, call its pause and continue methods and get an instance through the static
 * Shared factory. Each call is forwarded over JNI through the shared _members table, which finds
 * Java methods and fields by name-and-signature strings. Calls from Java go the other way: the
 * cached cb_ delegates and the n_ methods carry them into a managed override of
 * ContinueMakingAutoBooks or PauseMakingAutoBooks. The class has no public constructor, so managed
 * code gets instances from Shared or from the runtime wrapping an existing Java object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valsato.App.Services {
	/// <summary>
	/// DoNotGenerateAcw=true marks the Java class as already existing under this name, so no Java
	/// callable wrapper is produced for AutoBookService itself.
	/// </summary>
	[global::Android.Runtime.Register ("com/valsato/app/services/AutoBookService", DoNotGenerateAcw=true)]
	public class AutoBookService : global::Java.Lang.Object {

		/// <summary>
		/// Marshaling delegate for Java calls of continueMakingAutoBooks. It is built on first
		/// request and reused after that.
		/// </summary>
		static Delegate cb_continueMakingAutoBooks_Landroid_app_Activity_;
		static Delegate cb_pauseMakingAutoBooks_Landroid_app_Activity_;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on ContinueMakingAutoBooks names this method. The runtime calls
		/// it when a managed subclass overrides that method and needs a native callback to bind to
		/// the Java method.
		/// </summary>
		static Delegate GetContinueMakingAutoBooks_Landroid_app_Activity_Handler ()
		{
			if (cb_continueMakingAutoBooks_Landroid_app_Activity_ == null)
				cb_continueMakingAutoBooks_Landroid_app_Activity_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ContinueMakingAutoBooks_Landroid_app_Activity_);
			return cb_continueMakingAutoBooks_Landroid_app_Activity_;
		}

		/// <summary>
		/// Java calls this when the managed peer overrides continueMakingAutoBooks. Both handles
		/// are wrapped with DoNotTransfer because the calling JNI frame still owns those local
		/// references. The call is then dispatched virtually, so the override runs.
		/// </summary>
		static void n_ContinueMakingAutoBooks_Landroid_app_Activity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
		{
			global::Com.Valsato.App.Services.AutoBookService __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Services.AutoBookService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Activity context = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_context, JniHandleOwnership.DoNotTransfer);
			__this.ContinueMakingAutoBooks (context);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetPauseMakingAutoBooks_Landroid_app_Activity_Handler ()
		{
			if (cb_pauseMakingAutoBooks_Landroid_app_Activity_ == null)
				cb_pauseMakingAutoBooks_Landroid_app_Activity_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_PauseMakingAutoBooks_Landroid_app_Activity_);
			return cb_pauseMakingAutoBooks_Landroid_app_Activity_;
		}

		/// <summary>
		/// Follows the same path as the continue callback, but ends in the managed
		/// PauseMakingAutoBooks override.
		/// </summary>
		static void n_PauseMakingAutoBooks_Landroid_app_Activity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
		{
			global::Com.Valsato.App.Services.AutoBookService __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Services.AutoBookService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Activity context = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_context, JniHandleOwnership.DoNotTransfer);
			__this.PauseMakingAutoBooks (context);
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads and writes the Java boolean field canMakeAutoBooks directly through its JNI field
		/// ID ("Z" is the JNI code for boolean). No Java getter or setter runs, so no Java-side
		/// logic reacts to a change.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE1006:Naming Styles", Justification = "Naming is prescribed by Java API")]
		[global::Android.Runtime.Register ("canMakeAutoBooks")]
		public bool CanMakeAutoBooks {
			get {
				const string __id = "canMakeAutoBooks.Z";

			var __v = _members.InstanceFields.GetBooleanValue (__id, this);
			return __v;
			}
			set {
				const string __id = "canMakeAutoBooks.Z";

				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		/// <summary>
		/// Gives direct field access to isDownloadingPhotos, in the same way as CanMakeAutoBooks.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE1006:Naming Styles", Justification = "Naming is prescribed by Java API")]
		[global::Android.Runtime.Register ("isDownloadingPhotos")]
		public bool IsDownloadingPhotos {
			get {
				const string __id = "isDownloadingPhotos.Z";

			var __v = _members.InstanceFields.GetBooleanValue (__id, this);
			return __v;
			}
			set {
				const string __id = "isDownloadingPhotos.Z";

				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE1006:Naming Styles", Justification = "Naming is prescribed by Java API")]
		[global::Android.Runtime.Register ("isMakingAutoBooks")]
		public bool IsMakingAutoBooks {
			get {
				const string __id = "isMakingAutoBooks.Z";

			var __v = _members.InstanceFields.GetBooleanValue (__id, this);
			return __v;
			}
			set {
				const string __id = "isMakingAutoBooks.Z";

				_members.InstanceFields.SetValue (__id, this, value);
			}
		}
		/// <summary>
		/// Finds and caches JNI method and field IDs for the Java class named here. Every
		/// "name.signature" key in this class is looked up through this table, so a key that
		/// doesn't match the Java member fails only when it is called.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/valsato/app/services/AutoBookService", typeof (AutoBookService));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE1006:Naming Styles", Justification = "Naming is prescribed by Java API")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The threshold class and type let the JNI invoke helpers tell an exact AutoBookService
		/// from a managed subclass. For a subclass, InvokeVirtual* calls go non-virtually to the
		/// Java implementation, so an override that calls the base method doesn't loop back into
		/// itself.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE1006:Naming Styles", Justification = "Naming is prescribed by Java API")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE1006:Naming Styles", Justification = "Naming is prescribed by Java API")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap an existing Java object. The transfer value
		/// says whether this wrapper takes over the given JNI reference.
		/// </summary>
		protected AutoBookService (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Passes the activity's handle to the Java method, or a JNI null when context is null.
		/// GC.KeepAlive keeps the activity wrapper alive until the call returns, so its handle
		/// stays valid for the whole call.
		/// </summary>
		[global::Android.Runtime.Register ("continueMakingAutoBooks", "(Landroid/app/Activity;)V", "GetContinueMakingAutoBooks_Landroid_app_Activity_Handler")]
		public virtual unsafe void ContinueMakingAutoBooks (global::Android.App.Activity context)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				const string __id = "continueMakingAutoBooks.(Landroid/app/Activity;)V";
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("pauseMakingAutoBooks", "(Landroid/app/Activity;)V", "GetPauseMakingAutoBooks_Landroid_app_Activity_Handler")]
		public virtual unsafe void PauseMakingAutoBooks (global::Android.App.Activity context)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				const string __id = "pauseMakingAutoBooks.(Landroid/app/Activity;)V";
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}
#pragma warning restore 0169

		/// <summary>
		/// Static Java factory that takes an activity. The returned local reference goes to
		/// GetObject with TransferLocalRef, so the wrapper takes ownership and the local reference
		/// is released rather than left open. GetObject reuses an already registered managed peer
		/// for the same Java object.
		/// </summary>
		[global::Android.Runtime.Register ("shared", "(Landroid/app/Activity;)Lcom/valsato/app/services/AutoBookService;", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE1006:Naming Styles", Justification = "Naming is prescribed by Java API")]
		public static unsafe global::Com.Valsato.App.Services.AutoBookService Shared (global::Android.App.Activity context)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("shared.(Landroid/app/Activity;)Lcom/valsato/app/services/AutoBookService;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Services.AutoBookService> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}
#pragma warning restore 0169

	}
}
