/*
 * Wraps a Java object of com/valsato/app/interfaces/AnimationInterfaceClass so managed code can
 * call its three void methods, each taking one primitive argument. It also supplies static
 * callbacks through which Java calls reach a managed implementation. The constructor checks the
 * handle's class and holds a global reference to the object's runtime class. Each managed call
 * resolves its JNI method ID against that class on first use and caches it per instance. Dispose
 * releases the class reference before the base object is disposed.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Valsato.App.Interfaces
{
    [Register("com/valsato/app/interfaces/AnimationInterfaceClass", DoNotGenerateAcw = true)]
    internal class IAnimationInterfaceClassInvoker : Java.Lang.Object, IAnimationInterfaceClass
    {
        /// <summary>
        /// Holds the shared per-type member table; java_class_ref reads the interface's class
        /// handle from it so Validate can run its type check.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/valsato/app/interfaces/AnimationInterfaceClass", typeof(IAnimationInterfaceClassInvoker));

        /// <summary>
        /// Global reference to the runtime class of the wrapped object, which may be a subclass.
        /// Method IDs are resolved against it, and it is zero after Dispose.
        /// </summary>
        IntPtr class_ref;

        /// <summary>
        /// Callback delegates are static and shared by all instances, built the first time Java
        /// asks for them. Method IDs belong to each instance and stay zero until first used.
        /// </summary>
        static Delegate cb_changeView_Z;
        IntPtr id_changeView_Z;
        static Delegate cb_getDegrees_F;
        IntPtr id_getDegrees_F;
        static Delegate cb_isVisibleBookShadow_I;
        IntPtr id_isVisibleBookShadow_I;

        static IntPtr java_class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        public static IAnimationInterfaceClass GetObject(IntPtr handle, JniHandleOwnership transfer)
        {
            return Java.Lang.Object.GetObject<IAnimationInterfaceClass>(handle, transfer);
        }

        /// <summary>
        /// Runs inside the base-constructor argument, before the handle is adopted, so a Java
        /// object of another type throws InvalidCastException naming its actual class instead of
        /// being wrapped.
        /// </summary>
        static IntPtr Validate(IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                throw new InvalidCastException("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance(handle) + "' to type 'com.valsato.app.interfaces.AnimationInterfaceClass'.");
            return handle;
        }

        protected override void Dispose(bool disposing)
        {
            // The guard and the zeroing together make a second Dispose skip the delete instead of
            // freeing the same global reference twice.
            if (class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef(class_ref);
            class_ref = IntPtr.Zero;
            base.Dispose(disposing);
        }

        public IAnimationInterfaceClassInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
        {
            // GetObjectClass returns a local reference that is only valid in the current native
            // frame, so it is promoted to a global one and the local one is freed at once.
            IntPtr local_ref = JNIEnv.GetObjectClass(Handle);
            class_ref = JNIEnv.NewGlobalRef(local_ref);
            JNIEnv.DeleteLocalRef(local_ref);
        }

        static Delegate GetChangeView_ZHandler()
        {
            if (cb_changeView_Z == null)
                cb_changeView_Z = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPZ_V(n_ChangeView_Z));
            return cb_changeView_Z;
        }

        /// <summary>
        /// Entry point from Java: finds the managed peer without taking ownership of the handle and
        /// forwards the flag to its ChangeView.
        /// </summary>
        static void n_ChangeView_Z(IntPtr jnienv, IntPtr native__this, bool p0)
        {
            var __this = Java.Lang.Object.GetObject<IAnimationInterfaceClass>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.ChangeView(p0);
        }

        public unsafe void ChangeView(bool p0)
        {
            // "(Z)V" is the JNI signature for one boolean in and void out; the lookup happens only
            // on the first call.
            if (id_changeView_Z == IntPtr.Zero)
                id_changeView_Z = JNIEnv.GetMethodID(class_ref, "changeView", "(Z)V");
            // One JValue for each Java parameter, on the stack so nothing needs to be freed after
            // the call.
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(p0);
            JNIEnv.CallVoidMethod(Handle, id_changeView_Z, __args);
        }

        static Delegate GetGetDegrees_FHandler()
        {
            if (cb_getDegrees_F == null)
                cb_getDegrees_F = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPF_V(n_GetDegrees_F));
            return cb_getDegrees_F;
        }

        /// <summary>
        /// Same route as n_ChangeView_Z: the float from Java is passed unchanged to the managed
        /// GetDegrees.
        /// </summary>
        static void n_GetDegrees_F(IntPtr jnienv, IntPtr native__this, float p0)
        {
            var __this = Java.Lang.Object.GetObject<IAnimationInterfaceClass>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.GetDegrees(p0);
        }

        public unsafe void GetDegrees(float p0)
        {
            // Signature "(F)V" is one float in and nothing returned; the method ID is cached like
            // the others.
            if (id_getDegrees_F == IntPtr.Zero)
                id_getDegrees_F = JNIEnv.GetMethodID(class_ref, "getDegrees", "(F)V");
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(p0);
            JNIEnv.CallVoidMethod(Handle, id_getDegrees_F, __args);
        }

        static Delegate GetIsVisibleBookShadow_IHandler()
        {
            if (cb_isVisibleBookShadow_I == null)
                cb_isVisibleBookShadow_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPI_V(n_IsVisibleBookShadow_I));
            return cb_isVisibleBookShadow_I;
        }

        static void n_IsVisibleBookShadow_I(IntPtr jnienv, IntPtr native__this, int p0)
        {
            var __this = Java.Lang.Object.GetObject<IAnimationInterfaceClass>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.IsVisibleBookShadow(p0);
        }

        public unsafe void IsVisibleBookShadow(int p0)
        {
            // Signature "(I)V" is one int in; the value reaches Java unchanged.
            if (id_isVisibleBookShadow_I == IntPtr.Zero)
                id_isVisibleBookShadow_I = JNIEnv.GetMethodID(class_ref, "isVisibleBookShadow", "(I)V");
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(p0);
            JNIEnv.CallVoidMethod(Handle, id_isVisibleBookShadow_I, __args);
        }
    }
}
