/*
 * Lets managed code create and call a Java LayoutModelParser, built from an Android Context. Its
 * four methods return Java ArrayLists, exposed as lists of photo-box, static-box, text-box and
 * layout models. Three of the methods take an org.json JSONArray and parseLayoutModel takes none.
 * For each method a lazily created static delegate lets a Java call reach a managed override,
 * turning the result back into a local JNI reference. Managed calls go the other way through
 * InvokeVirtualObjectMethod, using the same method signature.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Valsato.App.ModelParser
{
    [Register("com/valsato/app/modelParser/LayoutModelParser", DoNotGenerateAcw = true)]
    public class LayoutModelParser : Java.Lang.Object
    {
        /// <summary>
        /// One member table shared by every instance; class_ref and ThresholdClass both read the
        /// class handle from it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/valsato/app/modelParser/LayoutModelParser", typeof(LayoutModelParser));

        /// <summary>
        /// One callback delegate per Java method; each stays null until Java first asks for its
        /// handler and is reused after that.
        /// </summary>
        static Delegate cb_getPhotoBoxData_Lorg_json_JSONArray_;
        static Delegate cb_getStaticBoxData_Lorg_json_JSONArray_;
        static Delegate cb_getTextBoxData_Lorg_json_JSONArray_;
        static Delegate cb_parseLayoutModel;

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
        /// Wraps a Java object that already exists; no Java constructor runs.
        /// </summary>
        protected LayoutModelParser(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "(Landroid/content/Context;)V", "")]
        public unsafe LayoutModelParser(Android.Content.Context context) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "(Landroid/content/Context;)V";

            // If this object already has a Java peer, the constructor stops here and does not
            // build a second Java instance.
            if (Handle != IntPtr.Zero)
                return;

            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // A null context becomes a null JNI argument; whether that is accepted depends on
                // the Java constructor.
                __args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : context.Handle);
                // SetHandle adopts the new object's local reference with TransferLocalRef before
                // FinishCreateInstance runs, so this instance owns it from then on.
                JniObjectReference __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
            }
            finally
            {
                // Only the raw handle of the context was put in the argument buffer, so the
                // context must stay reachable until the Java constructor returns.
                GC.KeepAlive(context);
            }
        }

        /// <summary>
        /// Returns the cached delegate for getPhotoBoxData, creating it on the first request.
        /// </summary>
        static Delegate GetGetPhotoBoxData_Lorg_json_JSONArray_Handler()
        {
            if (cb_getPhotoBoxData_Lorg_json_JSONArray_ == null)
                cb_getPhotoBoxData_Lorg_json_JSONArray_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_GetPhotoBoxData_Lorg_json_JSONArray_));
            return cb_getPhotoBoxData_Lorg_json_JSONArray_;
        }

        /// <summary>
        /// Java-to-managed path: wraps the receiver and the JSONArray without taking ownership and
        /// calls GetPhotoBoxData, or an override if one exists. The list is returned as a new local
        /// reference that Java receives as the result.
        /// </summary>
        static IntPtr n_GetPhotoBoxData_Lorg_json_JSONArray_(IntPtr jnienv, IntPtr native__this, IntPtr native_jsonArray)
        {
            var __this = Java.Lang.Object.GetObject<LayoutModelParser>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var jsonArray = Java.Lang.Object.GetObject<Org.Json.JSONArray>(native_jsonArray, JniHandleOwnership.DoNotTransfer);
            return JavaList<Com.Valsato.App.Models.PhotoLayout.PhotoBoxModel>.ToLocalJniHandle(__this.GetPhotoBoxData(jsonArray));
        }

        [Register("getPhotoBoxData", "(Lorg/json/JSONArray;)Ljava/util/ArrayList;", "GetGetPhotoBoxData_Lorg_json_JSONArray_Handler")]
        public virtual unsafe IList<Com.Valsato.App.Models.PhotoLayout.PhotoBoxModel> GetPhotoBoxData(Org.Json.JSONArray jsonArray)
        {
            // The id pairs the Java method name with its JNI signature, one JSONArray in and an
            // ArrayList out, and must match the Register attribute.
            const string __id = "getPhotoBoxData.(Lorg/json/JSONArray;)Ljava/util/ArrayList;";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // A null array is passed as a null reference; otherwise the Java method receives
                // the same JSONArray object through its handle.
                __args[0] = new JniArgumentValue(jsonArray == null ? IntPtr.Zero : jsonArray.Handle);
                JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                // The list wrapper takes ownership of the returned local reference, so nothing is
                // deleted here.
                return JavaList<Com.Valsato.App.Models.PhotoLayout.PhotoBoxModel>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Keeps jsonArray from being collected while Java is still using its handle.
                GC.KeepAlive(jsonArray);
            }
        }

        static Delegate GetGetStaticBoxData_Lorg_json_JSONArray_Handler()
        {
            if (cb_getStaticBoxData_Lorg_json_JSONArray_ == null)
                cb_getStaticBoxData_Lorg_json_JSONArray_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_GetStaticBoxData_Lorg_json_JSONArray_));
            return cb_getStaticBoxData_Lorg_json_JSONArray_;
        }

        /// <summary>
        /// Same routing as the photo-box callback, for getStaticBoxData with StaticBoxModel
        /// elements.
        /// </summary>
        static IntPtr n_GetStaticBoxData_Lorg_json_JSONArray_(IntPtr jnienv, IntPtr native__this, IntPtr native_jsonArray)
        {
            var __this = Java.Lang.Object.GetObject<LayoutModelParser>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var jsonArray = Java.Lang.Object.GetObject<Org.Json.JSONArray>(native_jsonArray, JniHandleOwnership.DoNotTransfer);
            return JavaList<Com.Valsato.App.Models.PhotoLayout.StaticBoxModel>.ToLocalJniHandle(__this.GetStaticBoxData(jsonArray));
        }

        [Register("getStaticBoxData", "(Lorg/json/JSONArray;)Ljava/util/ArrayList;", "GetGetStaticBoxData_Lorg_json_JSONArray_Handler")]
        public virtual unsafe IList<Com.Valsato.App.Models.PhotoLayout.StaticBoxModel> GetStaticBoxData(Org.Json.JSONArray jsonArray)
        {
            // The signature is the same as getPhotoBoxData's; only the method name and element
            // type differ.
            const string __id = "getStaticBoxData.(Lorg/json/JSONArray;)Ljava/util/ArrayList;";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(jsonArray == null ? IntPtr.Zero : jsonArray.Handle);
                JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                return JavaList<Com.Valsato.App.Models.PhotoLayout.StaticBoxModel>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(jsonArray);
            }
        }

        static Delegate GetGetTextBoxData_Lorg_json_JSONArray_Handler()
        {
            if (cb_getTextBoxData_Lorg_json_JSONArray_ == null)
                cb_getTextBoxData_Lorg_json_JSONArray_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_GetTextBoxData_Lorg_json_JSONArray_));
            return cb_getTextBoxData_Lorg_json_JSONArray_;
        }

        /// <summary>
        /// Same routing again, for getTextBoxData, producing TextBoxModel elements.
        /// </summary>
        static IntPtr n_GetTextBoxData_Lorg_json_JSONArray_(IntPtr jnienv, IntPtr native__this, IntPtr native_jsonArray)
        {
            var __this = Java.Lang.Object.GetObject<LayoutModelParser>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var jsonArray = Java.Lang.Object.GetObject<Org.Json.JSONArray>(native_jsonArray, JniHandleOwnership.DoNotTransfer);
            return JavaList<Com.Valsato.App.Models.PhotoLayout.TextBoxModel>.ToLocalJniHandle(__this.GetTextBoxData(jsonArray));
        }

        [Register("getTextBoxData", "(Lorg/json/JSONArray;)Ljava/util/ArrayList;", "GetGetTextBoxData_Lorg_json_JSONArray_Handler")]
        public virtual unsafe IList<Com.Valsato.App.Models.PhotoLayout.TextBoxModel> GetTextBoxData(Org.Json.JSONArray jsonArray)
        {
            const string __id = "getTextBoxData.(Lorg/json/JSONArray;)Ljava/util/ArrayList;";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(jsonArray == null ? IntPtr.Zero : jsonArray.Handle);
                JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                // As in the other getters, the wrapper takes ownership of the returned local
                // reference.
                return JavaList<Com.Valsato.App.Models.PhotoLayout.TextBoxModel>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(jsonArray);
            }
        }

        /// <summary>
        /// The delegate type differs from the other handlers because parseLayoutModel takes no
        /// arguments.
        /// </summary>
        static Delegate GetParseLayoutModelHandler()
        {
            if (cb_parseLayoutModel == null)
                cb_parseLayoutModel = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_ParseLayoutModel));
            return cb_parseLayoutModel;
        }

        /// <summary>
        /// Only the environment and the receiver arrive from Java; the managed result goes back as
        /// a new local reference.
        /// </summary>
        static IntPtr n_ParseLayoutModel(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<LayoutModelParser>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JavaList<Com.Valsato.App.Models.PhotoLayout.LayoutModel>.ToLocalJniHandle(__this.ParseLayoutModel());
        }

        [Register("parseLayoutModel", "()Ljava/util/ArrayList;", "GetParseLayoutModelHandler")]
        public virtual unsafe IList<Com.Valsato.App.Models.PhotoLayout.LayoutModel> ParseLayoutModel()
        {
            const string __id = "parseLayoutModel.()Ljava/util/ArrayList;";
            // With no arguments, null is passed as the argument pointer and no try/finally is
            // needed, since nothing has to be kept alive or freed.
            JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
            // Wraps the returned ArrayList as a list of LayoutModel, taking ownership of its local
            // reference.
            return JavaList<Com.Valsato.App.Models.PhotoLayout.LayoutModel>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }
    }
}
