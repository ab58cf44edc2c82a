/*
 * Wraps the Java class com/valsato/app/animation/FlipAnimation, an Android Animation subclass, so
 * managed code can construct it, read and write its static boolean field, and call its reverse
 * method over JNI. Every member goes through the one static _members peer table, which looks up
 * Java fields, constructors and methods by name plus JNI signature. The constructor creates the
 * Java object and binds its handle to the new managed instance. Reverse forwards a call from
 * managed code to Java. n_Reverse is the route for calls in the other direction, from Java back to
 * the managed Reverse.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Android.Views.Animations;
using Java.Interop;

namespace Com.Valsato.App.Animation
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.valsato.app.animation']/class[@name='FlipAnimation']"
	[global::Android.Runtime.Register ("com/valsato/app/animation/FlipAnimation", DoNotGenerateAcw=true)]
	public class FlipAnimation : global::Android.Views.Animations.Animation
	{
		// Metadata.xml XPath field reference: path="/api/package[@name='com.valsato.app.animation']/class[@name='FlipAnimation']/field[@name='isChangeViewagain']"
		[Register ("isChangeViewagain")]
		public static bool IsChangeViewagain {
			// The id is the field name plus ".Z", the JNI type code for boolean. The value lives
			// on the Java class, so every instance and every Java caller sees the same flag.
			get {
				const string __id = "isChangeViewagain.Z";
				var __v = _members.StaticFields.GetBooleanValue (__id);
				return __v;
			}
			// Writes straight into the Java static field, so Java code in this class sees the new
			// value at once.
			set {
				const string __id = "isChangeViewagain.Z";

				_members.StaticFields.SetValue (__id, value);
			}
		}

		/// <summary>
		/// Raw JNI class reference held by _members.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Java.Lang.Object machinery this class's peer table, so its lookups
		/// resolve against FlipAnimation rather than the parent Animation class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The interop layer compares the instance's runtime type against this class and type when
		/// it dispatches virtual Java calls.
		/// </summary>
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
		/// Wraps a Java object that already exists. The transfer argument decides whether this
		/// wrapper takes over the given reference.
		/// </summary>
		protected FlipAnimation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Static peer table shared by all members. It ties the Java class name to this managed
		/// type.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/valsato/app/animation/FlipAnimation", typeof (FlipAnimation));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.valsato.app.animation']/class[@name='FlipAnimation']/constructor[@name='FlipAnimation' and count(parameter)=4 and parameter[1][@type='android.view.View'] and parameter[2][@type='android.view.View'] and parameter[3][@type='boolean'] and parameter[4][@type='com.valsato.app.interfaces.AnimationInterfaceClass']]"
		[Register (".ctor", "(Landroid/view/View;Landroid/view/View;ZLcom/valsato/app/interfaces/AnimationInterfaceClass;)V", "")]
		public unsafe FlipAnimation (global::Android.Views.View fromView, global::Android.Views.View toView, bool isRound, global::Com.Valsato.App.Interfaces.IAnimationInterfaceClass? _animationContext) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object is already attached. Returning here avoids
			// creating a second one.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The four arguments go in the same order as the JNI signature. A null view or
				// context becomes IntPtr.Zero, which Java receives as null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((fromView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) fromView).Handle);
				__args [1] = new JniArgumentValue ((toView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) toView).Handle);
				__args [2] = new JniArgumentValue (isRound);
				__args [3] = new JniArgumentValue ((_animationContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _animationContext).Handle);
				const string __id = "(Landroid/view/View;Landroid/view/View;ZLcom/valsato/app/interfaces/AnimationInterfaceClass;)V";
				// GetType() is passed rather than this class, so a managed subclass is created as
				// its own type.
				var __ptr = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				// Binds the new local reference to this instance before the finish step, so the
				// object owns its Java peer when construction completes.
				SetHandle (__ptr.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps the argument wrappers alive until the JNI call has returned. Without this,
				// the GC could collect them after their handles were read into __args, and those
				// handles could become invalid mid-call.
				global::System.GC.KeepAlive (fromView);
				global::System.GC.KeepAlive (toView);
				global::System.GC.KeepAlive (_animationContext);
			}
		}

		/// <summary>
		/// Cached delegate for n_Reverse, built on first request and then reused.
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
		/// Turns the raw JNI this pointer into its managed wrapper without taking ownership
		/// (DoNotTransfer). It then calls the virtual Reverse, so a managed override runs.
		/// </summary>
		static void n_Reverse (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valsato.App.Animation.FlipAnimation __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Animation.FlipAnimation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Reverse ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.animation']/class[@name='FlipAnimation']/method[@name='reverse' and count(parameter)=0]"
		[Register ("reverse", "()V", "GetReverseHandler")]
		public virtual unsafe void Reverse ()
		{
			// Method name plus signature: no parameters, void return. Args are null because there
			// are none. The call dispatches virtually on the Java side.
			const string __id = "reverse.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}
	}
}
