/*
 * Exposes a set of Java instance methods of the SQLiteHelper peer to .NET, each taking strings, an
 * int, a model object or a list of models and returning a Java boolean. Calls go two ways. A
 * public virtual method turns its arguments into JNI values, invokes the Java method by name and
 * signature through the shared _members table, and then releases any local references it created.
 * For the reverse path, each Get…Handler builds and caches a delegate to a static n_ callback, and
 * that callback turns the raw JNI handles back into managed values and calls the virtual method,
 * so a managed override receives calls that come from Java.
 */
using System;
using Android.Runtime;
using System.Collections.Generic;
using Com.Valsato.App.Models.Books;
using Com.Valsato.App.Models.Photos;
using Com.Valsato.App.Models.BookLayoutPhotos;

namespace Com.Valsato.App.Storage.Database {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.valsato.app.storage.database']/class[@name='SQLiteHelper']"
	public partial class SQLiteHelper : global::Android.Database.Sqlite.SQLiteOpenHelper {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.storage.database']/class[@name='SQLiteHelper']/method[@name='setDeletePhotoInfoBookLayoutPhototable' and count(parameter)=2 and parameter[1][@type='com.valsato.app.models.bookLayoutPhotos.BookLayoutPhotosModel'] and parameter[2][@type='boolean']]"
		[Register ("setDeletePhotoInfoBookLayoutPhototable", "(Lcom/valsato/app/models/bookLayoutPhotos/BookLayoutPhotosModel;Z)Z", "GetSetDeletePhotoInfoBookLayoutPhototable_Lcom_valsato_app_models_bookLayoutPhotos_BookLayoutPhotosModel_ZHandler")]
		public virtual unsafe bool SetDeletePhotoInfoBookLayoutPhototable (global::Com.Valsato.App.Models.BookLayoutPhotos.BookLayoutPhotosModel bookLayoutPhotosModel, bool isRemoved)
		{
			// The try/finally makes GC.KeepAlive run even when the Java call throws, so the model
			// stays reachable for the whole call.
			try {
				// One stack slot per parameter, in the order the signature lists them: the model
				// reference first, then the boolean. The buffer lives only for this call, so
				// nothing needs to be freed.
				JValue* __args = stackalloc JValue [2];
				// A null model is sent as a zero handle, which Java receives as null. Otherwise
				// the peer's own handle is passed, so no new local reference is made and none
				// needs deleting below.
				__args [0] = new JValue (bookLayoutPhotosModel == null ? IntPtr.Zero : ((global::Java.Lang.Object) bookLayoutPhotosModel).Handle);
				// The C# bool is packed as the JNI boolean that the trailing Z in the parameter
				// list expects.
				__args [1] = new JValue (isRemoved);
				// The key is the Java method name, a dot, and its JNI signature. _members resolves
				// the method ID from it, and the virtual dispatch lets an overriding Java subclass
				// run its own version. The Java boolean result comes back as the return value.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("setDeletePhotoInfoBookLayoutPhototable.(Lcom/valsato/app/models/bookLayoutPhotos/BookLayoutPhotosModel;Z)Z", this, (global::Java.Interop.JniArgumentValue*) __args);
			} finally {
				// Keeps the managed peer alive until the Java call has returned. Without it, the
				// GC could collect the peer right after its handle was read, while Java is still
				// using that handle.
				GC.KeepAlive (bookLayoutPhotosModel);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// This handler is named as the third argument of the Register attribute on
		/// SetDuplicatePhoto. The runtime asks it for the callback delegate when it binds a managed
		/// subclass that overrides the method.
		/// </summary>
		static Delegate GetSetDuplicatePhoto_Ljava_util_ArrayList_Handler ()
		{
			// The delegate is created only on the first request. Later requests get the same
			// cached instance from the static field.
			if (cb_setDuplicatePhoto_Ljava_util_ArrayList_ == null)
				cb_setDuplicatePhoto_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_SetDuplicatePhoto_Ljava_util_ArrayList_);
			// Returns the cached delegate. Its type, _JniMarshal_PPL_Z, means two pointer
			// parameters (the env and this), one object reference, and a boolean result.
			return cb_setDuplicatePhoto_Ljava_util_ArrayList_;
		}

		/// <summary>
		/// Java enters managed code here. jnienv is the calling thread's JNI environment,
		/// native__this is the Java object, and native_photoModels is a local reference to the
		/// ArrayList argument.
		/// </summary>
		static bool n_SetDuplicatePhoto_Ljava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_photoModels)
		{
			// DoNotTransfer leaves the incoming reference owned by the JNI call frame, so it is
			// neither deleted nor kept. GetObject finds the managed peer for the Java this, or
			// creates one.
			global::Com.Valsato.App.Storage.Database.SQLiteHelper __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Storage.Database.SQLiteHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the Java ArrayList in an IList of PhotoModel without taking ownership of the
			// reference, which stays valid only while this callback runs.
			global::System.Collections.Generic.IList<global::Com.Valsato.App.Models.Photos.PhotoModel>? photoModels = global::Android.Runtime.JavaList<global::Com.Valsato.App.Models.Photos.PhotoModel>.FromJniHandle (native_photoModels, JniHandleOwnership.DoNotTransfer)!;
			// This is a virtual call, so the most derived managed override handles the Java
			// request. Its bool is returned to Java as a JNI boolean.
			bool __ret = __this.SetDuplicatePhoto (photoModels);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.storage.database']/class[@name='SQLiteHelper']/method[@name='setDuplicatePhoto' and count(parameter)=1 and parameter[1][@type='java.util.ArrayList&lt;com.valsato.app.models.photos.PhotoModel>']]"
		[Register ("setDuplicatePhoto", "(Ljava/util/ArrayList;)Z", "GetSetDuplicatePhoto_Ljava_util_ArrayList_Handler")]
		public virtual unsafe bool SetDuplicatePhoto (global::System.Collections.Generic.IList<global::Com.Valsato.App.Models.Photos.PhotoModel>? photoModels)
		{
			// Gets a local JNI reference standing for the list. Local references are limited per
			// thread, so this one is deleted in the finally block.
			IntPtr native_photoModels = global::Android.Runtime.JavaList<global::Com.Valsato.App.Models.Photos.PhotoModel>.ToLocalJniHandle (photoModels);
			try {
				JValue* __args = stackalloc JValue [1];
				// The single slot carries the list reference and matches the
				// (Ljava/util/ArrayList;)Z signature.
				__args [0] = new JValue (native_photoModels);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("setDuplicatePhoto.(Ljava/util/ArrayList;)Z", this, (global::Java.Interop.JniArgumentValue*) __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_photoModels);
				// Keeps the managed list reachable until the Java call has finished with it.
				GC.KeepAlive (photoModels);
			}
		}

#pragma warning disable 0169
		static Delegate GetSetHolidayNumber_Ljava_util_ArrayList_IHandler ()
		{
			if (cb_setHolidayNumber_Ljava_util_ArrayList_I == null)
				cb_setHolidayNumber_Ljava_util_ArrayList_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_Z) n_SetHolidayNumber_Ljava_util_ArrayList_I);
			return cb_setHolidayNumber_Ljava_util_ArrayList_I;
		}

		/// <summary>
		/// holidayCount arrives as a plain 32-bit JNI int and needs no conversion or cleanup,
		/// unlike the list reference beside it.
		/// </summary>
		static bool n_SetHolidayNumber_Ljava_util_ArrayList_I (IntPtr jnienv, IntPtr native__this, IntPtr native_photoModels, int holidayCount)
		{
			global::Com.Valsato.App.Storage.Database.SQLiteHelper __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Storage.Database.SQLiteHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The list is wrapped the same way as in the duplicate-photo callback. The int
			// parameter is passed to the managed method unchanged.
			global::System.Collections.Generic.IList<global::Com.Valsato.App.Models.Photos.PhotoModel>? photoModels = global::Android.Runtime.JavaList<global::Com.Valsato.App.Models.Photos.PhotoModel>.FromJniHandle (native_photoModels, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.SetHolidayNumber (photoModels, holidayCount);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.storage.database']/class[@name='SQLiteHelper']/method[@name='setHolidayNumber' and count(parameter)=2 and parameter[1][@type='java.util.ArrayList&lt;com.valsato.app.models.photos.PhotoModel>'] and parameter[2][@type='int']]"
		[Register ("setHolidayNumber", "(Ljava/util/ArrayList;I)Z", "GetSetHolidayNumber_Ljava_util_ArrayList_IHandler")]
		public virtual unsafe bool SetHolidayNumber (global::System.Collections.Generic.IList<global::Com.Valsato.App.Models.Photos.PhotoModel>? photoModels, int holidayCount)
		{
			// Only the list needs a local reference. The int goes into the argument buffer by
			// value.
			IntPtr native_photoModels = global::Android.Runtime.JavaList<global::Com.Valsato.App.Models.Photos.PhotoModel>.ToLocalJniHandle (photoModels);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_photoModels);
				// The second slot must hold the int because the signature is
				// (Ljava/util/ArrayList;I)Z. Swapping the slots would pass values of the wrong JNI
				// types.
				__args [1] = new JValue (holidayCount);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("setHolidayNumber.(Ljava/util/ArrayList;I)Z", this, (global::Java.Interop.JniArgumentValue*) __args);
			} finally {
				// Deletes the list reference. holidayCount has nothing to release.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_photoModels);
				GC.KeepAlive (photoModels);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// _JniMarshal_PP_Z takes only the env and this pointers, because the Java method has no
		/// parameters.
		/// </summary>
		static Delegate GetSetIsNewFalseInPhotoTableClusterHandler ()
		{
			if (cb_setIsNewFalseInPhotoTableCluster == null)
				cb_setIsNewFalseInPhotoTableCluster = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_SetIsNewFalseInPhotoTableCluster);
			return cb_setIsNewFalseInPhotoTableCluster;
		}

		/// <summary>
		/// A parameterless callback, so the only conversion needed is finding the managed peer for
		/// this.
		/// </summary>
		static bool n_SetIsNewFalseInPhotoTableCluster (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valsato.App.Storage.Database.SQLiteHelper __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Storage.Database.SQLiteHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Dispatches to the virtual method so a managed override can answer the Java caller.
			bool __ret = __this.SetIsNewFalseInPhotoTableCluster ();
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.storage.database']/class[@name='SQLiteHelper']/method[@name='setIsNewFalseInPhotoTableCluster' and count(parameter)=0]"
		[Register ("setIsNewFalseInPhotoTableCluster", "()Z", "GetSetIsNewFalseInPhotoTableClusterHandler")]
		public virtual unsafe bool SetIsNewFalseInPhotoTableCluster ()
		{
			// With no parameters, a null argument pointer is passed and no references are created,
			// so no try/finally is needed.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("setIsNewFalseInPhotoTableCluster.()Z", this, null);
		}

#pragma warning disable 0169
		/// <summary>
		/// _JniMarshal_PPLL_Z carries two object references after env and this, one for each Java
		/// String argument.
		/// </summary>
		static Delegate GetSetPhotoThumbNailUrl_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_setPhotoThumbNailUrl_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_setPhotoThumbNailUrl_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_Z) n_SetPhotoThumbNailUrl_Ljava_lang_String_Ljava_lang_String_);
			return cb_setPhotoThumbNailUrl_Ljava_lang_String_Ljava_lang_String_;
		}

		static bool n_SetPhotoThumbNailUrl_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_id, IntPtr native_thumbnailUrl)
		{
			global::Com.Valsato.App.Storage.Database.SQLiteHelper __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Storage.Database.SQLiteHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Turns the Java id string into a .NET string. The JNI reference stays with the call
			// frame because of DoNotTransfer.
			string? id = JNIEnv.GetString (native_id, JniHandleOwnership.DoNotTransfer);
			string? thumbnailUrl = JNIEnv.GetString (native_thumbnailUrl, JniHandleOwnership.DoNotTransfer);
			// Both converted strings are passed in the order the Java signature gives them: id,
			// then thumbnailUrl.
			bool __ret = __this.SetPhotoThumbNailUrl (id, thumbnailUrl);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.storage.database']/class[@name='SQLiteHelper']/method[@name='setPhotoThumbNailUrl' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("setPhotoThumbNailUrl", "(Ljava/lang/String;Ljava/lang/String;)Z", "GetSetPhotoThumbNailUrl_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe bool SetPhotoThumbNailUrl (string? id, string? thumbnailUrl)
		{
			// Each .NET string becomes a new Java string with its own local reference. Both are
			// deleted in the finally block.
			IntPtr native_id = JNIEnv.NewString (id);
			IntPtr native_thumbnailUrl = JNIEnv.NewString (thumbnailUrl);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_id);
				__args [1] = new JValue (native_thumbnailUrl);
				// The slot order must match (Ljava/lang/String;Ljava/lang/String;)Z: id in slot 0,
				// thumbnailUrl in slot 1. Both are strings, so swapping them would still pass JNI
				// type checks but would silently swap the values.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("setPhotoThumbNailUrl.(Ljava/lang/String;Ljava/lang/String;)Z", this, (global::Java.Interop.JniArgumentValue*) __args);
			} finally {
				// Each NewString reference is deleted separately. There is no managed peer here,
				// so no GC.KeepAlive is needed.
				JNIEnv.DeleteLocalRef (native_id);
				JNIEnv.DeleteLocalRef (native_thumbnailUrl);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// _JniMarshal_PPLLL_Z adds a third L for the three String arguments of this method.
		/// </summary>
		static Delegate GetSetPhotoThumbNailUrlBookLayoutPhotoTable_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_setPhotoThumbNailUrlBookLayoutPhotoTable_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_setPhotoThumbNailUrlBookLayoutPhotoTable_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_Z) n_SetPhotoThumbNailUrlBookLayoutPhotoTable_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_setPhotoThumbNailUrlBookLayoutPhotoTable_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// The Java parameters arrive as bookLayoutId, thumbnailUrl, photoid, and are converted in
		/// that order.
		/// </summary>
		static bool n_SetPhotoThumbNailUrlBookLayoutPhotoTable_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bookLayoutId, IntPtr native_thumbnailUrl, IntPtr native_photoid)
		{
			global::Com.Valsato.App.Storage.Database.SQLiteHelper __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Storage.Database.SQLiteHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? bookLayoutId = JNIEnv.GetString (native_bookLayoutId, JniHandleOwnership.DoNotTransfer);
			string? thumbnailUrl = JNIEnv.GetString (native_thumbnailUrl, JniHandleOwnership.DoNotTransfer);
			string? photoid = JNIEnv.GetString (native_photoid, JniHandleOwnership.DoNotTransfer);
			// The three strings are forwarded to the virtual method in the same order they were
			// received.
			bool __ret = __this.SetPhotoThumbNailUrlBookLayoutPhotoTable (bookLayoutId, thumbnailUrl, photoid);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.storage.database']/class[@name='SQLiteHelper']/method[@name='setPhotoThumbNailUrlBookLayoutPhotoTable' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("setPhotoThumbNailUrlBookLayoutPhotoTable", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Z", "GetSetPhotoThumbNailUrlBookLayoutPhotoTable_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe bool SetPhotoThumbNailUrlBookLayoutPhotoTable (string? bookLayoutId, string? thumbnailUrl, string? photoid)
		{
			// Three separate local references are made. Each must be released below, or the
			// thread's local reference table fills up over repeated calls.
			IntPtr native_bookLayoutId = JNIEnv.NewString (bookLayoutId);
			IntPtr native_thumbnailUrl = JNIEnv.NewString (thumbnailUrl);
			IntPtr native_photoid = JNIEnv.NewString (photoid);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_bookLayoutId);
				__args [1] = new JValue (native_thumbnailUrl);
				__args [2] = new JValue (native_photoid);
				// Slots 0 to 2 must follow the parameter order in the signature, because all three
				// have the same Java type and a mix-up would not be caught.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("setPhotoThumbNailUrlBookLayoutPhotoTable.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Z", this, (global::Java.Interop.JniArgumentValue*) __args);
			} finally {
				// All three references are deleted in the finally block, so even a Java exception
				// does not leak them.
				JNIEnv.DeleteLocalRef (native_bookLayoutId);
				JNIEnv.DeleteLocalRef (native_thumbnailUrl);
				JNIEnv.DeleteLocalRef (native_photoid);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Same PPLI_Z shape as the holiday handler: a list reference followed by an int.
		/// </summary>
		static Delegate GetSetVacationNumber_Ljava_util_ArrayList_IHandler ()
		{
			if (cb_setVacationNumber_Ljava_util_ArrayList_I == null)
				cb_setVacationNumber_Ljava_util_ArrayList_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_Z) n_SetVacationNumber_Ljava_util_ArrayList_I);
			return cb_setVacationNumber_Ljava_util_ArrayList_I;
		}

		/// <summary>
		/// Mirrors the holiday callback, with vacationCount as the int.
		/// </summary>
		static bool n_SetVacationNumber_Ljava_util_ArrayList_I (IntPtr jnienv, IntPtr native__this, IntPtr native_photoModels, int vacationCount)
		{
			global::Com.Valsato.App.Storage.Database.SQLiteHelper __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Storage.Database.SQLiteHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.IList<global::Com.Valsato.App.Models.Photos.PhotoModel>? photoModels = global::Android.Runtime.JavaList<global::Com.Valsato.App.Models.Photos.PhotoModel>.FromJniHandle (native_photoModels, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.SetVacationNumber (photoModels, vacationCount);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.storage.database']/class[@name='SQLiteHelper']/method[@name='setVacationNumber' and count(parameter)=2 and parameter[1][@type='java.util.ArrayList&lt;com.valsato.app.models.photos.PhotoModel>'] and parameter[2][@type='int']]"
		[Register ("setVacationNumber", "(Ljava/util/ArrayList;I)Z", "GetSetVacationNumber_Ljava_util_ArrayList_IHandler")]
		public virtual unsafe bool SetVacationNumber (global::System.Collections.Generic.IList<global::Com.Valsato.App.Models.Photos.PhotoModel>? photoModels, int vacationCount)
		{
			// The list reference created here is released in the finally block below.
			IntPtr native_photoModels = global::Android.Runtime.JavaList<global::Com.Valsato.App.Models.Photos.PhotoModel>.ToLocalJniHandle (photoModels);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_photoModels);
				__args [1] = new JValue (vacationCount);
				// The arguments follow (Ljava/util/ArrayList;I)Z: the list, then vacationCount.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("setVacationNumber.(Ljava/util/ArrayList;I)Z", this, (global::Java.Interop.JniArgumentValue*) __args);
			} finally {
				// Deletes the list's local reference first, then keeps the managed list alive
				// until this point.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_photoModels);
				GC.KeepAlive (photoModels);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// This list-based handler uses the same PPL_Z delegate shape as setDuplicatePhoto, but its
		/// callback unwraps BookPageModel elements instead.
		/// </summary>
		static Delegate GetUpDatePageRearrangeData_Ljava_util_ArrayList_Handler ()
		{
			if (cb_upDatePageRearrangeData_Ljava_util_ArrayList_ == null)
				cb_upDatePageRearrangeData_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_UpDatePageRearrangeData_Ljava_util_ArrayList_);
			return cb_upDatePageRearrangeData_Ljava_util_ArrayList_;
		}

		/// <summary>
		/// native_bookPageModels is a local reference to the Java ArrayList of BookPageModel.
		/// </summary>
		static bool n_UpDatePageRearrangeData_Ljava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bookPageModels)
		{
			global::Com.Valsato.App.Storage.Database.SQLiteHelper __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Storage.Database.SQLiteHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The element type must match the Java list's contents, because each element is seen
			// as a BookPageModel peer when the list is read.
			global::System.Collections.Generic.IList<global::Com.Valsato.App.Models.Books.BookPageModel>? bookPageModels = global::Android.Runtime.JavaList<global::Com.Valsato.App.Models.Books.BookPageModel>.FromJniHandle (native_bookPageModels, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.UpDatePageRearrangeData (bookPageModels);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.storage.database']/class[@name='SQLiteHelper']/method[@name='upDatePageRearrangeData' and count(parameter)=1 and parameter[1][@type='java.util.ArrayList&lt;com.valsato.app.models.books.BookPageModel>']]"
		[Register ("upDatePageRearrangeData", "(Ljava/util/ArrayList;)Z", "GetUpDatePageRearrangeData_Ljava_util_ArrayList_Handler")]
		public virtual unsafe bool UpDatePageRearrangeData (global::System.Collections.Generic.IList<global::Com.Valsato.App.Models.Books.BookPageModel>? bookPageModels)
		{
			// Gets a local reference for the BookPageModel list. It has to be deleted, since this
			// method made it.
			IntPtr native_bookPageModels = global::Android.Runtime.JavaList<global::Com.Valsato.App.Models.Books.BookPageModel>.ToLocalJniHandle (bookPageModels);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_bookPageModels);
				// A single list argument, so one slot, matching (Ljava/util/ArrayList;)Z.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("upDatePageRearrangeData.(Ljava/util/ArrayList;)Z", this, (global::Java.Interop.JniArgumentValue*) __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_bookPageModels);
				// Keeps the managed list alive past the call so nothing it refers to is collected
				// while Java reads it.
				GC.KeepAlive (bookPageModels);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Uses the PPL_Z shape because one String reference is also a single L.
		/// </summary>
		static Delegate GetUpdateAutoCreatedBookAsUserCreated_Ljava_lang_String_Handler ()
		{
			if (cb_updateAutoCreatedBookAsUserCreated_Ljava_lang_String_ == null)
				cb_updateAutoCreatedBookAsUserCreated_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_UpdateAutoCreatedBookAsUserCreated_Ljava_lang_String_);
			return cb_updateAutoCreatedBookAsUserCreated_Ljava_lang_String_;
		}

		/// <summary>
		/// native_bookid is the only argument and is converted to a .NET string before dispatch.
		/// </summary>
		static bool n_UpdateAutoCreatedBookAsUserCreated_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bookid)
		{
			global::Com.Valsato.App.Storage.Database.SQLiteHelper __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Storage.Database.SQLiteHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? bookid = JNIEnv.GetString (native_bookid, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.UpdateAutoCreatedBookAsUserCreated (bookid);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.storage.database']/class[@name='SQLiteHelper']/method[@name='updateAutoCreatedBookAsUserCreated' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("updateAutoCreatedBookAsUserCreated", "(Ljava/lang/String;)Z", "GetUpdateAutoCreatedBookAsUserCreated_Ljava_lang_String_Handler")]
		public virtual unsafe bool UpdateAutoCreatedBookAsUserCreated (string? bookid)
		{
			// One Java string is made for bookid and released in the finally block.
			IntPtr native_bookid = JNIEnv.NewString (bookid);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_bookid);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("updateAutoCreatedBookAsUserCreated.(Ljava/lang/String;)Z", this, (global::Java.Interop.JniArgumentValue*) __args);
			} finally {
				// Deletes the only local reference this method created.
				JNIEnv.DeleteLocalRef (native_bookid);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Two String parameters, so PPLL_Z, like the thumbnail setter.
		/// </summary>
		static Delegate GetUpdateBookCoverInfoInBookLayout_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_updateBookCoverInfoInBookLayout_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_updateBookCoverInfoInBookLayout_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_Z) n_UpdateBookCoverInfoInBookLayout_Ljava_lang_String_Ljava_lang_String_);
			return cb_updateBookCoverInfoInBookLayout_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// The first reference is bookLayoutID and the second is updatedLayoutID, following the
		/// Java parameter order.
		/// </summary>
		static bool n_UpdateBookCoverInfoInBookLayout_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bookLayoutID, IntPtr native_updatedLayoutID)
		{
			global::Com.Valsato.App.Storage.Database.SQLiteHelper __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Storage.Database.SQLiteHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? bookLayoutID = JNIEnv.GetString (native_bookLayoutID, JniHandleOwnership.DoNotTransfer);
			string? updatedLayoutID = JNIEnv.GetString (native_updatedLayoutID, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.UpdateBookCoverInfoInBookLayout (bookLayoutID, updatedLayoutID);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.storage.database']/class[@name='SQLiteHelper']/method[@name='updateBookCoverInfoInBookLayout' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("updateBookCoverInfoInBookLayout", "(Ljava/lang/String;Ljava/lang/String;)Z", "GetUpdateBookCoverInfoInBookLayout_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe bool UpdateBookCoverInfoInBookLayout (string? bookLayoutID, string? updatedLayoutID)
		{
			// Each ID gets its own new Java string, and both are released below.
			IntPtr native_bookLayoutID = JNIEnv.NewString (bookLayoutID);
			IntPtr native_updatedLayoutID = JNIEnv.NewString (updatedLayoutID);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_bookLayoutID);
				__args [1] = new JValue (native_updatedLayoutID);
				// Slot 0 is bookLayoutID and slot 1 is updatedLayoutID. Both are strings, so the
				// order is the only thing keeping them apart.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("updateBookCoverInfoInBookLayout.(Ljava/lang/String;Ljava/lang/String;)Z", this, (global::Java.Interop.JniArgumentValue*) __args);
			} finally {
				// Both string references are deleted whatever the call's outcome.
				JNIEnv.DeleteLocalRef (native_bookLayoutID);
				JNIEnv.DeleteLocalRef (native_updatedLayoutID);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// One model reference means PPL_Z.
		/// </summary>
		static Delegate GetUpdateBookCoverInfoInBookLayoutPhotostable_Lcom_valsato_app_models_bookLayoutPhotos_BookLayoutPhotosModel_Handler ()
		{
			if (cb_updateBookCoverInfoInBookLayoutPhotostable_Lcom_valsato_app_models_bookLayoutPhotos_BookLayoutPhotosModel_ == null)
				cb_updateBookCoverInfoInBookLayoutPhotostable_Lcom_valsato_app_models_bookLayoutPhotos_BookLayoutPhotosModel_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_UpdateBookCoverInfoInBookLayoutPhotostable_Lcom_valsato_app_models_bookLayoutPhotos_BookLayoutPhotosModel_);
			return cb_updateBookCoverInfoInBookLayoutPhotostable_Lcom_valsato_app_models_bookLayoutPhotos_BookLayoutPhotosModel_;
		}

		/// <summary>
		/// The single reference argument is a BookLayoutPhotosModel rather than a list or a string.
		/// </summary>
		static bool n_UpdateBookCoverInfoInBookLayoutPhotostable_Lcom_valsato_app_models_bookLayoutPhotos_BookLayoutPhotosModel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bookLayoutPhotosModel)
		{
			global::Com.Valsato.App.Storage.Database.SQLiteHelper __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Storage.Database.SQLiteHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetObject without the jnienv overload returns the managed peer for the model, or
			// null when Java passed null. That is why the local is nullable even though the target
			// parameter is not.
			global::Com.Valsato.App.Models.BookLayoutPhotos.BookLayoutPhotosModel? bookLayoutPhotosModel = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.BookLayoutPhotos.BookLayoutPhotosModel> (native_bookLayoutPhotosModel, JniHandleOwnership.DoNotTransfer);
			// The possibly null model is passed straight to the virtual method, so overrides
			// should expect null from Java callers.
			bool __ret = __this.UpdateBookCoverInfoInBookLayoutPhotostable (bookLayoutPhotosModel);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.storage.database']/class[@name='SQLiteHelper']/method[@name='updateBookCoverInfoInBookLayoutPhotostable' and count(parameter)=1 and parameter[1][@type='com.valsato.app.models.bookLayoutPhotos.BookLayoutPhotosModel']]"
		[Register ("updateBookCoverInfoInBookLayoutPhotostable", "(Lcom/valsato/app/models/bookLayoutPhotos/BookLayoutPhotosModel;)Z", "GetUpdateBookCoverInfoInBookLayoutPhotostable_Lcom_valsato_app_models_bookLayoutPhotos_BookLayoutPhotosModel_Handler")]
		public virtual unsafe bool UpdateBookCoverInfoInBookLayoutPhotostable (global::Com.Valsato.App.Models.BookLayoutPhotos.BookLayoutPhotosModel bookLayoutPhotosModel)
		{
			// No local reference is created for the model, so the finally block only has to keep
			// it alive.
			try {
				JValue* __args = stackalloc JValue [1];
				// A null model is sent as a zero handle, which Java sees as null. Otherwise the
				// peer's existing handle is used.
				__args [0] = new JValue (bookLayoutPhotosModel == null ? IntPtr.Zero : ((global::Java.Lang.Object) bookLayoutPhotosModel).Handle);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("updateBookCoverInfoInBookLayoutPhotostable.(Lcom/valsato/app/models/bookLayoutPhotos/BookLayoutPhotosModel;)Z", this, (global::Java.Interop.JniArgumentValue*) __args);
			} finally {
				// Keeps the model reachable until Java has returned, so its handle stays valid
				// during the call.
				GC.KeepAlive (bookLayoutPhotosModel);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// A model reference followed by a String gives two L entries, so this uses PPLL_Z.
		/// </summary>
		static Delegate GetUpdateBookLayOutPhotosTable_Lcom_valsato_app_models_bookLayoutPhotos_BookLayoutPhotosModel_Ljava_lang_String_Handler ()
		{
			if (cb_updateBookLayOutPhotosTable_Lcom_valsato_app_models_bookLayoutPhotos_BookLayoutPhotosModel_Ljava_lang_String_ == null)
				cb_updateBookLayOutPhotosTable_Lcom_valsato_app_models_bookLayoutPhotos_BookLayoutPhotosModel_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_Z) n_UpdateBookLayOutPhotosTable_Lcom_valsato_app_models_bookLayoutPhotos_BookLayoutPhotosModel_Ljava_lang_String_);
			return cb_updateBookLayOutPhotosTable_Lcom_valsato_app_models_bookLayoutPhotos_BookLayoutPhotosModel_Ljava_lang_String_;
		}

		/// <summary>
		/// native_bookLayoutPhotosModel is unwrapped as a peer and native_id as a string, each in
		/// its own way.
		/// </summary>
		static bool n_UpdateBookLayOutPhotosTable_Lcom_valsato_app_models_bookLayoutPhotos_BookLayoutPhotosModel_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bookLayoutPhotosModel, IntPtr native_id)
		{
			global::Com.Valsato.App.Storage.Database.SQLiteHelper __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Storage.Database.SQLiteHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// May produce null if Java passed null, as in the single-model callback.
			global::Com.Valsato.App.Models.BookLayoutPhotos.BookLayoutPhotosModel? bookLayoutPhotosModel = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.BookLayoutPhotos.BookLayoutPhotosModel> (native_bookLayoutPhotosModel, JniHandleOwnership.DoNotTransfer);
			// Converts the id string. It may also be null if Java passed null.
			string? id = JNIEnv.GetString (native_id, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.UpdateBookLayOutPhotosTable (bookLayoutPhotosModel, id);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.storage.database']/class[@name='SQLiteHelper']/method[@name='updateBookLayOutPhotosTable' and count(parameter)=2 and parameter[1][@type='com.valsato.app.models.bookLayoutPhotos.BookLayoutPhotosModel'] and parameter[2][@type='java.lang.String']]"
		[Register ("updateBookLayOutPhotosTable", "(Lcom/valsato/app/models/bookLayoutPhotos/BookLayoutPhotosModel;Ljava/lang/String;)Z", "GetUpdateBookLayOutPhotosTable_Lcom_valsato_app_models_bookLayoutPhotos_BookLayoutPhotosModel_Ljava_lang_String_Handler")]
		public virtual unsafe bool UpdateBookLayOutPhotosTable (global::Com.Valsato.App.Models.BookLayoutPhotos.BookLayoutPhotosModel bookLayoutPhotosModel, string? id)
		{
			// Only the string needs a new local reference. The model uses its peer's handle
			// directly.
			IntPtr native_id = JNIEnv.NewString (id);
			try {
				JValue* __args = stackalloc JValue [2];
				// The model goes first and the id second, per
				// (Lcom/valsato/app/models/bookLayoutPhotos/BookLayoutPhotosModel;Ljava/lang/String;)Z.
				__args [0] = new JValue (bookLayoutPhotosModel == null ? IntPtr.Zero : ((global::Java.Lang.Object) bookLayoutPhotosModel).Handle);
				__args [1] = new JValue (native_id);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("updateBookLayOutPhotosTable.(Lcom/valsato/app/models/bookLayoutPhotos/BookLayoutPhotosModel;Ljava/lang/String;)Z", this, (global::Java.Interop.JniArgumentValue*) __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_id);
				// Keeps the model peer alive through the call.
				GC.KeepAlive (bookLayoutPhotosModel);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Two String parameters again, so PPLL_Z.
		/// </summary>
		static Delegate GetUpdateBooklayoutAddphotoinfo_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_updateBooklayoutAddphotoinfo_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_updateBooklayoutAddphotoinfo_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_Z) n_UpdateBooklayoutAddphotoinfo_Ljava_lang_String_Ljava_lang_String_);
			return cb_updateBooklayoutAddphotoinfo_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// layoutid and pageid arrive as separate string references, in the Java parameter order.
		/// </summary>
		static bool n_UpdateBooklayoutAddphotoinfo_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_layoutid, IntPtr native_pageid)
		{
			global::Com.Valsato.App.Storage.Database.SQLiteHelper __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Storage.Database.SQLiteHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? layoutid = JNIEnv.GetString (native_layoutid, JniHandleOwnership.DoNotTransfer);
			string? pageid = JNIEnv.GetString (native_pageid, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.UpdateBooklayoutAddphotoinfo (layoutid, pageid);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.storage.database']/class[@name='SQLiteHelper']/method[@name='updateBooklayoutAddphotoinfo' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("updateBooklayoutAddphotoinfo", "(Ljava/lang/String;Ljava/lang/String;)Z", "GetUpdateBooklayoutAddphotoinfo_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe bool UpdateBooklayoutAddphotoinfo (string? layoutid, string? pageid)
		{
			// One new Java string per ID, both freed below.
			IntPtr native_layoutid = JNIEnv.NewString (layoutid);
			IntPtr native_pageid = JNIEnv.NewString (pageid);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_layoutid);
				__args [1] = new JValue (native_pageid);
				// layoutid must stay in slot 0 and pageid in slot 1, to match the order the Java
				// method declares.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("updateBooklayoutAddphotoinfo.(Ljava/lang/String;Ljava/lang/String;)Z", this, (global::Java.Interop.JniArgumentValue*) __args);
			} finally {
				// Frees both references even when the call throws.
				JNIEnv.DeleteLocalRef (native_layoutid);
				JNIEnv.DeleteLocalRef (native_pageid);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// This handler creates a PPL_Z delegate for the list-taking updateBooklayoutData callback,
		/// following the same lazy pattern.
		/// </summary>
		static Delegate GetUpdateBooklayoutData_Ljava_util_ArrayList_Handler ()
		{
			// Builds the delegate once. Later calls reuse the instance cached in the static field.
			if (cb_updateBooklayoutData_Ljava_util_ArrayList_ == null)
				cb_updateBooklayoutData_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_UpdateBooklayoutData_Ljava_util_ArrayList_);
			// Returns the cached delegate for the runtime to bind as the native method.
			return cb_updateBooklayoutData_Ljava_util_ArrayList_;
		}
#pragma warning restore 0169
	}
}
