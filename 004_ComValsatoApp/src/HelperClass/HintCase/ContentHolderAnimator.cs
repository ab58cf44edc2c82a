/*
 * Exposes the Java class ContentHolderAnimator to managed code through JNI peers. Managed calls
 * pack their arguments into JNI argument arrays and invoke the Java methods. In the other
 * direction, the static handler getters give Java a cached delegate, and the n_ methods use it to
 * route calls back into managed overrides. The abstract two-argument GetAnimator is implemented
 * either by a managed subclass or, for objects created only in Java, by
 * ContentHolderAnimatorInvoker, which forwards the call to Java. IOnFinishListener is bridged both
 * ways: IOnFinishListenerInvoker wraps a Java listener for managed callers, and
 * IOnFinishListenerImplementor lets a managed EventHandler act as a Java listener.
 */
using System;

using Android.Runtime;
using Android.Animation;
using Android.Views;
using Android.OS;
using Java.Interop;


namespace Com.Valsato.App.HelperClass.HintCase
{
    /// <summary>
    /// DoNotGenerateAcw=true binds this type to the existing Java class at the registered path
    /// instead of emitting a new Java wrapper class for it.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute ("com/valsato/app/helperClass/hintCase/ContentHolderAnimator", DoNotGenerateAcw=true)]
    public abstract class ContentHolderAnimator : global::Java.Lang.Object
    {
	

		/// <summary>
		/// Because this is a C# const, its value is copied into every caller at build time, so a
		/// different value on the Java field is never seen here.
		/// </summary>
		[Register ("DEFAULT_ANIMATION_DURATION_IN_MILLISECONDS")]
		public const int DefaultAnimationDurationInMilliseconds = 300;

		/// <summary>
		/// Stays null until the first handler request; after that the same delegate is reused for
		/// every registration.
		/// </summary>
		static Delegate cb_getAnimator_Landroid_view_View_;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this getter by the name given in GetAnimator(View)'s Register
		/// attribute when a managed subclass overrides that method. The delegate it returns is what
		/// Java calls.
		/// </summary>
		static Delegate GetGetAnimator_Landroid_view_View_Handler ()
		{
			if (cb_getAnimator_Landroid_view_View_ == null)
				cb_getAnimator_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetAnimator_Landroid_view_View_);
			return cb_getAnimator_Landroid_view_View_;
		}

		/// <summary>
		/// Java-to-managed entry point. It looks up the managed peer for native__this without
		/// taking ownership of the reference, wraps the view (a zero handle becomes null), and
		/// hands a fresh local reference to the result back to Java.
		/// </summary>
		static IntPtr n_GetAnimator_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view)
		{
			global::Com.Valsato.App.HelperClass.HintCase.ContentHolderAnimator __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.HelperClass.HintCase.ContentHolderAnimator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.View? view = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, JniHandleOwnership.DoNotTransfer);
			// The call is virtual, so a managed override of GetAnimator(View) runs here.
			var __ret = __this.GetAnimator (view);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.helperClass.hintCase']/class[@name='ContentHolderAnimator']/method[@name='getAnimator' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register ("getAnimator", "(Landroid/view/View;)Landroid/animation/ValueAnimator;", "GetGetAnimator_Landroid_view_View_Handler")]
		public virtual unsafe global::Android.Animation.ValueAnimator? GetAnimator (global::Android.Views.View? view)
		{
			// The id joins the Java method name and its JNI signature: one View argument and a
			// ValueAnimator return.
			const string __id = "getAnimator.(Landroid/view/View;)Landroid/animation/ValueAnimator;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null view is sent to Java as a null reference (IntPtr.Zero).
				__args [0] = new JniArgumentValue (view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef makes the wrapper take over the local reference Java returned
				// and release it itself.
				return global::Java.Lang.Object.GetObject<global::Android.Animation.ValueAnimator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the view's managed peer reachable until the Java call has returned, so its
				// handle cannot be collected while Java still uses it.
				GC.KeepAlive (view);
			}
		}

		/// <summary>
		/// Lazily created delegate cache for the two-argument overload, following the same pattern
		/// as the one-argument cache.
		/// </summary>
		static Delegate cb_getAnimator_Landroid_view_View_Lcom_valsato_app_helperClass_hintCase_ContentHolderAnimator_OnFinishListener_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the abstract overload's Register attribute. Both a managed subclass and
		/// ContentHolderAnimatorInvoker register through this getter.
		/// </summary>
		static Delegate GetGetAnimator_Landroid_view_View_Lcom_valsato_app_helperClass_hintCase_ContentHolderAnimator_OnFinishListener_Handler ()
		{
			if (cb_getAnimator_Landroid_view_View_Lcom_valsato_app_helperClass_hintCase_ContentHolderAnimator_OnFinishListener_ == null)
				cb_getAnimator_Landroid_view_View_Lcom_valsato_app_helperClass_hintCase_ContentHolderAnimator_OnFinishListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_GetAnimator_Landroid_view_View_Lcom_valsato_app_helperClass_hintCase_ContentHolderAnimator_OnFinishListener_);
			return cb_getAnimator_Landroid_view_View_Lcom_valsato_app_helperClass_hintCase_ContentHolderAnimator_OnFinishListener_;
		}

		/// <summary>
		/// Java-to-managed entry point for the two-argument overload. If p1 is a listener created
		/// only in Java, it is wrapped through the invoker type named on IOnFinishListener.
		/// </summary>
		static IntPtr n_GetAnimator_Landroid_view_View_Lcom_valsato_app_helperClass_hintCase_ContentHolderAnimator_OnFinishListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Valsato.App.HelperClass.HintCase.ContentHolderAnimator __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.HelperClass.HintCase.ContentHolderAnimator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.View? p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Valsato.App.HelperClass.HintCase.ContentHolderAnimator.IOnFinishListener? p1 = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.HelperClass.HintCase.ContentHolderAnimator.IOnFinishListener> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Runs the managed subclass's implementation of the abstract method.
			var __ret = __this.GetAnimator (p0, p1);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.helperClass.hintCase']/class[@name='ContentHolderAnimator']/method[@name='getAnimator' and count(parameter)=2 and parameter[1][@type='android.view.View'] and parameter[2][@type='com.valsato.app.helperClass.hintCase.ContentHolderAnimator.OnFinishListener']]"
		[Register ("getAnimator", "(Landroid/view/View;Lcom/valsato/app/helperClass/hintCase/ContentHolderAnimator$OnFinishListener;)Landroid/animation/ValueAnimator;", "GetGetAnimator_Landroid_view_View_Lcom_valsato_app_helperClass_hintCase_ContentHolderAnimator_OnFinishListener_Handler")]
		public abstract global::Android.Animation.ValueAnimator? GetAnimator (global::Android.Views.View? p0, global::Com.Valsato.App.HelperClass.HintCase.ContentHolderAnimator.IOnFinishListener? p1);

		// Metadata.xml XPath field reference: path="/api/package[@name='com.valsato.app.helperClass.hintCase']/class[@name='ContentHolderAnimator']/field[@name='NO_ANIMATOR']"
		[Register ("NO_ANIMATOR")]
		public static global::Com.Valsato.App.HelperClass.HintCase.ContentHolderAnimator NoAnimator {
			// Reads the Java static field again through JNI on every access; nothing is cached on
			// the managed side.
			get {
				// The field type is the abstract class, so an object created only in Java is
				// wrapped by the invoker subclass declared at the end of this file.
				return global::Java.Lang.Object.GetObject<global::Com.Valsato.App.HelperClass.HintCase.ContentHolderAnimator> (_members.StaticFields.GetObjectValue ("NO_ANIMATOR.Lcom/valsato/app/helperClass/hintCase/ContentHolderAnimator;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.valsato.app.helperClass.hintCase']/class[@name='ContentHolderAnimator']/field[@name='NO_CALLBACK']"
		[Register ("NO_CALLBACK")]
		public static global::Com.Valsato.App.HelperClass.HintCase.ContentHolderAnimator.IOnFinishListener NoCallback {
			// The field descriptor uses $ because OnFinishListener is a nested interface in Java.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Valsato.App.HelperClass.HintCase.ContentHolderAnimator.IOnFinishListener> (_members.StaticFields.GetObjectValue ("NO_CALLBACK.Lcom/valsato/app/helperClass/hintCase/ContentHolderAnimator$OnFinishListener;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.valsato.app.helperClass.hintCase']/class[@name='ContentHolderAnimator']/field[@name='durationInMilliseconds']"
		[Register ("durationInMilliseconds")]
		protected int DurationInMilliseconds {
			// Reads the Java int field (descriptor I) directly on every access, so changes made on
			// the Java side show up at once.
			get {
				return _members.InstanceFields.GetInt32Value ("durationInMilliseconds.I", this);
			}
			set {
				// Writes straight into the Java object; there is no managed copy to keep in step.
				_members.InstanceFields.SetValue ("durationInMilliseconds.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.valsato.app.helperClass.hintCase']/class[@name='ContentHolderAnimator']/field[@name='startDelayInMilliseconds']"
		[Register ("startDelayInMilliseconds")]
		protected long StartDelayInMilliseconds {
			// Same pass-through access, but for a Java long field (descriptor J).
			get {
				return _members.InstanceFields.GetInt64Value ("startDelayInMilliseconds.J", this);
			}
			set {
				_members.InstanceFields.SetValue ("startDelayInMilliseconds.J", this, value);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.valsato.app.helperClass.hintCase']/class[@name='ContentHolderAnimator']/constructor[@name='ContentHolderAnimator' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ContentHolderAnimator () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The handle is already set when Java created the object first and the runtime is only
			// attaching this managed peer. Creating a second Java instance at that point would
			// orphan the first one.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Passing GetType() lets a managed subclass get its own Java counterpart class
				// rather than the base class. The handle must be set before FinishCreateInstance
				// runs the Java constructor, so that Java can find this peer during construction.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.valsato.app.helperClass.hintCase']/class[@name='ContentHolderAnimator']/constructor[@name='ContentHolderAnimator' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register (".ctor", "(I)V", "")]
		public unsafe ContentHolderAnimator (int durationInMilliseconds) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The duration reaches the Java constructor as a Java int unchanged; no range
				// check is done here.
				__args [0] = new JniArgumentValue (durationInMilliseconds);
				var __r = _members.InstanceMethods.StartCreateInstance ("(I)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(I)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for SetStartDelay, created on first request.
		/// </summary>
		static Delegate cb_setStartDelay_J;
#pragma warning disable 0169
		static Delegate GetSetStartDelay_JHandler ()
		{
			if (cb_setStartDelay_J == null)
				cb_setStartDelay_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_L) n_SetStartDelay_J);
			return cb_setStartDelay_J;
		}

		/// <summary>
		/// Java-to-managed entry point for SetStartDelay; the long argument arrives as a primitive
		/// and needs no wrapping.
		/// </summary>
		static IntPtr n_SetStartDelay_J (IntPtr jnienv, IntPtr native__this, long startDelayInMilliseconds)
		{
			global::Com.Valsato.App.HelperClass.HintCase.ContentHolderAnimator __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.HelperClass.HintCase.ContentHolderAnimator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Virtual call, so a managed override of SetStartDelay is the one that runs.
			var __ret = __this.SetStartDelay (startDelayInMilliseconds);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.helperClass.hintCase']/class[@name='ContentHolderAnimator']/method[@name='setStartDelay' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("setStartDelay", "(J)Lcom/valsato/app/helperClass/hintCase/ContentHolderAnimator;", "GetSetStartDelay_JHandler")]
		public virtual unsafe global::Com.Valsato.App.HelperClass.HintCase.ContentHolderAnimator? SetStartDelay (long startDelayInMilliseconds)
		{
			// The Java method returns a ContentHolderAnimator, so calls can be chained. If Java
			// returns the same object, GetObject finds the existing peer instead of creating a new
			// one.
			const string __id = "setStartDelay.(J)Lcom/valsato/app/helperClass/hintCase/ContentHolderAnimator;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (startDelayInMilliseconds);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Valsato.App.HelperClass.HintCase.ContentHolderAnimator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Registered under a mono/ Java class, so Java sees a real OnFinishListener whose onFinish
		/// calls back into this managed object.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("mono/com/valsato/app/helperClass/hintCase/ContentHolderAnimator_OnFinishListenerImplementor")]
		internal sealed class IOnFinishListenerImplementor : global::Java.Lang.Object, IOnFinishListener, global::System.IDisposable
		{
			
			/// <summary>
			/// Passed as the first argument to Handler on every OnFinish call.
			/// </summary>
			object sender;

			/// <summary>
			/// A null Handler turns OnFinish into a no-op.
			/// </summary>
			public global::System.EventHandler? Handler;

			/// <summary>
			/// The base constructor allocates the Java implementor instance; FinishCreateInstance
			/// then runs its no-argument Java constructor on that handle.
			/// </summary>
			public IOnFinishListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/valsato/app/helperClass/hintCase/ContentHolderAnimator_OnFinishListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				this.sender = sender;
			}
			
			public void OnFinish ()
			{
				// Copying the field into a local means another thread clearing Handler between the
				// null check and the call cannot cause a null invocation.
				var __h = Handler;
				if (__h != null)
					__h (sender, new global::System.EventArgs ());
			}
			
			/// <summary>
			/// Returns true exactly when no handler is attached.
			/// </summary>
			internal static bool __IsEmpty (IOnFinishListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

		/// <summary>
		/// The third Register argument names the invoker type used to wrap Java listeners that were
		/// not created in managed code.
		/// </summary>
		[Register ("com/valsato/app/helperClass/hintCase/ContentHolderAnimator$OnFinishListener", "", "Com.Valsato.App.HelperClass.HintCase.ContentHolderAnimator/IOnFinishListenerInvoker")]
		public interface IOnFinishListener : IJavaObject, IDisposable
		{

			/// <summary>
			/// The Java onFinish is routed to the managed side through GetOnFinishHandler on the
			/// invoker type in the Valsato assembly.
			/// </summary>
			[Register ("onFinish", "()V", "GetOnFinishHandler:Com.Valsato.App.HelperClass.HintCase.ContentHolderAnimator/IOnFinishListenerInvoker, Valsato")]
			void OnFinish ();
		}

		[global::Android.Runtime.RegisterAttribute ("com/valsato/app/helperClass/hintCase/ContentHolderAnimator$OnFinishListener", DoNotGenerateAcw=true)]
		internal class IOnFinishListenerInvoker : global::Java.Lang.Object, IOnFinishListener
		{
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/valsato/app/helperClass/hintCase/ContentHolderAnimator$OnFinishListener", typeof (IOnFinishListenerInvoker));

			/// <summary>
			/// A global reference to the concrete Java class of the wrapped listener, used for
			/// method-id lookups. It is released in Dispose.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Refers to the interface class, not the object's own class, so Validate checks what
			/// the object implements.
			/// </summary>
			static IntPtr java_class_ref {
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
			protected override IntPtr ThresholdClass {
				// Returns the concrete class held in class_ref, not the interface class.
				get { return class_ref; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			public static IOnFinishListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IOnFinishListener> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				// Runs before the base constructor takes the handle. A Java object that does not
				// implement OnFinishListener is rejected with InvalidCastException.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.valsato.app.helperClass.hintCase.ContentHolderAnimator.OnFinishListener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// Resetting class_ref to zero after deleting it means a second Dispose does not
				// delete the global reference again.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IOnFinishListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference, which is only valid in the current JNI
				// frame. It is turned into a global reference for later lookups, and the local one
				// is deleted.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_onFinish;
#pragma warning disable 0169
			/// <summary>
			/// Delegate the runtime binds to the Java onFinish of the mono/ implementor class or of
			/// managed listener types.
			/// </summary>
			static Delegate GetOnFinishHandler ()
			{
				if (cb_onFinish == null)
					cb_onFinish = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnFinish);
				return cb_onFinish;
			}

			/// <summary>
			/// Resolves whichever managed IOnFinishListener backs the Java object and calls its
			/// OnFinish.
			/// </summary>
			static void n_OnFinish (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Valsato.App.HelperClass.HintCase.ContentHolderAnimator.IOnFinishListener __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.HelperClass.HintCase.ContentHolderAnimator.IOnFinishListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.OnFinish ();
			}
#pragma warning restore 0169

			/// <summary>
			/// The method id is looked up once per instance on the first OnFinish and reused
			/// afterwards.
			/// </summary>
			IntPtr id_onFinish;
			public void OnFinish ()
			{
				if (id_onFinish == IntPtr.Zero)
					id_onFinish = JNIEnv.GetMethodID (class_ref, "onFinish", "()V");
				JNIEnv.CallVoidMethod (Handle, id_onFinish);
			}
		}

		/// <summary>
		/// Shared lookup table for the Java class. Every field access, constructor and method call
		/// on ContentHolderAnimator above goes through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/valsato/app/helperClass/hintCase/ContentHolderAnimator", typeof (ContentHolderAnimator));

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
		/// The runtime uses this constructor to wrap an existing Java object without running any
		/// Java constructor.
		/// </summary>
		protected ContentHolderAnimator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
    }

	/// <summary>
	/// Bound to the same Java class as ContentHolderAnimator, so objects created only in Java can
	/// be wrapped even though the managed base type is abstract.
	/// </summary>
	[global::Android.Runtime.Register ("com/valsato/app/helperClass/hintCase/ContentHolderAnimator", DoNotGenerateAcw=true)]
	internal class ContentHolderAnimatorInvoker : ContentHolderAnimator {

		public ContentHolderAnimatorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Kept separate so the invoker reports its own managed type while still pointing at the
		/// same Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/valsato/app/helperClass/hintCase/ContentHolderAnimator", typeof (ContentHolderAnimatorInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.helperClass.hintCase']/class[@name='ContentHolderAnimator']/method[@name='getAnimator' and count(parameter)=2 and parameter[1][@type='android.view.View'] and parameter[2][@type='com.valsato.app.helperClass.hintCase.ContentHolderAnimator.OnFinishListener']]"
		[Register ("getAnimator", "(Landroid/view/View;Lcom/valsato/app/helperClass/hintCase/ContentHolderAnimator$OnFinishListener;)Landroid/animation/ValueAnimator;", "GetGetAnimator_Landroid_view_View_Lcom_valsato_app_helperClass_hintCase_ContentHolderAnimator_OnFinishListener_Handler")]
		public override unsafe global::Android.Animation.ValueAnimator? GetAnimator (global::Android.Views.View? p0, global::Com.Valsato.App.HelperClass.HintCase.ContentHolderAnimator.IOnFinishListener? p1)
		{
			const string __id = "getAnimator.(Landroid/view/View;Lcom/valsato/app/helperClass/hintCase/ContentHolderAnimator$OnFinishListener;)Landroid/animation/ValueAnimator;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// InvokeAbstractObjectMethod runs the Java implementation of getAnimator; null
				// arguments are passed as null references.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Android.Animation.ValueAnimator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both peers stay reachable until the Java call returns, for the same reason as in
				// the one-argument GetAnimator.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

	}
}
