/*
 * Exposes a Java object through JNI as a managed class that holds a Booklayoutid string plus
 * paired Start and End values: a photo URI string, a photo box count, an ImageAlignModel, a
 * BookLayoutPhotosModel and a deleted flag. Each C# property getter and setter forwards to a Java
 * accessor through the shared static _members table, which resolves the Java method from a
 * name-and-signature key. Calls also run the other way: each Java accessor is tied by its Register
 * attribute to a handler method that builds a cached delegate for a static n_ callback. That
 * callback finds the managed peer for the Java this reference and runs the virtual C# property, so
 * an override in a managed subclass answers Java callers. References that cross the boundary are
 * wrapped with GetObject, and temporary local references are released after each call.
 */
using Android.Runtime;
using Java.Interop;

using System;
using System.ComponentModel;
using System.Diagnostics;

namespace Com.Valsato.App.Models.Books
{
    /// <summary>
    /// Binds this managed class to the Java class named in the attribute. DoNotGenerateAcw tells
    /// the build not to emit a Java wrapper class for it, so the Java side must already define that
    /// class and the accessors registered below.
    /// </summary>
    [Register("com/valsato/app/models/books/PhotoRearrangeModel", DoNotGenerateAcw = true)]
    public class PhotoRearrangeModel : Java.Lang.Object
    {
        /// <summary>
        /// Raw JNI handle of the Java class object. It is read from the shared _members table, so
        /// no second class lookup is made.
        /// </summary>
        internal static IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Gives the Java.Lang.Object base this type's member table, so instance method lookups and
        /// the choice between virtual and non-virtual Java calls are made against this Java class
        /// rather than a base class.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers
        {
            get
            {
                // Returns the single static table, so every instance shares the same resolved
                // method IDs.
                return _members;
            }
        }

        /// <summary>
        /// With ThresholdType, gives the base class the Java class and managed type used as the
        /// boundary for dispatch decisions. Both come from _members, so they stay consistent with
        /// JniPeerMembers.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType
        {
            get
            {
                // The managed type registered with _members, which is this class and not a
                // subclass.
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Wraps a Java instance that already exists, and no Java constructor runs. The runtime
        /// uses this constructor when GetObject needs a managed peer for a handle, and transfer
        /// says whether the new peer takes over that reference.
        /// </summary>
        protected PhotoRearrangeModel(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Creates a new Java instance through its no-argument constructor. The JNI signature ()V
        /// means no parameters and a void result.
        /// </summary>
        [Register(".ctor", "()V", "")]
        public unsafe PhotoRearrangeModel() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The base call leaves Handle at zero. Handle is non-zero only when this peer is being
            // activated for a Java object that was built on the Java side. In that case a second
            // Java object must not be created, so the method returns early.
            if (Handle != IntPtr.Zero)
                return;

            // Allocates the Java object for the runtime type, which may be a managed subclass, and
            // returns a local reference to it.
            JniObjectReference __result = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            // Adopts the local reference as this peer's handle. TransferLocalRef hands ownership
            // of that local reference to the runtime, so it must not also be deleted here.
            SetHandle(__result.Handle, JniHandleOwnership.TransferLocalRef);
            // Runs the Java constructor only after the handle is set, so any call the constructor
            // makes back into managed code finds this peer already registered.
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        /// <summary>
        /// Cached delegate for the Java-to-managed getBooklayoutid callback. It is created on first
        /// request and kept in a static field, so it stays reachable while native code holds its
        /// function pointer.
        /// </summary>
        static Delegate? cb_getBooklayoutid;
#pragma warning disable 0169
        /// <summary>
        /// The getter's Register attribute names this method. The runtime finds it by that name
        /// when registering native methods for a managed subclass, so renaming it means changing
        /// the attribute string too.
        /// </summary>
        static Delegate GetGetBooklayoutidHandler()
        {
            // CreateDelegate wraps n_GetBooklayoutid so that a managed exception is raised as a
            // Java exception instead of unwinding through native frames. The cast fixes the native
            // shape: environment and this pointers in, one reference out.
            if (cb_getBooklayoutid == null)
                cb_getBooklayoutid = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetBooklayoutid);
            return cb_getBooklayoutid;
        }

        /// <summary>
        /// Entry point that Java calls for getBooklayoutid on an object whose managed class
        /// overrides the property.
        /// </summary>
        static IntPtr n_GetBooklayoutid(IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer is used because the this reference belongs to the JNI caller's frame,
            // so the peer must not free it. The lookup yields the managed object already bound to
            // that Java instance.
            var __this = GetObject<PhotoRearrangeModel>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Reads through the virtual property so that an override supplies the value. The value
            // is returned to the JNI caller as a new Java string local reference.
            return JNIEnv.NewString(__this.Booklayoutid);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached delegate for the setBooklayoutid callback, built on first request in the same way
        /// as the getter's.
        /// </summary>
        static Delegate? cb_setBooklayoutid_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetSetBooklayoutid_Ljava_lang_String_Handler()
        {
            // _JniMarshal_PPL_V takes the environment, this and one reference argument, and
            // returns nothing, matching (Ljava/lang/String;)V.
            if (cb_setBooklayoutid_Ljava_lang_String_ == null)
                cb_setBooklayoutid_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetBooklayoutid_Ljava_lang_String_);
            return cb_setBooklayoutid_Ljava_lang_String_;
        }

        static void n_SetBooklayoutid_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_booklayoutid)
        {
            var __this = GetObject<PhotoRearrangeModel>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Copies the Java string into a .NET string without taking ownership of the argument
            // reference, which JNI releases when the native call returns.
            var booklayoutid = JNIEnv.GetString(native_booklayoutid, JniHandleOwnership.DoNotTransfer)!;
            // Assigns through the virtual setter, so a managed override receives the value.
            __this.Booklayoutid = booklayoutid;
        }
#pragma warning restore 0169

        /// <summary>
        /// String held only by the Java object through getBooklayoutid and setBooklayoutid. No copy
        /// is kept on the managed side, so every read crosses JNI.
        /// </summary>
        public virtual unsafe string Booklayoutid
        {
            [Register("getBooklayoutid", "()Ljava/lang/String;", "GetGetBooklayoutidHandler")]
            get
            {
                // The key joins the Java method name and its JNI signature. _members resolves the
                // method ID on first use and reuses it on later calls, so both halves must match
                // the Java declaration exactly.
                const string __id = "getBooklayoutid.()Ljava/lang/String;";
                // InvokeVirtualObjectMethod returns a local reference. TransferLocalRef makes
                // GetString delete that reference after copying the characters, so repeated reads
                // do not fill the local reference table.
                return JNIEnv.GetString(
                _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null)
                .Handle, JniHandleOwnership.TransferLocalRef)!;
            }
            [Register("setBooklayoutid", "(Ljava/lang/String;)V", "GetSetBooklayoutid_Ljava_lang_String_Handler")]
            set
            {
                const string __id = "setBooklayoutid.(Ljava/lang/String;)V";
                // Creates a Java string local reference that the Java setter receives as its one
                // argument.
                IntPtr native_value = JNIEnv.NewString(value);
                try
                {
                    // One-slot argument array on the stack, matching the single parameter in the
                    // signature. The pointer is valid only for the duration of this call.
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    // Runs whether or not the Java setter throws, so the temporary string
                    // reference is released on both paths.
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// Callback delegate for isDeletedEnd. The boolean accessors use the Java is-prefix for the
        /// getter and set-prefix for the setter.
        /// </summary>
        static Delegate? cb_isDeletedEnd;
#pragma warning disable 0169
        static Delegate GetIsDeletedEndHandler()
        {
            if (cb_isDeletedEnd == null)
                cb_isDeletedEnd = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_Z)n_IsDeletedEnd);
            return cb_isDeletedEnd;
        }

        static bool n_IsDeletedEnd(IntPtr jnienv, IntPtr native__this)
        {
            var __this = GetObject<PhotoRearrangeModel>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Returns the managed property value, so a subclass override decides what Java sees.
            return __this.DeletedEnd;
        }
#pragma warning restore 0169

        static Delegate? cb_setDeletedEnd_Z;
#pragma warning disable 0169
        static Delegate GetSetDeletedEnd_ZHandler()
        {
            if (cb_setDeletedEnd_Z == null)
                cb_setDeletedEnd_Z = JNINativeWrapper.CreateDelegate((_JniMarshal_PPZ_V)n_SetDeletedEnd_Z);
            return cb_setDeletedEnd_Z;
        }

        /// <summary>
        /// deletedEnd arrives already converted to bool, so there is no reference to look up or
        /// release.
        /// </summary>
        static void n_SetDeletedEnd_Z(IntPtr jnienv, IntPtr native__this, bool deletedEnd)
        {
            var __this = GetObject<PhotoRearrangeModel>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.DeletedEnd = deletedEnd;
        }
#pragma warning restore 0169

        /// <summary>
        /// Flag held by the Java object through isDeletedEnd and setDeletedEnd. DeletedStart is its
        /// counterpart for the start side.
        /// </summary>
        public virtual unsafe bool DeletedEnd
        {
            [Register("isDeletedEnd", "()Z", "GetIsDeletedEndHandler")]
            get
            {
                const string __id = "isDeletedEnd.()Z";
                // ()Z means no arguments and a boolean result, which is returned directly as a
                // bool.
                return _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, null);
            }
            [Register("setDeletedEnd", "(Z)V", "GetSetDeletedEnd_ZHandler")]
            set
            {
                const string __id = "setDeletedEnd.(Z)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // Primitive values are stored in the argument slot by value, so unlike the string
                // and object setters there is nothing to free or keep alive afterwards.
                __args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
        }

        /// <summary>
        /// Callback delegate for isDeletedStart, cached like the other handlers.
        /// </summary>
        static Delegate? cb_isDeletedStart;
#pragma warning disable 0169
        static Delegate GetIsDeletedStartHandler()
        {
            if (cb_isDeletedStart == null)
                cb_isDeletedStart = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_Z)n_IsDeletedStart);
            return cb_isDeletedStart;
        }

        static bool n_IsDeletedStart(IntPtr jnienv, IntPtr native__this)
        {
            var __this = GetObject<PhotoRearrangeModel>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.DeletedStart;
        }
#pragma warning restore 0169

        static Delegate? cb_setDeletedStart_Z;
#pragma warning disable 0169
        static Delegate GetSetDeletedStart_ZHandler()
        {
            if (cb_setDeletedStart_Z == null)
                cb_setDeletedStart_Z = JNINativeWrapper.CreateDelegate((_JniMarshal_PPZ_V)n_SetDeletedStart_Z);
            return cb_setDeletedStart_Z;
        }

        static void n_SetDeletedStart_Z(IntPtr jnienv, IntPtr native__this, bool deletedStart)
        {
            var __this = GetObject<PhotoRearrangeModel>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Assigns through the virtual setter, so a managed override sees values that Java
            // sets.
            __this.DeletedStart = deletedStart;
        }
#pragma warning restore 0169

        /// <summary>
        /// Start-side flag with the same shape as DeletedEnd, using the isDeletedStart and
        /// setDeletedStart Java methods.
        /// </summary>
        public virtual unsafe bool DeletedStart
        {
            [Register("isDeletedStart", "()Z", "GetIsDeletedStartHandler")]
            get
            {
                const string __id = "isDeletedStart.()Z";
                return _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, null);
            }
            [Register("setDeletedStart", "(Z)V", "GetSetDeletedStart_ZHandler")]
            set
            {
                const string __id = "setDeletedStart.(Z)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
        }

        /// <summary>
        /// Callback delegate for getEndBookLayoutModel, whose result is an object reference rather
        /// than a primitive.
        /// </summary>
        static Delegate? cb_getEndBookLayoutModel;
#pragma warning disable 0169
        static Delegate GetGetEndBookLayoutModelHandler()
        {
            if (cb_getEndBookLayoutModel == null)
                cb_getEndBookLayoutModel = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetEndBookLayoutModel);
            return cb_getEndBookLayoutModel;
        }

        static IntPtr n_GetEndBookLayoutModel(IntPtr jnienv, IntPtr native__this)
        {
            var __this = GetObject<PhotoRearrangeModel>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Returns a new local reference to the Java object behind the managed value. The !
            // only silences the nullable warning and performs no null check.
            return JNIEnv.ToLocalJniHandle(__this.EndBookLayoutModel!);
        }
#pragma warning restore 0169

        static Delegate? cb_setEndBookLayoutModel_Lcom_valsato_app_models_bookLayoutPhotos_BookLayoutPhotosModel_;
#pragma warning disable 0169
        /// <summary>
        /// The handler name encodes the parameter type and must match the third string in the
        /// setter's Register attribute exactly.
        /// </summary>
        static Delegate GetSetEndBookLayoutModel_Lcom_valsato_app_models_bookLayoutPhotos_BookLayoutPhotosModel_Handler()
        {
            if (cb_setEndBookLayoutModel_Lcom_valsato_app_models_bookLayoutPhotos_BookLayoutPhotosModel_ == null)
                cb_setEndBookLayoutModel_Lcom_valsato_app_models_bookLayoutPhotos_BookLayoutPhotosModel_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetEndBookLayoutModel_Lcom_valsato_app_models_bookLayoutPhotos_BookLayoutPhotosModel_);
            return cb_setEndBookLayoutModel_Lcom_valsato_app_models_bookLayoutPhotos_BookLayoutPhotosModel_;
        }

        static void n_SetEndBookLayoutModel_Lcom_valsato_app_models_bookLayoutPhotos_BookLayoutPhotosModel_(IntPtr jnienv, IntPtr native__this, IntPtr native_endBookLayoutModel)
        {
            var __this = GetObject<PhotoRearrangeModel>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Finds the managed BookLayoutPhotosModel peer for the argument, or creates one,
            // without taking ownership of the caller's reference. A Java null argument gives null
            // here.
            var endBookLayoutModel = GetObject<Com.Valsato.App.Models.BookLayoutPhotos.BookLayoutPhotosModel>(native_endBookLayoutModel, JniHandleOwnership.DoNotTransfer);
            __this.EndBookLayoutModel = endBookLayoutModel;
        }
#pragma warning restore 0169

        /// <summary>
        /// End-side BookLayoutPhotosModel reference held by the Java object. It may be null, as the
        /// nullable type shows.
        /// </summary>
        public virtual unsafe Com.Valsato.App.Models.BookLayoutPhotos.BookLayoutPhotosModel? EndBookLayoutModel
        {
            [Register("getEndBookLayoutModel", "()Lcom/valsato/app/models/bookLayoutPhotos/BookLayoutPhotosModel;", "GetGetEndBookLayoutModelHandler")]
            get
            {
                const string __id = "getEndBookLayoutModel.()Lcom/valsato/app/models/bookLayoutPhotos/BookLayoutPhotosModel;";
                // TransferLocalRef lets GetObject take over the returned local reference.
                // GetObject reuses the existing peer for that Java object or creates one, and a
                // Java null gives null.
                return GetObject<Com.Valsato.App.Models.BookLayoutPhotos.BookLayoutPhotosModel>(_members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setEndBookLayoutModel", "(Lcom/valsato/app/models/bookLayoutPhotos/BookLayoutPhotosModel;)V", "GetSetEndBookLayoutModel_Lcom_valsato_app_models_bookLayoutPhotos_BookLayoutPhotosModel_Handler")]
            set
            {
                const string __id = "setEndBookLayoutModel.(Lcom/valsato/app/models/bookLayoutPhotos/BookLayoutPhotosModel;)V";
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    // Null is passed as a zero handle, which JNI reads as a Java null. Otherwise
                    // the peer's own handle is passed and no new reference is created, so nothing
                    // needs deleting afterwards.
                    __args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : ((global::Java.Lang.Object)value).Handle);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    // Keeps the value's managed peer reachable until the Java call returns.
                    // Without it, the peer could be collected and its handle released while Java
                    // still holds only the raw handle.
                    GC.KeepAlive(value);
                }
            }
        }

        static Delegate? cb_getEndImageAlignModel;
#pragma warning disable 0169
        static Delegate GetGetEndImageAlignModelHandler()
        {
            if (cb_getEndImageAlignModel == null)
                cb_getEndImageAlignModel = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetEndImageAlignModel);
            return cb_getEndImageAlignModel;
        }

        static IntPtr n_GetEndImageAlignModel(IntPtr jnienv, IntPtr native__this)
        {
            var __this = GetObject<PhotoRearrangeModel>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Hands Java a new local reference to the end-side ImageAlignModel, in the same way as
            // the layout getter above.
            return JNIEnv.ToLocalJniHandle(__this.EndImageAlignModel!);
        }
#pragma warning restore 0169

        static Delegate? cb_setEndImageAlignModel_Lcom_valsato_app_models_books_ImageAlignModel_;
#pragma warning disable 0169
        static Delegate GetSetEndImageAlignModel_Lcom_valsato_app_models_books_ImageAlignModel_Handler()
        {
            if (cb_setEndImageAlignModel_Lcom_valsato_app_models_books_ImageAlignModel_ == null)
                cb_setEndImageAlignModel_Lcom_valsato_app_models_books_ImageAlignModel_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetEndImageAlignModel_Lcom_valsato_app_models_books_ImageAlignModel_);
            return cb_setEndImageAlignModel_Lcom_valsato_app_models_books_ImageAlignModel_;
        }

        static void n_SetEndImageAlignModel_Lcom_valsato_app_models_books_ImageAlignModel_(IntPtr jnienv, IntPtr native__this, IntPtr native_endImageAlignModel)
        {
            var __this = GetObject<PhotoRearrangeModel>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // ImageAlignModel is resolved from this namespace. A null Java argument gives a null
            // value, which then goes through the virtual setter.
            var endImageAlignModel = GetObject<ImageAlignModel>(native_endImageAlignModel, JniHandleOwnership.DoNotTransfer);
            __this.EndImageAlignModel = endImageAlignModel;
        }
#pragma warning restore 0169

        /// <summary>
        /// End-side ImageAlignModel reference, read and written in the same way as
        /// EndBookLayoutModel.
        /// </summary>
        public virtual unsafe ImageAlignModel? EndImageAlignModel
        {
            [Register("getEndImageAlignModel", "()Lcom/valsato/app/models/books/ImageAlignModel;", "GetGetEndImageAlignModelHandler")]
            get
            {
                const string __id = "getEndImageAlignModel.()Lcom/valsato/app/models/books/ImageAlignModel;";
                // GetObject takes over the local reference returned by the Java getter and wraps
                // it as an ImageAlignModel.
                return GetObject<ImageAlignModel>(_members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setEndImageAlignModel", "(Lcom/valsato/app/models/books/ImageAlignModel;)V", "GetSetEndImageAlignModel_Lcom_valsato_app_models_books_ImageAlignModel_Handler")]
            set
            {
                const string __id = "setEndImageAlignModel.(Lcom/valsato/app/models/books/ImageAlignModel;)V";
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    // The cast to Java.Lang.Object reaches the Handle of the peer; a null value
                    // becomes a Java null.
                    __args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : ((global::Java.Lang.Object)value).Handle);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    // Keeps the ImageAlignModel peer alive until the Java setter has returned.
                    GC.KeepAlive(value);
                }
            }
        }

        /// <summary>
        /// Callback delegate for getEndPhotoBoxCount, which returns a primitive int.
        /// </summary>
        static Delegate? cb_getEndPhotoBoxCount;
#pragma warning disable 0169
        static Delegate GetGetEndPhotoBoxCountHandler()
        {
            if (cb_getEndPhotoBoxCount == null)
                cb_getEndPhotoBoxCount = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_I)n_GetEndPhotoBoxCount);
            return cb_getEndPhotoBoxCount;
        }

        static int n_GetEndPhotoBoxCount(IntPtr jnienv, IntPtr native__this)
        {
            var __this = GetObject<PhotoRearrangeModel>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.EndPhotoBoxCount;
        }
#pragma warning restore 0169

        static Delegate? cb_setEndPhotoBoxCount_I;
#pragma warning disable 0169
        static Delegate GetSetEndPhotoBoxCount_IHandler()
        {
            if (cb_setEndPhotoBoxCount_I == null)
                cb_setEndPhotoBoxCount_I = JNINativeWrapper.CreateDelegate((_JniMarshal_PPI_V)n_SetEndPhotoBoxCount_I);
            // The setter delegate below uses _JniMarshal_PPI_V, which takes one int argument and
            // returns nothing.
            return cb_setEndPhotoBoxCount_I;
        }

        static void n_SetEndPhotoBoxCount_I(IntPtr jnienv, IntPtr native__this, int endPhotoBoxCount)
        {
            var __this = GetObject<PhotoRearrangeModel>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.EndPhotoBoxCount = endPhotoBoxCount;
        }
#pragma warning restore 0169

        /// <summary>
        /// Integer held by the Java object through getEndPhotoBoxCount and setEndPhotoBoxCount.
        /// This wrapper passes the value unchanged and applies no range check.
        /// </summary>
        public virtual unsafe int EndPhotoBoxCount
        {
            [Register("getEndPhotoBoxCount", "()I", "GetGetEndPhotoBoxCountHandler")]
            get
            {
                const string __id = "getEndPhotoBoxCount.()I";
                return _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, null);
            }
            [Register("setEndPhotoBoxCount", "(I)V", "GetSetEndPhotoBoxCount_IHandler")]
            set
            {
                const string __id = "setEndPhotoBoxCount.(I)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // For example, setting 3 sends the int 3 in the single slot of the (I)V call.
                __args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
        }

        /// <summary>
        /// Callback delegate for getEndPhotoUri, which returns a Java string.
        /// </summary>
        static Delegate? cb_getEndPhotoUri;
#pragma warning disable 0169
        static Delegate GetGetEndPhotoUriHandler()
        {
            if (cb_getEndPhotoUri == null)
                cb_getEndPhotoUri = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetEndPhotoUri);
            return cb_getEndPhotoUri;
        }

        static IntPtr n_GetEndPhotoUri(IntPtr jnienv, IntPtr native__this)
        {
            var __this = GetObject<PhotoRearrangeModel>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Converts the managed string to a new Java string local reference that becomes the
            // return value of the Java call.
            return JNIEnv.NewString(__this.EndPhotoUri);
        }
#pragma warning restore 0169

        static Delegate? cb_setEndPhotoUri_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetSetEndPhotoUri_Ljava_lang_String_Handler()
        {
            if (cb_setEndPhotoUri_Ljava_lang_String_ == null)
                cb_setEndPhotoUri_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetEndPhotoUri_Ljava_lang_String_);
            return cb_setEndPhotoUri_Ljava_lang_String_;
        }

        static void n_SetEndPhotoUri_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_endPhotoUri)
        {
            var __this = GetObject<PhotoRearrangeModel>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Copies the characters out of the argument string; the caller's reference stays owned
            // by JNI.
            var endPhotoUri = JNIEnv.GetString(native_endPhotoUri, JniHandleOwnership.DoNotTransfer)!;
            __this.EndPhotoUri = endPhotoUri;
        }
#pragma warning restore 0169

        /// <summary>
        /// End-side URI string stored only in the Java object. Each read copies a fresh .NET
        /// string, so two reads give equal but separate objects.
        /// </summary>
        public virtual unsafe string EndPhotoUri
        {
            [Register("getEndPhotoUri", "()Ljava/lang/String;", "GetGetEndPhotoUriHandler")]
            get
            {
                const string __id = "getEndPhotoUri.()Ljava/lang/String;";
                // The local reference returned by the Java getter is deleted once its text has
                // been copied.
                return JNIEnv.GetString(
                _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null)
                .Handle, JniHandleOwnership.TransferLocalRef)!;
            }
            [Register("setEndPhotoUri", "(Ljava/lang/String;)V", "GetSetEndPhotoUri_Ljava_lang_String_Handler")]
            set
            {
                const string __id = "setEndPhotoUri.(Ljava/lang/String;)V";
                // Temporary Java string for the setter argument, released in the finally block
                // below.
                IntPtr native_value = JNIEnv.NewString(value);
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    // Frees the temporary reference even if the Java call throws.
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// Callback delegate for getStartBookLayoutModel, the start-side counterpart of the
        /// end-side layout getter.
        /// </summary>
        static Delegate? cb_getStartBookLayoutModel;
#pragma warning disable 0169
        static Delegate GetGetStartBookLayoutModelHandler()
        {
            if (cb_getStartBookLayoutModel == null)
                cb_getStartBookLayoutModel = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetStartBookLayoutModel);
            return cb_getStartBookLayoutModel;
        }

        static IntPtr n_GetStartBookLayoutModel(IntPtr jnienv, IntPtr native__this)
        {
            var __this = GetObject<PhotoRearrangeModel>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Returns the start-side layout to Java as a new local reference.
            return JNIEnv.ToLocalJniHandle(__this.StartBookLayoutModel!);
        }
#pragma warning restore 0169

        static Delegate? cb_setStartBookLayoutModel_Lcom_valsato_app_models_bookLayoutPhotos_BookLayoutPhotosModel_;
#pragma warning disable 0169
        static Delegate GetSetStartBookLayoutModel_Lcom_valsato_app_models_bookLayoutPhotos_BookLayoutPhotosModel_Handler()
        {
            if (cb_setStartBookLayoutModel_Lcom_valsato_app_models_bookLayoutPhotos_BookLayoutPhotosModel_ == null)
                cb_setStartBookLayoutModel_Lcom_valsato_app_models_bookLayoutPhotos_BookLayoutPhotosModel_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetStartBookLayoutModel_Lcom_valsato_app_models_bookLayoutPhotos_BookLayoutPhotosModel_);
            return cb_setStartBookLayoutModel_Lcom_valsato_app_models_bookLayoutPhotos_BookLayoutPhotosModel_;
        }

        static void n_SetStartBookLayoutModel_Lcom_valsato_app_models_bookLayoutPhotos_BookLayoutPhotosModel_(IntPtr jnienv, IntPtr native__this, IntPtr native_startBookLayoutModel)
        {
            var __this = GetObject<PhotoRearrangeModel>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Wraps the incoming reference without owning it; a Java null gives null.
            var startBookLayoutModel = GetObject<Com.Valsato.App.Models.BookLayoutPhotos.BookLayoutPhotosModel>(native_startBookLayoutModel, JniHandleOwnership.DoNotTransfer);
            __this.StartBookLayoutModel = startBookLayoutModel;
        }
#pragma warning restore 0169

        /// <summary>
        /// Start-side BookLayoutPhotosModel reference, with the same null handling as
        /// EndBookLayoutModel.
        /// </summary>
        public virtual unsafe Com.Valsato.App.Models.BookLayoutPhotos.BookLayoutPhotosModel? StartBookLayoutModel
        {
            [Register("getStartBookLayoutModel", "()Lcom/valsato/app/models/bookLayoutPhotos/BookLayoutPhotosModel;", "GetGetStartBookLayoutModelHandler")]
            get
            {
                const string __id = "getStartBookLayoutModel.()Lcom/valsato/app/models/bookLayoutPhotos/BookLayoutPhotosModel;";
                // The returned local reference is taken over by GetObject, so it is not deleted
                // separately.
                return GetObject<Com.Valsato.App.Models.BookLayoutPhotos.BookLayoutPhotosModel>(_members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setStartBookLayoutModel", "(Lcom/valsato/app/models/bookLayoutPhotos/BookLayoutPhotosModel;)V", "GetSetStartBookLayoutModel_Lcom_valsato_app_models_bookLayoutPhotos_BookLayoutPhotosModel_Handler")]
            set
            {
                const string __id = "setStartBookLayoutModel.(Lcom/valsato/app/models/bookLayoutPhotos/BookLayoutPhotosModel;)V";
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    // Passes the peer's existing handle, or a zero handle for null.
                    __args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : ((global::Java.Lang.Object)value).Handle);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    // Keeps the start-side layout peer alive until the Java setter has returned.
                    GC.KeepAlive(value);
                }
            }
        }

        /// <summary>
        /// Callback delegate for getStartImageAlignModel.
        /// </summary>
        static Delegate? cb_getStartImageAlignModel;
#pragma warning disable 0169
        static Delegate GetGetStartImageAlignModelHandler()
        {
            if (cb_getStartImageAlignModel == null)
                cb_getStartImageAlignModel = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetStartImageAlignModel);
            return cb_getStartImageAlignModel;
        }

        static IntPtr n_GetStartImageAlignModel(IntPtr jnienv, IntPtr native__this)
        {
            var __this = GetObject<PhotoRearrangeModel>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Returns the start-side ImageAlignModel to Java as a new local reference.
            return JNIEnv.ToLocalJniHandle(__this.StartImageAlignModel!);
        }
#pragma warning restore 0169

        static Delegate? cb_setStartImageAlignModel_Lcom_valsato_app_models_books_ImageAlignModel_;
#pragma warning disable 0169
        static Delegate GetSetStartImageAlignModel_Lcom_valsato_app_models_books_ImageAlignModel_Handler()
        {
            if (cb_setStartImageAlignModel_Lcom_valsato_app_models_books_ImageAlignModel_ == null)
                cb_setStartImageAlignModel_Lcom_valsato_app_models_books_ImageAlignModel_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetStartImageAlignModel_Lcom_valsato_app_models_books_ImageAlignModel_);
            return cb_setStartImageAlignModel_Lcom_valsato_app_models_books_ImageAlignModel_;
        }

        static void n_SetStartImageAlignModel_Lcom_valsato_app_models_books_ImageAlignModel_(IntPtr jnienv, IntPtr native__this, IntPtr native_startImageAlignModel)
        {
            var __this = GetObject<PhotoRearrangeModel>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Resolves the managed ImageAlignModel peer for the argument without taking ownership
            // of the caller's reference.
            var startImageAlignModel = GetObject<ImageAlignModel>(native_startImageAlignModel, JniHandleOwnership.DoNotTransfer);
            __this.StartImageAlignModel = startImageAlignModel;
        }
#pragma warning restore 0169

        /// <summary>
        /// Start-side ImageAlignModel reference; it may be null.
        /// </summary>
        public virtual unsafe ImageAlignModel? StartImageAlignModel
        {
            [Register("getStartImageAlignModel", "()Lcom/valsato/app/models/books/ImageAlignModel;", "GetGetStartImageAlignModelHandler")]
            get
            {
                const string __id = "getStartImageAlignModel.()Lcom/valsato/app/models/books/ImageAlignModel;";
                // GetObject adopts the returned local reference and wraps it, or gives null.
                return GetObject<ImageAlignModel>(_members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setStartImageAlignModel", "(Lcom/valsato/app/models/books/ImageAlignModel;)V", "GetSetStartImageAlignModel_Lcom_valsato_app_models_books_ImageAlignModel_Handler")]
            set
            {
                const string __id = "setStartImageAlignModel.(Lcom/valsato/app/models/books/ImageAlignModel;)V";
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : ((global::Java.Lang.Object)value).Handle);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    // Keeps the ImageAlignModel peer alive until the Java call has used its
                    // handle.
                    GC.KeepAlive(value);
                }
            }
        }

        /// <summary>
        /// Callback delegate for getStartPhotoUri.
        /// </summary>
        static Delegate? cb_getStartPhotoUri;
#pragma warning disable 0169
        static Delegate GetGetStartPhotoUriHandler()
        {
            if (cb_getStartPhotoUri == null)
                cb_getStartPhotoUri = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetStartPhotoUri);
            return cb_getStartPhotoUri;
        }

        static IntPtr n_GetStartPhotoUri(IntPtr jnienv, IntPtr native__this)
        {
            var __this = GetObject<PhotoRearrangeModel>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Returns the start-side URI to Java as a new string local reference.
            return JNIEnv.NewString(__this.StartPhotoUri);
        }
#pragma warning restore 0169

        static Delegate? cb_setStartPhotoUri_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetSetStartPhotoUri_Ljava_lang_String_Handler()
        {
            if (cb_setStartPhotoUri_Ljava_lang_String_ == null)
                cb_setStartPhotoUri_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetStartPhotoUri_Ljava_lang_String_);
            return cb_setStartPhotoUri_Ljava_lang_String_;
        }

        static void n_SetStartPhotoUri_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_startPhotoUri)
        {
            var __this = GetObject<PhotoRearrangeModel>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Copies the incoming Java string without taking ownership of it.
            var startPhotoUri = JNIEnv.GetString(native_startPhotoUri, JniHandleOwnership.DoNotTransfer)!;
            __this.StartPhotoUri = startPhotoUri;
        }
#pragma warning restore 0169

        /// <summary>
        /// Start-side URI string stored only in the Java object, handled like EndPhotoUri.
        /// </summary>
        public virtual unsafe string StartPhotoUri
        {
            [Register("getStartPhotoUri", "()Ljava/lang/String;", "GetGetStartPhotoUriHandler")]
            get
            {
                const string __id = "getStartPhotoUri.()Ljava/lang/String;";
                return JNIEnv.GetString(
                _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null)
                .Handle, JniHandleOwnership.TransferLocalRef)!;
            }
            [Register("setStartPhotoUri", "(Ljava/lang/String;)V", "GetSetStartPhotoUri_Ljava_lang_String_Handler")]
            set
            {
                const string __id = "setStartPhotoUri.(Ljava/lang/String;)V";
                // Temporary Java string for the argument, freed in the finally block.
                IntPtr native_value = JNIEnv.NewString(value);
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    // Released whether or not the Java setter throws.
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// Callback delegate for getStartphotoBoxCount.
        /// </summary>
        static Delegate? cb_getStartphotoBoxCount;
#pragma warning disable 0169
        static Delegate GetGetStartphotoBoxCountHandler()
        {
            if (cb_getStartphotoBoxCount == null)
                cb_getStartphotoBoxCount = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_I)n_GetStartphotoBoxCount);
            return cb_getStartphotoBoxCount;
        }

        static int n_GetStartphotoBoxCount(IntPtr jnienv, IntPtr native__this)
        {
            var __this = GetObject<PhotoRearrangeModel>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Returns the managed int straight to Java, with no conversion needed.
            return __this.StartphotoBoxCount;
        }
#pragma warning restore 0169

        static Delegate? cb_setStartphotoBoxCount_I;
#pragma warning disable 0169
        static Delegate GetSetStartphotoBoxCount_IHandler()
        {
            if (cb_setStartphotoBoxCount_I == null)
                cb_setStartphotoBoxCount_I = JNINativeWrapper.CreateDelegate((_JniMarshal_PPI_V)n_SetStartphotoBoxCount_I);
            return cb_setStartphotoBoxCount_I;
        }

        static void n_SetStartphotoBoxCount_I(IntPtr jnienv, IntPtr native__this, int startphotoBoxCount)
        {
            var __this = GetObject<PhotoRearrangeModel>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Assigns through the virtual setter, so an override can react to counts set from
            // Java.
            __this.StartphotoBoxCount = startphotoBoxCount;
        }
#pragma warning restore 0169

        /// <summary>
        /// Start-side integer held by the Java object. The registered strings must match the Java
        /// method names character for character, including case, or method resolution fails on
        /// first use.
        /// </summary>
        public virtual unsafe int StartphotoBoxCount
        {
            [Register("getStartphotoBoxCount", "()I", "GetGetStartphotoBoxCountHandler")]
            get
            {
                const string __id = "getStartphotoBoxCount.()I";
                // Reads the count through ()I, with no reference handling.
                return _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, null);
            }
            [Register("setStartphotoBoxCount", "(I)V", "GetSetStartphotoBoxCount_IHandler")]
            set
            {
                const string __id = "setStartphotoBoxCount.(I)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // The int is stored by value in the single argument slot of the (I)V call.
                __args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
        }

        /// <summary>
        /// Shared by every member above. It holds the JNI class name and the managed type, loads
        /// the Java class and caches resolved method IDs by their name-and-signature keys. As a
        /// static readonly field it is initialized before any member reads it, including the
        /// constructors and class_ref.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/valsato/app/models/books/PhotoRearrangeModel", typeof(PhotoRearrangeModel));
    }
}
