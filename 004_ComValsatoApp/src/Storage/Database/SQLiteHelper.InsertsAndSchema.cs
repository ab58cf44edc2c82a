/*
 * Connects a Java database helper, which subclasses Android's SQLiteOpenHelper, to managed code
 * through JNI in both directions. From managed code, each public virtual method turns its argument
 * into a JniArgumentValue, calls the Java method of the same name through _members by name and JNI
 * signature, and returns Java's boolean. It then frees or keeps alive what it marshaled. From
 * Java, a static n_ callback turns raw handles back into the managed SQLiteHelper peer and its
 * arguments, then calls the virtual method, so a managed override receives calls made from Java.
 * Each Get...Handler method builds the delegate for one n_ callback on first use and caches it in
 * a static cb_ field, and the Register attribute on each wrapper names that handler.
 */
using System;
using Android.Content;
using Android.Database.Sqlite;
using System.Collections.Generic;
using Android.Content.PM;
using Android.Database;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Com.Valsato.App.Models.Photos;
using Com.Valsato.App.Models.Books;
using Com.Valsato.App.Models.BookLayoutPhotos;
using Com.Valsato.App.Models.BookLayoutTexts;
using Com.Valsato.App.Models.BookTrayPhotos;
using Com.Valsato.App.Models.Clusters;



namespace Com.Valsato.App.Storage.Database
{
    using Android.Content;
    using Android.Database.Sqlite;
    using Java.Lang;
    using System;
    using System.Collections.Generic;
    using Android.Database;
    using Java.Sql;
    using Android.Bluetooth;

    public partial class SQLiteHelper : global::Android.Database.Sqlite.SQLiteOpenHelper
    {
        /// <summary>
        /// The third Register argument must spell the static handler's name exactly, because the
        /// runtime finds the handler by that string when it binds the Java native method to a
        /// managed override. Renaming either side alone breaks the binding. The second argument is
        /// the JNI signature: one BookLayoutPhotosModel in, a boolean (Z) out.
        /// </summary>
        [global::Android.Runtime.Register("insertBooklayoutPhotosData", "(Lcom/valsato/app/models/bookLayoutPhotos/BookLayoutPhotosModel;)Z", "GetInsertBooklayoutPhotosData_Lcom_valsato_app_models_bookLayoutPhotos_BookLayoutPhotosModel_Handler")]
        public virtual unsafe bool InsertBooklayoutPhotosData(global::Com.Valsato.App.Models.BookLayoutPhotos.BookLayoutPhotosModel bookLayoutPhotosModel)
        {
            // The finally must run even when the Java call throws, so the model stays reachable
            // for the whole call.
            try
            {
                // One slot because the Java signature takes exactly one argument. The buffer lives
                // on the stack only for this call, which is why the method is marked unsafe.
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                // A null model is sent to Java as a null reference (IntPtr.Zero). Otherwise the
                // model's existing JNI handle is passed, so Java works on the same object the
                // caller holds.
                __args[0] = new global::Java.Interop.JniArgumentValue((bookLayoutPhotosModel == null) ? IntPtr.Zero : ((global::Java.Lang.Object)bookLayoutPhotosModel).Handle);
                // The name-plus-signature key must match the Java method exactly or the lookup
                // fails at run time. The returned boolean is Java's own result, passed on
                // unchanged.
                return _members.InstanceMethods.InvokeVirtualBooleanMethod("insertBooklayoutPhotosData.(Lcom/valsato/app/models/bookLayoutPhotos/BookLayoutPhotosModel;)Z", this, __args);
            }
            finally
            {
                // Without this, the collector could reclaim the model after its Handle was read
                // above but before Java finished using that handle.
                global::System.GC.KeepAlive(bookLayoutPhotosModel);
            }
        }

        /// <summary>
        /// Same pattern as InsertBooklayoutPhotosData, with a BookLayoutTextsModel as the single
        /// argument. The handler string must match GetInsertBooklayoutTextsData_..._Handler further
        /// down.
        /// </summary>
        [global::Android.Runtime.Register("insertBooklayoutTextsData", "(Lcom/valsato/app/models/bookLayoutTexts/BookLayoutTextsModel;)Z", "GetInsertBooklayoutTextsData_Lcom_valsato_app_models_bookLayoutTexts_BookLayoutTextsModel_Handler")]
        public virtual unsafe bool InsertBooklayoutTextsData(global::Com.Valsato.App.Models.BookLayoutTexts.BookLayoutTextsModel bookLayoutTextsModel)
        {
            try
            {
                // A single slot matches the one parameter in the signature string on the invoke
                // line.
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                // As with the photos model, a null model becomes a Java null, and a non-null one
                // is passed by its existing handle.
                __args[0] = new global::Java.Interop.JniArgumentValue((bookLayoutTextsModel == null) ? IntPtr.Zero : ((global::Java.Lang.Object)bookLayoutTextsModel).Handle);
                // If this key string and the Register signature above ever differ, the managed
                // call and the Java-to-managed binding would target different Java methods.
                return _members.InstanceMethods.InvokeVirtualBooleanMethod("insertBooklayoutTextsData.(Lcom/valsato/app/models/bookLayoutTexts/BookLayoutTextsModel;)Z", this, __args);
            }
            finally
            {
                // Keeps the text model reachable until Java has returned, even on an exception.
                global::System.GC.KeepAlive(bookLayoutTextsModel);
            }
        }

        /// <summary>
        /// Wraps Java's insertBooksData, which takes one BooksModel and returns a boolean.
        /// </summary>
        [global::Android.Runtime.Register("insertBooksData", "(Lcom/valsato/app/models/books/BooksModel;)Z", "GetInsertBooksData_Lcom_valsato_app_models_books_BooksModel_Handler")]
        public virtual unsafe bool InsertBooksData(global::Com.Valsato.App.Models.Books.BooksModel booksModel)
        {
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                // The cast to Java.Lang.Object is needed to read Handle; a null model skips it and
                // sends IntPtr.Zero.
                __args[0] = new global::Java.Interop.JniArgumentValue((booksModel == null) ? IntPtr.Zero : ((global::Java.Lang.Object)booksModel).Handle);
                // Returns Java's boolean directly; any Java exception surfaces here after the
                // finally runs.
                return _members.InstanceMethods.InvokeVirtualBooleanMethod("insertBooksData.(Lcom/valsato/app/models/books/BooksModel;)Z", this, __args);
            }
            finally
            {
                // Holds the books model alive across the JNI call for the same reason as in the
                // methods above.
                global::System.GC.KeepAlive(booksModel);
            }
        }

        /// <summary>
        /// Wraps Java's insertClusterData for one ClustersModel. It is paired with
        /// SetClusterProcessed further down, which takes only a cluster ID string.
        /// </summary>
        [global::Android.Runtime.Register("insertClusterData", "(Lcom/valsato/app/models/clusters/ClustersModel;)Z", "GetInsertClusterData_Lcom_valsato_app_models_clusters_ClustersModel_Handler")]
        public virtual unsafe bool InsertClusterData(global::Com.Valsato.App.Models.Clusters.ClustersModel clustersModel)
        {
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                // Passes the cluster model's handle, or a Java null for a null model.
                __args[0] = new global::Java.Interop.JniArgumentValue((clustersModel == null) ? IntPtr.Zero : ((global::Java.Lang.Object)clustersModel).Handle);
                // The result is whatever boolean the Java method returns.
                return _members.InstanceMethods.InvokeVirtualBooleanMethod("insertClusterData.(Lcom/valsato/app/models/clusters/ClustersModel;)Z", this, __args);
            }
            finally
            {
                // Keeps the cluster model reachable until the call completes.
                global::System.GC.KeepAlive(clustersModel);
            }
        }

        /// <summary>
        /// Takes a string rather than a model, so there is no existing Java handle to pass. A new
        /// Java string has to be created and later freed.
        /// </summary>
        [global::Android.Runtime.Register("insertCorruptData", "(Ljava/lang/String;)Z", "GetInsertCorruptData_Ljava_lang_String_Handler")]
        public virtual unsafe bool InsertCorruptData(string? url)
        {
            // This creates a Java string as a local JNI reference before the try. The finally then
            // only runs once there is a reference to delete.
            var native_url = global::Android.Runtime.JNIEnv.NewString(url);
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                // The argument is the new string reference itself, not a managed object's handle.
                __args[0] = new global::Java.Interop.JniArgumentValue(native_url);
                // Java's insertCorruptData takes the string and returns a boolean, which is passed
                // back unchanged.
                return _members.InstanceMethods.InvokeVirtualBooleanMethod("insertCorruptData.(Ljava/lang/String;)Z", this, __args);
            }
            finally
            {
                // Local references are limited per JNI frame, so deleting this one keeps repeated
                // calls from piling them up. No KeepAlive is needed because the managed string is
                // not a JNI peer.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_url);
            }
        }

        /// <summary>
        /// Wraps Java's insertPhotoModel for a single PhotoModel. InsertPhotos below takes a whole
        /// list of the same type.
        /// </summary>
        [global::Android.Runtime.Register("insertPhotoModel", "(Lcom/valsato/app/models/photos/PhotoModel;)Z", "GetInsertPhotoModel_Lcom_valsato_app_models_photos_PhotoModel_Handler")]
        public virtual unsafe bool InsertPhotoModel(global::Com.Valsato.App.Models.Photos.PhotoModel photosModel)
        {
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                // A null photo model is sent as a Java null, and a non-null one by its handle.
                __args[0] = new global::Java.Interop.JniArgumentValue((photosModel == null) ? IntPtr.Zero : ((global::Java.Lang.Object)photosModel).Handle);
                // The key string uses insertPhotoModel, not insertPhotos, so the two Java overload
                // targets stay distinct.
                return _members.InstanceMethods.InvokeVirtualBooleanMethod("insertPhotoModel.(Lcom/valsato/app/models/photos/PhotoModel;)Z", this, __args);
            }
            finally
            {
                // Keeps the photo model alive until Java returns.
                global::System.GC.KeepAlive(photosModel);
            }
        }

        /// <summary>
        /// The Java method expects a java.util.ArrayList, so the managed IList cannot be passed as
        /// is. It must first become a Java list handle.
        /// </summary>
        [global::Android.Runtime.Register("insertPhotos", "(Ljava/util/ArrayList;)Z", "GetInsertPhotos_Ljava_util_ArrayList_Handler")]
        public virtual unsafe bool InsertPhotos(global::System.Collections.Generic.IList<global::Com.Valsato.App.Models.Photos.PhotoModel> photosArrayList)
        {
            // ToLocalJniHandle yields a local JNI reference to a Java list for the IList. It is
            // created before the try so the finally deletes only a reference that exists.
            var native_photosArrayList = global::Android.Runtime.JavaList<global::Com.Valsato.App.Models.Photos.PhotoModel>.ToLocalJniHandle(photosArrayList);
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                // The Java list reference, not the managed list, is what goes into the single
                // argument slot.
                __args[0] = new global::Java.Interop.JniArgumentValue(native_photosArrayList);
                // Returns Java's boolean for the whole list.
                return _members.InstanceMethods.InvokeVirtualBooleanMethod("insertPhotos.(Ljava/util/ArrayList;)Z", this, __args);
            }
            finally
            {
                // Deleting the local reference in finally means an exception thrown by Java does
                // not leak it.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_photosArrayList);
                // Keeps the managed list reachable until this point, after Java has finished with
                // the list handle.
                global::System.GC.KeepAlive(photosArrayList);
            }
        }

        /// <summary>
        /// Same list handling as InsertPhotos, but the elements are BookTrayPhotosModel and the
        /// Java method is insertTrayData.
        /// </summary>
        [global::Android.Runtime.Register("insertTrayData", "(Ljava/util/ArrayList;)Z", "GetInsertTrayData_Ljava_util_ArrayList_Handler")]
        public virtual unsafe bool InsertTrayData(global::System.Collections.Generic.IList<global::Com.Valsato.App.Models.BookTrayPhotos.BookTrayPhotosModel> bookTrayPhotosModels)
        {
            // Converts the tray list into a local Java list reference that the ArrayList-typed
            // Java parameter can accept.
            var native_bookTrayPhotosModels = global::Android.Runtime.JavaList<global::Com.Valsato.App.Models.BookTrayPhotos.BookTrayPhotosModel>.ToLocalJniHandle(bookTrayPhotosModels);
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue(native_bookTrayPhotosModels);
                // Returns Java's boolean for the tray list insert.
                return _members.InstanceMethods.InvokeVirtualBooleanMethod("insertTrayData.(Ljava/util/ArrayList;)Z", this, __args);
            }
            finally
            {
                // Frees the Java list reference whether or not the call threw.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_bookTrayPhotosModels);
                // The managed tray list stays reachable until the Java call and cleanup are done.
                global::System.GC.KeepAlive(bookTrayPhotosModels);
            }
        }

        /// <summary>
        /// Takes a book ID string and returns Java's boolean answer. Like the other string methods,
        /// it needs no KeepAlive.
        /// </summary>
        [global::Android.Runtime.Register("isBookExists", "(Ljava/lang/String;)Z", "GetIsBookExists_Ljava_lang_String_Handler")]
        public virtual unsafe bool IsBookExists(string? bookid)
        {
            // The Java string for the book ID is a local reference that the finally below deletes.
            var native_bookid = global::Android.Runtime.JNIEnv.NewString(bookid);
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue(native_bookid);
                // Calls Java's isBookExists with the book ID and returns its boolean.
                return _members.InstanceMethods.InvokeVirtualBooleanMethod("isBookExists.(Ljava/lang/String;)Z", this, __args);
            }
            finally
            {
                // Releases the book ID string reference once Java has returned.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_bookid);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Creates the delegate once and stores it in a static cb_ field, so every later call
        /// returns the same instance. Keeping it in a static field also stops the collector from
        /// reclaiming a delegate that Java holds a native pointer to.
        /// </summary>
        static Delegate GetInsertBooklayoutPhotosData_Lcom_valsato_app_models_bookLayoutPhotos_BookLayoutPhotosModel_Handler()
        {
            // The cast type must match the n_ method's parameters and return: IntPtr for the JNI
            // environment, IntPtr for the Java object, IntPtr for the model, and a bool result.
            if (cb_insertBooklayoutPhotosData_Lcom_valsato_app_models_bookLayoutPhotos_BookLayoutPhotosModel_ == null)
                cb_insertBooklayoutPhotosData_Lcom_valsato_app_models_bookLayoutPhotos_BookLayoutPhotosModel_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_Z)n_InsertBooklayoutPhotosData_Lcom_valsato_app_models_bookLayoutPhotos_BookLayoutPhotosModel_);
            // On the second and later calls this returns the cached delegate without building a
            // new one.
            return cb_insertBooklayoutPhotosData_Lcom_valsato_app_models_bookLayoutPhotos_BookLayoutPhotosModel_;
        }

        /// <summary>
        /// Java enters here when insertBooklayoutPhotosData is invoked on an object bound to a
        /// managed override.
        /// </summary>
        static bool n_InsertBooklayoutPhotosData_Lcom_valsato_app_models_bookLayoutPhotos_BookLayoutPhotosModel_(IntPtr jnienv, IntPtr native__this, IntPtr native_bookLayoutPhotosModel)
        {
            // DoNotTransfer leaves ownership of the handle with the JNI frame, so the managed side
            // must not delete it. The null-forgiving operator relies on an instance call always
            // carrying a Java this.
            global::Com.Valsato.App.Storage.Database.SQLiteHelper __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Storage.Database.SQLiteHelper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // There is no null-forgiving operator here, so a model Java passed as null reaches
            // InsertBooklayoutPhotosData as null.
            var bookLayoutPhotosModel = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.BookLayoutPhotos.BookLayoutPhotosModel>(native_bookLayoutPhotosModel, JniHandleOwnership.DoNotTransfer);
            // A virtual call, so a managed subclass's override runs rather than the wrapper above.
            return __this.InsertBooklayoutPhotosData(bookLayoutPhotosModel);
        }
       
        /// <summary>
        /// Lazily creates and caches the callback delegate for insertBooklayoutTextsData.
        /// </summary>
        static Delegate GetInsertBooklayoutTextsData_Lcom_valsato_app_models_bookLayoutTexts_BookLayoutTextsModel_Handler()
        {
            if (cb_insertBooklayoutTextsData_Lcom_valsato_app_models_bookLayoutTexts_BookLayoutTextsModel_ == null)
                cb_insertBooklayoutTextsData_Lcom_valsato_app_models_bookLayoutTexts_BookLayoutTextsModel_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_Z)n_InsertBooklayoutTextsData_Lcom_valsato_app_models_bookLayoutTexts_BookLayoutTextsModel_);
            return cb_insertBooklayoutTextsData_Lcom_valsato_app_models_bookLayoutTexts_BookLayoutTextsModel_;
        }

        /// <summary>
        /// Java-to-managed path for the text model, built the same way as the photos callback.
        /// </summary>
        static bool n_InsertBooklayoutTextsData_Lcom_valsato_app_models_bookLayoutTexts_BookLayoutTextsModel_(IntPtr jnienv, IntPtr native__this, IntPtr native_bookLayoutTextsModel)
        {
            global::Com.Valsato.App.Storage.Database.SQLiteHelper __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Storage.Database.SQLiteHelper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Wraps the incoming handle as a BookLayoutTextsModel without taking ownership of it.
            var bookLayoutTextsModel = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.BookLayoutTexts.BookLayoutTextsModel>(native_bookLayoutTextsModel, JniHandleOwnership.DoNotTransfer);
            // Dispatches virtually, so a subclass override receives the call.
            return __this.InsertBooklayoutTextsData(bookLayoutTextsModel);
        }

        /// <summary>
        /// Caches the delegate for the books callback in its own cb_ field.
        /// </summary>
        static Delegate GetInsertBooksData_Lcom_valsato_app_models_books_BooksModel_Handler()
        {
            if (cb_insertBooksData_Lcom_valsato_app_models_books_BooksModel_ == null)
                cb_insertBooksData_Lcom_valsato_app_models_books_BooksModel_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_Z)n_InsertBooksData_Lcom_valsato_app_models_books_BooksModel_);
            return cb_insertBooksData_Lcom_valsato_app_models_books_BooksModel_;
        }

        /// <summary>
        /// Turns the Java this and the books model handle into managed objects, then calls
        /// InsertBooksData.
        /// </summary>
        static bool n_InsertBooksData_Lcom_valsato_app_models_books_BooksModel_(IntPtr jnienv, IntPtr native__this, IntPtr native_booksModel)
        {
            global::Com.Valsato.App.Storage.Database.SQLiteHelper __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Storage.Database.SQLiteHelper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var booksModel = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.Books.BooksModel>(native_booksModel, JniHandleOwnership.DoNotTransfer);
            // Virtual dispatch lets a subclass handle inserts that Java starts.
            return __this.InsertBooksData(booksModel);
        }

        /// <summary>
        /// Caches the cluster callback delegate on first use.
        /// </summary>
        static Delegate GetInsertClusterData_Lcom_valsato_app_models_clusters_ClustersModel_Handler()
        {
            if (cb_insertClusterData_Lcom_valsato_app_models_clusters_ClustersModel_ == null)
                cb_insertClusterData_Lcom_valsato_app_models_clusters_ClustersModel_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_Z)n_InsertClusterData_Lcom_valsato_app_models_clusters_ClustersModel_);
            return cb_insertClusterData_Lcom_valsato_app_models_clusters_ClustersModel_;
        }

        /// <summary>
        /// Routes a Java call of insertClusterData to the managed InsertClusterData.
        /// </summary>
        static bool n_InsertClusterData_Lcom_valsato_app_models_clusters_ClustersModel_(IntPtr jnienv, IntPtr native__this, IntPtr native_clustersModel)
        {
            global::Com.Valsato.App.Storage.Database.SQLiteHelper __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Storage.Database.SQLiteHelper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var clustersModel = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.Clusters.ClustersModel>(native_clustersModel, JniHandleOwnership.DoNotTransfer);
            // Passes the cluster model through, null included.
            return __this.InsertClusterData(clustersModel);
        }

        /// <summary>
        /// Builds the string-argument callback delegate once, then reuses it.
        /// </summary>
        static Delegate GetInsertCorruptData_Ljava_lang_String_Handler()
        {
            if (cb_insertCorruptData_Ljava_lang_String_ == null)
                cb_insertCorruptData_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_Z)n_InsertCorruptData_Ljava_lang_String_);
            return cb_insertCorruptData_Ljava_lang_String_;
        }

        /// <summary>
        /// Java calls this with the URL as a raw Java string handle.
        /// </summary>
        static bool n_InsertCorruptData_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_url)
        {
            global::Com.Valsato.App.Storage.Database.SQLiteHelper __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Storage.Database.SQLiteHelper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // GetString converts the Java string to a managed string. DoNotTransfer leaves the
            // local reference for JNI to release.
            var url = global::Android.Runtime.JNIEnv.GetString(native_url, JniHandleOwnership.DoNotTransfer);
            // The managed InsertCorruptData, or an override of it, receives the converted URL.
            return __this.InsertCorruptData(url);
        }

        /// <summary>
        /// Caches the single-photo callback delegate.
        /// </summary>
        static Delegate GetInsertPhotoModel_Lcom_valsato_app_models_photos_PhotoModel_Handler()
        {
            if (cb_insertPhotoModel_Lcom_valsato_app_models_photos_PhotoModel_ == null)
                cb_insertPhotoModel_Lcom_valsato_app_models_photos_PhotoModel_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_Z)n_InsertPhotoModel_Lcom_valsato_app_models_photos_PhotoModel_);
            return cb_insertPhotoModel_Lcom_valsato_app_models_photos_PhotoModel_;
        }

        /// <summary>
        /// Routes Java's insertPhotoModel call to the managed method with the photo model.
        /// </summary>
        static bool n_InsertPhotoModel_Lcom_valsato_app_models_photos_PhotoModel_(IntPtr jnienv, IntPtr native__this, IntPtr native_photosModel)
        {
            global::Com.Valsato.App.Storage.Database.SQLiteHelper __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Storage.Database.SQLiteHelper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var photosModel = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.Photos.PhotoModel>(native_photosModel, JniHandleOwnership.DoNotTransfer);
            return __this.InsertPhotoModel(photosModel);
        }

        /// <summary>
        /// Caches the photo-list callback delegate.
        /// </summary>
        static Delegate GetInsertPhotos_Ljava_util_ArrayList_Handler()
        {
            if (cb_insertPhotos_Ljava_util_ArrayList_ == null)
                cb_insertPhotos_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_Z)n_InsertPhotos_Ljava_util_ArrayList_);
            return cb_insertPhotos_Ljava_util_ArrayList_;
        }

        /// <summary>
        /// Java passes the list as a raw ArrayList handle.
        /// </summary>
        static bool n_InsertPhotos_Ljava_util_ArrayList_(IntPtr jnienv, IntPtr native__this, IntPtr native_photosArrayList)
        {
            global::Com.Valsato.App.Storage.Database.SQLiteHelper __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Storage.Database.SQLiteHelper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // FromJniHandle turns the Java list handle into an IList of PhotoModel for
            // InsertPhotos. DoNotTransfer leaves the reference with JNI.
            var photosArrayList = global::Android.Runtime.JavaList<global::Com.Valsato.App.Models.Photos.PhotoModel>.FromJniHandle(native_photosArrayList, JniHandleOwnership.DoNotTransfer);
            return __this.InsertPhotos(photosArrayList);
        }

        /// <summary>
        /// Caches the tray-list callback delegate.
        /// </summary>
        static Delegate GetInsertTrayData_Ljava_util_ArrayList_Handler()
        {
            if (cb_insertTrayData_Ljava_util_ArrayList_ == null)
                cb_insertTrayData_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_Z)n_InsertTrayData_Ljava_util_ArrayList_);
            return cb_insertTrayData_Ljava_util_ArrayList_;
        }

        static bool n_InsertTrayData_Ljava_util_ArrayList_(IntPtr jnienv, IntPtr native__this, IntPtr native_bookTrayPhotosModels)
        {
            global::Com.Valsato.App.Storage.Database.SQLiteHelper __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Storage.Database.SQLiteHelper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Turns the tray list handle into an IList of BookTrayPhotosModel, as InsertTrayData
            // expects.
            var bookTrayPhotosModels = global::Android.Runtime.JavaList<global::Com.Valsato.App.Models.BookTrayPhotos.BookTrayPhotosModel>.FromJniHandle(native_bookTrayPhotosModels, JniHandleOwnership.DoNotTransfer);
            return __this.InsertTrayData(bookTrayPhotosModels);
        }

        /// <summary>
        /// Caches the delegate for the book existence check.
        /// </summary>
        static Delegate GetIsBookExists_Ljava_lang_String_Handler()
        {
            if (cb_isBookExists_Ljava_lang_String_ == null)
                cb_isBookExists_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_Z)n_IsBookExists_Ljava_lang_String_);
            return cb_isBookExists_Ljava_lang_String_;
        }

        static bool n_IsBookExists_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_bookid)
        {
            global::Com.Valsato.App.Storage.Database.SQLiteHelper __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Storage.Database.SQLiteHelper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Converts the Java book ID string before the virtual IsBookExists runs.
            var bookid = global::Android.Runtime.JNIEnv.GetString(native_bookid, JniHandleOwnership.DoNotTransfer);
            return __this.IsBookExists(bookid);
        }

        /// <summary>
        /// This handler is private, unlike the insert handlers. The runtime still finds it through
        /// the name given in OnCreate's Register attribute.
        /// </summary>
        private static Delegate GetOnCreate_Landroid_database_sqlite_SQLiteDatabase_Handler() // Initialize delegate
        {
            if (cb_onCreate_Landroid_database_sqlite_SQLiteDatabase_ == null)
                cb_onCreate_Landroid_database_sqlite_SQLiteDatabase_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_OnCreate_Landroid_database_sqlite_SQLiteDatabase_);
            return cb_onCreate_Landroid_database_sqlite_SQLiteDatabase_;
        }

        /// <summary>
        /// Android's SQLiteOpenHelper calls onCreate the first time the database is opened and has
        /// no schema yet. This routes that call to the managed OnCreate.
        /// </summary>
        private static void n_OnCreate_Landroid_database_sqlite_SQLiteDatabase_(IntPtr jnienv, IntPtr native__this, IntPtr native_db) // Implements native callback
        {
            global::Com.Valsato.App.Storage.Database.SQLiteHelper __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Storage.Database.SQLiteHelper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The database wrapper is allowed to be null, matching the nullable parameter of
            // OnCreate.
            global::Android.Database.Sqlite.SQLiteDatabase? db = global::Java.Lang.Object.GetObject<global::Android.Database.Sqlite.SQLiteDatabase>(native_db, JniHandleOwnership.DoNotTransfer);
            __this.OnCreate(db);
        }

        /// <summary>
        /// Overrides SQLiteOpenHelper.OnCreate, yet the body calls the Java onCreate of this class
        /// by name, so the work is done by that Java method.
        /// </summary>
        [global::Android.Runtime.Register("onCreate", "(Landroid/database/sqlite/SQLiteDatabase;)V", "GetOnCreate_Landroid_database_sqlite_SQLiteDatabase_Handler")]
        public override unsafe void OnCreate(global::Android.Database.Sqlite.SQLiteDatabase? db) // Invokes native function
        {
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue((db == null) ? IntPtr.Zero : ((global::Java.Lang.Object)db).Handle);
                // Uses the void invoke because onCreate returns nothing. Any Java exception
                // propagates after the finally.
                _members.InstanceMethods.InvokeVirtualVoidMethod("onCreate.(Landroid/database/sqlite/SQLiteDatabase;)V", this, __args);
            }
            finally
            {
                // Keeps the database wrapper alive across the call.
                global::System.GC.KeepAlive(db);
            }
        }

        /// <summary>
        /// The delegate cast here must take two extra int arguments, so it differs from the
        /// one-argument handlers.
        /// </summary>
        private static Delegate GetOnUpgrade_Landroid_database_sqlite_SQLiteDatabase_IIHandler() // Initialize delegate
        {
            if (cb_onUpgrade_Landroid_database_sqlite_SQLiteDatabase_II == null)
                cb_onUpgrade_Landroid_database_sqlite_SQLiteDatabase_II = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLII_V)n_OnUpgrade_Landroid_database_sqlite_SQLiteDatabase_II);
            return cb_onUpgrade_Landroid_database_sqlite_SQLiteDatabase_II;
        }

        /// <summary>
        /// Android calls onUpgrade when the stored database version is lower than the version the
        /// helper was built with. Both versions arrive as plain ints.
        /// </summary>
        private static void n_OnUpgrade_Landroid_database_sqlite_SQLiteDatabase_II(IntPtr jnienv, IntPtr native__this, IntPtr native_db, int oldVersion, int newVersion) // Implements native callback
        {
            global::Com.Valsato.App.Storage.Database.SQLiteHelper __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Storage.Database.SQLiteHelper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Android.Database.Sqlite.SQLiteDatabase? db = global::Java.Lang.Object.GetObject<global::Android.Database.Sqlite.SQLiteDatabase>(native_db, JniHandleOwnership.DoNotTransfer);
            // Passes both version numbers through in the same order Java supplied them.
            __this.OnUpgrade(db, oldVersion, newVersion);
        }

        /// <summary>
        /// Overrides OnUpgrade and forwards to the Java onUpgrade, whose signature takes the
        /// database and two ints.
        /// </summary>
        [global::Android.Runtime.Register("onUpgrade", "(Landroid/database/sqlite/SQLiteDatabase;II)V", "GetOnUpgrade_Landroid_database_sqlite_SQLiteDatabase_IIHandler")]
        public override unsafe void OnUpgrade(global::Android.Database.Sqlite.SQLiteDatabase? db, int oldVersion, int newVersion) // Invokes native function
        {
            try
            {
                // Three slots, one for each parameter in the (L;II) signature.
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[3];
                // Slot 0 must be the database so the slots line up with the signature. With a
                // stored version of 1 and a helper version of 2, slot 1 gets 1 and slot 2 gets 2.
                __args[0] = new global::Java.Interop.JniArgumentValue((db == null) ? IntPtr.Zero : ((global::Java.Lang.Object)db).Handle);
                __args[1] = new global::Java.Interop.JniArgumentValue(oldVersion);
                __args[2] = new global::Java.Interop.JniArgumentValue(newVersion);
                // Swapping slots 1 and 2 would hand Java the versions in reverse. That is
                // undetectable at the JNI level, since both are ints.
                _members.InstanceMethods.InvokeVirtualVoidMethod("onUpgrade.(Landroid/database/sqlite/SQLiteDatabase;II)V", this, __args);
            }
            finally
            {
                // Only the database is a peer object, so it is the only argument kept alive.
                global::System.GC.KeepAlive(db);
            }
        }

        /// <summary>
        /// Caches the delegate for removing a photo from the book tray table by ID.
        /// </summary>
        static Delegate GetRemoveDeletePhotoFromBookTrayTable_Ljava_lang_String_Handler()
        {
            if (cb_removeDeletePhotoFromBookTrayTable_Ljava_lang_String_ == null)
                cb_removeDeletePhotoFromBookTrayTable_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_Z)n_RemoveDeletePhotoFromBookTrayTable_Ljava_lang_String_);
            return cb_removeDeletePhotoFromBookTrayTable_Ljava_lang_String_;
        }

        static bool n_RemoveDeletePhotoFromBookTrayTable_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_id)
        {
            global::Com.Valsato.App.Storage.Database.SQLiteHelper __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Storage.Database.SQLiteHelper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Converts the Java ID string to a managed string before the virtual call.
            var id = global::Android.Runtime.JNIEnv.GetString(native_id, JniHandleOwnership.DoNotTransfer);
            return __this.RemoveDeletePhotoFromBookTrayTable(id);
        }

        /// <summary>
        /// Takes a photo ID string and returns Java's boolean for the removal.
        /// </summary>
        [global::Android.Runtime.Register("removeDeletePhotoFromBookTrayTable", "(Ljava/lang/String;)Z", "GetRemoveDeletePhotoFromBookTrayTable_Ljava_lang_String_Handler")]
        public virtual unsafe bool RemoveDeletePhotoFromBookTrayTable(string? id)
        {
            // The ID becomes a local Java string reference, freed in the finally.
            var native_id = global::Android.Runtime.JNIEnv.NewString(id);
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue(native_id);
                // Returns the boolean from Java's removeDeletePhotoFromBookTrayTable.
                return _members.InstanceMethods.InvokeVirtualBooleanMethod("removeDeletePhotoFromBookTrayTable.(Ljava/lang/String;)Z", this, __args);
            }
            finally
            {
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_id);
            }
        }
       
        /// <summary>
        /// Caches the delegate for marking a book as viewed.
        /// </summary>
        static Delegate GetSetBookViewed_Ljava_lang_String_Handler()
        {
            if (cb_setBookViewed_Ljava_lang_String_ == null)
                cb_setBookViewed_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_Z)n_SetBookViewed_Ljava_lang_String_);
            return cb_setBookViewed_Ljava_lang_String_;
        }

        static bool n_SetBookViewed_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_bookid)
        {
            global::Com.Valsato.App.Storage.Database.SQLiteHelper __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Storage.Database.SQLiteHelper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Converts the book ID handle before SetBookViewed runs.
            var bookid = global::Android.Runtime.JNIEnv.GetString(native_bookid, JniHandleOwnership.DoNotTransfer);
            return __this.SetBookViewed(bookid);
        }

        /// <summary>
        /// Marks a book by ID through Java's setBookViewed and returns its boolean.
        /// </summary>
        [global::Android.Runtime.Register("setBookViewed", "(Ljava/lang/String;)Z", "GetSetBookViewed_Ljava_lang_String_Handler")]
        public virtual unsafe bool SetBookViewed(string? bookid)
        {
            var native_bookid = global::Android.Runtime.JNIEnv.NewString(bookid);
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue(native_bookid);
                return _members.InstanceMethods.InvokeVirtualBooleanMethod("setBookViewed.(Ljava/lang/String;)Z", this, __args);
            }
            finally
            {
                // Frees the book ID reference whether or not Java threw.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_bookid);
            }
        }

        /// <summary>
        /// Caches the delegate for marking a cluster processed.
        /// </summary>
        static Delegate GetSetClusterProcessed_Ljava_lang_String_Handler()
        {
            if (cb_setClusterProcessed_Ljava_lang_String_ == null)
                cb_setClusterProcessed_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_Z)n_SetClusterProcessed_Ljava_lang_String_);
            return cb_setClusterProcessed_Ljava_lang_String_;
        }

        static bool n_SetClusterProcessed_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_clusterID)
        {
            global::Com.Valsato.App.Storage.Database.SQLiteHelper __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Storage.Database.SQLiteHelper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Converts the cluster ID handle so the managed SetClusterProcessed gets a plain
            // string.
            var clusterID = global::Android.Runtime.JNIEnv.GetString(native_clusterID, JniHandleOwnership.DoNotTransfer);
            return __this.SetClusterProcessed(clusterID);
        }

        /// <summary>
        /// Takes only a cluster ID, unlike InsertClusterData, which needs a full model.
        /// </summary>
        [global::Android.Runtime.Register("setClusterProcessed", "(Ljava/lang/String;)Z", "GetSetClusterProcessed_Ljava_lang_String_Handler")]
        public virtual unsafe bool SetClusterProcessed(string? clusterID)
        {
            var native_clusterID = global::Android.Runtime.JNIEnv.NewString(clusterID);
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue(native_clusterID);
                return _members.InstanceMethods.InvokeVirtualBooleanMethod("setClusterProcessed.(Ljava/lang/String;)Z", this, __args);
            }
            finally
            {
                // Releases the cluster ID string reference after the call.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_clusterID);
            }
        }
#pragma warning restore 0169

        /// <summary>
        /// This callback takes a model plus a JNI boolean, which arrives as a managed bool and
        /// needs no conversion. Null-handling of the model is the same as in the other callbacks.
        /// </summary>
        static bool n_SetDeletePhotoInfoBookLayoutPhototable_Lcom_valsato_app_models_bookLayoutPhotos_BookLayoutPhotosModel_Z(IntPtr jnienv, IntPtr native__this, IntPtr native_bookLayoutPhotosModel, bool isRemoved)
        {
            global::Com.Valsato.App.Storage.Database.SQLiteHelper __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Storage.Database.SQLiteHelper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var bookLayoutPhotosModel = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.BookLayoutPhotos.BookLayoutPhotosModel>(native_bookLayoutPhotosModel, JniHandleOwnership.DoNotTransfer);
            // Both values go straight to SetDeletePhotoInfoBookLayoutPhototable, with isRemoved
            // unchanged.
            return __this.SetDeletePhotoInfoBookLayoutPhototable(bookLayoutPhotosModel, isRemoved);
        }

        /// <summary>
        /// The cast type must cover the extra bool parameter and still return bool, which is why it
        /// differs from the single-argument handlers.
        /// </summary>
        private static Delegate GetSetDeletePhotoInfoBookLayoutPhototable_Lcom_valsato_app_models_bookLayoutPhotos_BookLayoutPhotosModel_ZHandler()
        {
            if (cb_setDeletePhotoInfoBookLayoutPhototable_Lcom_valsato_app_models_bookLayoutPhotos_BookLayoutPhotosModel_Z == null)
                cb_setDeletePhotoInfoBookLayoutPhototable_Lcom_valsato_app_models_bookLayoutPhotos_BookLayoutPhotosModel_Z = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLZ_Z)n_SetDeletePhotoInfoBookLayoutPhototable_Lcom_valsato_app_models_bookLayoutPhotos_BookLayoutPhotosModel_Z);
            // Returns the cached delegate, built only when the cb_ field was still null.
            return cb_setDeletePhotoInfoBookLayoutPhototable_Lcom_valsato_app_models_bookLayoutPhotos_BookLayoutPhotosModel_Z;
        }

    }
}
