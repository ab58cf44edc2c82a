/*
 * Bridges photo, cluster, book-layout and tray queries between .NET and the Java class registered
 * as com/valsato/app/storage/Database/SQLiteHelper, which extends Android's SQLiteOpenHelper. A
 * Java method can have up to three parts here: a public virtual .NET method that marshals
 * arguments to JNI and invokes the Java method through _members, a static n_ callback, and a
 * Get...Handler method that lazily builds and caches the delegate for that callback. Calls made in
 * .NET run the virtual method, which an override replaces. Calls made in Java reach a .NET
 * override through the handler delegate and the n_ callback, which convert JNI values and dispatch
 * to the same virtual method. Local JNI references created for arguments are freed in finally
 * blocks, and returned references are handed to the wrappers that read them.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valsato.App.Storage.Database {
	public partial class SQLiteHelper : global::Android.Database.Sqlite.SQLiteOpenHelper {
#pragma warning disable 1591

		/// <summary>
		/// Java reaches this callback when getClusterPhotoForAlbum is overridden in .NET. It finds
		/// the managed peer, copies the Java String[] into a new .NET array, runs the virtual
		/// method, and returns the list as a local Java reference.
		/// </summary>
		static IntPtr n_GetClusterPhotoForAlbum_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_idsArray)
		{
			// DoNotTransfer leaves the incoming handle owned by the JNI caller, so the peer lookup
			// must not free it. The null-forgiving operator assumes a managed peer exists for the
			// receiving Java object.
			var __this = global::Java.Lang.Object.GetObject<Com.Valsato.App.Storage.Database.SQLiteHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetArray copies the Java elements into a separate string[], so a Java array of three
			// ids becomes a .NET array of three strings. Changes made to this copy do not reach
			// Java until they are copied back below.
			var idsArray = (string[]?)global::Android.Runtime.JNIEnv.GetArray (native_idsArray, JniHandleOwnership.DoNotTransfer, typeof (string));
			// ToLocalJniHandle converts the returned IList into a Java list and yields a local
			// reference, which becomes the JNI return value.
			IntPtr __ret = global::Android.Runtime.JavaList<global::Com.Valsato.App.Models.Photos.PhotoModel>.ToLocalJniHandle (__this.GetClusterPhotoForAlbum (idsArray));
			// Copy-back happens after the override ran, so any element it replaced is written into
			// the caller's Java array. If the override set element 0 to a new id, the Java caller
			// reads that id after return. The check skips the copy when there is no managed array.
			if (idsArray != null) {
				global::Android.Runtime.JNIEnv.CopyArray (idsArray, native_idsArray);
			}
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/package[@name='com.valsato.app.storage.Database']/class[@name='SQLiteHelper']/method[@name='getClusterPhotoForAlbum' and count(parameter)=1 and parameter[1][@type='java.lang.String[]']]"
		[Register ("getClusterPhotoForAlbum", "([Ljava/lang/String;)Ljava/util/ArrayList;", "GetGetClusterPhotoForAlbum_arrayLjava_lang_String_Handler")]
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Valsato.App.Models.Photos.PhotoModel>? GetClusterPhotoForAlbum (string[]? idsArray)
		{
			// The id joins the Java method name and its JNI signature with a dot. The signature
			// has one String[] parameter and an ArrayList result, and _members uses it to locate
			// the Java method.
			const string __id = "getClusterPhotoForAlbum.([Ljava/lang/String;)Ljava/util/ArrayList;";
			// NewArray builds a Java String[] holding the .NET elements. It returns a local
			// reference that this method owns until the finally block.
			IntPtr native_idsArray = JNIEnv.NewArray (idsArray);
			try {
				// The single JNI argument slot lives on the stack for the duration of the call;
				// the pointer type is what makes the method unsafe.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_idsArray);
				// The call is dispatched virtually on the Java side, so if the object's Java class
				// overrides getClusterPhotoForAlbum, that override runs.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef hands the returned local reference to the list wrapper, which
				// then takes over releasing it.
				return global::Android.Runtime.JavaList<global::Com.Valsato.App.Models.Photos.PhotoModel>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Elements changed by Java are copied back into idsArray before the local
				// reference is deleted. The copy must come first because the handle is no longer
				// usable after DeleteLocalRef.
				if (idsArray != null) {
					JNIEnv.CopyArray (native_idsArray, idsArray);
					JNIEnv.DeleteLocalRef (native_idsArray);
				}
				// KeepAlive keeps the managed array reachable until both the call and the
				// copy-back have finished.
				global::System.GC.KeepAlive (idsArray);
			}
		}

		/// <summary>
		/// Returns the delegate the runtime binds to the Java native method when a .NET subclass
		/// overrides getDateRangeData. The first call creates it and stores it in the static field,
		/// and later calls return that same instance.
		/// </summary>
		static Delegate GetGetDateRangeData_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_getDateRangeData_Ljava_lang_String_Ljava_lang_String_ is null) {
				// CreateDelegate wraps the n_ callback so that a .NET exception thrown inside it
				// is passed on to Java instead of crossing the JNI boundary unhandled.
				cb_getDateRangeData_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_L (n_GetDateRangeData_Ljava_lang_String_Ljava_lang_String_));
			}

			return cb_getDateRangeData_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts both incoming Java strings to .NET strings, runs the virtual GetDateRangeData
		/// with them, and returns the resulting list as a local Java reference.
		/// </summary>
		static IntPtr n_GetDateRangeData_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_startdate, IntPtr native_enddate)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Valsato.App.Storage.Database.SQLiteHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetString reads without taking ownership, so the caller's string references stay
			// valid and are not freed here.
			string? startdate = JNIEnv.GetString (native_startdate, JniHandleOwnership.DoNotTransfer);
			string? enddate = JNIEnv.GetString (native_enddate, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = global::Android.Runtime.JavaList<global::Com.Valsato.App.Models.Photos.PhotoModel>.ToLocalJniHandle (__this.GetDateRangeData (startdate, enddate));
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/package[@name='com.valsato.app.storage.Database']/class[@name='SQLiteHelper']/method[@name='getDateRangeData' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("getDateRangeData", "(Ljava/lang/String;Ljava/lang/String;)Ljava/util/ArrayList;", "GetGetDateRangeData_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Valsato.App.Models.Photos.PhotoModel>? GetDateRangeData (string? startdate, string? enddate)
		{
			// NewString creates one local Java string per argument. Both references are deleted in
			// the finally block, whether the call returns or throws.
			IntPtr native_startdate = JNIEnv.NewString (startdate);
			IntPtr native_enddate = JNIEnv.NewString (enddate);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_startdate);
				__args [1] = new JniArgumentValue (native_enddate);
				// In the signature (Ljava/lang/String;Ljava/lang/String;)Ljava/util/ArrayList; the
				// two String parameters sit inside the parentheses and the ArrayList return type
				// follows them. The argument slots must follow that same order: start date, then
				// end date.
				global::Java.Interop.JniObjectReference _result = _members.InstanceMethods.InvokeVirtualObjectMethod ("getDateRangeData.(Ljava/lang/String;Ljava/lang/String;)Ljava/util/ArrayList;", (global::Java.Interop.IJavaPeerable) this, __args);
				return global::Android.Runtime.JavaList<global::Com.Valsato.App.Models.Photos.PhotoModel>.FromJniHandle (_result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Freeing these references on every call keeps the thread's JNI local reference
				// table from growing when the method is called repeatedly, for example in a loop.
				JNIEnv.DeleteLocalRef (native_startdate);
				JNIEnv.DeleteLocalRef (native_enddate);
			}
		}

		// Metadata.xml XPath method reference: path="/package[@name='com.valsato.app.storage.Database']/class[@name='SQLiteHelper']/method[@name='getInstance' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getInstance", "(Landroid/content/Context;)Lcom/valsato/app/storage/Database/SQLiteHelper;", "")]
		public static unsafe global::Com.Valsato.App.Storage.Database.SQLiteHelper? GetInstance (global::Android.Content.Context? context)
		{
			// Static Java method, so Register names no handler: a static method cannot be
			// overridden from .NET, and no callback path exists.
			const string __id = "getInstance.(Landroid/content/Context;)Lcom/valsato/app/storage/Database/SQLiteHelper;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (context);
				// StaticMethods.InvokeObjectMethod calls the method on the Java class itself, with
				// no receiver object.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// GetObject reuses the existing managed peer for the returned Java object if there
				// is one, otherwise it creates a wrapper; TransferLocalRef lets it release the
				// returned local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Storage.Database.SQLiteHelper> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The Context is passed through its existing wrapper rather than a new local
				// reference, so KeepAlive is all that is needed to keep it valid during the call.
				global::System.GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Caches the delegate for the boolean-argument callback of
		/// getManualBooksTableDataForBookSelf; it is created once and reused.
		/// </summary>
		static Delegate GetGetManualBooksTableDataForBookSelf_ZHandler ()
		{
			if (cb_getManualBooksTableDataForBookSelf_Z is null) {
				cb_getManualBooksTableDataForBookSelf_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPZ_L (n_GetManualBooksTableDataForBookSelf_Z));
			}

			return cb_getManualBooksTableDataForBookSelf_Z;
		}

		/// <summary>
		/// The bool arrives as a JNI primitive, so nothing has to be looked up, converted or freed
		/// before the virtual method is called.
		/// </summary>
		static IntPtr n_GetManualBooksTableDataForBookSelf_Z (IntPtr jnienv, IntPtr native__this, bool isAutobook)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Valsato.App.Storage.Database.SQLiteHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JavaList<global::Com.Valsato.App.Models.Books.BooksModel>.ToLocalJniHandle (__this.GetManualBooksTableDataForBookSelf (isAutobook));
		}

		// Metadata.xml XPath method reference: path="/package[@name='com.valsato.app.storage.Database']/class[@name='SQLiteHelper']/method[@name='getManualBooksTableDataForBookSelf' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("getManualBooksTableDataForBookSelf", "(Z)Ljava/util/ArrayList;", "GetGetManualBooksTableDataForBookSelf_ZHandler")]
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Valsato.App.Models.Books.BooksModel>? GetManualBooksTableDataForBookSelf (bool isAutobook)
		{
			const string __id = "getManualBooksTableDataForBookSelf.(Z)Ljava/util/ArrayList;";
			// There is no try/finally because the bool argument creates no JNI reference that
			// would need releasing.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (isAutobook);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Android.Runtime.JavaList<global::Com.Valsato.App.Models.Books.BooksModel>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Caches the delegate for the three-argument callback of getOtherAlbumData; it is created
		/// once and reused.
		/// </summary>
		static Delegate GetGetOtherAlbumData_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_getOtherAlbumData_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_ is null) {
				cb_getOtherAlbumData_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLLL_L (n_GetOtherAlbumData_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_));
			}

			return cb_getOtherAlbumData_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Resolves the Context peer with the null-forgiving operator, reads both strings, which
		/// may be null, and passes all three to the virtual method in the Java parameter order.
		/// </summary>
		static IntPtr n_GetOtherAlbumData_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_otherAlbumName, IntPtr native_order)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Valsato.App.Storage.Database.SQLiteHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer)!;
			string? otherAlbumName = JNIEnv.GetString (native_otherAlbumName, JniHandleOwnership.DoNotTransfer);
			string? order = JNIEnv.GetString (native_order, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = global::Android.Runtime.JavaList<global::Com.Valsato.App.Models.Photos.PhotoModel>.ToLocalJniHandle (__this.GetOtherAlbumData (context, otherAlbumName, order));
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/package[@name='com.valsato.app.storage.Database']/class[@name='SQLiteHelper']/method[@name='getOtherAlbumData' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("getOtherAlbumData", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)Ljava/util/ArrayList;", "GetGetOtherAlbumData_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Valsato.App.Models.Photos.PhotoModel>? GetOtherAlbumData (global::Android.Content.Context? context, string? otherAlbumName, string? order)
		{
			// Only the two string arguments need new local references. The Context is passed
			// through its wrapper and is covered by KeepAlive in the finally block instead.
			IntPtr native_otherAlbumName = JNIEnv.NewString (otherAlbumName);
			IntPtr native_order = JNIEnv.NewString (order);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// The slot order must match the signature: Context first, then the album name,
				// then the order string.
				__args [0] = new JniArgumentValue (context);
				__args [1] = new JniArgumentValue (native_otherAlbumName);
				__args [2] = new JniArgumentValue (native_order);
				global::Java.Interop.JniObjectReference _result = _members.InstanceMethods.InvokeVirtualObjectMethod ("getOtherAlbumData.(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)Ljava/util/ArrayList;", (global::Java.Interop.IJavaPeerable) this, __args);
				return global::Android.Runtime.JavaList<global::Com.Valsato.App.Models.Photos.PhotoModel>.FromJniHandle (_result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_otherAlbumName);
				JNIEnv.DeleteLocalRef (native_order);
				global::System.GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Caches the delegate for the getPhotoDetail callback; it is created once and reused.
		/// </summary>
		static Delegate GetGetPhotoDetail_Ljava_lang_String_Handler ()
		{
			if (cb_getPhotoDetail_Ljava_lang_String_ is null) {
				cb_getPhotoDetail_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_GetPhotoDetail_Ljava_lang_String_));
			}

			return cb_getPhotoDetail_Ljava_lang_String_;
		}

		/// <summary>
		/// Unlike the list callbacks, the result is a single PhotoModel, so JNIEnv.ToLocalJniHandle
		/// returns a local reference to its Java object.
		/// </summary>
		static IntPtr n_GetPhotoDetail_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_externalID)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Valsato.App.Storage.Database.SQLiteHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? externalID = JNIEnv.GetString (native_externalID, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetPhotoDetail (externalID));
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/package[@name='com.valsato.app.storage.Database']/class[@name='SQLiteHelper']/method[@name='getPhotoDetail' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getPhotoDetail", "(Ljava/lang/String;)Lcom/valsato/app/models/photos/PhotoModel;", "GetGetPhotoDetail_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Valsato.App.Models.Photos.PhotoModel? GetPhotoDetail (string? externalID)
		{
			IntPtr native_externalID = JNIEnv.NewString (externalID);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_externalID);
				global::Java.Interop.JniObjectReference _result = _members.InstanceMethods.InvokeVirtualObjectMethod ("getPhotoDetail.(Ljava/lang/String;)Lcom/valsato/app/models/photos/PhotoModel;", (global::Java.Interop.IJavaPeerable) this, __args);
				// GetObject wraps the returned PhotoModel and takes over its local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.Photos.PhotoModel> (_result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_externalID);
			}
		}

		/// <summary>
		/// Caches the delegate for the getRecentCreatedRowID callback; it is created once and
		/// reused.
		/// </summary>
		static Delegate GetGetRecentCreatedRowID_Ljava_lang_String_Handler ()
		{
			if (cb_getRecentCreatedRowID_Ljava_lang_String_ is null) {
				cb_getRecentCreatedRowID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_GetRecentCreatedRowID_Ljava_lang_String_));
			}

			return cb_getRecentCreatedRowID_Ljava_lang_String_;
		}

		/// <summary>
		/// The .NET string result is turned into a new Java string. That local reference is the
		/// return value, and JNI releases it after the native method returns.
		/// </summary>
		static IntPtr n_GetRecentCreatedRowID_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tableName)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Valsato.App.Storage.Database.SQLiteHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? tableName = JNIEnv.GetString (native_tableName, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewString (__this.GetRecentCreatedRowID (tableName));
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/package[@name='com.valsato.app.storage.Database']/class[@name='SQLiteHelper']/method[@name='getRecentCreatedRowID' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getRecentCreatedRowID", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetRecentCreatedRowID_Ljava_lang_String_Handler")]
		public virtual unsafe string? GetRecentCreatedRowID (string? tableName)
		{
			IntPtr native_tableName = JNIEnv.NewString (tableName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_tableName);
				global::Java.Interop.JniObjectReference _result = _members.InstanceMethods.InvokeVirtualObjectMethod ("getRecentCreatedRowID.(Ljava/lang/String;)Ljava/lang/String;", (global::Java.Interop.IJavaPeerable) this, __args);
				// GetString with TransferLocalRef reads the returned Java string into a .NET
				// string and releases the reference, so the finally block only has to free the
				// argument.
				return JNIEnv.GetString (_result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_tableName);
			}
		}

		/// <summary>
		/// Caches the delegate for the getSpecificClusterData callback; it is created once and
		/// reused.
		/// </summary>
		static Delegate GetGetSpecificClusterData_Ljava_lang_String_Handler ()
		{
			if (cb_getSpecificClusterData_Ljava_lang_String_ is null) {
				cb_getSpecificClusterData_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_GetSpecificClusterData_Ljava_lang_String_));
			}

			return cb_getSpecificClusterData_Ljava_lang_String_;
		}

		/// <summary>
		/// Reads the id string, runs the virtual method, and returns its cluster list as a local
		/// Java list reference.
		/// </summary>
		static IntPtr n_GetSpecificClusterData_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_id)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Valsato.App.Storage.Database.SQLiteHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? id = JNIEnv.GetString (native_id, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = global::Android.Runtime.JavaList<global::Com.Valsato.App.Models.Clusters.ClustersModel>.ToLocalJniHandle (__this.GetSpecificClusterData (id));
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/package[@name='com.valsato.app.storage.Database']/class[@name='SQLiteHelper']/method[@name='getSpecificClusterData' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getSpecificClusterData", "(Ljava/lang/String;)Ljava/util/ArrayList;", "GetGetSpecificClusterData_Ljava_lang_String_Handler")]
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Valsato.App.Models.Clusters.ClustersModel>? GetSpecificClusterData (string? id)
		{
			// The id becomes a local Java string, which is deleted in the finally block after the
			// call.
			IntPtr native_id = JNIEnv.NewString (id);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_id);
				global::Java.Interop.JniObjectReference _result = _members.InstanceMethods.InvokeVirtualObjectMethod ("getSpecificClusterData.(Ljava/lang/String;)Ljava/util/ArrayList;", (global::Java.Interop.IJavaPeerable) this, __args);
				return global::Android.Runtime.JavaList<global::Com.Valsato.App.Models.Clusters.ClustersModel>.FromJniHandle (_result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_id);
			}
		}

		/// <summary>
		/// Caches the delegate for the getSpecificDateData callback; it is created once and reused.
		/// </summary>
		static Delegate GetGetSpecificDateData_Ljava_lang_String_Handler ()
		{
			if (cb_getSpecificDateData_Ljava_lang_String_ is null) {
				cb_getSpecificDateData_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_GetSpecificDateData_Ljava_lang_String_));
			}

			return cb_getSpecificDateData_Ljava_lang_String_;
		}

		/// <summary>
		/// Reads the date string, runs the virtual method, and returns its photo list as a local
		/// Java list reference.
		/// </summary>
		static IntPtr n_GetSpecificDateData_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_date)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Valsato.App.Storage.Database.SQLiteHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? date = JNIEnv.GetString (native_date, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = global::Android.Runtime.JavaList<global::Com.Valsato.App.Models.Photos.PhotoModel>.ToLocalJniHandle (__this.GetSpecificDateData (date));
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/package[@name='com.valsato.app.storage.Database']/class[@name='SQLiteHelper']/method[@name='getSpecificDateData' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getSpecificDateData", "(Ljava/lang/String;)Ljava/util/ArrayList;", "GetGetSpecificDateData_Ljava_lang_String_Handler")]
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Valsato.App.Models.Photos.PhotoModel>? GetSpecificDateData (string? date)
		{
			// The date becomes a local Java string, which is deleted in the finally block after
			// the call.
			IntPtr native_date = JNIEnv.NewString (date);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_date);
				global::Java.Interop.JniObjectReference _result = _members.InstanceMethods.InvokeVirtualObjectMethod ("getSpecificDateData.(Ljava/lang/String;)Ljava/util/ArrayList;", (global::Java.Interop.IJavaPeerable) this, __args);
				return global::Android.Runtime.JavaList<global::Com.Valsato.App.Models.Photos.PhotoModel>.FromJniHandle (_result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_date);
			}
		}

		/// <summary>
		/// Caches the delegate for the int-argument callback of getSpecificTypeClusters; it is
		/// created once and reused.
		/// </summary>
		static Delegate GetGetSpecificTypeClusters_IHandler ()
		{
			if (cb_getSpecificTypeClusters_I is null) {
				cb_getSpecificTypeClusters_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_L (n_GetSpecificTypeClusters_I));
			}

			return cb_getSpecificTypeClusters_I;
		}

		/// <summary>
		/// The int arrives as a JNI primitive, so only the receiver has to be resolved before the
		/// virtual method runs.
		/// </summary>
		static IntPtr n_GetSpecificTypeClusters_I (IntPtr jnienv, IntPtr native__this, int clusterType)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Valsato.App.Storage.Database.SQLiteHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JavaList<global::Com.Valsato.App.Models.Clusters.ClustersModel>.ToLocalJniHandle (__this.GetSpecificTypeClusters (clusterType));
		}

		// Metadata.xml XPath method reference: path="/package[@name='com.valsato.app.storage.Database']/class[@name='SQLiteHelper']/method[@name='getSpecificTypeClusters' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getSpecificTypeClusters", "(I)Ljava/util/ArrayList;", "GetGetSpecificTypeClusters_IHandler")]
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Valsato.App.Models.Clusters.ClustersModel>? GetSpecificTypeClusters (int clusterType)
		{
			const string __id = "getSpecificTypeClusters.(I)Ljava/util/ArrayList;";
			// The int argument needs no JNI reference, so there is no try/finally and nothing to
			// release.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (clusterType);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Android.Runtime.JavaList<global::Com.Valsato.App.Models.Clusters.ClustersModel>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Caches the delegate for the getTrayData callback; it is created once and reused.
		/// </summary>
		static Delegate GetGetTrayData_Ljava_lang_String_Handler ()
		{
			if (cb_getTrayData_Ljava_lang_String_ is null) {
				cb_getTrayData_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_GetTrayData_Ljava_lang_String_));
			}

			return cb_getTrayData_Ljava_lang_String_;
		}

		/// <summary>
		/// Reads the book id string, runs the virtual method, and returns its tray photo list as a
		/// local Java list reference.
		/// </summary>
		static IntPtr n_GetTrayData_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bookId)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Valsato.App.Storage.Database.SQLiteHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? bookId = JNIEnv.GetString (native_bookId, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = global::Android.Runtime.JavaList<global::Com.Valsato.App.Models.BookTrayPhotos.BookTrayPhotosModel>.ToLocalJniHandle (__this.GetTrayData (bookId));
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/package[@name='com.valsato.app.storage.Database']/class[@name='SQLiteHelper']/method[@name='getTrayData' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getTrayData", "(Ljava/lang/String;)Ljava/util/ArrayList;", "GetGetTrayData_Ljava_lang_String_Handler")]
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Valsato.App.Models.BookTrayPhotos.BookTrayPhotosModel>? GetTrayData (string? bookId)
		{
			// The book id becomes a local Java string, which is deleted in the finally block after
			// the call.
			IntPtr native_bookId = JNIEnv.NewString (bookId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_bookId);
				global::Java.Interop.JniObjectReference _result = _members.InstanceMethods.InvokeVirtualObjectMethod ("getTrayData.(Ljava/lang/String;)Ljava/util/ArrayList;", (global::Java.Interop.IJavaPeerable) this, __args);
				return global::Android.Runtime.JavaList<global::Com.Valsato.App.Models.BookTrayPhotos.BookTrayPhotosModel>.FromJniHandle (_result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_bookId);
			}
		}

		/// <summary>
		/// Caches the delegate for the getVacationData callback; it is created once and reused.
		/// </summary>
		static Delegate GetGetVacationData_Lcom_valsato_app_models_photos_PhotoModel_Handler ()
		{
			if (cb_getVacationData_Lcom_valsato_app_models_photos_PhotoModel_ is null) {
				cb_getVacationData_Lcom_valsato_app_models_photos_PhotoModel_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_GetVacationData_Lcom_valsato_app_models_photos_PhotoModel_));
			}

			return cb_getVacationData_Lcom_valsato_app_models_photos_PhotoModel_;
		}

		/// <summary>
		/// The PhotoModel argument is resolved without the null-forgiving operator, so a null Java
		/// argument reaches the virtual method as null.
		/// </summary>
		static IntPtr n_GetVacationData_Lcom_valsato_app_models_photos_PhotoModel_ (IntPtr jnienv, IntPtr native__this, IntPtr native__photoModel)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Valsato.App.Storage.Database.SQLiteHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var __photoModel = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.Photos.PhotoModel> (native__photoModel, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = global::Android.Runtime.JavaList<global::Com.Valsato.App.Models.Photos.PhotoModel>.ToLocalJniHandle (__this.GetVacationData (__photoModel));
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/package[@name='com.valsato.app.storage.Database']/class[@name='SQLiteHelper']/method[@name='getVacationData' and count(parameter)=1 and parameter[1][@type='com.valsato.app.models.photos.PhotoModel']]"
		[Register ("getVacationData", "(Lcom/valsato/app/models/photos/PhotoModel;)Ljava/util/ArrayList;", "GetGetVacationData_Lcom_valsato_app_models_photos_PhotoModel_Handler")]
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Valsato.App.Models.Photos.PhotoModel>? GetVacationData (global::Com.Valsato.App.Models.Photos.PhotoModel? _photoModel)
		{
			const string __id = "getVacationData.(Lcom/valsato/app/models/photos/PhotoModel;)Ljava/util/ArrayList;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The PhotoModel wrapper is passed directly as the JNI object argument. No new
				// local reference is created, so only KeepAlive is needed afterwards.
				__args [0] = new JniArgumentValue (_photoModel);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Android.Runtime.JavaList<global::Com.Valsato.App.Models.Photos.PhotoModel>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (_photoModel);
			}
		}

		/// <summary>
		/// Caches the delegate for the getVacationStartDate callback; it is created once and
		/// reused.
		/// </summary>
		static Delegate GetGetVacationStartDate_Lcom_valsato_app_models_photos_PhotoModel_Handler ()
		{
			if (cb_getVacationStartDate_Lcom_valsato_app_models_photos_PhotoModel_ is null) {
				cb_getVacationStartDate_Lcom_valsato_app_models_photos_PhotoModel_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_GetVacationStartDate_Lcom_valsato_app_models_photos_PhotoModel_));
			}

			return cb_getVacationStartDate_Lcom_valsato_app_models_photos_PhotoModel_;
		}

		/// <summary>
		/// Resolves the receiver and the possibly null PhotoModel, then returns the list from the
		/// virtual method as a local Java list reference.
		/// </summary>
		static IntPtr n_GetVacationStartDate_Lcom_valsato_app_models_photos_PhotoModel_ (IntPtr jnienv, IntPtr native__this, IntPtr native__photoModel)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Valsato.App.Storage.Database.SQLiteHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var __photoModel = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.Photos.PhotoModel> (native__photoModel, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = global::Android.Runtime.JavaList<global::Com.Valsato.App.Models.Photos.PhotoModel>.ToLocalJniHandle (__this.GetVacationStartDate (__photoModel));
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/package[@name='com.valsato.app.storage.Database']/class[@name='SQLiteHelper']/method[@name='getVacationStartDate' and count(parameter)=1 and parameter[1][@type='com.valsato.app.models.photos.PhotoModel']]"
		[Register ("getVacationStartDate", "(Lcom/valsato/app/models/photos/PhotoModel;)Ljava/util/ArrayList;", "GetGetVacationStartDate_Lcom_valsato_app_models_photos_PhotoModel_Handler")]
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Valsato.App.Models.Photos.PhotoModel>? GetVacationStartDate (global::Com.Valsato.App.Models.Photos.PhotoModel? _photoModel)
		{
			// Marshals the same way as GetVacationData; only the Java method being called differs.
			const string __id = "getVacationStartDate.(Lcom/valsato/app/models/photos/PhotoModel;)Ljava/util/ArrayList;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (_photoModel);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Android.Runtime.JavaList<global::Com.Valsato.App.Models.Photos.PhotoModel>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (_photoModel);
			}
		}

		/// <summary>
		/// Caches the delegate for insertBooklayoutData. Its delegate type differs from the list
		/// callbacks because this callback returns a bool instead of an object handle.
		/// </summary>
		static Delegate GetInsertBooklayoutData_Lcom_valsato_app_models_bookLayouts_BookLayoutsModel_Handler ()
		{
			if (cb_insertBooklayoutData_Lcom_valsato_app_models_bookLayouts_BookLayoutsModel_ is null) {
				cb_insertBooklayoutData_Lcom_valsato_app_models_bookLayouts_BookLayoutsModel_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_Z (n_InsertBooklayoutData_Lcom_valsato_app_models_bookLayouts_BookLayoutsModel_));
			}

			return cb_insertBooklayoutData_Lcom_valsato_app_models_bookLayouts_BookLayoutsModel_;
		}

		/// <summary>
		/// The bool result goes straight back to Java; a JNI primitive return needs no conversion
		/// or reference.
		/// </summary>
		static bool n_InsertBooklayoutData_Lcom_valsato_app_models_bookLayouts_BookLayoutsModel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bookLayoutsModel)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Valsato.App.Storage.Database.SQLiteHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var bookLayoutsModel = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.BookLayouts.BookLayoutsModel> (native_bookLayoutsModel, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.InsertBooklayoutData (bookLayoutsModel);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/package[@name='com.valsato.app.storage.Database']/class[@name='SQLiteHelper']/method[@name='insertBooklayoutData' and count(parameter)=1 and parameter[1][@type='com.valsato.app.models.bookLayouts.BookLayoutsModel']]"
		[Register ("insertBooklayoutData", "(Lcom/valsato/app/models/bookLayouts/BookLayoutsModel;)Z", "GetInsertBooklayoutData_Lcom_valsato_app_models_bookLayouts_BookLayoutsModel_Handler")]
		public virtual unsafe bool InsertBooklayoutData (global::Com.Valsato.App.Models.BookLayouts.BookLayoutsModel? bookLayoutsModel)
		{
			const string __id = "insertBooklayoutData.(Lcom/valsato/app/models/bookLayouts/BookLayoutsModel;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (bookLayoutsModel);
				// InvokeVirtualBooleanMethod returns the Java boolean directly, so no result
				// reference has to be wrapped or freed, and the finally block only keeps the model
				// alive.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (bookLayoutsModel);
			}
		}

#pragma warning restore 1591
	}
}
