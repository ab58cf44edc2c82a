/*
 * Wraps a Java animator class for .NET: managed code can create it with or without a duration and
 * call getAnimator, which returns a ValueAnimator for a view, a shape and a finish listener. The
 * static _members table is the single point through which the class handle, the constructors and
 * the getAnimator call are resolved and cached. Managed calls pass handles down to Java and wrap
 * the returned animator. A Java call on an object whose managed type overrides GetAnimator comes
 * back through a cached delegate to n_GetAnimator, which wraps the arguments and calls the
 * override.
 */
using System;
using Android.Runtime;

namespace Com.Valsato.App.HelperClass.HintCase.Shapeanimators
{
	/// <summary>
	/// Ties this type to the Java class of the same path; no Java wrapper class is emitted for it
	/// because DoNotGenerateAcw is set.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/valsato/app/helperClass/hintCase/shapeanimators/RevealRectangularShapeAnimator", DoNotGenerateAcw=true)]
	public class RevealRectangularShapeAnimator : global::Com.Valsato.App.HelperClass.HintCase.ShapeAnimator {
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/valsato/app/helperClass/hintCase/shapeanimators/RevealRectangularShapeAnimator", typeof (RevealRectangularShapeAnimator));

		/// <summary>
		/// Hides the parent's class_ref, so code in this type gets the handle of this Java class
		/// rather than the base one.
		/// </summary>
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
			// Both threshold members name this exact class, letting the runtime tell a plain
			// instance of it apart from a managed subclass.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected RevealRectangularShapeAnimator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe RevealRectangularShapeAnimator () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already attached, so one wrapper never ends up
			// owning two Java objects.
			if (Handle != IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// TransferLocalRef makes the wrapper keep its own reference and free the local one;
			// this must come before FinishCreateInstance so the Java constructor can reach this
			// wrapper.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		[global::Android.Runtime.Register (".ctor", "(I)V", "")]
		public unsafe RevealRectangularShapeAnimator (int durationInMilliseconds) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// Passed unchanged as a Java int; any range rule for the duration lives on the Java
			// side.
			__args [0] = new global::Java.Interop.JniArgumentValue (durationInMilliseconds);
			var __r = _members.InstanceMethods.StartCreateInstance ("(I)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(I)V", this, __args);
		}

		/// <summary>
		/// Holds the marshaling delegate once created, so later registrations reuse the same one
		/// instead of building another.
		/// </summary>
		static Delegate cb_getAnimator_Landroid_view_View_Lcom_valsato_app_helperClass_hintCase_Shape_Lcom_valsato_app_helperClass_hintCase_ShapeAnimator_OnFinishListener_;
		static Delegate GetGetAnimator_Landroid_view_View_Lcom_valsato_app_helperClass_hintCase_Shape_Lcom_valsato_app_helperClass_hintCase_ShapeAnimator_OnFinishListener_Handler ()
		{
			if (cb_getAnimator_Landroid_view_View_Lcom_valsato_app_helperClass_hintCase_Shape_Lcom_valsato_app_helperClass_hintCase_ShapeAnimator_OnFinishListener_ == null)
				cb_getAnimator_Landroid_view_View_Lcom_valsato_app_helperClass_hintCase_Shape_Lcom_valsato_app_helperClass_hintCase_ShapeAnimator_OnFinishListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_GetAnimator_Landroid_view_View_Lcom_valsato_app_helperClass_hintCase_Shape_Lcom_valsato_app_helperClass_hintCase_ShapeAnimator_OnFinishListener_);
			return cb_getAnimator_Landroid_view_View_Lcom_valsato_app_helperClass_hintCase_Shape_Lcom_valsato_app_helperClass_hintCase_ShapeAnimator_OnFinishListener_;
		}

		static IntPtr n_GetAnimator_Landroid_view_View_Lcom_valsato_app_helperClass_hintCase_Shape_Lcom_valsato_app_helperClass_hintCase_ShapeAnimator_OnFinishListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view, IntPtr native_shape, IntPtr native_onFinishListener)
		{
			global::Com.Valsato.App.HelperClass.HintCase.Shapeanimators.RevealRectangularShapeAnimator __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.HelperClass.HintCase.Shapeanimators.RevealRectangularShapeAnimator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.View? view = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, JniHandleOwnership.DoNotTransfer);
			global::Com.Valsato.App.HelperClass.HintCase.Shape? shape = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.HelperClass.HintCase.Shape> (native_shape, JniHandleOwnership.DoNotTransfer);
			global::Com.Valsato.App.HelperClass.HintCase.ShapeAnimator.IOnFinishListener? onFinishListener = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.HelperClass.HintCase.ShapeAnimator.IOnFinishListener> (native_onFinishListener, JniHandleOwnership.DoNotTransfer);
			global::Android.Animation.ValueAnimator? __ret = __this.GetAnimator (view!, shape!, onFinishListener!);
			// Returns a new local reference to the animator for the Java caller to own.
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		[global::Android.Runtime.Register ("getAnimator", "(Landroid/view/View;Lcom/valsato/app/helperClass/hintCase/Shape;Lcom/valsato/app/helperClass/hintCase/ShapeAnimator$OnFinishListener;)Landroid/animation/ValueAnimator;", "GetGetAnimator_Landroid_view_View_Lcom_valsato_app_helperClass_hintCase_Shape_Lcom_valsato_app_helperClass_hintCase_ShapeAnimator_OnFinishListener_Handler")]
		public override unsafe global::Android.Animation.ValueAnimator? GetAnimator (global::Android.Views.View? view, global::Com.Valsato.App.HelperClass.HintCase.Shape? shape, global::Com.Valsato.App.HelperClass.HintCase.ShapeAnimator.IOnFinishListener? onFinishListener)
		{
			// Method name joined to its JNI signature; _members uses this string as the key to
			// find and cache the method ID.
			const string __id = "getAnimator.(Landroid/view/View;Lcom/valsato/app/helperClass/hintCase/Shape;Lcom/valsato/app/helperClass/hintCase/ShapeAnimator$OnFinishListener;)Landroid/animation/ValueAnimator;";
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				// A null argument is sent as a zero handle, which Java receives as null.
				__args [0] = new global::Java.Interop.JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((shape == null) ? IntPtr.Zero : ((global::Java.Lang.Object) shape).Handle);
				__args [2] = new global::Java.Interop.JniArgumentValue ((onFinishListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) onFinishListener).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The wrapper takes over the returned local reference and releases it; a null
				// result from Java becomes null here.
				return global::Java.Lang.Object.GetObject<global::Android.Animation.ValueAnimator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (view);
				GC.KeepAlive (shape);
				GC.KeepAlive (onFinishListener);
			}
		}

	}
}
