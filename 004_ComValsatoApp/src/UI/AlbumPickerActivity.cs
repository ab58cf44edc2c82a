/*
 * Exposes the Java activity class com/valsato/app/ui/AlbumPickerActivity to managed code, with
 * every member routed through the shared _members table. Calls from C# go through the virtual
 * wrappers, which pack their arguments into JNI values, invoke the Java method by name plus
 * signature, and then release or pin what they passed. Calls from Java reach the static n_
 * methods, which find the managed peer, convert the arguments and call the same virtual wrappers,
 * so a C# override runs. Each n_ method is reached through a delegate cached by its Get...Handler
 * method, and the Register attribute on the wrapper names that handler. The isFromReplaceCover
 * flag is read and written straight through JNI.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Database;
using Android.OS;
using Android.Provider;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.App;
using AndroidX.RecyclerView.Widget;
using Com.Valsato.App.Core;
using Com.Valsato.App.Interfaces;
using Com.Valsato.App.Models.Albums;
using Com.Valsato.App.Nowvelsdk;
using Java.Interop;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Text;

namespace Com.Valsato.App.UI
{
    /// <summary>
    /// DoNotGenerateAcw = true binds this type to a Java class that already exists under this name,
    /// so no Java wrapper class is emitted for this type itself.
    /// </summary>
    [Register("com/valsato/app/ui/AlbumPickerActivity", DoNotGenerateAcw = true)]
    public class AlbumPickerActivity : ValsatoCoreActivity, View.IOnClickListener, AlertDialogMessage.IOnAlertDialogItemClick, IAsyncTaskCompleteListener, INotifyDBListener
    {
        /// <summary>
        /// Holds the resolved Java class and its method and field lookups, and is built once per
        /// process. Every instance call, static call and field access below goes through it, so the
        /// JNI name here must match the Java class exactly.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/valsato/app/ui/AlbumPickerActivity", typeof(AlbumPickerActivity));

        /// <summary>
        /// Each of these nine caches holds the delegate for one Java-overridable method. Each stays
        /// null until its Get...Handler method first runs and then is reused for the life of the
        /// process.
        /// </summary>
        private static Delegate cb_getAlbumModel_Ljava_lang_String_Ljava_lang_String_;
        private static Delegate cb_getStoragePermission;
        private static Delegate cb_onClick_Landroid_view_View_;
        private static Delegate cb_onDBError_Ljava_lang_String_I;
        private static Delegate cb_onDBSucess_Ljava_lang_String_I;
        private static Delegate cb_onNegativeButtonClick_Landroid_view_View_;
        private static Delegate cb_onPositiveButtonClick_Landroid_view_View_;
        private static Delegate cb_onTaskComplete_Ljava_lang_Object_II;
        private static Delegate cb_onTaskError_Ljava_lang_Object_II;

        /// <summary>
        /// Backed by a Java static field, so Java code and C# code see the same value.
        /// </summary>
        [Register("isFromReplaceCover")]
        public static bool IsFromReplaceCover
        {
            // The key is the field name plus its JNI type code, where Z is boolean. Each get reads
            // the Java field again, and nothing is cached on the managed side.
            get { return _members.StaticFields.GetBooleanValue("isFromReplaceCover.Z"); }
            set { _members.StaticFields.SetValue("isFromReplaceCover.Z", value); }
        }

        internal static IntPtr class_ref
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
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Runs when the runtime wraps an existing Java instance; transfer decides whether this
        /// peer takes ownership of the passed reference.
        /// </summary>
        protected AlbumPickerActivity(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe AlbumPickerActivity()
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means the base constructor already bound a Java instance, for
            // example when Java created the object first. Creating another one here would give a
            // second, orphaned Java object.
            if (Handle != IntPtr.Zero)
                return;

            // Passing GetType() lets a managed subclass construct its own Java class rather than
            // this one. SetHandle takes over the local reference that StartCreateInstance returns,
            // and only after that does FinishCreateInstance run the Java no-argument constructor
            // on the bound object.
            JniObjectReference instance = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        private static Delegate GetGetAlbumModel_Ljava_lang_String_Ljava_lang_String_Handler()
        {
            // The first call builds the delegate around the static entry point. Later calls return
            // the same instance, which Java then holds as the native method.
            if (cb_getAlbumModel_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_getAlbumModel_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLL_L(n_GetAlbumModel_Ljava_lang_String_Ljava_lang_String_));
            return cb_getAlbumModel_Ljava_lang_String_Ljava_lang_String_;
        }

        /// <summary>
        /// Java calls this entry point with raw handles. The peer and both strings are read without
        /// taking ownership of Java's references, and the returned list is turned into a new local
        /// reference that Java receives as the method's result.
        /// </summary>
        private static IntPtr n_GetAlbumModel_Ljava_lang_String_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_alBumTitle, IntPtr native_path)
        {
            var activity = Java.Lang.Object.GetObject<AlbumPickerActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string albumTitle = JNIEnv.GetString(native_alBumTitle, JniHandleOwnership.DoNotTransfer);
            string path = JNIEnv.GetString(native_path, JniHandleOwnership.DoNotTransfer);
            // Calling the virtual method, not Java directly, means an override in a C# subclass
            // supplies the list.
            return JavaList<AlbumListModel>.ToLocalJniHandle(activity.GetAlbumModel(albumTitle, path));
        }

        [Register("getAlbumModel", "(Ljava/lang/String;Ljava/lang/String;)Ljava/util/ArrayList;", "GetGetAlbumModel_Ljava_lang_String_Ljava_lang_String_Handler")]
        public virtual unsafe IList<AlbumListModel> GetAlbumModel(string alBumTitle, string path)
        {
            // Both Java strings are local references. The finally block deletes them even when the
            // Java call throws, which keeps the local reference table from filling during repeated
            // calls.
            IntPtr nativeTitle = JNIEnv.NewString(alBumTitle);
            IntPtr nativePath = JNIEnv.NewString(path);
            try
            {
                // Arguments are laid out in the order of the Java signature: the title first, then
                // the path.
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(nativeTitle);
                args[1] = new JniArgumentValue(nativePath);
                // The Java method is looked up by name plus full signature and dispatched
                // virtually, so a Java override runs. The returned ArrayList reference is handed
                // to the managed list with TransferLocalRef, which makes the list its owner.
                JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("getAlbumModel.(Ljava/lang/String;Ljava/lang/String;)Ljava/util/ArrayList;", this, args);
                return JavaList<AlbumListModel>.FromJniHandle(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeTitle);
                JNIEnv.DeleteLocalRef(nativePath);
            }
        }

        private static Delegate GetGetStoragePermissionHandler()
        {
            if (cb_getStoragePermission == null)
                cb_getStoragePermission = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_GetStoragePermission));
            return cb_getStoragePermission;
        }

        private static void n_GetStoragePermission(IntPtr jnienv, IntPtr native__this)
        {
            var activity = Java.Lang.Object.GetObject<AlbumPickerActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The wrapper does no work itself; the call crosses back to Java.
            activity.GetStoragePermission();
        }

        [Register("getStoragePermission", "()V", "GetGetStoragePermissionHandler")]
        protected virtual unsafe void GetStoragePermission()
        {
            // The method takes no arguments, so null is passed in place of an argument array.
            _members.InstanceMethods.InvokeVirtualVoidMethod("getStoragePermission.()V", this, null);
        }

        private static Delegate GetOnClick_Landroid_view_View_Handler()
        {
            if (cb_onClick_Landroid_view_View_ == null)
                cb_onClick_Landroid_view_View_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_OnClick_Landroid_view_View_));
            return cb_onClick_Landroid_view_View_;
        }

        private static void n_OnClick_Landroid_view_View_(IntPtr jnienv, IntPtr native__this, IntPtr native_v)
        {
            // Both the activity and the clicked view come from existing Java objects, and the view
            // may be null when Java passes a null reference.
            var activity = Java.Lang.Object.GetObject<AlbumPickerActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var view = Java.Lang.Object.GetObject<View>(native_v, JniHandleOwnership.DoNotTransfer);
            activity.OnClick(view);
        }

        [Register("onClick", "(Landroid/view/View;)V", "GetOnClick_Landroid_view_View_Handler")]
        public virtual unsafe void OnClick(View v)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                // A null view is sent to Java as a null reference rather than failing on v.Handle.
                args[0] = new JniArgumentValue(v == null ? IntPtr.Zero : v.Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("onClick.(Landroid/view/View;)V", this, args);
            }
            finally
            {
                // Keeps the view's wrapper alive until the JNI call returns, so its Java reference
                // is not released while Java is still using it.
                GC.KeepAlive(v);
            }
        }

        private static Delegate GetOnDBError_Ljava_lang_String_IHandler()
        {
            if (cb_onDBError_Ljava_lang_String_I == null)
                cb_onDBError_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLI_V(n_OnDBError_Ljava_lang_String_I));
            return cb_onDBError_Ljava_lang_String_I;
        }

        private static void n_OnDBError_Ljava_lang_String_I(IntPtr jnienv, IntPtr native__this, IntPtr native_err, int clientServiceType)
        {
            var activity = Java.Lang.Object.GetObject<AlbumPickerActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The error text is copied into a managed string, and clientServiceType is passed
            // through unchanged.
            string err = JNIEnv.GetString(native_err, JniHandleOwnership.DoNotTransfer);
            activity.OnDBError(err, clientServiceType);
        }

        [Register("onDBError", "(Ljava/lang/String;I)V", "GetOnDBError_Ljava_lang_String_IHandler")]
        public virtual unsafe void OnDBError(string err, int clientServiceType)
        {
            // Same pattern as GetAlbumModel: the string is created as a local reference and
            // deleted in finally, while the int travels as a plain JNI int.
            IntPtr nativeErr = JNIEnv.NewString(err);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(nativeErr);
                args[1] = new JniArgumentValue(clientServiceType);
                _members.InstanceMethods.InvokeVirtualVoidMethod("onDBError.(Ljava/lang/String;I)V", this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeErr);
            }
        }

        private static Delegate GetOnDBSucess_Ljava_lang_String_IHandler()
        {
            if (cb_onDBSucess_Ljava_lang_String_I == null)
                cb_onDBSucess_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLI_V(n_OnDBSucess_Ljava_lang_String_I));
            return cb_onDBSucess_Ljava_lang_String_I;
        }

        private static void n_OnDBSucess_Ljava_lang_String_I(IntPtr jnienv, IntPtr native__this, IntPtr native_res, int type)
        {
            var activity = Java.Lang.Object.GetObject<AlbumPickerActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Mirrors the DB error path: the result text is copied, and the type code is forwarded
            // unchanged to the overridable method.
            string res = JNIEnv.GetString(native_res, JniHandleOwnership.DoNotTransfer);
            activity.OnDBSucess(res, type);
        }

        [Register("onDBSucess", "(Ljava/lang/String;I)V", "GetOnDBSucess_Ljava_lang_String_IHandler")]
        public virtual unsafe void OnDBSucess(string res, int type)
        {
            // Local reference for the result text, released in finally once the call returns or
            // throws.
            IntPtr nativeRes = JNIEnv.NewString(res);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(nativeRes);
                args[1] = new JniArgumentValue(type);
                _members.InstanceMethods.InvokeVirtualVoidMethod("onDBSucess.(Ljava/lang/String;I)V", this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeRes);
            }
        }

        private static Delegate GetOnNegativeButtonClick_Landroid_view_View_Handler()
        {
            if (cb_onNegativeButtonClick_Landroid_view_View_ == null)
                cb_onNegativeButtonClick_Landroid_view_View_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_OnNegativeButtonClick_Landroid_view_View_));
            return cb_onNegativeButtonClick_Landroid_view_View_;
        }

        private static void n_OnNegativeButtonClick_Landroid_view_View_(IntPtr jnienv, IntPtr native__this, IntPtr native_v)
        {
            var activity = Java.Lang.Object.GetObject<AlbumPickerActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Same callback shape as onClick, with a possibly null view.
            var view = Java.Lang.Object.GetObject<View>(native_v, JniHandleOwnership.DoNotTransfer);
            activity.OnNegativeButtonClick(view);
        }

        [Register("onNegativeButtonClick", "(Landroid/view/View;)V", "GetOnNegativeButtonClick_Landroid_view_View_Handler")]
        public virtual unsafe void OnNegativeButtonClick(View v)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                // Null views become null Java references, and KeepAlive below covers the call.
                args[0] = new JniArgumentValue(v == null ? IntPtr.Zero : v.Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("onNegativeButtonClick.(Landroid/view/View;)V", this, args);
            }
            finally
            {
                GC.KeepAlive(v);
            }
        }

        private static Delegate GetOnPositiveButtonClick_Landroid_view_View_Handler()
        {
            if (cb_onPositiveButtonClick_Landroid_view_View_ == null)
                cb_onPositiveButtonClick_Landroid_view_View_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_OnPositiveButtonClick_Landroid_view_View_));
            return cb_onPositiveButtonClick_Landroid_view_View_;
        }

        private static void n_OnPositiveButtonClick_Landroid_view_View_(IntPtr jnienv, IntPtr native__this, IntPtr native_v)
        {
            var activity = Java.Lang.Object.GetObject<AlbumPickerActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The view argument may be null, exactly as in the negative-button path.
            var view = Java.Lang.Object.GetObject<View>(native_v, JniHandleOwnership.DoNotTransfer);
            activity.OnPositiveButtonClick(view);
        }

        [Register("onPositiveButtonClick", "(Landroid/view/View;)V", "GetOnPositiveButtonClick_Landroid_view_View_Handler")]
        public virtual unsafe void OnPositiveButtonClick(View v)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(v == null ? IntPtr.Zero : v.Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("onPositiveButtonClick.(Landroid/view/View;)V", this, args);
            }
            finally
            {
                GC.KeepAlive(v);
            }
        }

        private static Delegate GetOnTaskComplete_Ljava_lang_Object_IIHandler()
        {
            if (cb_onTaskComplete_Ljava_lang_Object_II == null)
                cb_onTaskComplete_Ljava_lang_Object_II = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLII_V(n_OnTaskComplete_Ljava_lang_Object_II));
            return cb_onTaskComplete_Ljava_lang_Object_II;
        }

        private static void n_OnTaskComplete_Ljava_lang_Object_II(IntPtr jnienv, IntPtr native__this, IntPtr native_result, int serverCode, int serviceType)
        {
            var activity = Java.Lang.Object.GetObject<AlbumPickerActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The task result can be any Java object, so it is wrapped as a plain
            // Java.Lang.Object. Callers must check its type before casting, and it may be null.
            var result = Java.Lang.Object.GetObject<Java.Lang.Object>(native_result, JniHandleOwnership.DoNotTransfer);
            activity.OnTaskComplete(result, serverCode, serviceType);
        }

        [Register("onTaskComplete", "(Ljava/lang/Object;II)V", "GetOnTaskComplete_Ljava_lang_Object_IIHandler")]
        public virtual unsafe void OnTaskComplete(Java.Lang.Object result, int serverCode, int serviceType)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[3];
                // A null result is passed as a null reference; serverCode and serviceType follow
                // in signature order.
                args[0] = new JniArgumentValue(result == null ? IntPtr.Zero : result.Handle);
                args[1] = new JniArgumentValue(serverCode);
                args[2] = new JniArgumentValue(serviceType);
                _members.InstanceMethods.InvokeVirtualVoidMethod("onTaskComplete.(Ljava/lang/Object;II)V", this, args);
            }
            finally
            {
                // Keeps the result wrapper, and with it the Java reference, alive until Java has
                // finished the call.
                GC.KeepAlive(result);
            }
        }

        private static Delegate GetOnTaskError_Ljava_lang_Object_IIHandler()
        {
            if (cb_onTaskError_Ljava_lang_Object_II == null)
                cb_onTaskError_Ljava_lang_Object_II = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLII_V(n_OnTaskError_Ljava_lang_Object_II));
            return cb_onTaskError_Ljava_lang_Object_II;
        }

        private static void n_OnTaskError_Ljava_lang_Object_II(IntPtr jnienv, IntPtr native__this, IntPtr native_result, int serverCode, int clientServiceType)
        {
            var activity = Java.Lang.Object.GetObject<AlbumPickerActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Same wrapping as onTaskComplete. Only the third int carries a different parameter
            // name, and the value is forwarded as is.
            var result = Java.Lang.Object.GetObject<Java.Lang.Object>(native_result, JniHandleOwnership.DoNotTransfer);
            activity.OnTaskError(result, serverCode, clientServiceType);
        }

        [Register("onTaskError", "(Ljava/lang/Object;II)V", "GetOnTaskError_Ljava_lang_Object_IIHandler")]
        public virtual unsafe void OnTaskError(Java.Lang.Object result, int serverCode, int clientServiceType)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[3];
                // The argument order matches (Ljava/lang/Object;II): the result object, then
                // serverCode, then clientServiceType.
                args[0] = new JniArgumentValue(result == null ? IntPtr.Zero : result.Handle);
                args[1] = new JniArgumentValue(serverCode);
                args[2] = new JniArgumentValue(clientServiceType);
                _members.InstanceMethods.InvokeVirtualVoidMethod("onTaskError.(Ljava/lang/Object;II)V", this, args);
            }
            finally
            {
                GC.KeepAlive(result);
            }
        }

        /// <summary>
        /// This static call has no handler name, so it cannot be overridden from C#. It always runs
        /// the Java static method.
        /// </summary>
        [Register("sendAlbumPickerEvent", "(I)V", "")]
        public static unsafe void SendAlbumPickerEvent(int value)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(value);
            // Static dispatch needs no instance, and the int is the only argument.
            _members.StaticMethods.InvokeVoidMethod("sendAlbumPickerEvent.(I)V", args);
        }
    }
}
