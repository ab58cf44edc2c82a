/*
 * Exposes a Java over-flip effect object, built with no arguments, to C# through JNI. Its public
 * members call the Java methods named in their Register attributes. The static n_ methods route
 * Java calls back into the managed object, so C# subclasses can override TotalOverFlip, Calculate,
 * Draw and OverFlipEnded. The static _members table holds the Java class and caches each method
 * lookup by its "name.signature" id.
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
    // Metadata.xml XPath class reference: path="/api/package[@name='com.valsato.app.animation']/class[@name='RubberBandOverFlipper']"
    [global::Android.Runtime.Register("com/valsato/app/animation/RubberBandOverFlipper", DoNotGenerateAcw=true)]
    public class RubberBandOverFlipper : global::Java.Lang.Object, global::Com.Valsato.App.Animation.IOverFlipper
    {
        /// <summary>
        /// Shared by every instance; its id strings pick which Java member to look up and cache.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/valsato/app/animation/RubberBandOverFlipper", typeof (RubberBandOverFlipper));

        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "CA1908:AvoidTypeNamesInParameters", Justification="Required to match managed API")]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "CA1908:AvoidTypeNamesInParameters", Justification="Required to match managed API")]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override IntPtr ThresholdClass {
            // ThresholdClass and ThresholdType let the Invoke* calls call the Java method
            // non-virtually for a managed subclass, so an override that calls base does not
            // recurse.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "CA1908:AvoidTypeNamesInParameters", Justification="Required to match managed API")]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java object, for example one passed in from Java. No Java constructor
        /// runs, and transfer decides who owns the reference.
        /// </summary>
        protected RubberBandOverFlipper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.valsato.app.animation']/class[@name='RubberBandOverFlipper']/constructor[@name='RubberBandOverFlipper' and count(parameter)=0]"
        [Register (".ctor", "()V", "")]
        public unsafe RubberBandOverFlipper () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero Handle means a Java object is already attached to this peer, so creating
            // another must be skipped.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // No arguments are passed, matching the "()V" constructor. GetType() lets a
                // managed subclass instantiate its own Java class, and SetHandle adopts the
                // returned local reference.
                var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
            } finally {
            }
        }

        /// <summary>
        /// Lazily built delegate that lets Java call getTotalOverFlip on a managed subclass; it is
        /// created once and then reused.
        /// </summary>
        static Delegate? cb_getTotalOverFlip;

#pragma warning disable 0169
        static Delegate GetGetTotalOverFlipHandler ()
        {
            if (cb_getTotalOverFlip == null)
                cb_getTotalOverFlip = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetTotalOverFlip);
            return cb_getTotalOverFlip;
        }

        static float n_GetTotalOverFlip (IntPtr jnienv, IntPtr native__this)
        {
            // Finds or creates the managed peer for Java's this without owning the reference, then
            // reads the virtual property so an override answers.
            global::Com.Valsato.App.Animation.RubberBandOverFlipper __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Animation.RubberBandOverFlipper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.TotalOverFlip;
        }
#pragma warning restore 0169

        /// <summary>
        /// Asks Java on every read; the value is not stored here.
        /// </summary>
        public virtual unsafe float TotalOverFlip {
            [global::Android.Runtime.Register ("getTotalOverFlip", "()F", "GetGetTotalOverFlipHandler")]
            get {
                const string __id = "getTotalOverFlip.()F";
                // The id "getTotalOverFlip.()F" is a getter with no parameters and a float result,
                // so no argument array is passed.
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
        /// The floats come from Java by value and reach the managed Calculate in the same order.
        /// </summary>
        static float n_Calculate_FFF (IntPtr jnienv, IntPtr native__this, float flipDistance, float minFlipDistance, float maxFlipDistance)
        {
            global::Com.Valsato.App.Animation.RubberBandOverFlipper __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Animation.RubberBandOverFlipper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.Calculate (flipDistance, minFlipDistance, maxFlipDistance);
        }
#pragma warning restore 0169

        [global::Android.Runtime.Register ("calculate", "(FFF)F", "GetCalculate_FFFHandler")]
        public virtual unsafe float Calculate (float flipDistance, float minFlipDistance, float maxFlipDistance)
        {
            // Name and signature must match the Java method: three floats in, one float out.
            const string __id = "calculate.(FFF)F";
            try {
                // Slot 0 holds flipDistance, slot 1 minFlipDistance and slot 2 maxFlipDistance,
                // following the Java parameter order.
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
            global::Com.Valsato.App.Animation.RubberBandOverFlipper __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Animation.RubberBandOverFlipper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Wraps the Java Canvas without owning its reference, and gives null when Java passed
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
                // The boolean comes straight from Java's draw; its meaning is set on the Java
                // side.
                var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
                return __rm;
            } finally {
                // Prevents c from being collected before the JNI call finishes using its handle.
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
            // Routes Java's overFlipEnded call to the managed virtual method, so a subclass
            // override runs.
            global::Com.Valsato.App.Animation.RubberBandOverFlipper __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Animation.RubberBandOverFlipper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.OverFlipEnded ();
        }
#pragma warning restore 0169

        [global::Android.Runtime.Register ("overFlipEnded", "()V", "GetOverFlipEndedHandler")]
        public virtual unsafe void OverFlipEnded ()
        {
            const string __id = "overFlipEnded.()V";
            try {
                // No arguments and no result. A Java exception thrown during the call comes back
                // as a managed exception.
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
            } finally {
            }
        }

    }
}
