/*
 * Wraps a Java object of com/valsato/app/interfaces/AsyncTaskCompleteListener so managed code can
 * send it task-complete and task-error notifications, each carrying one object and two ints. It
 * also provides static callbacks through which Java calls reach a managed listener. Construction
 * validates the handle and holds a global reference to its class. Both method IDs are resolved
 * against that class on first use and cached per instance, and Dispose frees the reference.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Valsato.App.Interfaces
{
    [Register("com/valsato/app/interfaces/AsyncTaskCompleteListener", DoNotGenerateAcw = true)]
    internal class IAsyncTaskCompleteListenerInvoker : Java.Lang.Object, IAsyncTaskCompleteListener
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("com/valsato/app/interfaces/AsyncTaskCompleteListener", typeof(IAsyncTaskCompleteListenerInvoker));

        /// <summary>
        /// Owned by this instance; it serves both for method lookup and as ThresholdClass, and
        /// Dispose releases it.
        /// </summary>
        IntPtr class_ref;

        static Delegate cb_onTaskComplete_Ljava_lang_Object_II;
        IntPtr id_onTaskComplete_Ljava_lang_Object_II;
        static Delegate cb_onTaskError_Ljava_lang_Object_II;
        IntPtr id_onTaskError_Ljava_lang_Object_II;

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

        public static IAsyncTaskCompleteListener GetObject(IntPtr handle, JniHandleOwnership transfer)
        {
            return Java.Lang.Object.GetObject<IAsyncTaskCompleteListener>(handle, transfer);
        }

        /// <summary>
        /// Evaluated as the base-constructor argument, before any field is set, so an object of the
        /// wrong Java type is rejected with InvalidCastException before it is wrapped.
        /// </summary>
        static IntPtr Validate(IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                throw new InvalidCastException("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance(handle) + "' to type 'com.valsato.app.interfaces.AsyncTaskCompleteListener'.");
            return handle;
        }

        protected override void Dispose(bool disposing)
        {
            if (class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef(class_ref);
            class_ref = IntPtr.Zero;
            base.Dispose(disposing);
        }

        public IAsyncTaskCompleteListenerInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
        {
            IntPtr local_ref = JNIEnv.GetObjectClass(Handle);
            class_ref = JNIEnv.NewGlobalRef(local_ref);
            JNIEnv.DeleteLocalRef(local_ref);
        }

        /// <summary>
        /// Builds the onTaskComplete delegate once, on the first request, and reuses it for every
        /// instance afterwards.
        /// </summary>
        static Delegate GetOnTaskComplete_Ljava_lang_Object_IIHandler()
        {
            if (cb_onTaskComplete_Ljava_lang_Object_II == null)
                cb_onTaskComplete_Ljava_lang_Object_II = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLII_V(n_OnTaskComplete_Ljava_lang_Object_II));
            return cb_onTaskComplete_Ljava_lang_Object_II;
        }

        /// <summary>
        /// Java-to-managed path: both the receiver and the object argument are looked up with
        /// DoNotTransfer, so the Java caller keeps ownership of its references while the managed
        /// listener receives p0, p1 and p2.
        /// </summary>
        static void n_OnTaskComplete_Ljava_lang_Object_II(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
        {
            var __this = Java.Lang.Object.GetObject<IAsyncTaskCompleteListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = Java.Lang.Object.GetObject<Java.Lang.Object>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnTaskComplete(p0, p1, p2);
        }

        public unsafe void OnTaskComplete(Java.Lang.Object p0, int p1, int p2)
        {
            // Signature (Ljava/lang/Object;II)V means one object and two ints in, and nothing
            // returned.
            if (id_onTaskComplete_Ljava_lang_Object_II == IntPtr.Zero)
                id_onTaskComplete_Ljava_lang_Object_II = JNIEnv.GetMethodID(class_ref, "onTaskComplete", "(Ljava/lang/Object;II)V");
            // Makes a local reference for p0 that Java only borrows during the call; it is deleted
            // right after CallVoidMethod so repeated calls do not fill up the local reference
            // table.
            IntPtr native_p0 = JNIEnv.ToLocalJniHandle(p0);
            // The argument order must match the signature: the object first, then p1, then p2.
            JValue* __args = stackalloc JValue[3];
            __args[0] = new JValue(native_p0);
            __args[1] = new JValue(p1);
            __args[2] = new JValue(p2);
            JNIEnv.CallVoidMethod(Handle, id_onTaskComplete_Ljava_lang_Object_II, __args);
            JNIEnv.DeleteLocalRef(native_p0);
        }

        static Delegate GetOnTaskError_Ljava_lang_Object_IIHandler()
        {
            if (cb_onTaskError_Ljava_lang_Object_II == null)
                cb_onTaskError_Ljava_lang_Object_II = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLII_V(n_OnTaskError_Ljava_lang_Object_II));
            return cb_onTaskError_Ljava_lang_Object_II;
        }

        /// <summary>
        /// Same routing as the completion callback, but it ends in OnTaskError on the managed
        /// listener.
        /// </summary>
        static void n_OnTaskError_Ljava_lang_Object_II(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
        {
            var __this = Java.Lang.Object.GetObject<IAsyncTaskCompleteListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = Java.Lang.Object.GetObject<Java.Lang.Object>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnTaskError(p0, p1, p2);
        }

        public unsafe void OnTaskError(Java.Lang.Object p0, int p1, int p2)
        {
            if (id_onTaskError_Ljava_lang_Object_II == IntPtr.Zero)
                id_onTaskError_Ljava_lang_Object_II = JNIEnv.GetMethodID(class_ref, "onTaskError", "(Ljava/lang/Object;II)V");
            // Same local-reference lifetime as in OnTaskComplete: created just before the call and
            // deleted right after it.
            IntPtr native_p0 = JNIEnv.ToLocalJniHandle(p0);
            JValue* __args = stackalloc JValue[3];
            __args[0] = new JValue(native_p0);
            __args[1] = new JValue(p1);
            __args[2] = new JValue(p2);
            JNIEnv.CallVoidMethod(Handle, id_onTaskError_Ljava_lang_Object_II, __args);
            JNIEnv.DeleteLocalRef(native_p0);
        }
    }
}
