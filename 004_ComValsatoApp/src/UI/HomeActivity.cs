/*
 * Presents the Java class com/valsato/app/ui/HomeActivity to managed code as a peer, following the
 * same pattern as the rearrange activity. Managed calls to its virtual methods invoke the Java
 * methods by JNI descriptor through _members. A managed subclass override is reached from Java
 * through a static n_ callback, whose delegate is created on first request and cached. Besides
 * click handling and a storage-permission request, it carries two database result callbacks that
 * pass a Java string and an int across the boundary.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Android.Views;
using Com.Valsato.App.Interfaces;
using Java.Interop;

namespace Com.Valsato.App.UI
{
    /// <summary>
    /// Binds to the existing Java class; DoNotGenerateAcw means no Java wrapper class is produced
    /// for this type.
    /// </summary>
    [Register("com/valsato/app/ui/HomeActivity", DoNotGenerateAcw = true)]
    public class HomeActivity : BaseActivity, View.IOnClickListener, INotifyDBListener
    {
        /// <summary>
        /// Lookup table for the Java class's members, keyed by the "name.descriptor" strings used
        /// below.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/valsato/app/ui/HomeActivity", typeof(HomeActivity));

        /// <summary>
        /// Cached callback delegates, null until their Get...Handler first runs, and held in static
        /// fields so they stay alive while JNI may call them.
        /// </summary>
        static Delegate cb_getStoragePermission;
        static Delegate cb_onClick_Landroid_view_View_;
        static Delegate cb_onDBError_Ljava_lang_String_I;
        static Delegate cb_onDBSucess_Ljava_lang_String_I;

        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers => _members;

        /// <summary>
        /// Tell the base Java.Lang.Object which Java class and managed type this peer corresponds
        /// to.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Wraps an existing Java instance; transfer decides whether this peer owns javaReference.
        /// </summary>
        protected HomeActivity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe HomeActivity() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "()V";

            // Returns early when the Java object already exists and this constructor is only
            // building its managed peer, so no second Java instance is created.
            if (Handle != IntPtr.Zero)
                return;

            // The order is required: allocate the Java object for GetType(), adopt its local
            // reference, and then run the ()V constructor with the peer bound.
            var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), null);
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(__id, this, null);
        }

        static Delegate GetGetStoragePermissionHandler()
        {
            if (cb_getStoragePermission == null)
                cb_getStoragePermission = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_GetStoragePermission));
            return cb_getStoragePermission;
        }

        /// <summary>
        /// No arguments, so only the peer is resolved before the virtual call.
        /// </summary>
        static void n_GetStoragePermission(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<HomeActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.GetStoragePermission();
        }

        /// <summary>
        /// Protected, so only this class and its subclasses can invoke Java's
        /// getStoragePermission(); nothing is returned to managed code.
        /// </summary>
        [Register("getStoragePermission", "()V", "GetGetStoragePermissionHandler")]
        protected virtual unsafe void GetStoragePermission()
        {
            const string __id = "getStoragePermission.()V";
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
        }

        static Delegate GetOnClick_Landroid_view_View_Handler()
        {
            if (cb_onClick_Landroid_view_View_ == null)
                cb_onClick_Landroid_view_View_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_OnClick_Landroid_view_View_));
            return cb_onClick_Landroid_view_View_;
        }

        static void n_OnClick_Landroid_view_View_(IntPtr jnienv, IntPtr native__this, IntPtr native_v)
        {
            // The View is wrapped without taking ownership, and a zero handle from Java becomes
            // null.
            var __this = Java.Lang.Object.GetObject<HomeActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var v = Java.Lang.Object.GetObject<View>(native_v, JniHandleOwnership.DoNotTransfer);
            __this.OnClick(v);
        }

        [Register("onClick", "(Landroid/view/View;)V", "GetOnClick_Landroid_view_View_Handler")]
        public virtual unsafe void OnClick(View v)
        {
            const string __id = "onClick.(Landroid/view/View;)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(v == null ? IntPtr.Zero : v.Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                // Keeps v alive until Java has finished with its handle.
                GC.KeepAlive(v);
            }
        }

        static Delegate GetOnDBError_Ljava_lang_String_IHandler()
        {
            if (cb_onDBError_Ljava_lang_String_I == null)
                cb_onDBError_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLI_V(n_OnDBError_Ljava_lang_String_I));
            return cb_onDBError_Ljava_lang_String_I;
        }

        static void n_OnDBError_Ljava_lang_String_I(IntPtr jnienv, IntPtr native__this, IntPtr native_err, int clientServiceType)
        {
            var __this = Java.Lang.Object.GetObject<HomeActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Copies the Java error text into a managed string without taking ownership of
            // native_err, which Java still owns.
            var err = JNIEnv.GetString(native_err, JniHandleOwnership.DoNotTransfer);
            __this.OnDBError(err, clientServiceType);
        }

        [Register("onDBError", "(Ljava/lang/String;I)V", "GetOnDBError_Ljava_lang_String_IHandler")]
        public virtual unsafe void OnDBError(string err, int clientServiceType)
        {
            const string __id = "onDBError.(Ljava/lang/String;I)V";
            // Creates a fresh local Java string for the call. It is deleted in finally even if the
            // call throws, and deleting the local reference does not affect any reference Java
            // keeps for itself.
            IntPtr native_err = JNIEnv.NewString(err);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_err);
                // clientServiceType goes second as a plain int, matching the (Ljava/lang/String;I)
                // descriptor.
                __args[1] = new JniArgumentValue(clientServiceType);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_err);
            }
        }

        static Delegate GetOnDBSucess_Ljava_lang_String_IHandler()
        {
            if (cb_onDBSucess_Ljava_lang_String_I == null)
                cb_onDBSucess_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLI_V(n_OnDBSucess_Ljava_lang_String_I));
            return cb_onDBSucess_Ljava_lang_String_I;
        }

        static void n_OnDBSucess_Ljava_lang_String_I(IntPtr jnienv, IntPtr native__this, IntPtr native_res, int clientServiceType)
        {
            var __this = Java.Lang.Object.GetObject<HomeActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Mirrors n_OnDBError: the result text is copied into a managed string and the int is
            // passed through unchanged.
            var res = JNIEnv.GetString(native_res, JniHandleOwnership.DoNotTransfer);
            __this.OnDBSucess(res, clientServiceType);
        }

        [Register("onDBSucess", "(Ljava/lang/String;I)V", "GetOnDBSucess_Ljava_lang_String_IHandler")]
        public virtual unsafe void OnDBSucess(string res, int clientServiceType)
        {
            const string __id = "onDBSucess.(Ljava/lang/String;I)V";
            // Same local-string lifetime as OnDBError: create, pass, then delete in finally.
            IntPtr native_res = JNIEnv.NewString(res);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_res);
                __args[1] = new JniArgumentValue(clientServiceType);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_res);
            }
        }
    }
}
