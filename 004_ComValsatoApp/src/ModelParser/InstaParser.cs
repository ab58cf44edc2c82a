/*
 * Lets managed code create and call a Java InstaParser object. The constructor builds the Java
 * instance from an Android Context. ParseInstaModel sends a JSON string to the Java
 * parseInstaModel method and returns its ArrayList as a list of PhotoModel. The registered handler
 * lets a Java call to parseInstaModel on a managed subclass reach an override, converting the
 * string on the way in and the list on the way out.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Valsato.App.ModelParser
{
    [Register("com/valsato/app/modelParser/InstaParser", DoNotGenerateAcw = true)]
    public class InstaParser : Java.Lang.Object
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("com/valsato/app/modelParser/InstaParser", typeof(InstaParser));

        static Delegate cb_parseInstaModel_Ljava_lang_String_;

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
        /// Wraps an existing Java handle without creating a new Java object.
        /// </summary>
        protected InstaParser(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "(Landroid/content/Context;)V", "")]
        public unsafe InstaParser(Android.Content.Context _mContext) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "(Landroid/content/Context;)V";

            // A non-zero handle means this object already has a Java peer, so no second Java
            // instance is built.
            if (Handle != IntPtr.Zero)
                return;

            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // A null context is passed to Java as a null reference.
                __args[0] = new JniArgumentValue(_mContext == null ? IntPtr.Zero : _mContext.Handle);
                JniObjectReference __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), __args);
                // TransferLocalRef makes this object own the reference returned by
                // StartCreateInstance, and FinishCreateInstance runs only after the handle is set.
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
            }
            finally
            {
                // Only the raw handle of the context went into the argument buffer, so the context
                // must stay reachable until the Java constructor returns.
                GC.KeepAlive(_mContext);
            }
        }

        static Delegate GetParseInstaModel_Ljava_lang_String_Handler()
        {
            if (cb_parseInstaModel_Ljava_lang_String_ == null)
                cb_parseInstaModel_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_ParseInstaModel_Ljava_lang_String_));
            return cb_parseInstaModel_Ljava_lang_String_;
        }

        /// <summary>
        /// Entry point from Java: converts the Java string to a .NET string and calls
        /// ParseInstaModel, possibly an override. It then returns the resulting list as a new local
        /// JNI reference for Java.
        /// </summary>
        static IntPtr n_ParseInstaModel_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_instaJsonData)
        {
            var __this = Java.Lang.Object.GetObject<InstaParser>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var instaJsonData = JNIEnv.GetString(native_instaJsonData, JniHandleOwnership.DoNotTransfer);
            return JavaList<Com.Valsato.App.Models.Photos.PhotoModel>.ToLocalJniHandle(__this.ParseInstaModel(instaJsonData));
        }

        [Register("parseInstaModel", "(Ljava/lang/String;)Ljava/util/ArrayList;", "GetParseInstaModel_Ljava_lang_String_Handler")]
        public virtual unsafe IList<Com.Valsato.App.Models.Photos.PhotoModel> ParseInstaModel(string instaJsonData)
        {
            const string __id = "parseInstaModel.(Ljava/lang/String;)Ljava/util/ArrayList;";
            // This local string reference is owned here and is deleted in the finally block even
            // if the call throws.
            IntPtr native_instaJsonData = JNIEnv.NewString(instaJsonData);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_instaJsonData);
                JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                // The list wrapper takes over the returned local reference, so it is not deleted
                // here.
                return JavaList<Com.Valsato.App.Models.Photos.PhotoModel>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_instaJsonData);
            }
        }
    }
}
