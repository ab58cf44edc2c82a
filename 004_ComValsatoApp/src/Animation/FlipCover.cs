/*
 * Managed wrapper over the Java Animation subclass com/valsato/app/animation/FlipCover. It has one
 * three-argument constructor and a reverse method, both reached through the static _members peer
 * table. Construction creates the Java object and then binds its handle to this instance. Reverse
 * calls into Java, and n_Reverse carries Java calls back to the managed Reverse.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Android.Views.Animations;
using Java.Interop;

namespace Com.Valsato.App.Animation
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.valsato.app.animation']/class[@name='FlipCover']"
	[global::Android.Runtime.Register ("com/valsato/app/animation/FlipCover", DoNotGenerateAcw=true)]
	public class FlipCover : global::Android.Views.Animations.Animation
	{
		/// <summary>
		/// JNI class reference for FlipCover, read from _members.
		/// </summary>
		internal static IntPtr class_ref {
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
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference. The transfer argument controls ownership.
		/// </summary>
		protected FlipCover (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/valsato/app/animation/FlipCover", typeof (FlipCover));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.valsato.app.animation']/class[@name='FlipCover']/constructor[@name='FlipCover' and count(parameter)=3 and parameter[1][@type='android.view.View'] and parameter[2][@type='android.view.View'] and parameter[3][@type='boolean']]"
		[Register (".ctor", "(Landroid/view/View;Landroid/view/View;Z)V", "")]
		public unsafe FlipCover (global::Android.Views.View fromView, global::Android.Views.View toView, bool isRound) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already attached to this instance.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Arguments follow the signature order: two views, then the boolean. A null view
				// is passed as IntPtr.Zero.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((fromView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) fromView).Handle);
				__args [1] = new JniArgumentValue ((toView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) toView).Handle);
				__args [2] = new JniArgumentValue (isRound);
				const string __id = "(Landroid/view/View;Landroid/view/View;Z)V";
				var __ptr = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				// Takes ownership of the new local reference between the start and finish steps of
				// creation.
				SetHandle (__ptr.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps both view wrappers reachable until the JNI constructor call has finished
				// with their handles.
				global::System.GC.KeepAlive (fromView);
				global::System.GC.KeepAlive (toView);
			}
		}

		/// <summary>
		/// Delegate for n_Reverse, created lazily on first use and then cached.
		/// </summary>
		static Delegate? cb_reverse;
#pragma warning disable 0169
		static Delegate GetReverseHandler ()
		{
			if (cb_reverse == null)
				cb_reverse = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Reverse);
			return cb_reverse;
		}

		/// <summary>
		/// Looks up the managed wrapper for the Java this pointer without taking the reference,
		/// then runs the virtual Reverse.
		/// </summary>
		static void n_Reverse (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valsato.App.Animation.FlipCover __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Animation.FlipCover> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Reverse ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.animation']/class[@name='FlipCover']/method[@name='reverse' and count(parameter)=0]"
		[Register ("reverse", "()V", "GetReverseHandler")]
		public virtual unsafe void Reverse ()
		{
			// reverse with signature ()V, called virtually on the Java object with no arguments.
			const string __id = "reverse.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}
	}
}
