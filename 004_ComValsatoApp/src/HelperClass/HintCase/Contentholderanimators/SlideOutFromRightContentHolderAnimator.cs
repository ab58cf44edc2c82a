/*
 * Wraps a Java subclass of ContentHolderAnimator. Its constructors create the Java object either
 * with no arguments or with a duration in milliseconds passed as an int. GetAnimator works in both
 * directions. Managed callers reach the Java getAnimator through _members. Java calls come in
 * through n_GetAnimator, which wraps the JNI handles and calls the managed GetAnimator, so a
 * managed override is what Java runs. The handler name in GetAnimator's Register attribute is what
 * links Java to that entry point.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valsato.App.HelperClass.HintCase.Contentholderanimators {

	[global::Android.Runtime.Register ("com/valsato/app/helperClass/hintCase/contentholderanimators/SlideOutFromRightContentHolderAnimator", DoNotGenerateAcw=true)]
	public class SlideOutFromRightContentHolderAnimator : global::Com.Valsato.App.HelperClass.HintCase.ContentHolderAnimator {

		/// <summary>
		/// Hides the base class's class_ref so it returns this subclass's Java class rather than
		/// the parent's.
		/// </summary>
		internal new static nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType let the runtime tell whether an instance is exactly
		/// this type or a managed subclass of it.
		/// </summary>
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

		protected SlideOutFromRightContentHolderAnimator (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe SlideOutFromRightContentHolderAnimator () : base (
			(global::System.IntPtr) 0,
			(global::Android.Runtime.JniHandleOwnership) global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a handle already exists, as in the parameterless constructor.
			if (Handle != global::System.IntPtr.Zero)
				return;

			var __args = (global::Java.Interop.JniArgumentValue*) null;
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), __args);
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, __args);
		}

		[global::Android.Runtime.Register (".ctor", "(I)V", "")]
		public unsafe SlideOutFromRightContentHolderAnimator (int durationInMilliseconds) : base (
			(global::System.IntPtr) 0,
			(global::Android.Runtime.JniHandleOwnership) global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != global::System.IntPtr.Zero)
				return;

			// One stack slot holds the duration, matching the "(I)V" constructor signature.
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (durationInMilliseconds);
			var __r = _members.InstanceMethods.StartCreateInstance ("(I)V", GetType (), __args);
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(I)V", this, __args);
		}

		/// <summary>
		/// Holds the marshalling delegate once it is created, so later lookups reuse the same
		/// instance.
		/// </summary>
		static Delegate cb_getAnimator_Landroid_view_View_Lcom_valsato_app_helperClass_hintCase_ContentHolderAnimator_OnFinishListener_;
		/// <summary>
		/// Looked up by the name given in GetAnimator's Register attribute. It creates the delegate
		/// on the first call and returns the stored one afterwards.
		/// </summary>
		static Delegate GetGetAnimator_Landroid_view_View_Lcom_valsato_app_helperClass_hintCase_ContentHolderAnimator_OnFinishListener_Handler ()
		{
			if (cb_getAnimator_Landroid_view_View_Lcom_valsato_app_helperClass_hintCase_ContentHolderAnimator_OnFinishListener_ == null)
				cb_getAnimator_Landroid_view_View_Lcom_valsato_app_helperClass_hintCase_ContentHolderAnimator_OnFinishListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_GetAnimator_Landroid_view_View_Lcom_valsato_app_helperClass_hintCase_ContentHolderAnimator_OnFinishListener_);
			return cb_getAnimator_Landroid_view_View_Lcom_valsato_app_helperClass_hintCase_ContentHolderAnimator_OnFinishListener_;
		}

		/// <summary>
		/// Entry point when Java calls getAnimator. It converts the raw handles into managed
		/// objects, runs the managed method, and returns the result as a JNI local reference.
		/// </summary>
		static nint n_GetAnimator_Landroid_view_View_Lcom_valsato_app_helperClass_hintCase_ContentHolderAnimator_OnFinishListener_ (nint jnienv, nint native__this, nint native_view, nint native_onFinishListener)
		{
			// DoNotTransfer leaves every incoming reference owned by the Java caller, so these
			// wrappers never release it.
			var __this = global::Java.Lang.Object.GetObject<Com.Valsato.App.HelperClass.HintCase.Contentholderanimators.SlideOutFromRightContentHolderAnimator> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.View? view = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Valsato.App.HelperClass.HintCase.ContentHolderAnimator.IOnFinishListener? onFinishListener = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.HelperClass.HintCase.ContentHolderAnimator.IOnFinishListener> (native_onFinishListener, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The returned animator goes back to Java as a new local reference that the Java side
			// owns.
			return JNIEnv.ToLocalJniHandle (__this.GetAnimator (view, onFinishListener));
		}

		[global::Android.Runtime.Register ("getAnimator", "(Landroid/view/View;Lcom/valsato/app/helperClass/hintCase/ContentHolderAnimator$OnFinishListener;)Landroid/animation/ValueAnimator;", "GetGetAnimator_Landroid_view_View_Lcom_valsato_app_helperClass_hintCase_ContentHolderAnimator_OnFinishListener_Handler")]
		public override unsafe global::Android.Animation.ValueAnimator? GetAnimator (global::Android.Views.View? view, global::Com.Valsato.App.HelperClass.HintCase.ContentHolderAnimator.IOnFinishListener? onFinishListener)
		{
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue ((view == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((onFinishListener == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) onFinishListener).Handle);
				// Calls the Java getAnimator on this object's peer, using the full
				// name-and-signature id.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getAnimator.(Landroid/view/View;Lcom/valsato/app/helperClass/hintCase/ContentHolderAnimator$OnFinishListener;)Landroid/animation/ValueAnimator;", this, __args);
				// TransferLocalRef makes the new wrapper own the returned local reference. A zero
				// handle yields null.
				return global::Java.Lang.Object.GetObject<global::Android.Animation.ValueAnimator> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps view and listener reachable until the call has finished with their
				// handles.
				global::System.GC.KeepAlive (view);
				global::System.GC.KeepAlive (onFinishListener);
			}
		}

		/// <summary>
		/// Ties the JNI class name to this managed type. JniPeerType and ManagedPeerType above both
		/// come from this object.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/valsato/app/helperClass/hintCase/contentholderanimators/SlideOutFromRightContentHolderAnimator", typeof (SlideOutFromRightContentHolderAnimator));
	}
}
