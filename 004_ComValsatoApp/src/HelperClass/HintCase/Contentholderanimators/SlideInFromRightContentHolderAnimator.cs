/*
 * Wraps a Java animator class so .NET code can create it and call its getAnimator method through
 * JNI. Each constructor creates the Java object from the JNI signature that matches its arguments
 * and binds the new handle to this wrapper. GetAnimator passes the view and listener handles to
 * the Java virtual method and wraps the ValueAnimator it returns. Calls that come from Java go the
 * other way: the handler named in the Register attribute returns a cached delegate to
 * n_GetAnimator, which looks up the managed objects and calls the C# override. The static _members
 * lookup is shared by all instances and serves both directions.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Valsato.App.HelperClass.HintCase.Contentholderanimators
{
	[global::Android.Runtime.Register ("com/valsato/app/helperClass/hintCase/contentholderanimators/SlideInFromRightContentHolderAnimator", DoNotGenerateAcw=true)]
	public class SlideInFromRightContentHolderAnimator : global::Com.Valsato.App.HelperClass.HintCase.ContentHolderAnimator {
		/// <summary>
		/// Peer members for the Java class name; class_ref, ThresholdClass and ThresholdType all
		/// read from this one lookup.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/valsato/app/helperClass/hintCase/contentholderanimators/SlideInFromRightContentHolderAnimator", typeof (SlideInFromRightContentHolderAnimator));

		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object handle; transfer tells the wrapper whether it takes
		/// ownership of that reference.
		/// </summary>
		protected SlideInFromRightContentHolderAnimator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public unsafe SlideInFromRightContentHolderAnimator () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object exists, so creating a second one
			// here would leave it unbound.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// The wrapper takes ownership of the returned local reference before
			// FinishCreateInstance completes construction on the bound object.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		[Register (".ctor", "(I)V", "")]
		public unsafe SlideInFromRightContentHolderAnimator (int durationInMilliseconds) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The "(I)V" signature takes one int, which is the animation duration in milliseconds.
			const string __id = "(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (durationInMilliseconds);
			var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		/// <summary>
		/// Created on the first request, then reused for every later registration lookup.
		/// </summary>
		static Delegate? cb_getAnimator_Landroid_view_View_Lcom_valsato_app_helperClass_hintCase_ContentHolderAnimator_OnFinishListener_;
#pragma warning disable 0169
		static Delegate GetGetAnimator_Landroid_view_View_Lcom_valsato_app_helperClass_hintCase_ContentHolderAnimator_OnFinishListener_Handler ()
		{
			if (cb_getAnimator_Landroid_view_View_Lcom_valsato_app_helperClass_hintCase_ContentHolderAnimator_OnFinishListener_ == null)
				cb_getAnimator_Landroid_view_View_Lcom_valsato_app_helperClass_hintCase_ContentHolderAnimator_OnFinishListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_GetAnimator_Landroid_view_View_Lcom_valsato_app_helperClass_hintCase_ContentHolderAnimator_OnFinishListener_);
			return cb_getAnimator_Landroid_view_View_Lcom_valsato_app_helperClass_hintCase_ContentHolderAnimator_OnFinishListener_;
		}

		static IntPtr n_GetAnimator_Landroid_view_View_Lcom_valsato_app_helperClass_hintCase_ContentHolderAnimator_OnFinishListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view, IntPtr native_onFinishListener)
		{
			// DoNotTransfer is used because these references belong to the calling Java frame and
			// must not be released here.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.HelperClass.HintCase.Contentholderanimators.SlideInFromRightContentHolderAnimator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var view = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, JniHandleOwnership.DoNotTransfer);
			var onFinishListener = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.HelperClass.HintCase.ContentHolderAnimator.IOnFinishListener> (native_onFinishListener, JniHandleOwnership.DoNotTransfer);
			// The managed result is turned into a new local reference that Java receives as the
			// method's return value.
			return JNIEnv.ToLocalJniHandle (__this.GetAnimator (view, onFinishListener));
		}
#pragma warning restore 0169

		[Register ("getAnimator", "(Landroid/view/View;Lcom/valsato/app/helperClass/hintCase/ContentHolderAnimator$OnFinishListener;)Landroid/animation/ValueAnimator;", "GetGetAnimator_Landroid_view_View_Lcom_valsato_app_helperClass_hintCase_ContentHolderAnimator_OnFinishListener_Handler")]
		public override unsafe global::Android.Animation.ValueAnimator? GetAnimator (global::Android.Views.View? view, global::Com.Valsato.App.HelperClass.HintCase.ContentHolderAnimator.IOnFinishListener? onFinishListener)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null argument is passed as a zero handle, which Java sees as null.
				__args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				__args [1] = new JniArgumentValue ((onFinishListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) onFinishListener).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getAnimator.(Landroid/view/View;Lcom/valsato/app/helperClass/hintCase/ContentHolderAnimator$OnFinishListener;)Landroid/animation/ValueAnimator;", this, __args);
				// TransferLocalRef lets the returned wrapper own the local reference from the call
				// and release it later.
				return global::Java.Lang.Object.GetObject<global::Android.Animation.ValueAnimator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the argument wrappers from being collected while Java still uses their raw
				// handles during the call.
				global::System.GC.KeepAlive (view);
				global::System.GC.KeepAlive (onFinishListener);
			}
		}

	}
}
