/*
 * Exposes ten update operations of a Java SQLite helper class to managed code and lets Java call
 * back into managed overrides of them. A public virtual method registered with a Java name and JNI
 * signature converts its arguments to JNI values and invokes the Java method through the shared
 * _members lookup. A static n_ callback receives calls arriving from Java, wraps the raw handles
 * in managed objects and calls that same virtual method, so a managed override runs. A getter
 * builds and caches the delegate for that callback. Java strings created for a call are freed in
 * finally blocks, and GC.KeepAlive keeps model arguments reachable until the Java call returns.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Database;
using Android.Database.Sqlite;
using Android.Runtime;
using Com.Valsato.App.Models.BookLayoutPhotos;
using Com.Valsato.App.Models.BookLayoutTexts;
using Com.Valsato.App.Models.Books;
using Com.Valsato.App.Models.Clusters;
using Com.Valsato.App.Models.PhotoLayout;
using Java.Interop;

namespace Com.Valsato.App.Storage.Database
{
    public partial class SQLiteHelper : SQLiteOpenHelper
    {
        /// <summary>
        /// Connector named in the Register attribute below; the runtime calls it to get the
        /// delegate it binds to the Java method, so it must keep its exact name.
        /// </summary>
        private static Delegate GetUpdateExistsCluster_Lcom_valsato_app_models_clusters_ClustersModel_Handler()
        {
            // The delegate is built only on the first request and stored in the static field, so
            // later requests return that same instance.
            if (cb_updateExistsCluster_Lcom_valsato_app_models_clusters_ClustersModel_ == null)
            {
                // JNINativeWrapper.CreateDelegate wraps the callback so that a managed exception
                // is handled by the runtime instead of unwinding across the native frame. The
                // delegate's shape must match the n_ method: environment, Java this, one object
                // argument and a bool result.
                cb_updateExistsCluster_Lcom_valsato_app_models_clusters_ClustersModel_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_Z(n_UpdateExistsCluster_Lcom_valsato_app_models_clusters_ClustersModel_));
            }
            return cb_updateExistsCluster_Lcom_valsato_app_models_clusters_ClustersModel_;
        }

        /// <summary>
        /// Entry point when Java code calls updateExistsCluster on an instance that has a managed
        /// peer. The three pointers are the JNI environment, the Java this and the ClustersModel
        /// reference.
        /// </summary>
        private static bool n_UpdateExistsCluster_Lcom_valsato_app_models_clusters_ClustersModel_(IntPtr jnienv, IntPtr native__this, IntPtr native_clustersModel)
        {
            // DoNotTransfer leaves the JNI reference owned by the caller; GetObject returns the
            // managed peer already tied to that Java object or creates a wrapper for it.
            SQLiteHelper helper = Java.Lang.Object.GetObject<SQLiteHelper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            ClustersModel clustersModel = Java.Lang.Object.GetObject<ClustersModel>(native_clustersModel, JniHandleOwnership.DoNotTransfer);
            // Calling the virtual method runs a managed override if one exists; otherwise the base
            // implementation below calls into Java, and the boolean goes back to Java unchanged.
            return helper.UpdateExistsCluster(clustersModel);
        }

        /// <summary>
        /// Maps this method to the Java method updateExistsCluster taking a ClustersModel and
        /// returning boolean, and names the connector above that supplies the Java-to-managed
        /// delegate.
        /// </summary>
        [Register("updateExistsCluster", "(Lcom/valsato/app/models/clusters/ClustersModel;)Z", "GetUpdateExistsCluster_Lcom_valsato_app_models_clusters_ClustersModel_Handler")]
        public virtual unsafe bool UpdateExistsCluster(ClustersModel clustersModel)
        {
            try
            {
                // The argument block lives on the stack only for this call. Its length and order
                // must match the parameters in the JNI signature, here a single object.
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                // A null model is passed as IntPtr.Zero, which Java receives as a null reference.
                args[0] = new JniArgumentValue(clustersModel == null ? IntPtr.Zero : clustersModel.Handle);
                // The key is the Java method name joined to its JNI signature by a dot; _members
                // uses it to resolve and cache the method ID. If the instance is a managed
                // subclass, Java.Interop dispatches non-virtually to the Java implementation, so
                // an override that calls base does not loop back into itself.
                return _members.InstanceMethods.InvokeVirtualBooleanMethod("updateExistsCluster.(Lcom/valsato/app/models/clusters/ClustersModel;)Z", this, args);
            }
            finally
            {
                // Keeps the managed model reachable until the Java call has returned, so its
                // handle cannot be collected while Java is still using it.
                GC.KeepAlive(clustersModel);
            }
        }

        /// <summary>
        /// Same lazy connector pattern, here for a callback that takes two object arguments and
        /// returns nothing.
        /// </summary>
        private static Delegate GetUpdateOrInsertToTableBookLayoutText_Lcom_valsato_app_models_bookLayoutTexts_BookLayoutTextsModel_Ljava_lang_String_Handler()
        {
            if (cb_updateOrInsertToTableBookLayoutText_Lcom_valsato_app_models_bookLayoutTexts_BookLayoutTextsModel_Ljava_lang_String_ == null)
            {
                cb_updateOrInsertToTableBookLayoutText_Lcom_valsato_app_models_bookLayoutTexts_BookLayoutTextsModel_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLL_V(n_UpdateOrInsertToTableBookLayoutText_Lcom_valsato_app_models_bookLayoutTexts_BookLayoutTextsModel_Ljava_lang_String_));
            }
            return cb_updateOrInsertToTableBookLayoutText_Lcom_valsato_app_models_bookLayoutTexts_BookLayoutTextsModel_Ljava_lang_String_;
        }

        /// <summary>
        /// Callback for updateOrInsertToTableBookLayoutText; it receives the model handle first and
        /// the id string second, matching the Java parameter order.
        /// </summary>
        private static void n_UpdateOrInsertToTableBookLayoutText_Lcom_valsato_app_models_bookLayoutTexts_BookLayoutTextsModel_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_bookLayoutTextsModel, IntPtr native_id)
        {
            SQLiteHelper helper = Java.Lang.Object.GetObject<SQLiteHelper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            BookLayoutTextsModel bookLayoutTextsModel = Java.Lang.Object.GetObject<BookLayoutTextsModel>(native_bookLayoutTextsModel, JniHandleOwnership.DoNotTransfer);
            // Copies the Java string into a managed string; the JNI reference itself stays with
            // the caller.
            string id = JNIEnv.GetString(native_id, JniHandleOwnership.DoNotTransfer);
            helper.UpdateOrInsertToTableBookLayoutText(bookLayoutTextsModel, id);
        }

        [Register("updateOrInsertToTableBookLayoutText", "(Lcom/valsato/app/models/bookLayoutTexts/BookLayoutTextsModel;Ljava/lang/String;)V", "GetUpdateOrInsertToTableBookLayoutText_Lcom_valsato_app_models_bookLayoutTexts_BookLayoutTextsModel_Ljava_lang_String_Handler")]
        public virtual unsafe void UpdateOrInsertToTableBookLayoutText(BookLayoutTextsModel bookLayoutTextsModel, string id)
        {
            // Creates a Java string local reference that this method owns and must free before
            // returning.
            IntPtr nativeId = JNIEnv.NewString(id);
            try
            {
                // Two slots: the text model first, then the id string, as in the signature.
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(bookLayoutTextsModel == null ? IntPtr.Zero : bookLayoutTextsModel.Handle);
                args[1] = new JniArgumentValue(nativeId);
                _members.InstanceMethods.InvokeVirtualVoidMethod("updateOrInsertToTableBookLayoutText.(Lcom/valsato/app/models/bookLayoutTexts/BookLayoutTextsModel;Ljava/lang/String;)V", this, args);
            }
            finally
            {
                // Frees the local reference in finally so it is released even when the Java method
                // throws; repeated calls without this would fill the JNI local reference table.
                JNIEnv.DeleteLocalRef(nativeId);
                GC.KeepAlive(bookLayoutTextsModel);
            }
        }

        /// <summary>
        /// Connector for updateOrInsertToTableTextUserPref, built once and reused.
        /// </summary>
        private static Delegate GetUpdateOrInsertToTableTextUserPref_Lcom_valsato_app_models_bookLayoutTexts_BookLayoutTextsModel_Ljava_lang_String_Handler()
        {
            if (cb_updateOrInsertToTableTextUserPref_Lcom_valsato_app_models_bookLayoutTexts_BookLayoutTextsModel_Ljava_lang_String_ == null)
            {
                cb_updateOrInsertToTableTextUserPref_Lcom_valsato_app_models_bookLayoutTexts_BookLayoutTextsModel_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLL_V(n_UpdateOrInsertToTableTextUserPref_Lcom_valsato_app_models_bookLayoutTexts_BookLayoutTextsModel_Ljava_lang_String_));
            }
            return cb_updateOrInsertToTableTextUserPref_Lcom_valsato_app_models_bookLayoutTexts_BookLayoutTextsModel_Ljava_lang_String_;
        }

        /// <summary>
        /// Has the same argument shape as the BookLayoutText callback above but forwards to
        /// UpdateOrInsertToTableTextUserPref, with the string passed as bookId.
        /// </summary>
        private static void n_UpdateOrInsertToTableTextUserPref_Lcom_valsato_app_models_bookLayoutTexts_BookLayoutTextsModel_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_bookLayoutTextsModel, IntPtr native_bookId)
        {
            SQLiteHelper helper = Java.Lang.Object.GetObject<SQLiteHelper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            BookLayoutTextsModel bookLayoutTextsModel = Java.Lang.Object.GetObject<BookLayoutTextsModel>(native_bookLayoutTextsModel, JniHandleOwnership.DoNotTransfer);
            string bookId = JNIEnv.GetString(native_bookId, JniHandleOwnership.DoNotTransfer);
            helper.UpdateOrInsertToTableTextUserPref(bookLayoutTextsModel, bookId);
        }

        [Register("updateOrInsertToTableTextUserPref", "(Lcom/valsato/app/models/bookLayoutTexts/BookLayoutTextsModel;Ljava/lang/String;)V", "GetUpdateOrInsertToTableTextUserPref_Lcom_valsato_app_models_bookLayoutTexts_BookLayoutTextsModel_Ljava_lang_String_Handler")]
        public virtual unsafe void UpdateOrInsertToTableTextUserPref(BookLayoutTextsModel bookLayoutTextsModel, string bookId)
        {
            // Local reference for bookId, released in the finally block below.
            IntPtr nativeBookId = JNIEnv.NewString(bookId);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(bookLayoutTextsModel == null ? IntPtr.Zero : bookLayoutTextsModel.Handle);
                args[1] = new JniArgumentValue(nativeBookId);
                // The Java method returns void, so no result comes back; a Java exception surfaces
                // here as a managed exception after the finally block has run.
                _members.InstanceMethods.InvokeVirtualVoidMethod("updateOrInsertToTableTextUserPref.(Lcom/valsato/app/models/bookLayoutTexts/BookLayoutTextsModel;Ljava/lang/String;)V", this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeBookId);
                GC.KeepAlive(bookLayoutTextsModel);
            }
        }

        /// <summary>
        /// Connector for updateRearrangeCoverImage; the wrapped callback takes one object argument
        /// and returns bool.
        /// </summary>
        private static Delegate GetUpdateRearrangeCoverImage_Lcom_valsato_app_models_books_PhotoRearrangeModel_Handler()
        {
            if (cb_updateRearrangeCoverImage_Lcom_valsato_app_models_books_PhotoRearrangeModel_ == null)
            {
                cb_updateRearrangeCoverImage_Lcom_valsato_app_models_books_PhotoRearrangeModel_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_Z(n_UpdateRearrangeCoverImage_Lcom_valsato_app_models_books_PhotoRearrangeModel_));
            }
            return cb_updateRearrangeCoverImage_Lcom_valsato_app_models_books_PhotoRearrangeModel_;
        }

        /// <summary>
        /// Wraps the PhotoRearrangeModel handle and hands the boolean from
        /// UpdateRearrangeCoverImage back to Java.
        /// </summary>
        private static bool n_UpdateRearrangeCoverImage_Lcom_valsato_app_models_books_PhotoRearrangeModel_(IntPtr jnienv, IntPtr native__this, IntPtr native_photoRearrangeModel)
        {
            SQLiteHelper helper = Java.Lang.Object.GetObject<SQLiteHelper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            PhotoRearrangeModel photoRearrangeModel = Java.Lang.Object.GetObject<PhotoRearrangeModel>(native_photoRearrangeModel, JniHandleOwnership.DoNotTransfer);
            return helper.UpdateRearrangeCoverImage(photoRearrangeModel);
        }

        [Register("updateRearrangeCoverImage", "(Lcom/valsato/app/models/books/PhotoRearrangeModel;)Z", "GetUpdateRearrangeCoverImage_Lcom_valsato_app_models_books_PhotoRearrangeModel_Handler")]
        public virtual unsafe bool UpdateRearrangeCoverImage(PhotoRearrangeModel photoRearrangeModel)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(photoRearrangeModel == null ? IntPtr.Zero : photoRearrangeModel.Handle);
                // Returns whatever boolean the Java updateRearrangeCoverImage produces; no other
                // checks are made on the managed side.
                return _members.InstanceMethods.InvokeVirtualBooleanMethod("updateRearrangeCoverImage.(Lcom/valsato/app/models/books/PhotoRearrangeModel;)Z", this, args);
            }
            finally
            {
                GC.KeepAlive(photoRearrangeModel);
            }
        }

        /// <summary>
        /// Connector for updateShufflepageLayoutInfo, whose callback takes one model and two
        /// strings and returns bool.
        /// </summary>
        private static Delegate GetUpdateShufflepageLayoutInfo_Lcom_valsato_app_models_bookLayoutPhotos_BookLayoutPhotosModel_Ljava_lang_String_Ljava_lang_String_Handler()
        {
            if (cb_updateShufflepageLayoutInfo_Lcom_valsato_app_models_bookLayoutPhotos_BookLayoutPhotosModel_Ljava_lang_String_Ljava_lang_String_ == null)
            {
                cb_updateShufflepageLayoutInfo_Lcom_valsato_app_models_bookLayoutPhotos_BookLayoutPhotosModel_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLLL_Z(n_UpdateShufflepageLayoutInfo_Lcom_valsato_app_models_bookLayoutPhotos_BookLayoutPhotosModel_Ljava_lang_String_Ljava_lang_String_));
            }
            return cb_updateShufflepageLayoutInfo_Lcom_valsato_app_models_bookLayoutPhotos_BookLayoutPhotosModel_Ljava_lang_String_Ljava_lang_String_;
        }

        /// <summary>
        /// Converts the model handle and both id strings, keeping the order model, existing layout
        /// id, updated layout id.
        /// </summary>
        private static bool n_UpdateShufflepageLayoutInfo_Lcom_valsato_app_models_bookLayoutPhotos_BookLayoutPhotosModel_Ljava_lang_String_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_bookLayoutPhotosModel, IntPtr native_existingBookLayoutid, IntPtr native_updatedLayoutid)
        {
            SQLiteHelper helper = Java.Lang.Object.GetObject<SQLiteHelper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            BookLayoutPhotosModel bookLayoutPhotosModel = Java.Lang.Object.GetObject<BookLayoutPhotosModel>(native_bookLayoutPhotosModel, JniHandleOwnership.DoNotTransfer);
            string existingBookLayoutid = JNIEnv.GetString(native_existingBookLayoutid, JniHandleOwnership.DoNotTransfer);
            string updatedLayoutid = JNIEnv.GetString(native_updatedLayoutid, JniHandleOwnership.DoNotTransfer);
            return helper.UpdateShufflepageLayoutInfo(bookLayoutPhotosModel, existingBookLayoutid, updatedLayoutid);
        }

        [Register("updateShufflepageLayoutInfo", "(Lcom/valsato/app/models/bookLayoutPhotos/BookLayoutPhotosModel;Ljava/lang/String;Ljava/lang/String;)Z", "GetUpdateShufflepageLayoutInfo_Lcom_valsato_app_models_bookLayoutPhotos_BookLayoutPhotosModel_Ljava_lang_String_Ljava_lang_String_Handler")]
        public virtual unsafe bool UpdateShufflepageLayoutInfo(BookLayoutPhotosModel bookLayoutPhotosModel, string existingBookLayoutid, string updatedLayoutid)
        {
            // Both ids become Java local references before the call; each is deleted in the
            // finally block.
            IntPtr nativeExistingId = JNIEnv.NewString(existingBookLayoutid);
            IntPtr nativeUpdatedId = JNIEnv.NewString(updatedLayoutid);
            try
            {
                // Three slots in signature order. Swapping the two string slots would still match
                // the signature, so nothing would catch it and the Java method would get the ids
                // reversed.
                JniArgumentValue* args = stackalloc JniArgumentValue[3];
                args[0] = new JniArgumentValue(bookLayoutPhotosModel == null ? IntPtr.Zero : bookLayoutPhotosModel.Handle);
                args[1] = new JniArgumentValue(nativeExistingId);
                args[2] = new JniArgumentValue(nativeUpdatedId);
                return _members.InstanceMethods.InvokeVirtualBooleanMethod("updateShufflepageLayoutInfo.(Lcom/valsato/app/models/bookLayoutPhotos/BookLayoutPhotosModel;Ljava/lang/String;Ljava/lang/String;)Z", this, args);
            }
            finally
            {
                // Every reference created at the top of the method is deleted here, and then the
                // model is kept alive until this point.
                JNIEnv.DeleteLocalRef(nativeExistingId);
                JNIEnv.DeleteLocalRef(nativeUpdatedId);
                GC.KeepAlive(bookLayoutPhotosModel);
            }
        }

        /// <summary>
        /// Connector for updateTableBookLayoutText, whose callback takes three strings and a
        /// TextBoxModel.
        /// </summary>
        private static Delegate GetUpdateTableBookLayoutText_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_valsato_app_models_photoLayout_TextBoxModel_Handler()
        {
            if (cb_updateTableBookLayoutText_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_valsato_app_models_photoLayout_TextBoxModel_ == null)
            {
                cb_updateTableBookLayoutText_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_valsato_app_models_photoLayout_TextBoxModel_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLLLL_V(n_UpdateTableBookLayoutText_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_valsato_app_models_photoLayout_TextBoxModel_));
            }
            return cb_updateTableBookLayoutText_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_valsato_app_models_photoLayout_TextBoxModel_;
        }

        /// <summary>
        /// Unlike the other callbacks, the model comes last here, after bookId, bookLayoutID and
        /// texBoxId.
        /// </summary>
        private static void n_UpdateTableBookLayoutText_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_valsato_app_models_photoLayout_TextBoxModel_(IntPtr jnienv, IntPtr native__this, IntPtr native_bookId, IntPtr native_bookLayoutID, IntPtr native_texBoxId, IntPtr native_textBoxModel)
        {
            SQLiteHelper helper = Java.Lang.Object.GetObject<SQLiteHelper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string bookId = JNIEnv.GetString(native_bookId, JniHandleOwnership.DoNotTransfer);
            string bookLayoutID = JNIEnv.GetString(native_bookLayoutID, JniHandleOwnership.DoNotTransfer);
            string texBoxId = JNIEnv.GetString(native_texBoxId, JniHandleOwnership.DoNotTransfer);
            TextBoxModel textBoxModel = Java.Lang.Object.GetObject<TextBoxModel>(native_textBoxModel, JniHandleOwnership.DoNotTransfer);
            helper.UpdateTableBookLayoutText(bookId, bookLayoutID, texBoxId, textBoxModel);
        }

        [Register("updateTableBookLayoutText", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/valsato/app/models/photoLayout/TextBoxModel;)V", "GetUpdateTableBookLayoutText_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_valsato_app_models_photoLayout_TextBoxModel_Handler")]
        public virtual unsafe void UpdateTableBookLayoutText(string bookId, string bookLayoutID, string texBoxId, TextBoxModel textBoxModel)
        {
            // Three Java strings are created up front, one per id parameter, and all three are
            // freed in finally.
            IntPtr nativeBookId = JNIEnv.NewString(bookId);
            IntPtr nativeBookLayoutId = JNIEnv.NewString(bookLayoutID);
            IntPtr nativeTextBoxId = JNIEnv.NewString(texBoxId);
            try
            {
                // Four slots: three strings followed by the TextBoxModel handle. The order must
                // follow the signature exactly, because all three strings have the same JNI type.
                JniArgumentValue* args = stackalloc JniArgumentValue[4];
                args[0] = new JniArgumentValue(nativeBookId);
                args[1] = new JniArgumentValue(nativeBookLayoutId);
                args[2] = new JniArgumentValue(nativeTextBoxId);
                args[3] = new JniArgumentValue(textBoxModel == null ? IntPtr.Zero : textBoxModel.Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("updateTableBookLayoutText.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/valsato/app/models/photoLayout/TextBoxModel;)V", this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeBookId);
                JNIEnv.DeleteLocalRef(nativeBookLayoutId);
                JNIEnv.DeleteLocalRef(nativeTextBoxId);
                // Only the TextBoxModel needs KeepAlive; the strings are Java local references
                // already owned by this method.
                GC.KeepAlive(textBoxModel);
            }
        }

        /// <summary>
        /// Connector for updateTextTable, which takes a layout id and a TextBoxModel and returns
        /// nothing.
        /// </summary>
        private static Delegate GetUpdateTextTable_Ljava_lang_String_Lcom_valsato_app_models_photoLayout_TextBoxModel_Handler()
        {
            if (cb_updateTextTable_Ljava_lang_String_Lcom_valsato_app_models_photoLayout_TextBoxModel_ == null)
            {
                cb_updateTextTable_Ljava_lang_String_Lcom_valsato_app_models_photoLayout_TextBoxModel_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLL_V(n_UpdateTextTable_Ljava_lang_String_Lcom_valsato_app_models_photoLayout_TextBoxModel_));
            }
            return cb_updateTextTable_Ljava_lang_String_Lcom_valsato_app_models_photoLayout_TextBoxModel_;
        }

        /// <summary>
        /// Receives the layout id first and the text box model second, converts both and forwards
        /// them.
        /// </summary>
        private static void n_UpdateTextTable_Ljava_lang_String_Lcom_valsato_app_models_photoLayout_TextBoxModel_(IntPtr jnienv, IntPtr native__this, IntPtr native_layoutId, IntPtr native_textBoxModel)
        {
            SQLiteHelper helper = Java.Lang.Object.GetObject<SQLiteHelper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string layoutId = JNIEnv.GetString(native_layoutId, JniHandleOwnership.DoNotTransfer);
            TextBoxModel textBoxModel = Java.Lang.Object.GetObject<TextBoxModel>(native_textBoxModel, JniHandleOwnership.DoNotTransfer);
            helper.UpdateTextTable(layoutId, textBoxModel);
        }

        [Register("updateTextTable", "(Ljava/lang/String;Lcom/valsato/app/models/photoLayout/TextBoxModel;)V", "GetUpdateTextTable_Ljava_lang_String_Lcom_valsato_app_models_photoLayout_TextBoxModel_Handler")]
        public virtual unsafe void UpdateTextTable(string layoutId, TextBoxModel textBoxModel)
        {
            IntPtr nativeLayoutId = JNIEnv.NewString(layoutId);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(nativeLayoutId);
                // A null TextBoxModel is passed to Java as a null reference.
                args[1] = new JniArgumentValue(textBoxModel == null ? IntPtr.Zero : textBoxModel.Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("updateTextTable.(Ljava/lang/String;Lcom/valsato/app/models/photoLayout/TextBoxModel;)V", this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeLayoutId);
                GC.KeepAlive(textBoxModel);
            }
        }

        /// <summary>
        /// Connector for updateTrayInfo, whose callback takes two strings and returns bool.
        /// </summary>
        private static Delegate GetUpdateTrayInfo_Ljava_lang_String_Ljava_lang_String_Handler()
        {
            if (cb_updateTrayInfo_Ljava_lang_String_Ljava_lang_String_ == null)
            {
                cb_updateTrayInfo_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLL_Z(n_UpdateTrayInfo_Ljava_lang_String_Ljava_lang_String_));
            }
            return cb_updateTrayInfo_Ljava_lang_String_Ljava_lang_String_;
        }

        /// <summary>
        /// Both arguments arrive as Java strings; photoids reaches Java as a single string, not as
        /// a list.
        /// </summary>
        private static bool n_UpdateTrayInfo_Ljava_lang_String_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_bookId, IntPtr native_photoids)
        {
            SQLiteHelper helper = Java.Lang.Object.GetObject<SQLiteHelper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string bookId = JNIEnv.GetString(native_bookId, JniHandleOwnership.DoNotTransfer);
            string photoids = JNIEnv.GetString(native_photoids, JniHandleOwnership.DoNotTransfer);
            return helper.UpdateTrayInfo(bookId, photoids);
        }

        [Register("updateTrayInfo", "(Ljava/lang/String;Ljava/lang/String;)Z", "GetUpdateTrayInfo_Ljava_lang_String_Ljava_lang_String_Handler")]
        public virtual unsafe bool UpdateTrayInfo(string bookId, string photoids)
        {
            // Two local references, one per string argument, both released in finally.
            IntPtr nativeBookId = JNIEnv.NewString(bookId);
            IntPtr nativePhotoIds = JNIEnv.NewString(photoids);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(nativeBookId);
                args[1] = new JniArgumentValue(nativePhotoIds);
                return _members.InstanceMethods.InvokeVirtualBooleanMethod("updateTrayInfo.(Ljava/lang/String;Ljava/lang/String;)Z", this, args);
            }
            finally
            {
                // No GC.KeepAlive is needed here because there is no managed model argument, only
                // Java strings this method created.
                JNIEnv.DeleteLocalRef(nativeBookId);
                JNIEnv.DeleteLocalRef(nativePhotoIds);
            }
        }

        /// <summary>
        /// Connector for updateCoverImage, whose callback takes a BookLayoutPhotosModel and a
        /// string and returns bool.
        /// </summary>
        private static Delegate GetUpdateCoverImage_Lcom_valsato_app_models_bookLayoutPhotos_BookLayoutPhotosModel_Ljava_lang_String_Handler()
        {
            if (cb_updateCoverImage_Lcom_valsato_app_models_bookLayoutPhotos_BookLayoutPhotosModel_Ljava_lang_String_ == null)
            {
                cb_updateCoverImage_Lcom_valsato_app_models_bookLayoutPhotos_BookLayoutPhotosModel_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLL_Z(n_UpdateCoverImage_Lcom_valsato_app_models_bookLayoutPhotos_BookLayoutPhotosModel_Ljava_lang_String_));
            }
            return cb_updateCoverImage_Lcom_valsato_app_models_bookLayoutPhotos_BookLayoutPhotosModel_Ljava_lang_String_;
        }

        /// <summary>
        /// Wraps the photos model, copies changeImgId and returns the result of UpdateCoverImage to
        /// Java.
        /// </summary>
        private static bool n_UpdateCoverImage_Lcom_valsato_app_models_bookLayoutPhotos_BookLayoutPhotosModel_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_bookLayoutPhotosModel, IntPtr native_changeImgId)
        {
            SQLiteHelper helper = Java.Lang.Object.GetObject<SQLiteHelper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            BookLayoutPhotosModel bookLayoutPhotosModel = Java.Lang.Object.GetObject<BookLayoutPhotosModel>(native_bookLayoutPhotosModel, JniHandleOwnership.DoNotTransfer);
            string changeImgId = JNIEnv.GetString(native_changeImgId, JniHandleOwnership.DoNotTransfer);
            return helper.UpdateCoverImage(bookLayoutPhotosModel, changeImgId);
        }

        [Register("updateCoverImage", "(Lcom/valsato/app/models/bookLayoutPhotos/BookLayoutPhotosModel;Ljava/lang/String;)Z", "GetUpdateCoverImage_Lcom_valsato_app_models_bookLayoutPhotos_BookLayoutPhotosModel_Ljava_lang_String_Handler")]
        public virtual unsafe bool UpdateCoverImage(BookLayoutPhotosModel bookLayoutPhotosModel, string changeImgId)
        {
            // Local reference for changeImgId, deleted after the call.
            IntPtr nativeChangeImgId = JNIEnv.NewString(changeImgId);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(bookLayoutPhotosModel == null ? IntPtr.Zero : bookLayoutPhotosModel.Handle);
                args[1] = new JniArgumentValue(nativeChangeImgId);
                return _members.InstanceMethods.InvokeVirtualBooleanMethod("updateCoverImage.(Lcom/valsato/app/models/bookLayoutPhotos/BookLayoutPhotosModel;Ljava/lang/String;)Z", this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeChangeImgId);
                GC.KeepAlive(bookLayoutPhotosModel);
            }
        }

        /// <summary>
        /// Callback for updateBooklayoutData. Its argument is a java.util.ArrayList, not a single
        /// model.
        /// </summary>
        private static bool n_UpdateBooklayoutData_Ljava_util_ArrayList_(IntPtr jnienv, IntPtr native__this, IntPtr native_bookPageModels)
        {
            SQLiteHelper helper = Java.Lang.Object.GetObject<SQLiteHelper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // FromJniHandle exposes the Java list as an IList of BookPageModel without taking
            // ownership of the caller's reference.
            IList<BookPageModel> bookPageModels = JavaList<BookPageModel>.FromJniHandle(native_bookPageModels, JniHandleOwnership.DoNotTransfer);
            return helper.UpdateBooklayoutData(bookPageModels);
        }

        /// <summary>
        /// The Java parameter type is java.util.ArrayList, so the managed list must be turned into
        /// a Java list before the call.
        /// </summary>
        [Register("updateBooklayoutData", "(Ljava/util/ArrayList;)Z", "GetUpdateBooklayoutData_Ljava_util_ArrayList_Handler")]
        public virtual unsafe bool UpdateBooklayoutData(IList<BookPageModel> bookPageModels)
        {
            // ToLocalJniHandle gives a Java list local reference for the managed list; this method
            // owns it and deletes it in finally.
            IntPtr nativeBookPageModels = JavaList<BookPageModel>.ToLocalJniHandle(bookPageModels);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeBookPageModels);
                return _members.InstanceMethods.InvokeVirtualBooleanMethod("updateBooklayoutData.(Ljava/util/ArrayList;)Z", this, args);
            }
            finally
            {
                // Deletes the list's local reference and keeps the managed list reachable until
                // the Java call has finished.
                JNIEnv.DeleteLocalRef(nativeBookPageModels);
                GC.KeepAlive(bookPageModels);
            }
        }

        /// <summary>
        /// Binds the method lookups to the Java class
        /// com/valsato/app/storage/Database/SQLiteHelper. Every Invoke call above resolves its
        /// method ID through this single static instance, so the class path must match the Java
        /// class exactly, including its case.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/valsato/app/storage/Database/SQLiteHelper", typeof(SQLiteHelper));
    }
}
