/*
 * Wraps the app's Java class com.valsato.app.services.BookMakerService so managed code can call
 * its book-building operations: creating manual and auto books, filling the layout photo and text
 * tables, shuffling page layouts, updating cover images and receiving screenshot save results.
 * Each Java method has three managed parts. A lazily cached static delegate is built by a
 * Get…Handler method. An n_ method lets Java reach a managed override. A public virtual method
 * turns managed arguments into JNI references and invokes the Java method through the shared
 * _members lookup table. Every call goes to one Java instance, which the Activity constructor
 * creates or the protected handle constructor wraps.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;

using Android.Runtime;

using Java.Interop;

using Com.Valsato.App.Models.Books;
using Com.Valsato.App.Models.BookLayoutPhotos;
using Com.Valsato.App.Models.BookLayoutTexts;
using Com.Valsato.App.Models.BookTrayPhotos;
using Com.Valsato.App.Models.PhotoLayout;
using Com.Valsato.App.Models.Photos;

namespace Com.Valsato.App.Services
{
    /// <summary>
    /// DoNotGenerateAcw = true means no new Java class is emitted for this type. The managed class
    /// binds to the existing Java class named here, so every JNI name and signature in this file
    /// must match that Java class exactly.
    /// </summary>
    [Register("com/valsato/app/services/BookMakerService", DoNotGenerateAcw = true)]
    public class BookMakerService : Java.Lang.Object, HelperClass.ViewTOScreenshot.IOnSaveResultListener
    {
        /// <summary>
        /// Shared JNI lookup table for the Java class: it resolves and caches the class reference
        /// and the method IDs named by each __id string. Every property and invoke in this type
        /// goes through it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/valsato/app/services/BookMakerService", typeof(BookMakerService));

        /// <summary>
        /// Each cb_ field caches one marshaling delegate, built on first request by its Get…Handler
        /// method and reused afterwards. They stay null until the runtime asks for a handler, which
        /// happens when a managed subclass overrides the matching method.
        /// </summary>
        static Delegate cb_addPhotointoBookLayoutPhotostable_Ljava_lang_String_Lcom_valsato_app_models_bookTrayPhotos_BookTrayPhotosModel_;
        static Delegate cb_compressImage_Ljava_lang_String_Ljava_lang_String_;
        static Delegate cb_createAutoBook;
        static Delegate cb_createBook_Ljava_util_ArrayList_ILjava_lang_String_Lcom_valsato_app_models_books_BooksModel_;
        static Delegate cb_getBookData_Ljava_lang_String_;
        static Delegate cb_getLayoutModel_Ljava_lang_String_;
        static Delegate cb_getManualAutoBookData_Z;
        static Delegate cb_onSaveResult_ZLjava_lang_String_Ljava_lang_Object_Ljava_lang_String_;
        static Delegate cb_recommendedPhotosForAutoBookMakerService_Ljava_util_ArrayList_I;
        static Delegate cb_removeDuplicate_Ljava_util_ArrayList_;
        static Delegate cb_setDataInBookLayoutPhotosTable_Ljava_lang_String_Lcom_valsato_app_models_photos_PhotoModel_Lcom_valsato_app_models_photoLayout_PhotoBoxModel_I;
        static Delegate cb_setDataInBookLayoutTable_Ljava_util_ArrayList_I;
        static Delegate cb_setDataInBookLayoutTextTable_Ljava_lang_String_Lcom_valsato_app_models_photoLayout_TextBoxModel_I;
        static Delegate cb_shufflePageLayout_Lcom_valsato_app_models_photoLayout_LayoutModel_Ljava_lang_String_Ljava_lang_String_Lcom_valsato_app_models_bookLayoutPhotos_BookLayoutPhotosModel_;
        static Delegate cb_upDateBookCoverImage_Ljava_util_ArrayList_Ljava_lang_String_Ljava_lang_String_Ljava_util_ArrayList_;
        static Delegate cb_updateReplaceCoverImageInfo_Lcom_valsato_app_models_books_ReplaceCoverModel_Ljava_lang_String_;

        /// <summary>
        /// Raw JNI class handle of the Java class, read from the cached peer type in _members, for
        /// code that needs to make JNI calls against the class directly.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Supplies the lookup table to the Java.Lang.Object base, so base-class JNI operations use
        /// this class's cached method IDs.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// Tells the base which Java class counts as this binding's own class. Together with
        /// ThresholdType, this decides whether calls on a subclass instance dispatch virtually or
        /// non-virtually.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Managed counterpart of ThresholdClass. A runtime type that differs from this one marks
        /// the instance as a managed subclass.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used by the runtime to wrap a Java instance that already exists. transfer says whether
        /// the new wrapper takes over the incoming JNI reference or leaves it with the caller.
        /// </summary>
        protected BookMakerService(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Binds to the Java constructor that takes an android.app.Activity; the descriptor
        /// "(Landroid/app/Activity;)V" means one Activity argument and no return value. The base is
        /// called with IntPtr.Zero so that the Java object is created below, not wrapped.
        /// </summary>
        [Register(".ctor", "(Landroid/app/Activity;)V", "")]
        public unsafe BookMakerService(Android.App.Activity context) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // JNI signature used to look up the Java constructor, both when the instance is
            // started and when it is finished below.
            const string __id = "(Landroid/app/Activity;)V";

            // A non-zero handle means a Java peer is already attached, for example when the
            // runtime activated this object from the Java side. Creating a second Java instance
            // would orphan it, so the constructor stops here.
            if (((Java.Lang.Object)this).Handle != IntPtr.Zero)
                return;

            try
            {
                // One stack slot, matching the single Activity parameter in the signature. A null
                // context is passed as a JNI null reference.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : ((Java.Lang.Object)context).Handle);
                // Allocates the Java object. The runtime type is passed so that a managed subclass
                // gets an instance of its own Java class instead of this one.
                var __r = _members.InstanceMethods.StartCreateInstance(__id, ((object)this).GetType(), __args);
                // Attaches the new Java object to this wrapper. TransferLocalRef hands the local
                // reference to the wrapper, which keeps its own reference and releases the local
                // one.
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                // Runs the Java constructor body on the allocated object using the same arguments;
                // this must follow SetHandle because it needs this wrapper's handle.
                _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
            }
            finally
            {
                // Keeps the managed Activity wrapper reachable until the JNI call has returned, so
                // its handle passed in __args cannot be released by a collection during
                // construction.
                GC.KeepAlive(context);
            }
        }

        /// <summary>
        /// Named in the Register attribute of AddPhotointoBookLayoutPhotostable. The runtime calls
        /// it by that name to get the delegate it registers as the Java native for a managed
        /// override.
        /// </summary>
        static Delegate GetAddPhotointoBookLayoutPhotostable_Ljava_lang_String_Lcom_valsato_app_models_bookTrayPhotos_BookTrayPhotosModel_Handler()
        {
            // Builds the delegate only once; later requests return the cached instance.
            // CreateDelegate wraps n_ so that a managed exception is passed to Java instead of
            // escaping across the JNI boundary.
            if (cb_addPhotointoBookLayoutPhotostable_Ljava_lang_String_Lcom_valsato_app_models_bookTrayPhotos_BookTrayPhotosModel_ == null)
                cb_addPhotointoBookLayoutPhotostable_Ljava_lang_String_Lcom_valsato_app_models_bookTrayPhotos_BookTrayPhotosModel_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLL_Z(n_AddPhotointoBookLayoutPhotostable_Ljava_lang_String_Lcom_valsato_app_models_bookTrayPhotos_BookTrayPhotosModel_));
            return cb_addPhotointoBookLayoutPhotostable_Ljava_lang_String_Lcom_valsato_app_models_bookTrayPhotos_BookTrayPhotosModel_;
        }

        /// <summary>
        /// Java-to-managed entry point. It turns the raw JNI this, string and model references into
        /// managed objects and calls the virtual method, so a managed override receives the call.
        /// DoNotTransfer leaves ownership of every incoming reference with Java.
        /// </summary>
        static bool n_AddPhotointoBookLayoutPhotostable_Ljava_lang_String_Lcom_valsato_app_models_bookTrayPhotos_BookTrayPhotosModel_(IntPtr jnienv, IntPtr native__this, IntPtr native_bookLayoutid, IntPtr native_bookTrayPhotosModel)
        {
            var __this = Java.Lang.Object.GetObject<BookMakerService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var bookLayoutid = JNIEnv.GetString(native_bookLayoutid, JniHandleOwnership.DoNotTransfer);
            var bookTrayPhotosModel = Java.Lang.Object.GetObject<BookTrayPhotosModel>(native_bookTrayPhotosModel, JniHandleOwnership.DoNotTransfer);
            // The bool result goes straight back to Java as the jboolean return value; no
            // reference is involved.
            return __this.AddPhotointoBookLayoutPhotostable(bookLayoutid, bookTrayPhotosModel);
        }

        /// <summary>
        /// Binds to the Java method addPhotointoBookLayoutPhotostable(String, BookTrayPhotosModel)
        /// that returns boolean. The last argument names the handler method above, which is how an
        /// override gets registered.
        /// </summary>
        [Register("addPhotointoBookLayoutPhotostable", "(Ljava/lang/String;Lcom/valsato/app/models/bookTrayPhotos/BookTrayPhotosModel;)Z", "GetAddPhotointoBookLayoutPhotostable_Ljava_lang_String_Lcom_valsato_app_models_bookTrayPhotos_BookTrayPhotosModel_Handler")]
        public virtual unsafe bool AddPhotointoBookLayoutPhotostable(string bookLayoutid, BookTrayPhotosModel bookTrayPhotosModel)
        {
            // Method name plus JNI signature, used as the cache key and lookup name in _members. A
            // mismatch with the Java class makes the lookup fail at call time.
            const string __id = "addPhotointoBookLayoutPhotostable.(Ljava/lang/String;Lcom/valsato/app/models/bookTrayPhotos/BookTrayPhotosModel;)Z";
            // Turns the managed string into a new JNI local reference. It is released in finally
            // whether the call succeeds or throws.
            IntPtr native_bookLayoutid = JNIEnv.NewString(bookLayoutid);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_bookLayoutid);
                // Model objects already wrap Java objects, so their existing handle is passed as
                // is; null becomes a JNI null reference for the Java side to handle.
                __args[1] = new JniArgumentValue(bookTrayPhotosModel == null ? IntPtr.Zero : bookTrayPhotosModel.Handle);
                // When this instance is exactly BookMakerService the call dispatches virtually.
                // For a managed subclass it is made non-virtually on this class, so an override
                // that calls the base method does not loop back into itself.
                return _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, __args);
            }
            finally
            {
                // Frees the local string reference. Local references are limited per JNI frame, so
                // leaving them to pile up across many calls can exhaust the table.
                JNIEnv.DeleteLocalRef(native_bookLayoutid);
                // Keeps the model's managed wrapper alive until the Java call is done, because
                // only its raw handle was stored in __args.
                GC.KeepAlive(bookTrayPhotosModel);
            }
        }

        /// <summary>
        /// Supplies the cached delegate that lets Java reach a managed override of CompressImage.
        /// </summary>
        static Delegate GetCompressImage_Ljava_lang_String_Ljava_lang_String_Handler()
        {
            if (cb_compressImage_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_compressImage_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLL_V(n_CompressImage_Ljava_lang_String_Ljava_lang_String_));
            return cb_compressImage_Ljava_lang_String_Ljava_lang_String_;
        }

        /// <summary>
        /// Entry point from Java for compressImage. Both strings are copied into managed strings,
        /// so the Java references stay owned by the caller.
        /// </summary>
        static void n_CompressImage_Ljava_lang_String_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_url, IntPtr native_bookLayoutid)
        {
            var __this = Java.Lang.Object.GetObject<BookMakerService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var url = JNIEnv.GetString(native_url, JniHandleOwnership.DoNotTransfer);
            var bookLayoutid = JNIEnv.GetString(native_bookLayoutid, JniHandleOwnership.DoNotTransfer);
            __this.CompressImage(url, bookLayoutid);
        }

        [Register("compressImage", "(Ljava/lang/String;Ljava/lang/String;)V", "GetCompressImage_Ljava_lang_String_Ljava_lang_String_Handler")]
        public virtual unsafe void CompressImage(string url, string bookLayoutid)
        {
            // Descriptor "(Ljava/lang/String;Ljava/lang/String;)V": a url and a book layout id go
            // in, and nothing comes back to managed code.
            const string __id = "compressImage.(Ljava/lang/String;Ljava/lang/String;)V";
            // Two local references are created before the try. If the second NewString throws, the
            // first one is not freed by the finally block.
            IntPtr native_url = JNIEnv.NewString(url);
            IntPtr native_bookLayoutid = JNIEnv.NewString(bookLayoutid);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_url);
                __args[1] = new JniArgumentValue(native_bookLayoutid);
                // Void invoke: any result of the compression stays on the Java side, and managed
                // callers see only a Java exception if one is raised.
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                // Both string references are released in finally, on success and on exception
                // alike.
                JNIEnv.DeleteLocalRef(native_url);
                JNIEnv.DeleteLocalRef(native_bookLayoutid);
            }
        }

        /// <summary>
        /// Supplies the cached delegate for a managed override of the no-argument createAutoBook.
        /// </summary>
        static Delegate GetCreateAutoBookHandler()
        {
            if (cb_createAutoBook == null)
                cb_createAutoBook = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_CreateAutoBook));
            return cb_createAutoBook;
        }

        /// <summary>
        /// The only work here is resolving the managed wrapper for this, because createAutoBook
        /// takes no arguments and returns nothing.
        /// </summary>
        static void n_CreateAutoBook(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<BookMakerService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.CreateAutoBook();
        }

        [Register("createAutoBook", "()V", "GetCreateAutoBookHandler")]
        public virtual unsafe void CreateAutoBook()
        {
            const string __id = "createAutoBook.()V";
            // A null argument pointer is valid because the signature "()V" has no parameters, so
            // no stack slots, local references or finally block are needed.
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
        }

        /// <summary>
        /// Supplies the cached delegate for a managed override of createBook.
        /// </summary>
        static Delegate GetCreateBook_Ljava_util_ArrayList_ILjava_lang_String_Lcom_valsato_app_models_books_BooksModel_Handler()
        {
            if (cb_createBook_Ljava_util_ArrayList_ILjava_lang_String_Lcom_valsato_app_models_books_BooksModel_ == null)
                cb_createBook_Ljava_util_ArrayList_ILjava_lang_String_Lcom_valsato_app_models_books_BooksModel_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLILL_L(n_CreateBook_Ljava_util_ArrayList_ILjava_lang_String_Lcom_valsato_app_models_books_BooksModel_));
            return cb_createBook_Ljava_util_ArrayList_ILjava_lang_String_Lcom_valsato_app_models_books_BooksModel_;
        }

        /// <summary>
        /// Java-to-managed entry for createBook. The incoming ArrayList is wrapped as a managed
        /// list of PhotoModel, and the int clusterType arrives unchanged.
        /// </summary>
        static IntPtr n_CreateBook_Ljava_util_ArrayList_ILjava_lang_String_Lcom_valsato_app_models_books_BooksModel_(IntPtr jnienv, IntPtr native__this, IntPtr native_photoModels, int clusterType, IntPtr native_toDate, IntPtr native_model)
        {
            var __this = Java.Lang.Object.GetObject<BookMakerService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var photoModels = JavaList<PhotoModel>.FromJniHandle(native_photoModels, JniHandleOwnership.DoNotTransfer);
            var toDate = JNIEnv.GetString(native_toDate, JniHandleOwnership.DoNotTransfer);
            var model = Java.Lang.Object.GetObject<BooksModel>(native_model, JniHandleOwnership.DoNotTransfer);
            // The managed string result becomes a new JNI local reference, which becomes the Java
            // method's return value; a null result gives Java a null string.
            return JNIEnv.NewString(__this.CreateBook(photoModels, clusterType, toDate, model));
        }

        /// <summary>
        /// Binds createBook(ArrayList, int, String, BooksModel) returning String. The managed side
        /// sees the list as IList of PhotoModel and the result as a plain string.
        /// </summary>
        [Register("createBook", "(Ljava/util/ArrayList;ILjava/lang/String;Lcom/valsato/app/models/books/BooksModel;)Ljava/lang/String;", "GetCreateBook_Ljava_util_ArrayList_ILjava_lang_String_Lcom_valsato_app_models_books_BooksModel_Handler")]
        public virtual unsafe string CreateBook(IList<PhotoModel> photoModels, int clusterType, string toDate, BooksModel model)
        {
            const string __id = "createBook.(Ljava/util/ArrayList;ILjava/lang/String;Lcom/valsato/app/models/books/BooksModel;)Ljava/lang/String;";
            // Marshals the managed list into a JNI local reference to a Java list, so that it can
            // be passed as the ArrayList parameter.
            IntPtr native_photoModels = JavaList<PhotoModel>.ToLocalJniHandle(photoModels);
            IntPtr native_toDate = JNIEnv.NewString(toDate);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[4];
                __args[0] = new JniArgumentValue(native_photoModels);
                // The int goes straight into its slot. The order of the four slots must follow the
                // signature: list, int, string, model.
                __args[1] = new JniArgumentValue(clusterType);
                __args[2] = new JniArgumentValue(native_toDate);
                __args[3] = new JniArgumentValue(model == null ? IntPtr.Zero : model.Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                // Reads the returned Java string into a managed string. TransferLocalRef lets
                // GetString free the returned local reference, so no separate DeleteLocalRef is
                // needed for the result.
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Releases the list and string references made for the arguments. The KeepAlive
                // calls that follow keep the managed list and model alive until this point.
                JNIEnv.DeleteLocalRef(native_photoModels);
                JNIEnv.DeleteLocalRef(native_toDate);
                GC.KeepAlive(photoModels);
                GC.KeepAlive(model);
            }
        }

        /// <summary>
        /// Supplies the cached delegate for a managed override of getBookData.
        /// </summary>
        static Delegate GetGetBookData_Ljava_lang_String_Handler()
        {
            if (cb_getBookData_Ljava_lang_String_ == null)
                cb_getBookData_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_GetBookData_Ljava_lang_String_));
            return cb_getBookData_Ljava_lang_String_;
        }

        /// <summary>
        /// Java-to-managed entry for getBookData: the book id string is read into managed code and
        /// the managed list result is converted back for Java.
        /// </summary>
        static IntPtr n_GetBookData_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_bookid)
        {
            var __this = Java.Lang.Object.GetObject<BookMakerService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var bookid = JNIEnv.GetString(native_bookid, JniHandleOwnership.DoNotTransfer);
            // Converts the managed BookStructure list into a JNI local reference, which Java
            // receives as the returned ArrayList.
            return JavaList<BookStructure>.ToLocalJniHandle(__this.GetBookData(bookid));
        }

        [Register("getBookData", "(Ljava/lang/String;)Ljava/util/ArrayList;", "GetGetBookData_Ljava_lang_String_Handler")]
        public virtual unsafe IList<BookStructure> GetBookData(string bookid)
        {
            // Descriptor "(Ljava/lang/String;)Ljava/util/ArrayList;": one book id in, and an
            // ArrayList out that is exposed as IList of BookStructure.
            const string __id = "getBookData.(Ljava/lang/String;)Ljava/util/ArrayList;";
            IntPtr native_bookid = JNIEnv.NewString(bookid);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_bookid);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                // Wraps the returned Java list as a managed list. TransferLocalRef hands the
                // returned local reference to that wrapper, which owns it from then on.
                return JavaList<BookStructure>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_bookid);
            }
        }

        /// <summary>
        /// Supplies the cached delegate for a managed override of getLayoutModel.
        /// </summary>
        static Delegate GetGetLayoutModel_Ljava_lang_String_Handler()
        {
            if (cb_getLayoutModel_Ljava_lang_String_ == null)
                cb_getLayoutModel_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_GetLayoutModel_Ljava_lang_String_));
            return cb_getLayoutModel_Ljava_lang_String_;
        }

        static IntPtr n_GetLayoutModel_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_layoutID)
        {
            var __this = Java.Lang.Object.GetObject<BookMakerService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var layoutID = JNIEnv.GetString(native_layoutID, JniHandleOwnership.DoNotTransfer);
            // Converts the managed LayoutModel result into a local JNI reference for Java; a null
            // result becomes a Java null.
            return JNIEnv.ToLocalJniHandle(__this.GetLayoutModel(layoutID));
        }

        [Register("getLayoutModel", "(Ljava/lang/String;)Lcom/valsato/app/models/photoLayout/LayoutModel;", "GetGetLayoutModel_Ljava_lang_String_Handler")]
        public virtual unsafe LayoutModel GetLayoutModel(string layoutID)
        {
            // Looks up a LayoutModel by its layout id string through the Java method
            // getLayoutModel.
            const string __id = "getLayoutModel.(Ljava/lang/String;)Lcom/valsato/app/models/photoLayout/LayoutModel;";
            IntPtr native_layoutID = JNIEnv.NewString(layoutID);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_layoutID);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                // Resolves the returned reference to a managed LayoutModel wrapper and hands it
                // ownership of the local reference; a null return gives null.
                return Java.Lang.Object.GetObject<LayoutModel>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_layoutID);
            }
        }

        /// <summary>
        /// Supplies the cached delegate for a managed override of getManualAutoBookData.
        /// </summary>
        static Delegate GetGetManualAutoBookData_ZHandler()
        {
            if (cb_getManualAutoBookData_Z == null)
                cb_getManualAutoBookData_Z = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPZ_L(n_GetManualAutoBookData_Z));
            return cb_getManualAutoBookData_Z;
        }

        /// <summary>
        /// A JNI boolean is marshaled directly as a managed bool, so unlike the string and object
        /// parameters nothing needs converting.
        /// </summary>
        static IntPtr n_GetManualAutoBookData_Z(IntPtr jnienv, IntPtr native__this, bool isAutobook)
        {
            var __this = Java.Lang.Object.GetObject<BookMakerService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JavaList<BookStructure>.ToLocalJniHandle(__this.GetManualAutoBookData(isAutobook));
        }

        [Register("getManualAutoBookData", "(Z)Ljava/util/ArrayList;", "GetGetManualAutoBookData_ZHandler")]
        public virtual unsafe IList<BookStructure> GetManualAutoBookData(bool isAutobook)
        {
            const string __id = "getManualAutoBookData.(Z)Ljava/util/ArrayList;";
            // No try/finally here: the only argument is a bool, so no local reference is created
            // that would need releasing.
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(isAutobook);
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
            // The returned ArrayList becomes a managed list of BookStructure that owns the
            // returned local reference.
            return JavaList<BookStructure>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Supplies the cached delegate for a managed override of onSaveResult, the callback of the
        /// screenshot save listener interface this class implements.
        /// </summary>
        static Delegate GetOnSaveResult_ZLjava_lang_String_Ljava_lang_Object_Ljava_lang_String_Handler()
        {
            if (cb_onSaveResult_ZLjava_lang_String_Ljava_lang_Object_Ljava_lang_String_ == null)
                cb_onSaveResult_ZLjava_lang_String_Ljava_lang_Object_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPZLLL_V(n_OnSaveResult_ZLjava_lang_String_Ljava_lang_Object_Ljava_lang_String_));
            return cb_onSaveResult_ZLjava_lang_String_Ljava_lang_Object_Ljava_lang_String_;
        }

        /// <summary>
        /// Entry point Java uses to deliver a save result to a managed override: a success flag, a
        /// file path, an arbitrary object and an id that the caller gets back through the callback.
        /// </summary>
        static void n_OnSaveResult_ZLjava_lang_String_Ljava_lang_Object_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, bool isSaved, IntPtr native_path, IntPtr native_objectToSendInCallBack, IntPtr native_idToSendInCallBack)
        {
            var __this = Java.Lang.Object.GetObject<BookMakerService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var path = JNIEnv.GetString(native_path, JniHandleOwnership.DoNotTransfer);
            // Typed as the base Java.Lang.Object because the Java parameter is java.lang.Object.
            // Callers have to cast it themselves to whatever they originally attached.
            var objectToSendInCallBack = Java.Lang.Object.GetObject<Java.Lang.Object>(native_objectToSendInCallBack, JniHandleOwnership.DoNotTransfer);
            var idToSendInCallBack = JNIEnv.GetString(native_idToSendInCallBack, JniHandleOwnership.DoNotTransfer);
            __this.OnSaveResult(isSaved, path, objectToSendInCallBack, idToSendInCallBack);
        }

        /// <summary>
        /// Implements IOnSaveResultListener.OnSaveResult by forwarding to the Java method, so a
        /// save listener invoked from managed code reaches the Java implementation of this class.
        /// </summary>
        [Register("onSaveResult", "(ZLjava/lang/String;Ljava/lang/Object;Ljava/lang/String;)V", "GetOnSaveResult_ZLjava_lang_String_Ljava_lang_Object_Ljava_lang_String_Handler")]
        public virtual unsafe void OnSaveResult(bool isSaved, string path, Java.Lang.Object objectToSendInCallBack, string idToSendInCallBack)
        {
            const string __id = "onSaveResult.(ZLjava/lang/String;Ljava/lang/Object;Ljava/lang/String;)V";
            IntPtr native_path = JNIEnv.NewString(path);
            IntPtr native_idToSendInCallBack = JNIEnv.NewString(idToSendInCallBack);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[4];
                // The bool goes first, matching the leading Z in the signature
                // "(ZLjava/lang/String;Ljava/lang/Object;Ljava/lang/String;)V".
                __args[0] = new JniArgumentValue(isSaved);
                __args[1] = new JniArgumentValue(native_path);
                // The callback object is passed by its existing handle, and null becomes a Java
                // null; the KeepAlive in finally keeps its wrapper alive for the call.
                __args[2] = new JniArgumentValue(objectToSendInCallBack == null ? IntPtr.Zero : objectToSendInCallBack.Handle);
                __args[3] = new JniArgumentValue(native_idToSendInCallBack);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                // Only the two strings created here are released. The object handle belongs to its
                // managed wrapper and must not be deleted.
                JNIEnv.DeleteLocalRef(native_path);
                JNIEnv.DeleteLocalRef(native_idToSendInCallBack);
                GC.KeepAlive(objectToSendInCallBack);
            }
        }

        /// <summary>
        /// Supplies the cached delegate for a managed override of
        /// recommendedPhotosForAutoBookMakerService.
        /// </summary>
        static Delegate GetRecommendedPhotosForAutoBookMakerService_Ljava_util_ArrayList_IHandler()
        {
            if (cb_recommendedPhotosForAutoBookMakerService_Ljava_util_ArrayList_I == null)
                cb_recommendedPhotosForAutoBookMakerService_Ljava_util_ArrayList_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLI_L(n_RecommendedPhotosForAutoBookMakerService_Ljava_util_ArrayList_I));
            return cb_recommendedPhotosForAutoBookMakerService_Ljava_util_ArrayList_I;
        }

        /// <summary>
        /// Java-to-managed entry: wraps the incoming cluster photo list and passes the int
        /// clusterType on unchanged.
        /// </summary>
        static IntPtr n_RecommendedPhotosForAutoBookMakerService_Ljava_util_ArrayList_I(IntPtr jnienv, IntPtr native__this, IntPtr native_clusterPhotoModelArrayList, int clusterType)
        {
            var __this = Java.Lang.Object.GetObject<BookMakerService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var clusterPhotoModelArrayList = JavaList<PhotoModel>.FromJniHandle(native_clusterPhotoModelArrayList, JniHandleOwnership.DoNotTransfer);
            // The managed result list goes back to Java as a local reference to a Java list.
            return JavaList<PhotoModel>.ToLocalJniHandle(__this.RecommendedPhotosForAutoBookMakerService(clusterPhotoModelArrayList, clusterType));
        }

        [Register("recommendedPhotosForAutoBookMakerService", "(Ljava/util/ArrayList;I)Ljava/util/ArrayList;", "GetRecommendedPhotosForAutoBookMakerService_Ljava_util_ArrayList_IHandler")]
        public virtual unsafe IList<PhotoModel> RecommendedPhotosForAutoBookMakerService(IList<PhotoModel> clusterPhotoModelArrayList, int clusterType)
        {
            // Descriptor "(Ljava/util/ArrayList;I)Ljava/util/ArrayList;": a photo list and a
            // cluster type in, and a photo list out.
            const string __id = "recommendedPhotosForAutoBookMakerService.(Ljava/util/ArrayList;I)Ljava/util/ArrayList;";
            // Converts the managed cluster list into a JNI local reference before the call; it is
            // freed in finally.
            IntPtr native_clusterPhotoModelArrayList = JavaList<PhotoModel>.ToLocalJniHandle(clusterPhotoModelArrayList);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_clusterPhotoModelArrayList);
                __args[1] = new JniArgumentValue(clusterType);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                // Wraps the returned Java list as IList of PhotoModel; that wrapper owns the
                // returned reference.
                return JavaList<PhotoModel>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_clusterPhotoModelArrayList);
                GC.KeepAlive(clusterPhotoModelArrayList);
            }
        }

        /// <summary>
        /// Supplies the cached delegate for a managed override of removeDuplicate.
        /// </summary>
        static Delegate GetRemoveDuplicate_Ljava_util_ArrayList_Handler()
        {
            if (cb_removeDuplicate_Ljava_util_ArrayList_ == null)
                cb_removeDuplicate_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_RemoveDuplicate_Ljava_util_ArrayList_));
            return cb_removeDuplicate_Ljava_util_ArrayList_;
        }

        /// <summary>
        /// Java-to-managed entry for removeDuplicate. The incoming list is wrapped under
        /// DoNotTransfer and the managed result goes back to Java as a new local list reference.
        /// </summary>
        static IntPtr n_RemoveDuplicate_Ljava_util_ArrayList_(IntPtr jnienv, IntPtr native__this, IntPtr native_photoModels)
        {
            var __this = Java.Lang.Object.GetObject<BookMakerService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var photoModels = JavaList<PhotoModel>.FromJniHandle(native_photoModels, JniHandleOwnership.DoNotTransfer);
            return JavaList<PhotoModel>.ToLocalJniHandle(__this.RemoveDuplicate(photoModels));
        }

        [Register("removeDuplicate", "(Ljava/util/ArrayList;)Ljava/util/ArrayList;", "GetRemoveDuplicate_Ljava_util_ArrayList_Handler")]
        public virtual unsafe IList<PhotoModel> RemoveDuplicate(IList<PhotoModel> photoModels)
        {
            // Sends a photo list to the Java removeDuplicate method and returns the list it gives
            // back. Whether that is the input list or a new one depends on the Java side.
            const string __id = "removeDuplicate.(Ljava/util/ArrayList;)Ljava/util/ArrayList;";
            IntPtr native_photoModels = JavaList<PhotoModel>.ToLocalJniHandle(photoModels);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_photoModels);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                // The returned Java list is wrapped with TransferLocalRef, so the wrapper releases
                // the reference itself and no extra DeleteLocalRef is needed.
                return JavaList<PhotoModel>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_photoModels);
                GC.KeepAlive(photoModels);
            }
        }

        /// <summary>
        /// Supplies the cached delegate for a managed override of setDataInBookLayoutPhotosTable.
        /// </summary>
        static Delegate GetSetDataInBookLayoutPhotosTable_Ljava_lang_String_Lcom_valsato_app_models_photos_PhotoModel_Lcom_valsato_app_models_photoLayout_PhotoBoxModel_IHandler()
        {
            if (cb_setDataInBookLayoutPhotosTable_Ljava_lang_String_Lcom_valsato_app_models_photos_PhotoModel_Lcom_valsato_app_models_photoLayout_PhotoBoxModel_I == null)
                cb_setDataInBookLayoutPhotosTable_Ljava_lang_String_Lcom_valsato_app_models_photos_PhotoModel_Lcom_valsato_app_models_photoLayout_PhotoBoxModel_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLLLI_L(n_SetDataInBookLayoutPhotosTable_Ljava_lang_String_Lcom_valsato_app_models_photos_PhotoModel_Lcom_valsato_app_models_photoLayout_PhotoBoxModel_I));
            return cb_setDataInBookLayoutPhotosTable_Ljava_lang_String_Lcom_valsato_app_models_photos_PhotoModel_Lcom_valsato_app_models_photoLayout_PhotoBoxModel_I;
        }

        /// <summary>
        /// Java-to-managed entry: reads the layout id, wraps the photo and photo box models and
        /// passes the int tag, all without taking ownership of the Java references.
        /// </summary>
        static IntPtr n_SetDataInBookLayoutPhotosTable_Ljava_lang_String_Lcom_valsato_app_models_photos_PhotoModel_Lcom_valsato_app_models_photoLayout_PhotoBoxModel_I(IntPtr jnienv, IntPtr native__this, IntPtr native_booklayoutID, IntPtr native_photoModel, IntPtr native_photoBoxModel, int tag)
        {
            var __this = Java.Lang.Object.GetObject<BookMakerService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var booklayoutID = JNIEnv.GetString(native_booklayoutID, JniHandleOwnership.DoNotTransfer);
            var photoModel = Java.Lang.Object.GetObject<PhotoModel>(native_photoModel, JniHandleOwnership.DoNotTransfer);
            var photoBoxModel = Java.Lang.Object.GetObject<PhotoBoxModel>(native_photoBoxModel, JniHandleOwnership.DoNotTransfer);
            // The resulting BookLayoutPhotosModel goes back to Java as a local reference; null
            // becomes a Java null.
            return JNIEnv.ToLocalJniHandle(__this.SetDataInBookLayoutPhotosTable(booklayoutID, photoModel, photoBoxModel, tag));
        }

        [Register("setDataInBookLayoutPhotosTable", "(Ljava/lang/String;Lcom/valsato/app/models/photos/PhotoModel;Lcom/valsato/app/models/photoLayout/PhotoBoxModel;I)Lcom/valsato/app/models/bookLayoutPhotos/BookLayoutPhotosModel;", "GetSetDataInBookLayoutPhotosTable_Ljava_lang_String_Lcom_valsato_app_models_photos_PhotoModel_Lcom_valsato_app_models_photoLayout_PhotoBoxModel_IHandler")]
        public virtual unsafe BookLayoutPhotosModel SetDataInBookLayoutPhotosTable(string booklayoutID, PhotoModel photoModel, PhotoBoxModel photoBoxModel, int tag)
        {
            // Descriptor: a layout id String, a PhotoModel, a PhotoBoxModel and an int tag in, and
            // a BookLayoutPhotosModel out.
            const string __id = "setDataInBookLayoutPhotosTable.(Ljava/lang/String;Lcom/valsato/app/models/photos/PhotoModel;Lcom/valsato/app/models/photoLayout/PhotoBoxModel;I)Lcom/valsato/app/models/bookLayoutPhotos/BookLayoutPhotosModel;";
            IntPtr native_booklayoutID = JNIEnv.NewString(booklayoutID);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[4];
                __args[0] = new JniArgumentValue(native_booklayoutID);
                // Both model arguments pass their existing handles, and null becomes a Java null.
                // Only the layout id string needs a new local reference.
                __args[1] = new JniArgumentValue(photoModel == null ? IntPtr.Zero : photoModel.Handle);
                __args[2] = new JniArgumentValue(photoBoxModel == null ? IntPtr.Zero : photoBoxModel.Handle);
                __args[3] = new JniArgumentValue(tag);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                // Resolves the returned object to a managed BookLayoutPhotosModel wrapper that
                // owns the returned local reference.
                return Java.Lang.Object.GetObject<BookLayoutPhotosModel>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_booklayoutID);
                // Both models are kept alive until the invoke has returned, because __args only
                // held their raw handles.
                GC.KeepAlive(photoModel);
                GC.KeepAlive(photoBoxModel);
            }
        }

        /// <summary>
        /// Supplies the cached delegate for a managed override of setDataInBookLayoutTable.
        /// </summary>
        static Delegate GetSetDataInBookLayoutTable_Ljava_util_ArrayList_IHandler()
        {
            if (cb_setDataInBookLayoutTable_Ljava_util_ArrayList_I == null)
                cb_setDataInBookLayoutTable_Ljava_util_ArrayList_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLI_V(n_SetDataInBookLayoutTable_Ljava_util_ArrayList_I));
            return cb_setDataInBookLayoutTable_Ljava_util_ArrayList_I;
        }

        /// <summary>
        /// Java-to-managed entry: wraps the incoming photo list and passes the int type on; nothing
        /// is returned to Java.
        /// </summary>
        static void n_SetDataInBookLayoutTable_Ljava_util_ArrayList_I(IntPtr jnienv, IntPtr native__this, IntPtr native__photoModels, int type)
        {
            var __this = Java.Lang.Object.GetObject<BookMakerService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var _photoModels = JavaList<PhotoModel>.FromJniHandle(native__photoModels, JniHandleOwnership.DoNotTransfer);
            __this.SetDataInBookLayoutTable(_photoModels, type);
        }

        [Register("setDataInBookLayoutTable", "(Ljava/util/ArrayList;I)V", "GetSetDataInBookLayoutTable_Ljava_util_ArrayList_IHandler")]
        public virtual unsafe void SetDataInBookLayoutTable(IList<PhotoModel> _photoModels, int type)
        {
            const string __id = "setDataInBookLayoutTable.(Ljava/util/ArrayList;I)V";
            // Marshals the photo list for the void Java method setDataInBookLayoutTable; any
            // result is kept on the Java side.
            IntPtr native__photoModels = JavaList<PhotoModel>.ToLocalJniHandle(_photoModels);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native__photoModels);
                __args[1] = new JniArgumentValue(type);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                // Releases the list reference and keeps the managed list alive up to this point,
                // in that order, on every exit path.
                JNIEnv.DeleteLocalRef(native__photoModels);
                GC.KeepAlive(_photoModels);
            }
        }

        /// <summary>
        /// Supplies the cached delegate for a managed override of setDataInBookLayoutTextTable.
        /// </summary>
        static Delegate GetSetDataInBookLayoutTextTable_Ljava_lang_String_Lcom_valsato_app_models_photoLayout_TextBoxModel_IHandler()
        {
            if (cb_setDataInBookLayoutTextTable_Ljava_lang_String_Lcom_valsato_app_models_photoLayout_TextBoxModel_I == null)
                cb_setDataInBookLayoutTextTable_Ljava_lang_String_Lcom_valsato_app_models_photoLayout_TextBoxModel_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLLI_V(n_SetDataInBookLayoutTextTable_Ljava_lang_String_Lcom_valsato_app_models_photoLayout_TextBoxModel_I));
            return cb_setDataInBookLayoutTextTable_Ljava_lang_String_Lcom_valsato_app_models_photoLayout_TextBoxModel_I;
        }

        /// <summary>
        /// Java-to-managed entry: reads the layout id, wraps the TextBoxModel and passes the int
        /// tag to the virtual method.
        /// </summary>
        static void n_SetDataInBookLayoutTextTable_Ljava_lang_String_Lcom_valsato_app_models_photoLayout_TextBoxModel_I(IntPtr jnienv, IntPtr native__this, IntPtr native_booklayoutID, IntPtr native_textBoxModel, int tag)
        {
            var __this = Java.Lang.Object.GetObject<BookMakerService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var booklayoutID = JNIEnv.GetString(native_booklayoutID, JniHandleOwnership.DoNotTransfer);
            var textBoxModel = Java.Lang.Object.GetObject<TextBoxModel>(native_textBoxModel, JniHandleOwnership.DoNotTransfer);
            __this.SetDataInBookLayoutTextTable(booklayoutID, textBoxModel, tag);
        }

        [Register("setDataInBookLayoutTextTable", "(Ljava/lang/String;Lcom/valsato/app/models/photoLayout/TextBoxModel;I)V", "GetSetDataInBookLayoutTextTable_Ljava_lang_String_Lcom_valsato_app_models_photoLayout_TextBoxModel_IHandler")]
        public virtual unsafe void SetDataInBookLayoutTextTable(string booklayoutID, TextBoxModel textBoxModel, int tag)
        {
            // Descriptor
            // "(Ljava/lang/String;Lcom/valsato/app/models/photoLayout/TextBoxModel;I)V": three
            // slots, in the order layout id, text box model, tag.
            const string __id = "setDataInBookLayoutTextTable.(Ljava/lang/String;Lcom/valsato/app/models/photoLayout/TextBoxModel;I)V";
            IntPtr native_booklayoutID = JNIEnv.NewString(booklayoutID);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue(native_booklayoutID);
                // The text box model passes its existing handle; a null model gives the Java
                // method a null argument.
                __args[1] = new JniArgumentValue(textBoxModel == null ? IntPtr.Zero : textBoxModel.Handle);
                __args[2] = new JniArgumentValue(tag);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_booklayoutID);
                GC.KeepAlive(textBoxModel);
            }
        }

        /// <summary>
        /// Supplies the cached delegate for a managed override of shufflePageLayout.
        /// </summary>
        static Delegate GetShufflePageLayout_Lcom_valsato_app_models_photoLayout_LayoutModel_Ljava_lang_String_Ljava_lang_String_Lcom_valsato_app_models_bookLayoutPhotos_BookLayoutPhotosModel_Handler()
        {
            if (cb_shufflePageLayout_Lcom_valsato_app_models_photoLayout_LayoutModel_Ljava_lang_String_Ljava_lang_String_Lcom_valsato_app_models_bookLayoutPhotos_BookLayoutPhotosModel_ == null)
                cb_shufflePageLayout_Lcom_valsato_app_models_photoLayout_LayoutModel_Ljava_lang_String_Ljava_lang_String_Lcom_valsato_app_models_bookLayoutPhotos_BookLayoutPhotosModel_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLLLL_Z(n_ShufflePageLayout_Lcom_valsato_app_models_photoLayout_LayoutModel_Ljava_lang_String_Ljava_lang_String_Lcom_valsato_app_models_bookLayoutPhotos_BookLayoutPhotosModel_));
            return cb_shufflePageLayout_Lcom_valsato_app_models_photoLayout_LayoutModel_Ljava_lang_String_Ljava_lang_String_Lcom_valsato_app_models_bookLayoutPhotos_BookLayoutPhotosModel_;
        }

        /// <summary>
        /// Java-to-managed entry: wraps the layout model, reads the two id strings and wraps the
        /// photos model before calling the virtual method.
        /// </summary>
        static bool n_ShufflePageLayout_Lcom_valsato_app_models_photoLayout_LayoutModel_Ljava_lang_String_Ljava_lang_String_Lcom_valsato_app_models_bookLayoutPhotos_BookLayoutPhotosModel_(IntPtr jnienv, IntPtr native__this, IntPtr native_updatedLayout, IntPtr native_existingBookLayoutid, IntPtr native_photoid, IntPtr native__bookLayoutPhotosModel)
        {
            var __this = Java.Lang.Object.GetObject<BookMakerService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var updatedLayout = Java.Lang.Object.GetObject<LayoutModel>(native_updatedLayout, JniHandleOwnership.DoNotTransfer);
            var existingBookLayoutid = JNIEnv.GetString(native_existingBookLayoutid, JniHandleOwnership.DoNotTransfer);
            var photoid = JNIEnv.GetString(native_photoid, JniHandleOwnership.DoNotTransfer);
            var _bookLayoutPhotosModel = Java.Lang.Object.GetObject<BookLayoutPhotosModel>(native__bookLayoutPhotosModel, JniHandleOwnership.DoNotTransfer);
            // The bool result goes back to Java directly as the jboolean return value.
            return __this.ShufflePageLayout(updatedLayout, existingBookLayoutid, photoid, _bookLayoutPhotosModel);
        }

        [Register("shufflePageLayout", "(Lcom/valsato/app/models/photoLayout/LayoutModel;Ljava/lang/String;Ljava/lang/String;Lcom/valsato/app/models/bookLayoutPhotos/BookLayoutPhotosModel;)Z", "GetShufflePageLayout_Lcom_valsato_app_models_photoLayout_LayoutModel_Ljava_lang_String_Ljava_lang_String_Lcom_valsato_app_models_bookLayoutPhotos_BookLayoutPhotosModel_Handler")]
        public virtual unsafe bool ShufflePageLayout(LayoutModel updatedLayout, string existingBookLayoutid, string photoid, BookLayoutPhotosModel _bookLayoutPhotosModel)
        {
            // Descriptor: a LayoutModel, an existing book layout id, a photo id and a
            // BookLayoutPhotosModel in, and a boolean out.
            const string __id = "shufflePageLayout.(Lcom/valsato/app/models/photoLayout/LayoutModel;Ljava/lang/String;Ljava/lang/String;Lcom/valsato/app/models/bookLayoutPhotos/BookLayoutPhotosModel;)Z";
            IntPtr native_existingBookLayoutid = JNIEnv.NewString(existingBookLayoutid);
            IntPtr native_photoid = JNIEnv.NewString(photoid);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[4];
                // Object arguments use their existing handles, while the two ids each get a new
                // local string reference, created above before the try.
                __args[0] = new JniArgumentValue(updatedLayout == null ? IntPtr.Zero : updatedLayout.Handle);
                __args[1] = new JniArgumentValue(native_existingBookLayoutid);
                __args[2] = new JniArgumentValue(native_photoid);
                __args[3] = new JniArgumentValue(_bookLayoutPhotosModel == null ? IntPtr.Zero : _bookLayoutPhotosModel.Handle);
                return _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, __args);
            }
            finally
            {
                // Releases both string references, then keeps both model wrappers alive until the
                // call is complete.
                JNIEnv.DeleteLocalRef(native_existingBookLayoutid);
                JNIEnv.DeleteLocalRef(native_photoid);
                GC.KeepAlive(updatedLayout);
                GC.KeepAlive(_bookLayoutPhotosModel);
            }
        }

        /// <summary>
        /// Supplies the cached delegate for a managed override of upDateBookCoverImage.
        /// </summary>
        static Delegate GetUpDateBookCoverImage_Ljava_util_ArrayList_Ljava_lang_String_Ljava_lang_String_Ljava_util_ArrayList_Handler()
        {
            if (cb_upDateBookCoverImage_Ljava_util_ArrayList_Ljava_lang_String_Ljava_lang_String_Ljava_util_ArrayList_ == null)
                cb_upDateBookCoverImage_Ljava_util_ArrayList_Ljava_lang_String_Ljava_lang_String_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLLLL_V(n_UpDateBookCoverImage_Ljava_util_ArrayList_Ljava_lang_String_Ljava_lang_String_Ljava_util_ArrayList_));
            return cb_upDateBookCoverImage_Ljava_util_ArrayList_Ljava_lang_String_Ljava_lang_String_Ljava_util_ArrayList_;
        }

        /// <summary>
        /// Java-to-managed entry: wraps two incoming Java lists, one of layout photos and one of
        /// layout texts, and reads the two id strings.
        /// </summary>
        static void n_UpDateBookCoverImage_Ljava_util_ArrayList_Ljava_lang_String_Ljava_lang_String_Ljava_util_ArrayList_(IntPtr jnienv, IntPtr native__this, IntPtr native_bookLayoutPhotosModels, IntPtr native_bookLayoutID, IntPtr native_updatedLayoutID, IntPtr native_bookLayoutTextsResource)
        {
            var __this = Java.Lang.Object.GetObject<BookMakerService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var bookLayoutPhotosModels = JavaList<BookLayoutPhotosModel>.FromJniHandle(native_bookLayoutPhotosModels, JniHandleOwnership.DoNotTransfer);
            var bookLayoutID = JNIEnv.GetString(native_bookLayoutID, JniHandleOwnership.DoNotTransfer);
            var updatedLayoutID = JNIEnv.GetString(native_updatedLayoutID, JniHandleOwnership.DoNotTransfer);
            var bookLayoutTextsResource = JavaList<BookLayoutTextsModel>.FromJniHandle(native_bookLayoutTextsResource, JniHandleOwnership.DoNotTransfer);
            __this.UpDateBookCoverImage(bookLayoutPhotosModels, bookLayoutID, updatedLayoutID, bookLayoutTextsResource);
        }

        [Register("upDateBookCoverImage", "(Ljava/util/ArrayList;Ljava/lang/String;Ljava/lang/String;Ljava/util/ArrayList;)V", "GetUpDateBookCoverImage_Ljava_util_ArrayList_Ljava_lang_String_Ljava_lang_String_Ljava_util_ArrayList_Handler")]
        public virtual unsafe void UpDateBookCoverImage(IList<BookLayoutPhotosModel> bookLayoutPhotosModels, string bookLayoutID, string updatedLayoutID, IList<BookLayoutTextsModel> bookLayoutTextsResource)
        {
            const string __id = "upDateBookCoverImage.(Ljava/util/ArrayList;Ljava/lang/String;Ljava/lang/String;Ljava/util/ArrayList;)V";
            // Four local references are made here: two lists and two strings. All four must be
            // released in finally, because nothing else owns them.
            IntPtr native_bookLayoutPhotosModels = JavaList<BookLayoutPhotosModel>.ToLocalJniHandle(bookLayoutPhotosModels);
            IntPtr native_bookLayoutID = JNIEnv.NewString(bookLayoutID);
            IntPtr native_updatedLayoutID = JNIEnv.NewString(updatedLayoutID);
            IntPtr native_bookLayoutTextsResource = JavaList<BookLayoutTextsModel>.ToLocalJniHandle(bookLayoutTextsResource);
            try
            {
                // The slot order matches the signature
                // "(Ljava/util/ArrayList;Ljava/lang/String;Ljava/lang/String;Ljava/util/ArrayList;)V":
                // photos list, layout id, updated layout id, texts list.
                JniArgumentValue* __args = stackalloc JniArgumentValue[4];
                __args[0] = new JniArgumentValue(native_bookLayoutPhotosModels);
                __args[1] = new JniArgumentValue(native_bookLayoutID);
                __args[2] = new JniArgumentValue(native_updatedLayoutID);
                __args[3] = new JniArgumentValue(native_bookLayoutTextsResource);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                // Deletes each local reference made above, one per argument, before the method
                // returns.
                JNIEnv.DeleteLocalRef(native_bookLayoutPhotosModels);
                JNIEnv.DeleteLocalRef(native_bookLayoutID);
                JNIEnv.DeleteLocalRef(native_updatedLayoutID);
                JNIEnv.DeleteLocalRef(native_bookLayoutTextsResource);
                // Both managed lists stay reachable until the Java call has finished with their
                // marshaled forms.
                GC.KeepAlive(bookLayoutPhotosModels);
                GC.KeepAlive(bookLayoutTextsResource);
            }
        }

        /// <summary>
        /// Supplies the cached delegate for a managed override of updateReplaceCoverImageInfo.
        /// </summary>
        static Delegate GetUpdateReplaceCoverImageInfo_Lcom_valsato_app_models_books_ReplaceCoverModel_Ljava_lang_String_Handler()
        {
            if (cb_updateReplaceCoverImageInfo_Lcom_valsato_app_models_books_ReplaceCoverModel_Ljava_lang_String_ == null)
                cb_updateReplaceCoverImageInfo_Lcom_valsato_app_models_books_ReplaceCoverModel_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLL_Z(n_UpdateReplaceCoverImageInfo_Lcom_valsato_app_models_books_ReplaceCoverModel_Ljava_lang_String_));
            return cb_updateReplaceCoverImageInfo_Lcom_valsato_app_models_books_ReplaceCoverModel_Ljava_lang_String_;
        }

        /// <summary>
        /// Java-to-managed entry: wraps the ReplaceCoverModel and reads the updated photo id, then
        /// passes back the bool result.
        /// </summary>
        static bool n_UpdateReplaceCoverImageInfo_Lcom_valsato_app_models_books_ReplaceCoverModel_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_replaceCoverModel, IntPtr native_updatedPhotoId)
        {
            var __this = Java.Lang.Object.GetObject<BookMakerService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var replaceCoverModel = Java.Lang.Object.GetObject<ReplaceCoverModel>(native_replaceCoverModel, JniHandleOwnership.DoNotTransfer);
            var updatedPhotoId = JNIEnv.GetString(native_updatedPhotoId, JniHandleOwnership.DoNotTransfer);
            return __this.UpdateReplaceCoverImageInfo(replaceCoverModel, updatedPhotoId);
        }

        [Register("updateReplaceCoverImageInfo", "(Lcom/valsato/app/models/books/ReplaceCoverModel;Ljava/lang/String;)Z", "GetUpdateReplaceCoverImageInfo_Lcom_valsato_app_models_books_ReplaceCoverModel_Ljava_lang_String_Handler")]
        public virtual unsafe bool UpdateReplaceCoverImageInfo(ReplaceCoverModel replaceCoverModel, string updatedPhotoId)
        {
            // Descriptor: a ReplaceCoverModel and an updated photo id String in, and a boolean
            // out.
            const string __id = "updateReplaceCoverImageInfo.(Lcom/valsato/app/models/books/ReplaceCoverModel;Ljava/lang/String;)Z";
            IntPtr native_updatedPhotoId = JNIEnv.NewString(updatedPhotoId);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                // The model passes its existing handle, and a null model becomes a Java null. Only
                // the photo id needs a new local reference.
                __args[0] = new JniArgumentValue(replaceCoverModel == null ? IntPtr.Zero : replaceCoverModel.Handle);
                __args[1] = new JniArgumentValue(native_updatedPhotoId);
                return _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, __args);
            }
            finally
            {
                // Frees the photo id reference and keeps the model wrapper alive until the boolean
                // result has been returned from Java.
                JNIEnv.DeleteLocalRef(native_updatedPhotoId);
                GC.KeepAlive(replaceCoverModel);
            }
        }
    }
}
