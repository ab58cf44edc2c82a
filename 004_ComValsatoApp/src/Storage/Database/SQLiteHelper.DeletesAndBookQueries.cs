/*
 * Exposes Java methods of a SQLite-backed helper to C#: deletes by id, and queries for books, book
 * layouts, layout photos and texts, camera photos and cluster photos. Each public virtual method
 * converts its .NET arguments to JNI references, calls the Java method of the same name through
 * _members by its "name.(descriptor)return" string, wraps the result, and releases the references
 * it created in a finally block. Each static Get…Handler method is named in the method's Register
 * attribute. It builds and caches a delegate over the matching n_ method, so Java can call into a
 * C# override. The n_ method turns the Java handles back into managed values, calls the public
 * virtual method, and hands the result back to Java as a local handle.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Database;
using Android.Database.Sqlite;
using Android.Runtime;
using Java.Interop;
using Com.Valsato.App.Models.BookLayoutPhotos;
using Com.Valsato.App.Models.BookLayouts;
using Com.Valsato.App.Models.BookLayoutTexts;
using Com.Valsato.App.Models.Books;
using Com.Valsato.App.Models.Photos;

namespace Com.Valsato.App.Storage.Database
{
    /// <summary>
    /// Class for sqlite helper
    /// </summary>
    public partial class SQLiteHelper : SQLiteOpenHelper
    {
        /// <summary>
        /// Deletes the photos that belong to a book layout
        /// </summary>
        /// <param name="booklayoutid">Takes book layout id as argument</param>
        /// <returns>true when the delete succeeded</returns>
        [Register("deletePhotoFromBook", "(Ljava/lang/String;)Z", "GetDeletePhotoFromBook_Ljava_lang_String_Handler")]
        public virtual unsafe bool DeletePhotoFromBook(string booklayoutid)
        {
            // Creates a Java local reference holding the id string. It is made before the try so
            // the finally block always has a value to release.
            IntPtr nativeId = JNIEnv.NewString(booklayoutid);
            try
            {
                // The argument block lives on the stack only for this call. Its length must equal
                // the parameter count in the JNI descriptor, here one String.
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeId);
                // Looks up and invokes the Java method by its exact descriptor, so the string must
                // match the Java signature character for character. The Java boolean is returned
                // unchanged, so its meaning is set by the Java implementation.
                return _members.InstanceMethods.InvokeVirtualBooleanMethod("deletePhotoFromBook.(Ljava/lang/String;)Z", this, args);
            }
            finally
            {
                // Frees the local reference even when the Java call throws. Local references are a
                // limited per-call resource, and helpers called in a loop would otherwise pile
                // them up.
                JNIEnv.DeleteLocalRef(nativeId);
            }
        }

        /// <summary>
        /// Returns the connector delegate for deleteTextTable. It is built once and kept in the
        /// static field, so later registrations reuse the same delegate object.
        /// </summary>
        private static Delegate GetDeleteTextTable_Lcom_valsato_app_models_bookLayoutTexts_BookLayoutTextsModel_Ljava_lang_String_Handler()
        {
            if (cb_deleteTextTable_Lcom_valsato_app_models_bookLayoutTexts_BookLayoutTextsModel_Ljava_lang_String_ == null)
            {
                // The wrapped delegate's parameter list has to match n_DeleteTextTable exactly:
                // environment, Java this, the model and the id, with no return value.
                cb_deleteTextTable_Lcom_valsato_app_models_bookLayoutTexts_BookLayoutTextsModel_Ljava_lang_String_ =
                    JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLL_V(n_DeleteTextTable_Lcom_valsato_app_models_bookLayoutTexts_BookLayoutTextsModel_Ljava_lang_String_));
            }
            return cb_deleteTextTable_Lcom_valsato_app_models_bookLayoutTexts_BookLayoutTextsModel_Ljava_lang_String_;
        }

        /// <summary>
        /// Entry point used when Java calls deleteTextTable on an instance whose C# class overrides
        /// it. DoNotTransfer is used throughout because the Java caller still owns these
        /// references.
        /// </summary>
        private static void n_DeleteTextTable_Lcom_valsato_app_models_bookLayoutTexts_BookLayoutTextsModel_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_bookLayoutTextsModel, IntPtr native_id)
        {
            SQLiteHelper helper = Java.Lang.Object.GetObject<SQLiteHelper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The model arrives as a Java object handle and is resolved to its managed wrapper
            // rather than copied field by field.
            BookLayoutTextsModel model = Java.Lang.Object.GetObject<BookLayoutTextsModel>(native_bookLayoutTextsModel, JniHandleOwnership.DoNotTransfer);
            string id = JNIEnv.GetString(native_id, JniHandleOwnership.DoNotTransfer);
            // Calls through the virtual method, so a C# override receives the call. The base
            // implementation would forward it straight back to Java.
            helper.DeleteTextTable(model, id);
        }

        /// <summary>
        /// Deletes a text entry of a book layout
        /// </summary>
        /// <param name="bookLayoutTextsModel">Takes book layout text model as argument</param>
        /// <param name="id">Takes id as argument</param>
        [Register("deleteTextTable", "(Lcom/valsato/app/models/bookLayoutTexts/BookLayoutTextsModel;Ljava/lang/String;)V", "GetDeleteTextTable_Lcom_valsato_app_models_bookLayoutTexts_BookLayoutTextsModel_Ljava_lang_String_Handler")]
        public virtual unsafe void DeleteTextTable(BookLayoutTextsModel bookLayoutTextsModel, string id)
        {
            // Only the id needs a new Java string. The model already has its own Java handle,
            // which is passed as is.
            IntPtr nativeId = JNIEnv.NewString(id);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                // A null model is sent to Java as a null reference instead of touching Handle on a
                // null object.
                args[0] = new JniArgumentValue(bookLayoutTextsModel == null ? IntPtr.Zero : bookLayoutTextsModel.Handle);
                args[1] = new JniArgumentValue(nativeId);
                // Java receives the model handle first and the id second, in the order the
                // descriptor declares.
                _members.InstanceMethods.InvokeVirtualVoidMethod("deleteTextTable.(Lcom/valsato/app/models/bookLayoutTexts/BookLayoutTextsModel;Ljava/lang/String;)V", this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeId);
                // Keeps the model's managed wrapper reachable until the Java call has finished, so
                // a collection cannot release its handle while Java is still using it.
                GC.KeepAlive(bookLayoutTextsModel);
            }
        }

        /// <summary>
        /// Connector for deleteTrayInfo, created lazily and cached like the other handlers.
        /// </summary>
        private static Delegate GetDeleteTrayInfo_Ljava_lang_String_Handler()
        {
            if (cb_deleteTrayInfo_Ljava_lang_String_ == null)
            {
                // This delegate type takes one object argument and returns a boolean, matching
                // n_DeleteTrayInfo.
                cb_deleteTrayInfo_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_Z(n_DeleteTrayInfo_Ljava_lang_String_));
            }
            return cb_deleteTrayInfo_Ljava_lang_String_;
        }

        /// <summary>
        /// Java-side entry for deleteTrayInfo on a C# subclass. It resolves the instance and the
        /// id, then returns the managed result as the native boolean.
        /// </summary>
        private static bool n_DeleteTrayInfo_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_id)
        {
            SQLiteHelper helper = Java.Lang.Object.GetObject<SQLiteHelper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string id = JNIEnv.GetString(native_id, JniHandleOwnership.DoNotTransfer);
            // Whatever the override returns is what the Java caller sees. With the base
            // implementation, that is the Java method's own result.
            return helper.DeleteTrayInfo(id);
        }

        /// <summary>
        /// Deletes a tray info entry
        /// </summary>
        /// <param name="id">Takes id as argument</param>
        /// <returns>true when the delete succeeded</returns>
        [Register("deleteTrayInfo", "(Ljava/lang/String;)Z", "GetDeleteTrayInfo_Ljava_lang_String_Handler")]
        public virtual unsafe bool DeleteTrayInfo(string id)
        {
            // Same pattern as DeletePhotoFromBook: one Java string, made before the try and
            // released in finally.
            IntPtr nativeId = JNIEnv.NewString(id);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeId);
                // Invoked as a virtual Java call, so a Java subclass's override of deleteTrayInfo
                // runs too.
                return _members.InstanceMethods.InvokeVirtualBooleanMethod("deleteTrayInfo.(Ljava/lang/String;)Z", this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeId);
            }
        }

        /// <summary>
        /// Connector for the cover-info query. The delegate type returns an IntPtr because the Java
        /// method returns an object.
        /// </summary>
        private static Delegate GetGetBookLayoutCoverInfoBasisOnBookID_Ljava_lang_String_Handler()
        {
            if (cb_getBookLayoutCoverInfoBasisOnBookID_Ljava_lang_String_ == null)
            {
                cb_getBookLayoutCoverInfoBasisOnBookID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_GetBookLayoutCoverInfoBasisOnBookID_Ljava_lang_String_));
            }
            return cb_getBookLayoutCoverInfoBasisOnBookID_Ljava_lang_String_;
        }

        /// <summary>
        /// Converts the Java book id, runs the managed query, and converts the returned IList back
        /// into a Java list handle.
        /// </summary>
        private static IntPtr n_GetBookLayoutCoverInfoBasisOnBookID_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_bookID)
        {
            SQLiteHelper helper = Java.Lang.Object.GetObject<SQLiteHelper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string bookID = JNIEnv.GetString(native_bookID, JniHandleOwnership.DoNotTransfer);
            // ToLocalJniHandle builds a Java list reference from the managed list. A JavaList that
            // already wraps a Java object can hand back its own reference instead of copying.
            return JavaList<BookLayoutsModel>.ToLocalJniHandle(helper.GetBookLayoutCoverInfoBasisOnBookID(bookID));
        }

        /// <summary>
        /// Gets cover info of the book layouts of a book
        /// </summary>
        /// <param name="bookID">Takes book id as argument</param>
        /// <returns>list of book layouts</returns>
        [Register("getBookLayoutCoverInfoBasisOnBookID", "(Ljava/lang/String;)Ljava/util/ArrayList;", "GetGetBookLayoutCoverInfoBasisOnBookID_Ljava_lang_String_Handler")]
        public virtual unsafe IList<BookLayoutsModel> GetBookLayoutCoverInfoBasisOnBookID(string bookID)
        {
            // The book id is the only argument sent. Its Java string is released in finally after
            // the list has been wrapped.
            IntPtr nativeBookID = JNIEnv.NewString(bookID);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeBookID);
                // The returned reference is a local reference owned by this call. The descriptor
                // promises a java.util.ArrayList.
                JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("getBookLayoutCoverInfoBasisOnBookID.(Ljava/lang/String;)Ljava/util/ArrayList;", this, args);
                // TransferLocalRef hands the local reference to the JavaList wrapper, which then
                // owns it. That is why the finally block frees only the argument string and not
                // the result.
                return JavaList<BookLayoutsModel>.FromJniHandle(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeBookID);
            }
        }

        /// <summary>
        /// Connector for getBookLayoutDataBasisOnBookID, cached in its own static field.
        /// </summary>
        private static Delegate GetGetBookLayoutDataBasisOnBookID_Ljava_lang_String_Handler()
        {
            if (cb_getBookLayoutDataBasisOnBookID_Ljava_lang_String_ == null)
            {
                cb_getBookLayoutDataBasisOnBookID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_GetBookLayoutDataBasisOnBookID_Ljava_lang_String_));
            }
            return cb_getBookLayoutDataBasisOnBookID_Ljava_lang_String_;
        }

        /// <summary>
        /// Mirrors the cover-info entry point, but dispatches to GetBookLayoutDataBasisOnBookID.
        /// </summary>
        private static IntPtr n_GetBookLayoutDataBasisOnBookID_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_bookID)
        {
            SQLiteHelper helper = Java.Lang.Object.GetObject<SQLiteHelper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string bookID = JNIEnv.GetString(native_bookID, JniHandleOwnership.DoNotTransfer);
            // The managed list goes back to Java as a local handle, which JNI releases once the
            // native method returns.
            return JavaList<BookLayoutsModel>.ToLocalJniHandle(helper.GetBookLayoutDataBasisOnBookID(bookID));
        }

        /// <summary>
        /// Gets the book layouts of a book
        /// </summary>
        /// <param name="bookID">Takes book id as argument</param>
        /// <returns>list of book layouts</returns>
        [Register("getBookLayoutDataBasisOnBookID", "(Ljava/lang/String;)Ljava/util/ArrayList;", "GetGetBookLayoutDataBasisOnBookID_Ljava_lang_String_Handler")]
        public virtual unsafe IList<BookLayoutsModel> GetBookLayoutDataBasisOnBookID(string bookID)
        {
            // The Java string lives only for the duration of the call below.
            IntPtr nativeBookID = JNIEnv.NewString(bookID);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeBookID);
                // Same descriptor shape as the cover-info query; only the Java method name
                // differs.
                JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("getBookLayoutDataBasisOnBookID.(Ljava/lang/String;)Ljava/util/ArrayList;", this, args);
                // The caller gets a JavaList over the Java ArrayList. Reads through it go to the
                // Java object.
                return JavaList<BookLayoutsModel>.FromJniHandle(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeBookID);
            }
        }

        /// <summary>
        /// Connector for the one-argument overload of getBookLayoutPhotosDataBasisOnBookID. The
        /// two-argument overload has a separate field and handler because their descriptors differ.
        /// </summary>
        private static Delegate GetGetBookLayoutPhotosDataBasisOnBookID_Ljava_lang_String_Handler()
        {
            if (cb_getBookLayoutPhotosDataBasisOnBookID_Ljava_lang_String_ == null)
            {
                cb_getBookLayoutPhotosDataBasisOnBookID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_GetBookLayoutPhotosDataBasisOnBookID_Ljava_lang_String_));
            }
            return cb_getBookLayoutPhotosDataBasisOnBookID_Ljava_lang_String_;
        }

        /// <summary>
        /// The single string is passed on as booklayoutId, the name the managed method uses for it.
        /// </summary>
        private static IntPtr n_GetBookLayoutPhotosDataBasisOnBookID_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_booklayoutId)
        {
            SQLiteHelper helper = Java.Lang.Object.GetObject<SQLiteHelper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string booklayoutId = JNIEnv.GetString(native_booklayoutId, JniHandleOwnership.DoNotTransfer);
            // Returns the photo list to Java as a local list handle.
            return JavaList<BookLayoutPhotosModel>.ToLocalJniHandle(helper.GetBookLayoutPhotosDataBasisOnBookID(booklayoutId));
        }

        /// <summary>
        /// Gets the photos of a book layout
        /// </summary>
        /// <param name="booklayoutId">Takes book layout id as argument</param>
        /// <returns>list of book layout photos</returns>
        [Register("getBookLayoutPhotosDataBasisOnBookID", "(Ljava/lang/String;)Ljava/util/ArrayList;", "GetGetBookLayoutPhotosDataBasisOnBookID_Ljava_lang_String_Handler")]
        public virtual unsafe IList<BookLayoutPhotosModel> GetBookLayoutPhotosDataBasisOnBookID(string booklayoutId)
        {
            // One string argument, released in finally.
            IntPtr nativeLayoutId = JNIEnv.NewString(booklayoutId);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeLayoutId);
                // The descriptor "(Ljava/lang/String;)" is what selects this overload over the
                // two-string one on the Java side.
                JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("getBookLayoutPhotosDataBasisOnBookID.(Ljava/lang/String;)Ljava/util/ArrayList;", this, args);
                // The result is wrapped as a list of BookLayoutPhotosModel, and the wrapper takes
                // ownership of the local reference.
                return JavaList<BookLayoutPhotosModel>.FromJniHandle(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeLayoutId);
            }
        }

        /// <summary>
        /// Connector for the two-string overload. Its marshal delegate takes two object arguments
        /// after the environment and this pointers.
        /// </summary>
        private static Delegate GetGetBookLayoutPhotosDataBasisOnBookID_Ljava_lang_String_Ljava_lang_String_Handler()
        {
            if (cb_getBookLayoutPhotosDataBasisOnBookID_Ljava_lang_String_Ljava_lang_String_ == null)
            {
                cb_getBookLayoutPhotosDataBasisOnBookID_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLL_L(n_GetBookLayoutPhotosDataBasisOnBookID_Ljava_lang_String_Ljava_lang_String_));
            }
            return cb_getBookLayoutPhotosDataBasisOnBookID_Ljava_lang_String_Ljava_lang_String_;
        }

        /// <summary>
        /// Both strings are read from Java before the call, in descriptor order: layout id, then
        /// photo id.
        /// </summary>
        private static IntPtr n_GetBookLayoutPhotosDataBasisOnBookID_Ljava_lang_String_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_booklayoutId, IntPtr native_photoID)
        {
            SQLiteHelper helper = Java.Lang.Object.GetObject<SQLiteHelper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string booklayoutId = JNIEnv.GetString(native_booklayoutId, JniHandleOwnership.DoNotTransfer);
            string photoID = JNIEnv.GetString(native_photoID, JniHandleOwnership.DoNotTransfer);
            // The overload is resolved from the C# argument count, which mirrors the Java
            // descriptor.
            return JavaList<BookLayoutPhotosModel>.ToLocalJniHandle(helper.GetBookLayoutPhotosDataBasisOnBookID(booklayoutId, photoID));
        }

        /// <summary>
        /// Gets a photo of a book layout
        /// </summary>
        /// <param name="booklayoutId">Takes book layout id as argument</param>
        /// <param name="photoID">Takes photo id as argument</param>
        /// <returns>list of book layout photos</returns>
        [Register("getBookLayoutPhotosDataBasisOnBookID", "(Ljava/lang/String;Ljava/lang/String;)Ljava/util/ArrayList;", "GetGetBookLayoutPhotosDataBasisOnBookID_Ljava_lang_String_Ljava_lang_String_Handler")]
        public virtual unsafe IList<BookLayoutPhotosModel> GetBookLayoutPhotosDataBasisOnBookID(string booklayoutId, string photoID)
        {
            // Two Java strings are created here, and each is released separately in finally.
            IntPtr nativeLayoutId = JNIEnv.NewString(booklayoutId);
            IntPtr nativePhotoId = JNIEnv.NewString(photoID);
            try
            {
                // The argument block has two slots, in the same order as the two String parameters
                // in the descriptor.
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(nativeLayoutId);
                args[1] = new JniArgumentValue(nativePhotoId);
                // The two-String descriptor targets the Java overload that also filters by photo
                // id.
                JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("getBookLayoutPhotosDataBasisOnBookID.(Ljava/lang/String;Ljava/lang/String;)Ljava/util/ArrayList;", this, args);
                return JavaList<BookLayoutPhotosModel>.FromJniHandle(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Both local references are freed on every path, including when the Java call
                // throws.
                JNIEnv.DeleteLocalRef(nativeLayoutId);
                JNIEnv.DeleteLocalRef(nativePhotoId);
            }
        }

        /// <summary>
        /// Connector for getBookLayoutTextDataBasisOnBookID.
        /// </summary>
        private static Delegate GetGetBookLayoutTextDataBasisOnBookID_Ljava_lang_String_Handler()
        {
            if (cb_getBookLayoutTextDataBasisOnBookID_Ljava_lang_String_ == null)
            {
                cb_getBookLayoutTextDataBasisOnBookID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_GetBookLayoutTextDataBasisOnBookID_Ljava_lang_String_));
            }
            return cb_getBookLayoutTextDataBasisOnBookID_Ljava_lang_String_;
        }

        /// <summary>
        /// Converts the layout id and returns the managed text list to Java.
        /// </summary>
        private static IntPtr n_GetBookLayoutTextDataBasisOnBookID_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_booklayoutId)
        {
            SQLiteHelper helper = Java.Lang.Object.GetObject<SQLiteHelper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string booklayoutId = JNIEnv.GetString(native_booklayoutId, JniHandleOwnership.DoNotTransfer);
            // The list element type here is BookLayoutTextsModel, matching what the C# method
            // returns.
            return JavaList<BookLayoutTextsModel>.ToLocalJniHandle(helper.GetBookLayoutTextDataBasisOnBookID(booklayoutId));
        }

        /// <summary>
        /// Gets the texts of a book layout
        /// </summary>
        /// <param name="booklayoutId">Takes book layout id as argument</param>
        /// <returns>list of book layout texts</returns>
        [Register("getBookLayoutTextDataBasisOnBookID", "(Ljava/lang/String;)Ljava/util/ArrayList;", "GetGetBookLayoutTextDataBasisOnBookID_Ljava_lang_String_Handler")]
        public virtual unsafe IList<BookLayoutTextsModel> GetBookLayoutTextDataBasisOnBookID(string booklayoutId)
        {
            // The layout id is sent as a Java string and freed afterwards.
            IntPtr nativeLayoutId = JNIEnv.NewString(booklayoutId);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeLayoutId);
                // The descriptor returns an ArrayList, which is wrapped below without copying its
                // elements.
                JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("getBookLayoutTextDataBasisOnBookID.(Ljava/lang/String;)Ljava/util/ArrayList;", this, args);
                return JavaList<BookLayoutTextsModel>.FromJniHandle(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Only the argument string is released, since the result reference now belongs to
                // the returned JavaList.
                JNIEnv.DeleteLocalRef(nativeLayoutId);
            }
        }

        /// <summary>
        /// Connector for getBookLayoutTextUserPref, which returns a single object rather than a
        /// list.
        /// </summary>
        private static Delegate GetGetBookLayoutTextUserPref_Ljava_lang_String_Handler()
        {
            if (cb_getBookLayoutTextUserPref_Ljava_lang_String_ == null)
            {
                cb_getBookLayoutTextUserPref_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_GetBookLayoutTextUserPref_Ljava_lang_String_));
            }
            return cb_getBookLayoutTextUserPref_Ljava_lang_String_;
        }

        /// <summary>
        /// The return value is a single model, so it goes back through JNIEnv.ToLocalJniHandle
        /// instead of a JavaList conversion.
        /// </summary>
        private static IntPtr n_GetBookLayoutTextUserPref_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_bookId)
        {
            SQLiteHelper helper = Java.Lang.Object.GetObject<SQLiteHelper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string bookId = JNIEnv.GetString(native_bookId, JniHandleOwnership.DoNotTransfer);
            // Java receives a new local reference to the model's Java object.
            return JNIEnv.ToLocalJniHandle(helper.GetBookLayoutTextUserPref(bookId));
        }

        /// <summary>
        /// Gets the user's text preferences of a book
        /// </summary>
        /// <param name="bookId">Takes book id as argument</param>
        /// <returns>book layout text model</returns>
        [Register("getBookLayoutTextUserPref", "(Ljava/lang/String;)Lcom/valsato/app/models/bookLayoutTexts/BookLayoutTextsModel;", "GetGetBookLayoutTextUserPref_Ljava_lang_String_Handler")]
        public virtual unsafe BookLayoutTextsModel GetBookLayoutTextUserPref(string bookId)
        {
            // The book id is the only argument.
            IntPtr nativeBookId = JNIEnv.NewString(bookId);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeBookId);
                // The descriptor names BookLayoutTextsModel as the return type, so the Java object
                // is a model instance.
                JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("getBookLayoutTextUserPref.(Ljava/lang/String;)Lcom/valsato/app/models/bookLayoutTexts/BookLayoutTextsModel;", this, args);
                // GetObject takes over the local reference and returns the managed wrapper for the
                // Java model. A null Java result gives null.
                return Java.Lang.Object.GetObject<BookLayoutTextsModel>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeBookId);
            }
        }

        /// <summary>
        /// Connector for getBooksTableData.
        /// </summary>
        private static Delegate GetGetBooksTableData_Ljava_lang_String_Handler()
        {
            if (cb_getBooksTableData_Ljava_lang_String_ == null)
            {
                cb_getBooksTableData_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_GetBooksTableData_Ljava_lang_String_));
            }
            return cb_getBooksTableData_Ljava_lang_String_;
        }

        /// <summary>
        /// Java entry point: resolves the instance and book id, then returns the BooksModel list as
        /// a local handle.
        /// </summary>
        private static IntPtr n_GetBooksTableData_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_bookID)
        {
            SQLiteHelper helper = Java.Lang.Object.GetObject<SQLiteHelper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string bookID = JNIEnv.GetString(native_bookID, JniHandleOwnership.DoNotTransfer);
            return JavaList<BooksModel>.ToLocalJniHandle(helper.GetBooksTableData(bookID));
        }

        /// <summary>
        /// Gets the books table entries of a book
        /// </summary>
        /// <param name="bookID">Takes book id as argument</param>
        /// <returns>list of books</returns>
        [Register("getBooksTableData", "(Ljava/lang/String;)Ljava/util/ArrayList;", "GetGetBooksTableData_Ljava_lang_String_Handler")]
        public virtual unsafe IList<BooksModel> GetBooksTableData(string bookID)
        {
            // As in the other id queries, a Java string is made before the try and freed in
            // finally.
            IntPtr nativeBookID = JNIEnv.NewString(bookID);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeBookID);
                JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("getBooksTableData.(Ljava/lang/String;)Ljava/util/ArrayList;", this, args);
                // The Java list is exposed as IList<BooksModel> through a JavaList that owns the
                // returned reference.
                return JavaList<BooksModel>.FromJniHandle(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeBookID);
            }
        }

        /// <summary>
        /// Connector for getCameraData, whose only argument is an Android Context.
        /// </summary>
        private static Delegate GetGetCameraData_Landroid_content_Context_Handler()
        {
            if (cb_getCameraData_Landroid_content_Context_ == null)
            {
                cb_getCameraData_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_GetCameraData_Landroid_content_Context_));
            }
            return cb_getCameraData_Landroid_content_Context_;
        }

        /// <summary>
        /// The Context is resolved to its managed wrapper without taking ownership of the Java
        /// reference.
        /// </summary>
        private static IntPtr n_GetCameraData_Landroid_content_Context_(IntPtr jnienv, IntPtr native__this, IntPtr native_context)
        {
            SQLiteHelper helper = Java.Lang.Object.GetObject<SQLiteHelper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Context context = Java.Lang.Object.GetObject<Context>(native_context, JniHandleOwnership.DoNotTransfer);
            // The photo list is converted back to a Java list handle for the caller.
            return JavaList<PhotoModel>.ToLocalJniHandle(helper.GetCameraData(context));
        }

        /// <summary>
        /// Gets the saved camera photos
        /// </summary>
        /// <param name="context">Takes context as argument</param>
        /// <returns>list of photos</returns>
        [Register("getCameraData", "(Landroid/content/Context;)Ljava/util/ArrayList;", "GetGetCameraData_Landroid_content_Context_Handler")]
        public virtual unsafe IList<PhotoModel> GetCameraData(Context context)
        {
            // No Java string or array is created here, so the finally block only has to keep the
            // context alive.
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                // A null context is passed as a null Java reference. Otherwise its existing handle
                // is sent without creating a new one.
                args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : context.Handle);
                JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("getCameraData.(Landroid/content/Context;)Ljava/util/ArrayList;", this, args);
                // The wrapper owns the returned local reference from here on.
                return JavaList<PhotoModel>.FromJniHandle(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Stops the context wrapper from being collected before the Java call that uses
                // its handle has returned.
                GC.KeepAlive(context);
            }
        }

        /// <summary>
        /// Connector for getClusterBookPhoto, which takes a Java String array.
        /// </summary>
        private static Delegate GetGetClusterBookPhoto_arrayLjava_lang_String_Handler()
        {
            if (cb_getClusterBookPhoto_arrayLjava_lang_String_ == null)
            {
                cb_getClusterBookPhoto_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_GetClusterBookPhoto_arrayLjava_lang_String_));
            }
            return cb_getClusterBookPhoto_arrayLjava_lang_String_;
        }

        /// <summary>
        /// Array arguments are copied rather than shared, so this method copies elements in both
        /// directions around the managed call.
        /// </summary>
        private static IntPtr n_GetClusterBookPhoto_arrayLjava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_idsArray)
        {
            SQLiteHelper helper = Java.Lang.Object.GetObject<SQLiteHelper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // GetArray copies the Java String[] into a new managed string[]. A null Java array
            // gives null.
            string[] idsArray = (string[])JNIEnv.GetArray(native_idsArray, JniHandleOwnership.DoNotTransfer, typeof(string));
            // The managed method runs before the copy-back, so any elements it changed are
            // included.
            IntPtr result = JavaList<PhotoModel>.ToLocalJniHandle(helper.GetClusterBookPhoto(idsArray));
            if (idsArray != null)
            {
                // Writes the managed elements back into the Java array, so changes made by a C#
                // override are seen by the Java caller. With a null array there is nothing to
                // copy.
                JNIEnv.CopyArray(idsArray, native_idsArray);
            }
            return result;
        }

        /// <summary>
        /// Gets the book photos of the given clusters
        /// </summary>
        /// <param name="idsArray">Takes cluster ids as argument</param>
        /// <returns>list of photos</returns>
        [Register("getClusterBookPhoto", "([Ljava/lang/String;)Ljava/util/ArrayList;", "GetGetClusterBookPhoto_arrayLjava_lang_String_Handler")]
        public virtual unsafe IList<PhotoModel> GetClusterBookPhoto(string[] idsArray)
        {
            // NewArray copies the managed ids into a new Java String[] local reference.
            IntPtr nativeIds = JNIEnv.NewArray(idsArray);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeIds);
                // Java receives the copied array, not the managed one.
                JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("getClusterBookPhoto.([Ljava/lang/String;)Ljava/util/ArrayList;", this, args);
                // Ownership of the returned list reference passes to the JavaList wrapper.
                return JavaList<PhotoModel>.FromJniHandle(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // The copy-back and release run only for a non-null array. A null array has no
                // Java copy to read from or free.
                if (idsArray != null)
                {
                    // Copies the Java array's elements back into idsArray, so changes made by the
                    // Java method show up in the caller's array.
                    JNIEnv.CopyArray(nativeIds, idsArray);
                    JNIEnv.DeleteLocalRef(nativeIds);
                }
                // Keeps the managed array reachable until the copy-back is done.
                GC.KeepAlive(idsArray);
            }
        }

        /// <summary>
        /// Connector for getClusterPhoto, built the same way as the cluster book photo handler.
        /// </summary>
        private static Delegate GetGetClusterPhoto_arrayLjava_lang_String_Handler()
        {
            if (cb_getClusterPhoto_arrayLjava_lang_String_ == null)
            {
                cb_getClusterPhoto_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_GetClusterPhoto_arrayLjava_lang_String_));
            }
            return cb_getClusterPhoto_arrayLjava_lang_String_;
        }

        /// <summary>
        /// Same two-way array copy as the cluster book photo entry point, but dispatching to
        /// GetClusterPhoto.
        /// </summary>
        private static IntPtr n_GetClusterPhoto_arrayLjava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_idsArray)
        {
            SQLiteHelper helper = Java.Lang.Object.GetObject<SQLiteHelper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string[] idsArray = (string[])JNIEnv.GetArray(native_idsArray, JniHandleOwnership.DoNotTransfer, typeof(string));
            IntPtr result = JavaList<PhotoModel>.ToLocalJniHandle(helper.GetClusterPhoto(idsArray));
            // The managed array is copied back into the Java array only when one was passed.
            if (idsArray != null)
            {
                JNIEnv.CopyArray(idsArray, native_idsArray);
            }
            return result;
        }

        /// <summary>
        /// Gets the photos of the given clusters
        /// </summary>
        /// <param name="idsArray">Takes cluster ids as argument</param>
        /// <returns>list of photos</returns>
        [Register("getClusterPhoto", "([Ljava/lang/String;)Ljava/util/ArrayList;", "GetGetClusterPhoto_arrayLjava_lang_String_Handler")]
        public virtual unsafe IList<PhotoModel> GetClusterPhoto(string[] idsArray)
        {
            // The ids are copied into a new Java String[] for the call.
            IntPtr nativeIds = JNIEnv.NewArray(idsArray);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeIds);
                // Differs from GetClusterBookPhoto only in the Java method name. Argument and
                // return shapes are the same.
                JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("getClusterPhoto.([Ljava/lang/String;)Ljava/util/ArrayList;", this, args);
                return JavaList<PhotoModel>.FromJniHandle(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                if (idsArray != null)
                {
                    // Elements set by the Java method are written back into the caller's array
                    // before the Java copy is released.
                    JNIEnv.CopyArray(nativeIds, idsArray);
                    JNIEnv.DeleteLocalRef(nativeIds);
                }
                // Holds the managed array reachable through the copy-back.
                GC.KeepAlive(idsArray);
            }
        }

        /// <summary>
        /// Connector for getClusterPhotoForAlbum. It wraps
        /// n_GetClusterPhotoForAlbum_arrayLjava_lang_String_ in the same one-array-in, list-out
        /// delegate type as the other cluster queries and caches it in its static field.
        /// </summary>
        private static Delegate GetGetClusterPhotoForAlbum_arrayLjava_lang_String_Handler()
        {
            if (cb_getClusterPhotoForAlbum_arrayLjava_lang_String_ == null)
            {
                cb_getClusterPhotoForAlbum_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_GetClusterPhotoForAlbum_arrayLjava_lang_String_));
            }
            return cb_getClusterPhotoForAlbum_arrayLjava_lang_String_;
        }
    }
}
