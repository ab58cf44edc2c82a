/*
 * Exposes a Java animator class to .NET, so managed code can construct it, optionally with a
 * duration, and ask it for a ValueAnimator built from a view, a shape and a finish listener. Every
 * member goes through the static _members table, which resolves the Java class and caches
 * constructor and method IDs by JNI signature. Outgoing calls turn managed wrappers into raw
 * handles and invoke getAnimator on the Java object. Incoming calls from Java reach a managed
 * override through a cached delegate that turns the handles back into wrappers.
 */
using System;
using Android.Runtime;

namespace Com.Valsato.App.HelperClass.HintCase.Shapeanimators
{
	/// <summary>
	/// Maps this type to the named Java class; DoNotGenerateAcw stops the build from emitting a
	/// Java wrapper class for it, since the Java class already exists.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/valsato/app/helperClass/hintCase/shapeanimators/RevealCircleShapeAnimator", DoNotGenerateAcw=true)]
	public class RevealCircleShapeAnimator : global::Com.Valsato.App.HelperClass.HintCase.ShapeAnimator {
		/// <summary>
		/// Shared by every instance and member below; the JNI class name must match the Register
		/// attribute, or class and method lookups fail.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/valsato/app/helperClass/hintCase/shapeanimators/RevealCircleShapeAnimator", typeof (RevealCircleShapeAnimator));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists; transfer decides whether
		/// this wrapper takes over the passed reference.
		/// </summary>
		protected RevealCircleShapeAnimator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe RevealCircleShapeAnimator () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object is already bound to this wrapper, for example
			// when Java created it first, so no second object is made.
			if (Handle != IntPtr.Zero)
				return;

			// Order matters: the Java object is allocated, SetHandle binds it to this wrapper and
			// releases the local reference, and only then does FinishCreateInstance run the Java
			// constructor, so calls made during that constructor can find this wrapper.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		[global::Android.Runtime.Register (".ctor", "(I)V", "")]
		public unsafe RevealCircleShapeAnimator (int durationInMilliseconds) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The duration crosses as a Java int with no check here; 500 arrives at the "(I)V"
			// constructor as 500.
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (durationInMilliseconds);
			var __r = _members.InstanceMethods.StartCreateInstance ("(I)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(I)V", this, __args);
		}

		static Delegate cb_getAnimator_Landroid_view_View_Lcom_valsato_app_helperClass_hintCase_Shape_Lcom_valsato_app_helperClass_hintCase_ShapeAnimator_OnFinishListener_;
		/// <summary>
		/// Named in the Register attribute on GetAnimator; the runtime asks for it when a managed
		/// subclass overrides GetAnimator, so that Java calls to getAnimator land in n_GetAnimator.
		/// </summary>
		static Delegate GetGetAnimator_Landroid_view_View_Lcom_valsato_app_helperClass_hintCase_Shape_Lcom_valsato_app_helperClass_hintCase_ShapeAnimator_OnFinishListener_Handler ()
		{
			if (cb_getAnimator_Landroid_view_View_Lcom_valsato_app_helperClass_hintCase_Shape_Lcom_valsato_app_helperClass_hintCase_ShapeAnimator_OnFinishListener_ == null)
				cb_getAnimator_Landroid_view_View_Lcom_valsato_app_helperClass_hintCase_Shape_Lcom_valsato_app_helperClass_hintCase_ShapeAnimator_OnFinishListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_GetAnimator_Landroid_view_View_Lcom_valsato_app_helperClass_hintCase_Shape_Lcom_valsato_app_helperClass_hintCase_ShapeAnimator_OnFinishListener_);
			return cb_getAnimator_Landroid_view_View_Lcom_valsato_app_helperClass_hintCase_Shape_Lcom_valsato_app_helperClass_hintCase_ShapeAnimator_OnFinishListener_;
		}

		/// <summary>
		/// Handles arrive with DoNotTransfer because the Java caller still owns those references;
		/// the wrappers only borrow them.
		/// </summary>
		static IntPtr n_GetAnimator_Landroid_view_View_Lcom_valsato_app_helperClass_hintCase_Shape_Lcom_valsato_app_helperClass_hintCase_ShapeAnimator_OnFinishListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view, IntPtr native_shape, IntPtr native_onFinishListener)
		{
			global::Com.Valsato.App.HelperClass.HintCase.Shapeanimators.RevealCircleShapeAnimator __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.HelperClass.HintCase.Shapeanimators.RevealCircleShapeAnimator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.View? view = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, JniHandleOwnership.DoNotTransfer);
			global::Com.Valsato.App.HelperClass.HintCase.Shape? shape = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.HelperClass.HintCase.Shape> (native_shape, JniHandleOwnership.DoNotTransfer);
			global::Com.Valsato.App.HelperClass.HintCase.ShapeAnimator.IOnFinishListener? onFinishListener = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.HelperClass.HintCase.ShapeAnimator.IOnFinishListener> (native_onFinishListener, JniHandleOwnership.DoNotTransfer);
			// The null-forgiving operators check nothing, so a null argument from Java reaches the
			// override as null.
			global::Android.Animation.ValueAnimator? __ret = __this.GetAnimator (view!, shape!, onFinishListener!);
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		[global::Android.Runtime.Register ("getAnimator", "(Landroid/view/View;Lcom/valsato/app/helperClass/hintCase/Shape;Lcom/valsato/app/helperClass/hintCase/ShapeAnimator$OnFinishListener;)Landroid/animation/ValueAnimator;", "GetGetAnimator_Landroid_view_View_Lcom_valsato_app_helperClass_hintCase_Shape_Lcom_valsato_app_helperClass_hintCase_ShapeAnimator_OnFinishListener_Handler")]
		public override unsafe global::Android.Animation.ValueAnimator? GetAnimator (global::Android.Views.View? view, global::Com.Valsato.App.HelperClass.HintCase.Shape? shape, global::Com.Valsato.App.HelperClass.HintCase.ShapeAnimator.IOnFinishListener? onFinishListener)
		{
			const string __id = "getAnimator.(Landroid/view/View;Lcom/valsato/app/helperClass/hintCase/Shape;Lcom/valsato/app/helperClass/hintCase/ShapeAnimator$OnFinishListener;)Landroid/animation/ValueAnimator;";
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((shape == null) ? IntPtr.Zero : ((global::Java.Lang.Object) shape).Handle);
				__args [2] = new global::Java.Interop.JniArgumentValue ((onFinishListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) onFinishListener).Handle);
				// Dispatches virtually for an instance of exactly this class; from a managed
				// subclass calling base.GetAnimator it calls this class's Java method directly, so
				// it does not loop back into the override.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Android.Animation.ValueAnimator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only raw handles went to Java, so these keep the wrappers and their Java objects
				// from being collected before the call returns.
				GC.KeepAlive (view);
				GC.KeepAlive (shape);
				GC.KeepAlive (onFinishListener);
			}
		}

	}
}
