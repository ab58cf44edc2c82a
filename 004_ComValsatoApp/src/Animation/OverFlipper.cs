/*
 * Wraps a Java object that implements the OverFlipper interface, so C# code can use it through
 * IOverFlipper when no more specific managed type matches. The constructor first checks with
 * Validate that the object implements the interface, then keeps a global reference to the object's
 * own runtime class in class_ref. Each member looks up its Java method ID against that class on
 * first use, stores it in a per-instance field and calls it virtually, so the Java implementation
 * gives the result. Dispose frees the class reference, and the static n_ methods route Java calls
 * into any managed IOverFlipper.
 */
using System;
using Android.Animation;
using Android.Runtime;
using Android.Views;
using Android.Graphics;
using Android.Views.Animations;
using Java.Interop;
using Java.Lang;

namespace Com.Valsato.App.Animation
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.valsato.app.animation']/interface[@name='OverFlipper']"
    [global::Android.Runtime.Register("com/valsato/app/animation/OverFlipper", DoNotGenerateAcw=true)]
    internal class IOverFlipperInvoker : global::Java.Lang.Object, global::Com.Valsato.App.Animation.IOverFlipper
    {
        /// <summary>
        /// Names the Java interface. Here it supplies the interface class and the managed peer
        /// type, while method calls go through JNIEnv directly.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/valsato/app/animation/OverFlipper", typeof (IOverFlipperInvoker));

        /// <summary>
        /// Global reference to this object's concrete Java class, owned by this instance. It is
        /// created in the constructor and released in Dispose.
        /// </summary>
        IntPtr class_ref;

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
            // The threshold here is the object's own class, not the interface class held in
            // _members.
            get { return class_ref; }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "CA1908:AvoidTypeNamesInParameters", Justification="Required to match managed API")]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        static IntPtr java_class_ref {
            // The interface class itself. Validate uses it for the instance-of check.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public static global::Com.Valsato.App.Animation.IOverFlipper? GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            // Returns the managed object for a Java handle, reusing an existing peer or making a
            // new wrapper. The transfer value says whether ownership of the handle passes to it.
            return global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Animation.IOverFlipper> (handle, transfer);
        }

        static IntPtr Validate (IntPtr handle)
        {
            // Runs before the base constructor takes the handle. An object that does not implement
            // the interface fails here with an InvalidCastException naming its Java class, instead
            // of failing later at a method lookup.
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException ($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance (handle)}' to type 'com.valsato.app.animation.OverFlipper'.");
            return handle;
        }

        protected override void Dispose (bool disposing)
        {
            // Deletes the global reference at most once. Setting the field to zero afterwards
            // makes a repeated Dispose skip the delete.
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        public IOverFlipperInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            // GetObjectClass returns a local reference that is valid only in the current native
            // frame. It is promoted to a global reference for later method lookups, and the local
            // one is freed at once.
            IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
            this.class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }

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
            // Java's this is resolved as IOverFlipper, so any managed implementation of the
            // interface can answer, not only this wrapper.
            global::Com.Valsato.App.Animation.IOverFlipper __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Animation.IOverFlipper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.TotalOverFlip;
        }
#pragma warning restore 0169

        /// <summary>
        /// Per-instance method ID, zero until the first read. JNI method IDs stay valid while the
        /// class stays loaded, and class_ref keeps it loaded.
        /// </summary>
        IntPtr id_getTotalOverFlip;
        public float TotalOverFlip {
            get {
                if (id_getTotalOverFlip == IntPtr.Zero)
                    id_getTotalOverFlip = JNIEnv.GetMethodID (class_ref, "getTotalOverFlip", "()F");
                // CallFloatMethod dispatches virtually, so the concrete Java class's
                // getTotalOverFlip runs.
                return JNIEnv.CallFloatMethod (((global::Java.Lang.Object) this).Handle, id_getTotalOverFlip);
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

        static float n_Calculate_FFF (IntPtr jnienv, IntPtr native__this, float p0, float p1, float p2)
        {
            // p0 to p2 arrive in Java's parameter order and are passed on unchanged.
            global::Com.Valsato.App.Animation.IOverFlipper __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Animation.IOverFlipper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.Calculate (p0, p1, p2);
        }
#pragma warning restore 0169

        IntPtr id_calculate_FFF;
        public unsafe float Calculate (float p0, float p1, float p2)
        {
            // The lookup by name calculate and signature (FFF)F runs against the object's own
            // class, and only the first call pays for it.
            if (id_calculate_FFF == IntPtr.Zero)
                id_calculate_FFF = JNIEnv.GetMethodID (class_ref, "calculate", "(FFF)F");
            // The JValue slots must follow the Java parameter order, since nothing is matched by
            // name.
            JValue* __args = stackalloc JValue [3];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);
            __args [2] = new JValue (p2);
            return JNIEnv.CallFloatMethod (((global::Java.Lang.Object) this).Handle, id_calculate_FFF, __args);
        }

        static Delegate? cb_draw_Landroid_graphics_Canvas_;
#pragma warning disable 0169
        static Delegate GetDraw_Landroid_graphics_Canvas_Handler ()
        {
            if (cb_draw_Landroid_graphics_Canvas_ == null)
                cb_draw_Landroid_graphics_Canvas_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Draw_Landroid_graphics_Canvas_);
            return cb_draw_Landroid_graphics_Canvas_;
        }

        static bool n_Draw_Landroid_graphics_Canvas_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Valsato.App.Animation.IOverFlipper __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Animation.IOverFlipper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The Canvas wrapper is made without taking ownership of the reference Java passed in.
            global::Android.Graphics.Canvas p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Canvas> (native_p0, JniHandleOwnership.DoNotTransfer)!;
            return __this.Draw (p0);
        }
#pragma warning restore 0169

        IntPtr id_draw_Landroid_graphics_Canvas_;
        public unsafe bool Draw (global::Android.Graphics.Canvas? p0)
        {
            if (id_draw_Landroid_graphics_Canvas_ == IntPtr.Zero)
                id_draw_Landroid_graphics_Canvas_ = JNIEnv.GetMethodID (class_ref, "draw", "(Landroid/graphics/Canvas;)Z");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            // Returns the Java boolean unchanged; the wrapper adds no logic of its own.
            return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_draw_Landroid_graphics_Canvas_, __args);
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
            global::Com.Valsato.App.Animation.IOverFlipper __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Animation.IOverFlipper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.OverFlipEnded ();
        }
#pragma warning restore 0169

        IntPtr id_overFlipEnded;
        public void OverFlipEnded ()
        {
            // Same lazy-ID pattern as the other members. The lookup for overFlipEnded with
            // signature "()V" happens once per instance.
            if (id_overFlipEnded == IntPtr.Zero)
                id_overFlipEnded = JNIEnv.GetMethodID (class_ref, "overFlipEnded", "()V");
            JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_overFlipEnded);
        }

    }
}
