/*
 * Binds Java methods of the database helper's Java class to C# members, in both directions over
 * JNI. Outgoing calls go from a public C# property or method through `_members.InstanceMethods`,
 * using a "name.signature" string to reach the Java method. Strings are marshalled into local
 * references, which each method frees in a `finally` block, and returned objects are wrapped by
 * taking over their local reference. Incoming calls from Java reach a static `n_` callback through
 * a delegate that its `Get…Handler` method builds once and caches in a `cb_` field. The callback
 * resolves the managed peer of `this` and calls the same virtual member, so C# subclasses that
 * override it are what Java sees.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Android.Database.Sqlite;
using Java.Interop;
using Com.Valsato.App.Models.Clusters;
using Com.Valsato.App.Models.Photos;

namespace Com.Valsato.App.Storage.Database
{
    public partial class SQLiteHelper : SQLiteOpenHelper
    {
        /// <summary>
        /// Unprocessed cluster rows come back as a list wrapper over the Java `ArrayList` the Java
        /// getter returns, not as a managed copy built here.
        /// </summary>
        public virtual unsafe IList<ClustersModel> ClusterDataUnprocessData
        {
            // The `Register` attribute ties this getter to the Java name, its JNI signature and
            // the handler method name; all three must match the Java class or the method lookup
            // fails at runtime.
            [Register("getClusterDataUnprocessData", "()Ljava/util/ArrayList;", "GetGetClusterDataUnprocessDataHandler")]
            get
            {
                // `TransferLocalRef` hands the local reference returned by the call to the list
                // wrapper, which becomes responsible for releasing it; passing `DoNotTransfer`
                // here would leak one local reference per read.
                return JavaList<ClustersModel>.FromJniHandle(_members.InstanceMethods.InvokeVirtualObjectMethod("getClusterDataUnprocessData.()Ljava/util/ArrayList;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Creates the JNI delegate for `getCorruptData` the first time it is asked for and hands
        /// back the cached `cb_getCorruptData` afterwards, so every Java call reuses one delegate
        /// instead of allocating a new one.
        /// </summary>
        private static Delegate GetGetCorruptDataHandler()
        {
            // A null field means the delegate has not been built yet; once it is set, it is never
            // cleared in this code.
            if (cb_getCorruptData == null)
                cb_getCorruptData = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetCorruptData));
            return cb_getCorruptData;
        }

        /// <summary>
        /// Entry point when Java calls `getCorruptData` on an object with a managed peer: `jnienv`
        /// is the calling thread's JNI environment and `native__this` the Java object.
        /// </summary>
        private static IntPtr n_GetCorruptData(IntPtr jnienv, IntPtr native__this)
        {
            // `DoNotTransfer` is used because the `this` reference belongs to the calling JNI
            // frame, and `ToLocalJniHandle` makes a fresh local reference that Java receives as
            // the return value.
            return JavaList<string>.ToLocalJniHandle(Java.Lang.Object.GetObject<SQLiteHelper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).CorruptData);
        }

        /// <summary>
        /// Corrupt entries are returned as strings. The property is virtual, so an override also
        /// changes what Java sees through the callback above.
        /// </summary>
        public virtual unsafe IList<string> CorruptData
        {
            [Register("getCorruptData", "()Ljava/util/ArrayList;", "GetGetCorruptDataHandler")]
            get
            {
                // Same pattern as the other list getters: invoke by signature string, then wrap
                // the returned reference while taking ownership of it.
                return JavaList<string>.FromJniHandle(_members.InstanceMethods.InvokeVirtualObjectMethod("getCorruptData.()Ljava/util/ArrayList;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Uses the `_JniMarshal_PP_Z` delegate shape (env, this, returns boolean), unlike the list
        /// getters, which use the object-returning `_PP_L` shape.
        /// </summary>
        private static Delegate GetGetDefaultInsertPhotosTableHandler()
        {
            if (cb_getDefaultInsertPhotosTable == null)
                cb_getDefaultInsertPhotosTable = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_Z(n_GetDefaultInsertPhotosTable));
            return cb_getDefaultInsertPhotosTable;
        }

        /// <summary>
        /// A boolean needs no reference handling, so the property value is returned to Java as is.
        /// </summary>
        private static bool n_GetDefaultInsertPhotosTable(IntPtr jnienv, IntPtr native__this)
        {
            return Java.Lang.Object.GetObject<SQLiteHelper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).DefaultInsertPhotosTable;
        }

        /// <summary>
        /// Only a flag is exposed here; what sets it is decided by the Java implementation of
        /// `getDefaultInsertPhotosTable`.
        /// </summary>
        public virtual unsafe bool DefaultInsertPhotosTable
        {
            [Register("getDefaultInsertPhotosTable", "()Z", "GetGetDefaultInsertPhotosTableHandler")]
            get
            {
                // `InvokeVirtualBooleanMethod` converts the JNI boolean result into a C# `bool`
                // directly, so there is no handle to release.
                return _members.InstanceMethods.InvokeVirtualBooleanMethod("getDefaultInsertPhotosTable.()Z", this, null);
            }
        }

        /// <summary>
        /// Same lazy caching as the other handlers; the delegate kept in `cb_getDuplicateNumber`
        /// also stays referenced so it is not collected while Java may call it.
        /// </summary>
        private static Delegate GetGetDuplicateNumberHandler()
        {
            if (cb_getDuplicateNumber == null)
                cb_getDuplicateNumber = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetDuplicateNumber));
            return cb_getDuplicateNumber;
        }

        /// <summary>
        /// Marshals the managed `IList&lt;PhotoModel&gt;` back to a Java list handle for the Java
        /// caller.
        /// </summary>
        private static IntPtr n_GetDuplicateNumber(IntPtr jnienv, IntPtr native__this)
        {
            return JavaList<PhotoModel>.ToLocalJniHandle(Java.Lang.Object.GetObject<SQLiteHelper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).DuplicateNumber);
        }

        /// <summary>
        /// Despite the name, the value is a list of photo models rather than a count; callers
        /// needing a number must take the list's `Count`.
        /// </summary>
        public virtual unsafe IList<PhotoModel> DuplicateNumber
        {
            [Register("getDuplicateNumber", "()Ljava/util/ArrayList;", "GetGetDuplicateNumberHandler")]
            get
            {
                return JavaList<PhotoModel>.FromJniHandle(_members.InstanceMethods.InvokeVirtualObjectMethod("getDuplicateNumber.()Ljava/util/ArrayList;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Handler for `getHolidayNumber`, following the same build-once, return-cached shape.
        /// </summary>
        private static Delegate GetGetHolidayNumberHandler()
        {
            if (cb_getHolidayNumber == null)
                cb_getHolidayNumber = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetHolidayNumber));
            return cb_getHolidayNumber;
        }

        private static IntPtr n_GetHolidayNumber(IntPtr jnienv, IntPtr native__this)
        {
            return JavaList<PhotoModel>.ToLocalJniHandle(Java.Lang.Object.GetObject<SQLiteHelper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).HolidayNumber);
        }

        /// <summary>
        /// Returns photo models as a list, like `DuplicateNumber`; element marshalling uses the
        /// `PhotoModel` binding type.
        /// </summary>
        public virtual unsafe IList<PhotoModel> HolidayNumber
        {
            [Register("getHolidayNumber", "()Ljava/util/ArrayList;", "GetGetHolidayNumberHandler")]
            get
            {
                return JavaList<PhotoModel>.FromJniHandle(_members.InstanceMethods.InvokeVirtualObjectMethod("getHolidayNumber.()Ljava/util/ArrayList;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Builds and caches the callback delegate for `getHomeLocation`.
        /// </summary>
        private static Delegate GetGetHomeLocationHandler()
        {
            if (cb_getHomeLocation == null)
                cb_getHomeLocation = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetHomeLocation));
            return cb_getHomeLocation;
        }

        private static IntPtr n_GetHomeLocation(IntPtr jnienv, IntPtr native__this)
        {
            return JavaList<PhotoModel>.ToLocalJniHandle(Java.Lang.Object.GetObject<SQLiteHelper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).HomeLocation);
        }

        /// <summary>
        /// The home location is returned as a list of photo models, not as a single coordinate
        /// value.
        /// </summary>
        public virtual unsafe IList<PhotoModel> HomeLocation
        {
            [Register("getHomeLocation", "()Ljava/util/ArrayList;", "GetGetHomeLocationHandler")]
            get
            {
                return JavaList<PhotoModel>.FromJniHandle(_members.InstanceMethods.InvokeVirtualObjectMethod("getHomeLocation.()Ljava/util/ArrayList;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Caches the delegate that lets Java reach the managed `NewPhotoForCluster` getter.
        /// </summary>
        private static Delegate GetGetNewPhotoForClusterHandler()
        {
            if (cb_getNewPhotoForCluster == null)
                cb_getNewPhotoForCluster = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetNewPhotoForCluster));
            return cb_getNewPhotoForCluster;
        }

        private static IntPtr n_GetNewPhotoForCluster(IntPtr jnienv, IntPtr native__this)
        {
            return JavaList<PhotoModel>.ToLocalJniHandle(Java.Lang.Object.GetObject<SQLiteHelper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).NewPhotoForCluster);
        }

        /// <summary>
        /// Gives the photo models that the Java `getNewPhotoForCluster` getter returns; the
        /// clustering work built on them happens elsewhere.
        /// </summary>
        public virtual unsafe IList<PhotoModel> NewPhotoForCluster
        {
            [Register("getNewPhotoForCluster", "()Ljava/util/ArrayList;", "GetGetNewPhotoForClusterHandler")]
            get
            {
                return JavaList<PhotoModel>.FromJniHandle(_members.InstanceMethods.InvokeVirtualObjectMethod("getNewPhotoForCluster.()Ljava/util/ArrayList;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Handler for the unique-dates getter; its marshal shape is object-returning because the
        /// value is a list.
        /// </summary>
        private static Delegate GetGetUniqueDatesFromPhotoTableHandler()
        {
            if (cb_getUniqueDatesFromPhotoTable == null)
                cb_getUniqueDatesFromPhotoTable = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetUniqueDatesFromPhotoTable));
            return cb_getUniqueDatesFromPhotoTable;
        }

        private static IntPtr n_GetUniqueDatesFromPhotoTable(IntPtr jnienv, IntPtr native__this)
        {
            return JavaList<string>.ToLocalJniHandle(Java.Lang.Object.GetObject<SQLiteHelper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).UniqueDatesFromPhotoTable);
        }

        /// <summary>
        /// Dates are exposed as strings, so any date parsing is left to the caller.
        /// </summary>
        public virtual unsafe IList<string> UniqueDatesFromPhotoTable
        {
            [Register("getUniqueDatesFromPhotoTable", "()Ljava/util/ArrayList;", "GetGetUniqueDatesFromPhotoTableHandler")]
            get
            {
                return JavaList<string>.FromJniHandle(_members.InstanceMethods.InvokeVirtualObjectMethod("getUniqueDatesFromPhotoTable.()Ljava/util/ArrayList;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Caches the delegate for the latitude/longitude getter, following the same null check as
        /// every other handler here.
        /// </summary>
        private static Delegate GetGetUniqueLATLONGFromPhotoTableHandler()
        {
            if (cb_getUniqueLATLONGFromPhotoTable == null)
                cb_getUniqueLATLONGFromPhotoTable = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetUniqueLATLONGFromPhotoTable));
            return cb_getUniqueLATLONGFromPhotoTable;
        }

        private static IntPtr n_GetUniqueLATLONGFromPhotoTable(IntPtr jnienv, IntPtr native__this)
        {
            return JavaList<PhotoModel>.ToLocalJniHandle(Java.Lang.Object.GetObject<SQLiteHelper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).UniqueLATLONGFromPhotoTable);
        }

        /// <summary>
        /// Unique coordinates come back as photo models, so each entry carries the model's fields
        /// rather than a bare pair of numbers.
        /// </summary>
        public virtual unsafe IList<PhotoModel> UniqueLATLONGFromPhotoTable
        {
            [Register("getUniqueLATLONGFromPhotoTable", "()Ljava/util/ArrayList;", "GetGetUniqueLATLONGFromPhotoTableHandler")]
            get
            {
                return JavaList<PhotoModel>.FromJniHandle(_members.InstanceMethods.InvokeVirtualObjectMethod("getUniqueLATLONGFromPhotoTable.()Ljava/util/ArrayList;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Handler for the unique-years getter.
        /// </summary>
        private static Delegate GetGetUniqueYearFromPhotoTableHandler()
        {
            if (cb_getUniqueYearFromPhotoTable == null)
                cb_getUniqueYearFromPhotoTable = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetUniqueYearFromPhotoTable));
            return cb_getUniqueYearFromPhotoTable;
        }

        private static IntPtr n_GetUniqueYearFromPhotoTable(IntPtr jnienv, IntPtr native__this)
        {
            // Years cross as `Java.Lang.Integer` because a Java `ArrayList` can hold only objects,
            // not primitive `int` values.
            return JavaList<Java.Lang.Integer>.ToLocalJniHandle(Java.Lang.Object.GetObject<SQLiteHelper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).UniqueYearFromPhotoTable);
        }

        /// <summary>
        /// Elements are boxed Java integers; use their `IntValue()` to get a C# `int`.
        /// </summary>
        public virtual unsafe IList<Java.Lang.Integer> UniqueYearFromPhotoTable
        {
            [Register("getUniqueYearFromPhotoTable", "()Ljava/util/ArrayList;", "GetGetUniqueYearFromPhotoTableHandler")]
            get
            {
                return JavaList<Java.Lang.Integer>.FromJniHandle(_members.InstanceMethods.InvokeVirtualObjectMethod("getUniqueYearFromPhotoTable.()Ljava/util/ArrayList;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Builds and caches the callback delegate for `getVacationNumber`.
        /// </summary>
        private static Delegate GetGetVacationNumberHandler()
        {
            if (cb_getVacationNumber == null)
                cb_getVacationNumber = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetVacationNumber));
            return cb_getVacationNumber;
        }

        private static IntPtr n_GetVacationNumber(IntPtr jnienv, IntPtr native__this)
        {
            return JavaList<PhotoModel>.ToLocalJniHandle(Java.Lang.Object.GetObject<SQLiteHelper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).VacationNumber);
        }

        /// <summary>
        /// Like the other `…Number` getters, this returns a list of photo models rather than a
        /// count.
        /// </summary>
        public virtual unsafe IList<PhotoModel> VacationNumber
        {
            [Register("getVacationNumber", "()Ljava/util/ArrayList;", "GetGetVacationNumberHandler")]
            get
            {
                return JavaList<PhotoModel>.FromJniHandle(_members.InstanceMethods.InvokeVirtualObjectMethod("getVacationNumber.()Ljava/util/ArrayList;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// The `_PPL_Z` shape takes one object argument (the url string) and returns a boolean.
        /// </summary>
        private static Delegate GetCheckCostcoPhotoExists_Ljava_lang_String_Handler()
        {
            if (cb_checkCostcoPhotoExists_Ljava_lang_String_ == null)
                cb_checkCostcoPhotoExists_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_Z(n_CheckCostcoPhotoExists_Ljava_lang_String_));
            return cb_checkCostcoPhotoExists_Ljava_lang_String_;
        }

        /// <summary>
        /// Java-side entry for the url existence check. The url arrives as a JNI string reference
        /// owned by the caller.
        /// </summary>
        private static bool n_CheckCostcoPhotoExists_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_url)
        {
            // Resolves the managed peer without taking ownership of `this`.
            SQLiteHelper helper = Java.Lang.Object.GetObject<SQLiteHelper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Copies the Java string into a managed string; `DoNotTransfer` leaves the caller's
            // reference alone.
            string url = JNIEnv.GetString(native_url, JniHandleOwnership.DoNotTransfer);
            return helper.CheckCostcoPhotoExists(url);
        }

        /// <summary>
        /// Asks the Java implementation whether a photo with this url is already stored; the
        /// argument must be the url string the Java method expects.
        /// </summary>
        [Register("checkCostcoPhotoExists", "(Ljava/lang/String;)Z", "GetCheckCostcoPhotoExists_Ljava_lang_String_Handler")]
        public virtual unsafe bool CheckCostcoPhotoExists(string url)
        {
            // `NewString` creates a JNI local reference for the argument. It must be deleted after
            // the call because each thread has only a limited supply of local references.
            IntPtr native_url = JNIEnv.NewString(url);
            try
            {
                // The argument array lives on the stack and is sized to the number of parameters
                // in the JNI signature; its slots follow the signature's order.
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(native_url);
                return _members.InstanceMethods.InvokeVirtualBooleanMethod("checkCostcoPhotoExists.(Ljava/lang/String;)Z", this, args);
            }
            finally
            {
                // Runs even if the Java call throws, so the string reference created above is
                // always released.
                JNIEnv.DeleteLocalRef(native_url);
            }
        }

        /// <summary>
        /// The `_PPLI_L` shape takes a string and an `int` and returns an object, matching
        /// `(Ljava/lang/String;I)` with a model result.
        /// </summary>
        private static Delegate GetCheckExistsAlbumCluster_Ljava_lang_String_IHandler()
        {
            if (cb_checkExistsAlbumCluster_Ljava_lang_String_I == null)
                cb_checkExistsAlbumCluster_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLI_L(n_CheckExistsAlbumCluster_Ljava_lang_String_I));
            return cb_checkExistsAlbumCluster_Ljava_lang_String_I;
        }

        /// <summary>
        /// Callback for the album-cluster lookup. The image path comes in as a string reference and
        /// the cluster type as a plain `int`.
        /// </summary>
        private static IntPtr n_CheckExistsAlbumCluster_Ljava_lang_String_I(IntPtr jnienv, IntPtr native__this, IntPtr native_clusterImgPath, int clusterType)
        {
            SQLiteHelper helper = Java.Lang.Object.GetObject<SQLiteHelper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string clusterImgPath = JNIEnv.GetString(native_clusterImgPath, JniHandleOwnership.DoNotTransfer);
            // Turns the returned model into a new local reference for Java. A null model becomes a
            // null handle.
            return JNIEnv.ToLocalJniHandle(helper.CheckExistsAlbumCluster(clusterImgPath, clusterType));
        }

        /// <summary>
        /// Looks up an album cluster by image path and cluster type, and returns the matching
        /// `ClustersModel` found by the Java implementation.
        /// </summary>
        [Register("checkExistsAlbumCluster", "(Ljava/lang/String;I)Lcom/valsato/app/models/clusters/ClustersModel;", "GetCheckExistsAlbumCluster_Ljava_lang_String_IHandler")]
        public virtual unsafe ClustersModel CheckExistsAlbumCluster(string clusterImgPath, int clusterType)
        {
            IntPtr native_clusterImgPath = JNIEnv.NewString(clusterImgPath);
            try
            {
                // Two slots: slot 0 holds the path reference and slot 1 the cluster type, in the
                // same order as `(Ljava/lang/String;I)`.
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(native_clusterImgPath);
                args[1] = new JniArgumentValue(clusterType);
                JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("checkExistsAlbumCluster.(Ljava/lang/String;I)Lcom/valsato/app/models/clusters/ClustersModel;", this, args);
                // `TransferLocalRef` lets the wrapper take over the returned reference, so the
                // result is released through the managed object's lifetime rather than here.
                return Java.Lang.Object.GetObject<ClustersModel>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Only the argument string is deleted here; the result reference was handed off
                // above and must not be freed a second time.
                JNIEnv.DeleteLocalRef(native_clusterImgPath);
            }
        }

        private static Delegate GetCheckExistsCluster_Ljava_lang_String_IHandler()
        {
            if (cb_checkExistsCluster_Ljava_lang_String_I == null)
                cb_checkExistsCluster_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLI_L(n_CheckExistsCluster_Ljava_lang_String_I));
            return cb_checkExistsCluster_Ljava_lang_String_I;
        }

        /// <summary>
        /// Same flow as the album-cluster callback, but the string is a cluster date rather than an
        /// image path.
        /// </summary>
        private static IntPtr n_CheckExistsCluster_Ljava_lang_String_I(IntPtr jnienv, IntPtr native__this, IntPtr native_clusterDate, int clusterType)
        {
            SQLiteHelper helper = Java.Lang.Object.GetObject<SQLiteHelper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string clusterDate = JNIEnv.GetString(native_clusterDate, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(helper.CheckExistsCluster(clusterDate, clusterType));
        }

        /// <summary>
        /// Looks up a cluster by date string and type. Path and date lookups share a JNI signature
        /// and differ only in the Java method they call.
        /// </summary>
        [Register("checkExistsCluster", "(Ljava/lang/String;I)Lcom/valsato/app/models/clusters/ClustersModel;", "GetCheckExistsCluster_Ljava_lang_String_IHandler")]
        public virtual unsafe ClustersModel CheckExistsCluster(string clusterDate, int clusterType)
        {
            IntPtr native_clusterDate = JNIEnv.NewString(clusterDate);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(native_clusterDate);
                args[1] = new JniArgumentValue(clusterType);
                JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("checkExistsCluster.(Ljava/lang/String;I)Lcom/valsato/app/models/clusters/ClustersModel;", this, args);
                // Wraps the Java result while taking its local reference; the caller gets a
                // `ClustersModel` peer.
                return Java.Lang.Object.GetObject<ClustersModel>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_clusterDate);
            }
        }

        /// <summary>
        /// Handler for the tray-data existence check, which takes one string and returns a boolean.
        /// </summary>
        private static Delegate GetCheckExistsTrayData_Ljava_lang_String_Handler()
        {
            if (cb_checkExistsTrayData_Ljava_lang_String_ == null)
                cb_checkExistsTrayData_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_Z(n_CheckExistsTrayData_Ljava_lang_String_));
            return cb_checkExistsTrayData_Ljava_lang_String_;
        }

        /// <summary>
        /// Converts the book id to a managed string and forwards it to the virtual check.
        /// </summary>
        private static bool n_CheckExistsTrayData_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_bookId)
        {
            SQLiteHelper helper = Java.Lang.Object.GetObject<SQLiteHelper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string bookId = JNIEnv.GetString(native_bookId, JniHandleOwnership.DoNotTransfer);
            return helper.CheckExistsTrayData(bookId);
        }

        /// <summary>
        /// The result is whatever boolean the Java `checkExistsTrayData` gives for this book id.
        /// </summary>
        [Register("checkExistsTrayData", "(Ljava/lang/String;)Z", "GetCheckExistsTrayData_Ljava_lang_String_Handler")]
        public virtual unsafe bool CheckExistsTrayData(string bookId)
        {
            IntPtr native_bookId = JNIEnv.NewString(bookId);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(native_bookId);
                return _members.InstanceMethods.InvokeVirtualBooleanMethod("checkExistsTrayData.(Ljava/lang/String;)Z", this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_bookId);
            }
        }

        /// <summary>
        /// The `_PPLLI_V` shape matches two strings plus an `int` with no return value.
        /// </summary>
        private static Delegate GetDeDupCluster_Ljava_lang_String_Ljava_lang_String_IHandler()
        {
            if (cb_deDupCluster_Ljava_lang_String_Ljava_lang_String_I == null)
                cb_deDupCluster_Ljava_lang_String_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLLI_V(n_DeDupCluster_Ljava_lang_String_Ljava_lang_String_I));
            return cb_deDupCluster_Ljava_lang_String_Ljava_lang_String_I;
        }

        /// <summary>
        /// Marshals both date strings before calling, since the managed method takes C# strings.
        /// </summary>
        private static void n_DeDupCluster_Ljava_lang_String_Ljava_lang_String_I(IntPtr jnienv, IntPtr native__this, IntPtr native_startdate, IntPtr native_enddate, int clusterType)
        {
            SQLiteHelper helper = Java.Lang.Object.GetObject<SQLiteHelper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string startdate = JNIEnv.GetString(native_startdate, JniHandleOwnership.DoNotTransfer);
            string enddate = JNIEnv.GetString(native_enddate, JniHandleOwnership.DoNotTransfer);
            helper.DeDupCluster(startdate, enddate, clusterType);
        }

        /// <summary>
        /// Removes duplicate clusters for a date range and cluster type through the Java
        /// implementation; nothing is returned, so success is not reported to the caller.
        /// </summary>
        [Register("deDupCluster", "(Ljava/lang/String;Ljava/lang/String;I)V", "GetDeDupCluster_Ljava_lang_String_Ljava_lang_String_IHandler")]
        public virtual unsafe void DeDupCluster(string startdate, string enddate, int clusterType)
        {
            // Two local references are created before the `try`, and the `finally` block releases
            // both.
            IntPtr native_startdate = JNIEnv.NewString(startdate);
            IntPtr native_enddate = JNIEnv.NewString(enddate);
            try
            {
                // Three slots in signature order: start date, end date, then cluster type.
                // Swapping the two dates would pass the range backwards.
                JniArgumentValue* args = stackalloc JniArgumentValue[3];
                args[0] = new JniArgumentValue(native_startdate);
                args[1] = new JniArgumentValue(native_enddate);
                args[2] = new JniArgumentValue(clusterType);
                _members.InstanceMethods.InvokeVirtualVoidMethod("deDupCluster.(Ljava/lang/String;Ljava/lang/String;I)V", this, args);
            }
            finally
            {
                // Releases start then end; each call frees only the reference it names.
                JNIEnv.DeleteLocalRef(native_startdate);
                JNIEnv.DeleteLocalRef(native_enddate);
            }
        }

        /// <summary>
        /// Caches the delegate Java uses to call the managed book deletion.
        /// </summary>
        private static Delegate GetDeleteBook_Ljava_lang_String_Handler()
        {
            if (cb_deleteBook_Ljava_lang_String_ == null)
                cb_deleteBook_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_Z(n_DeleteBook_Ljava_lang_String_));
            return cb_deleteBook_Ljava_lang_String_;
        }

        /// <summary>
        /// Callback for `deleteBook`: resolves `this`, copies the id, and returns the managed
        /// result as a JNI boolean.
        /// </summary>
        private static bool n_DeleteBook_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_bookid)
        {
            SQLiteHelper helper = Java.Lang.Object.GetObject<SQLiteHelper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string bookid = JNIEnv.GetString(native_bookid, JniHandleOwnership.DoNotTransfer);
            return helper.DeleteBook(bookid);
        }

        /// <summary>
        /// Deletes a book by id; the boolean result comes from the Java `deleteBook`, and its
        /// meaning is set there.
        /// </summary>
        [Register("deleteBook", "(Ljava/lang/String;)Z", "GetDeleteBook_Ljava_lang_String_Handler")]
        public virtual unsafe bool DeleteBook(string bookid)
        {
            IntPtr native_bookid = JNIEnv.NewString(bookid);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(native_bookid);
                return _members.InstanceMethods.InvokeVirtualBooleanMethod("deleteBook.(Ljava/lang/String;)Z", this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_bookid);
            }
        }

        /// <summary>
        /// Handler for deleting a book layout's photo data, using the one-string, boolean-returning
        /// shape.
        /// </summary>
        private static Delegate GetDeleteBookLayoutPhotosData_Ljava_lang_String_Handler()
        {
            if (cb_deleteBookLayoutPhotosData_Ljava_lang_String_ == null)
                cb_deleteBookLayoutPhotosData_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_Z(n_DeleteBookLayoutPhotosData_Ljava_lang_String_));
            return cb_deleteBookLayoutPhotosData_Ljava_lang_String_;
        }

        /// <summary>
        /// The layout id is copied into a managed string before the virtual call, so the Java
        /// reference is never kept past this frame.
        /// </summary>
        private static bool n_DeleteBookLayoutPhotosData_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_booklayoutid)
        {
            SQLiteHelper helper = Java.Lang.Object.GetObject<SQLiteHelper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string booklayoutid = JNIEnv.GetString(native_booklayoutid, JniHandleOwnership.DoNotTransfer);
            return helper.DeleteBookLayoutPhotosData(booklayoutid);
        }

        /// <summary>
        /// Takes a book layout id; layout photo data and layout text data are removed by separate
        /// calls.
        /// </summary>
        [Register("deleteBookLayoutPhotosData", "(Ljava/lang/String;)Z", "GetDeleteBookLayoutPhotosData_Ljava_lang_String_Handler")]
        public virtual unsafe bool DeleteBookLayoutPhotosData(string booklayoutid)
        {
            IntPtr native_booklayoutid = JNIEnv.NewString(booklayoutid);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(native_booklayoutid);
                return _members.InstanceMethods.InvokeVirtualBooleanMethod("deleteBookLayoutPhotosData.(Ljava/lang/String;)Z", this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_booklayoutid);
            }
        }

        /// <summary>
        /// Handler for deleting a book layout's text data.
        /// </summary>
        private static Delegate GetDeleteBookLayoutTextData_Ljava_lang_String_Handler()
        {
            if (cb_deleteBookLayoutTextData_Ljava_lang_String_ == null)
                cb_deleteBookLayoutTextData_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_Z(n_DeleteBookLayoutTextData_Ljava_lang_String_));
            return cb_deleteBookLayoutTextData_Ljava_lang_String_;
        }

        private static bool n_DeleteBookLayoutTextData_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_booklayoutid)
        {
            SQLiteHelper helper = Java.Lang.Object.GetObject<SQLiteHelper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string booklayoutid = JNIEnv.GetString(native_booklayoutid, JniHandleOwnership.DoNotTransfer);
            return helper.DeleteBookLayoutTextData(booklayoutid);
        }

        /// <summary>
        /// Counterpart of the photo-data deletion, with the same id argument and boolean result.
        /// </summary>
        [Register("deleteBookLayoutTextData", "(Ljava/lang/String;)Z", "GetDeleteBookLayoutTextData_Ljava_lang_String_Handler")]
        public virtual unsafe bool DeleteBookLayoutTextData(string booklayoutid)
        {
            IntPtr native_booklayoutid = JNIEnv.NewString(booklayoutid);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(native_booklayoutid);
                return _members.InstanceMethods.InvokeVirtualBooleanMethod("deleteBookLayoutTextData.(Ljava/lang/String;)Z", this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_booklayoutid);
            }
        }

        /// <summary>
        /// Builds and caches the callback delegate for `deletePhotoFromBook`.
        /// </summary>
        private static Delegate GetDeletePhotoFromBook_Ljava_lang_String_Handler()
        {
            if (cb_deletePhotoFromBook_Ljava_lang_String_ == null)
                cb_deletePhotoFromBook_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_Z(n_DeletePhotoFromBook_Ljava_lang_String_));
            return cb_deletePhotoFromBook_Ljava_lang_String_;
        }

        /// <summary>
        /// The parameter is a book layout id, so photos are removed by layout id here, not by photo
        /// id.
        /// </summary>
        private static bool n_DeletePhotoFromBook_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_booklayoutid)
        {
            SQLiteHelper helper = Java.Lang.Object.GetObject<SQLiteHelper>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string booklayoutid = JNIEnv.GetString(native_booklayoutid, JniHandleOwnership.DoNotTransfer);
            // Forwards to the managed `DeletePhotoFromBook`, which Java reaches through this
            // callback.
            return helper.DeletePhotoFromBook(booklayoutid);
        }
    }
}
