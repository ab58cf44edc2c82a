/*
 * Gives .NET code access to a Java animator class: it can be built with a default or a given
 * duration, and its getAnimator call yields a ValueAnimator for a view, a shape and a finish
 * listener. All JNI lookups share the static _members table, which binds the managed type to the
 * Java class and caches IDs by signature. Constructors allocate the Java object, bind it to the
 * wrapper, then run the Java constructor, in that order. Calls go to Java with raw handles, and
 * Java calls to an overriding managed subclass return through n_GetAnimator.
 */
using System;
using Android.Runtime;

namespace Com.Valsato.App.HelperClass.HintCase.Shapeanimators
{
	/// <summary>
	/// Registers the Java class path for this type; DoNotGenerateAcw means the Java class is
	/// expected to exist already rather than be emitted.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/valsato/app/helperClass/hintCase/shapeanimators/UnrevealCircleShapeAnimator", DoNotGenerateAcw=true)]
	public class UnrevealCircleShapeAnimator : global::Com.Valsato.App.HelperClass.HintCase.ShapeAnimator {
		/// <summary>
		/// Class name and managed type are fixed here and used by every member below; a mismatch
		/// with the registered name would break every lookup.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/valsato/app/helperClass/hintCase/shapeanimators/UnrevealCircleShapeAnimator", typeof (UnrevealCircleShapeAnimator));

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
		/// Entry point when the runtime wraps an existing Java object instead of creating one;
		/// transfer says who owns the given reference.
		/// </summary>
		protected UnrevealCircleShapeAnimator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe UnrevealCircleShapeAnimator () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		[global::Android.Runtime.Register (".ctor", "(I)V", "")]
		public unsafe UnrevealCircleShapeAnimator (int durationInMilliseconds) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When a Java object is already bound, the constructor returns at once and never sends
			// the duration.
			if (Handle != IntPtr.Zero)
				return;

			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (durationInMilliseconds);
			// The duration array is reused for both the allocation and the Java constructor call,
			// so 250 reaches the "(I)V" constructor as 250.
			var __r = _members.InstanceMethods.StartCreateInstance ("(I)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(I)V", this, __args);
		}

		static Delegate cb_getAnimator_Landroid_view_View_Lcom_valsato_app_helperClass_hintCase_Shape_Lcom_valsato_app_helperClass_hintCase_ShapeAnimator_OnFinishListener_;
		static Delegate GetGetAnimator_Landroid_view_View_Lcom_valsato_app_helperClass_hintCase_Shape_Lcom_valsato_app_helperClass_hintCase_ShapeAnimator_OnFinishListener_Handler ()
		{
			// The delegate is built on first request only and returned unchanged afterwards.
			if (cb_getAnimator_Landroid_view_View_Lcom_valsato_app_helperClass_hintCase_Shape_Lcom_valsato_app_helperClass_hintCase_ShapeAnimator_OnFinishListener_ == null)
				cb_getAnimator_Landroid_view_View_Lcom_valsato_app_helperClass_hintCase_Shape_Lcom_valsato_app_helperClass_hintCase_ShapeAnimator_OnFinishListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_GetAnimator_Landroid_view_View_Lcom_valsato_app_helperClass_hintCase_Shape_Lcom_valsato_app_helperClass_hintCase_ShapeAnimator_OnFinishListener_);
			return cb_getAnimator_Landroid_view_View_Lcom_valsato_app_helperClass_hintCase_Shape_Lcom_valsato_app_helperClass_hintCase_ShapeAnimator_OnFinishListener_;
		}

		static IntPtr n_GetAnimator_Landroid_view_View_Lcom_valsato_app_helperClass_hintCase_Shape_Lcom_valsato_app_helperClass_hintCase_ShapeAnimator_OnFinishListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view, IntPtr native_shape, IntPtr native_onFinishListener)
		{
			// The receiver is looked up from the Java this handle; the null-forgiving operator
			// assumes the lookup finds a wrapper.
			global::Com.Valsato.App.HelperClass.HintCase.Shapeanimators.UnrevealCircleShapeAnimator __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.HelperClass.HintCase.Shapeanimators.UnrevealCircleShapeAnimator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.View? view = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, JniHandleOwnership.DoNotTransfer);
			global::Com.Valsato.App.HelperClass.HintCase.Shape? shape = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.HelperClass.HintCase.Shape> (native_shape, JniHandleOwnership.DoNotTransfer);
			global::Com.Valsato.App.HelperClass.HintCase.ShapeAnimator.IOnFinishListener? onFinishListener = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.HelperClass.HintCase.ShapeAnimator.IOnFinishListener> (native_onFinishListener, JniHandleOwnership.DoNotTransfer);
			// Null arguments from Java are passed on as null despite the null-forgiving operators.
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
				// Virtual for an instance of exactly this type; for a managed subclass calling
				// base.GetAnimator it targets this Java method directly, so the override is not
				// reentered.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Android.Animation.ValueAnimator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps each wrapper, and with it the Java object its handle names, alive until
				// Java has returned from getAnimator.
				GC.KeepAlive (view);
				GC.KeepAlive (shape);
				GC.KeepAlive (onFinishListener);
			}
		}

	}
}
