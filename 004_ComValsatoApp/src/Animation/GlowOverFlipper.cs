/*
 * Exposes a Java over-flip effect object to C# through JNI. Each public member forwards to the
 * Java method named in its Register attribute. Each static n_ method carries calls the other way,
 * from Java into the managed object, so a C# subclass can override TotalOverFlip, Calculate, Draw
 * and OverFlipEnded. All calls go through the one static _members table, which holds the Java
 * class and caches method lookups keyed by "name.signature". An instance comes either from the
 * public constructor, which creates a Java object with a FlipView argument, or from the protected
 * handle constructor, which wraps a Java object that already exists.
 */
using System;
using Android.Animation;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Graphics;
using Android.Views.Animations;
using Java.Interop;
using Java.Lang;

namespace Com.Valsato.App.Animation
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.valsato.app.animation']/class[@name='GlowOverFlipper']"
    [global::Android.Runtime.Register("com/valsato/app/animation/GlowOverFlipper", DoNotGenerateAcw=true)]
    public class GlowOverFlipper : global::Java.Lang.Object, global::Com.Valsato.App.Animation.IOverFlipper
    {
        /// <summary>
        /// Shared by every instance and member. It binds the Java class name to this managed type,
        /// and each id string passed to it selects and caches one Java member.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/valsato/app/animation/GlowOverFlipper", typeof (GlowOverFlipper));

        internal static new IntPtr class_ref {
            get {
                // Handle of the Java class held by _members, so it is the same value for every
                // instance.
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "CA1908:AvoidTypeNamesInParameters", Justification="Required to match managed API")]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType let the Invoke* calls tell whether the object is
        /// exactly this type or a managed subclass. For a subclass, the Java method is called
        /// non-virtually, so a C# override that calls base does not loop back into itself.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "CA1908:AvoidTypeNamesInParameters", Justification="Required to match managed API")]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "CA1908:AvoidTypeNamesInParameters", Justification="Required to match managed API")]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps a Java object that already exists, for example one handed over from Java, without
        /// running a Java constructor. The transfer value says whether the wrapper takes ownership
        /// of the reference.
        /// </summary>
        protected GlowOverFlipper(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.valsato.app.animation']/class[@name='GlowOverFlipper']/constructor[@name='GlowOverFlipper' and count(parameter)=1 and parameter[1][@type='com.valsato.app.animation.FlipView']]"
        [Register (".ctor", "(Lcom/valsato/app/animation/FlipView;)V", "")]
        public unsafe GlowOverFlipper (global::Com.Valsato.App.Animation.FlipView? v) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "(Lcom/valsato/app/animation/FlipView;)V";

            // A nonzero Handle means the Java object already exists and this peer is being
            // attached to it. In that case creating a second Java object would be wrong, so the
            // constructor returns early.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // The stack-allocated argument array lasts only for this call. Its single slot
                // holds the FlipView, which may be null.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (v);
                // Passing GetType() lets a managed subclass get its own Java class instantiated.
                // Start and Finish together allocate and construct the Java object, and SetHandle
                // takes over the returned local reference as this object's handle.
                var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
            } finally {
                // Keeps v reachable until the JNI calls are done, so its Java object is not
                // collected while its handle is still in use.
                GC.KeepAlive (v);
            }
        }

        /// <summary>
        /// Delegate for the Java-to-C# path of getTotalOverFlip. It is created on first request and
        /// reused afterwards.
        /// </summary>
        static Delegate? cb_getTotalOverFlip;

#pragma warning disable 0169
        /// <summary>
        /// Named in the Register attribute on TotalOverFlip. It is requested when native methods
        /// are registered for a managed subclass, and it wraps n_GetTotalOverFlip for use at the
        /// JNI boundary.
        /// </summary>
        static Delegate GetGetTotalOverFlipHandler ()
        {
            if (cb_getTotalOverFlip == null)
                cb_getTotalOverFlip = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetTotalOverFlip);
            return cb_getTotalOverFlip;
        }

        static float n_GetTotalOverFlip (IntPtr jnienv, IntPtr native__this)
        {
            // Finds or creates the managed peer for Java's this without taking ownership of the
            // reference. It then reads the virtual property, so a C# override is what answers
            // Java.
            global::Com.Valsato.App.Animation.GlowOverFlipper __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Animation.GlowOverFlipper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.TotalOverFlip;
        }
#pragma warning restore 0169

        /// <summary>
        /// Read from the Java getter on every access; the value is not cached on the managed side.
        /// </summary>
        public virtual unsafe float TotalOverFlip {
            [global::Android.Runtime.Register ("getTotalOverFlip", "()F", "GetGetTotalOverFlipHandler")]
            get {
                const string __id = "getTotalOverFlip.()F";
                // Passing null as the argument array matches the "()F" signature, which has no
                // parameters and a float result.
                var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
                return __rm;
            }
        }

        static Delegate? cb_calculate_FFF;

#pragma warning disable 0169
        static Delegate GetCalculate_FFFHandler ()
        {
            if (cb_calculate_FFF == null)
                cb_calculate_FFF = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, float, float, float>) n_Calculate_FFF);
            return cb_calculate_FFF;
        }

        /// <summary>
        /// Java passes the three floats by value, and they reach the managed Calculate unchanged
        /// and in the same order.
        /// </summary>
        static float n_Calculate_FFF (IntPtr jnienv, IntPtr native__this, float flipDistance, float minFlipDistance, float maxFlipDistance)
        {
            global::Com.Valsato.App.Animation.GlowOverFlipper __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Animation.GlowOverFlipper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.Calculate (flipDistance, minFlipDistance, maxFlipDistance);
        }
#pragma warning restore 0169

        [global::Android.Runtime.Register ("calculate", "(FFF)F", "GetCalculate_FFFHandler")]
        public virtual unsafe float Calculate (float flipDistance, float minFlipDistance, float maxFlipDistance)
        {
            // The id must match the Java method exactly: the name calculate, three float
            // parameters (FFF) and a float result (F).
            const string __id = "calculate.(FFF)F";
            try {
                // The slot order has to follow the Java parameter order: 0 is flipDistance, 1 is
                // minFlipDistance, 2 is maxFlipDistance.
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (flipDistance);
                __args [1] = new JniArgumentValue (minFlipDistance);
                __args [2] = new JniArgumentValue (maxFlipDistance);
                var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, __args);
                return __rm;
            } finally {
            }
        }

        static Delegate? cb_draw_Landroid_graphics_Canvas_;

#pragma warning disable 0169
        static Delegate GetDraw_Landroid_graphics_Canvas_Handler ()
        {
            if (cb_draw_Landroid_graphics_Canvas_ == null)
                cb_draw_Landroid_graphics_Canvas_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Draw_Landroid_graphics_Canvas_);
            return cb_draw_Landroid_graphics_Canvas_;
        }

        static bool n_Draw_Landroid_graphics_Canvas_ (IntPtr jnienv, IntPtr native__this, IntPtr native_c)
        {
            global::Com.Valsato.App.Animation.GlowOverFlipper __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Animation.GlowOverFlipper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The Canvas is wrapped without owning its reference, and it is null when Java passed
            // null.
            global::Android.Graphics.Canvas? c = global::Java.Lang.Object.GetObject<global::Android.Graphics.Canvas> (native_c, JniHandleOwnership.DoNotTransfer);
            return __this.Draw (c);
        }
#pragma warning restore 0169

        [global::Android.Runtime.Register ("draw", "(Landroid/graphics/Canvas;)Z", "GetDraw_Landroid_graphics_Canvas_Handler")]
        public virtual unsafe bool Draw (global::Android.Graphics.Canvas? c)
        {
            const string __id = "draw.(Landroid/graphics/Canvas;)Z";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (c);
                // Returns the Java method's boolean unchanged; what true means is decided on the
                // Java side.
                var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
                return __rm;
            } finally {
                // Holds c alive until the Java draw call has returned.
                GC.KeepAlive (c);
            }
        }

        static Delegate? cb_overFlipEnded;

#pragma warning disable 0169
        static Delegate GetOverFlipEndedHandler ()
        {
            if (cb_overFlipEnded == null)
                cb_overFlipEnded = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OverFlipEnded);
            return cb_overFlipEnded;
        }

        static void n_OverFlipEnded (IntPtr jnienv, IntPtr native__this)
        {
            // Looks up the managed peer for Java's this and runs the virtual OverFlipEnded, so a
            // subclass override receives the Java call.
            global::Com.Valsato.App.Animation.GlowOverFlipper __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Animation.GlowOverFlipper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.OverFlipEnded ();
        }
#pragma warning restore 0169

        [global::Android.Runtime.Register ("overFlipEnded", "()V", "GetOverFlipEndedHandler")]
        public virtual unsafe void OverFlipEnded ()
        {
            const string __id = "overFlipEnded.()V";
            try {
                // A void call with no arguments. A Java exception raised inside it surfaces here
                // as a managed exception.
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
            } finally {
            }
        }

    }
}
