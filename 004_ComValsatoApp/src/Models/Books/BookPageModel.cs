/*
 * Exposes a Java object of class com/valsato/app/models/books/BookPageModel to C# as a managed
 * peer holding two string identifiers (BookId and LayoutId), an Id, a page number, an integer
 * type, two lists of layout photo and text models and one single text model. Each property getter
 * or setter calls the matching Java accessor through the shared _members table, using a JNI name
 * and signature string. The static n_* methods run the other way: when Java code calls one of
 * these accessors on an instance that is backed by C#, the runtime uses the Register connector
 * name to get a cached delegate that forwards the call to the C# property. The public constructor
 * must create the Java instance before any property is used, because every accessor needs a valid
 * Handle.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Valsato.App.Models.Books {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.valsato.app.models.books']/class[@name='BookPageModel']"
	[global::Android.Runtime.Register ("com/valsato/app/models/books/BookPageModel", DoNotGenerateAcw=true)]
	public class BookPageModel : global::Java.Lang.Object, global::Java.IO.ISerializable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.models.books']/class[@name='BookPageModel']/method[@name='getBookId' and count(parameter)=0]"
		public virtual unsafe string BookId {
			// The JNI signature "()Ljava/lang/String;" means the Java method takes no arguments
			// and returns a java.lang.String. The third Register argument names the static method
			// below that supplies the delegate Java uses to call into this getter.
			[Register ("getBookId", "()Ljava/lang/String;", "GetGetBookIdHandler")]
			get {
				// The Java method returns a new local reference. TransferLocalRef hands that
				// reference to GetString, which reads it into a .NET string and releases it, so it
				// does not pile up in the JNI local reference table.
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getBookId.()Ljava/lang/String;", this, null).Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			// The JNI signature "(Ljava/lang/String;)V" means the method takes one String and
			// returns void.
			[Register ("setBookId", "(Ljava/lang/String;)V", "GetSetBookId_Ljava_lang_String_Handler")]
			set {
				// Creates a Java string as a JNI local reference. This code owns it and must
				// delete it once the call returns.
				var native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
				// A one-slot argument array on the stack holds the single parameter. It is freed
				// when the setter returns, so it needs no cleanup.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				// The key has the form "name.signature". _members uses it to look up, and cache,
				// the Java method ID.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setBookId.(Ljava/lang/String;)V", this, __args);
				} finally {
					// Runs in finally so the local reference is freed even when the Java setter
					// throws. Without this, each failed call would leave a reference in the table.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.models.books']/class[@name='BookPageModel']/method[@name='getBookLayoutPhotosResource' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Valsato.App.Models.BookLayoutPhotos.BookLayoutPhotosModel> BookLayoutPhotosResource {
			// The Java getter is declared to return java.util.ArrayList, not List. The signature
			// string must match that exactly, or the method lookup fails.
			[Register ("getBookLayoutPhotosResource", "()Ljava/util/ArrayList;", "GetGetBookLayoutPhotosResourceHandler")]
			get {
				// FromJniHandle wraps the returned ArrayList reference in a JavaList. It takes
				// ownership of the local reference because of TransferLocalRef.
				return global::Android.Runtime.JavaList<global::Com.Valsato.App.Models.BookLayoutPhotos.BookLayoutPhotosModel>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod ("getBookLayoutPhotosResource.()Ljava/util/ArrayList;", this, null).Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setBookLayoutPhotosResource", "(Ljava/util/ArrayList;)V", "GetSetBookLayoutPhotosResource_Ljava_util_ArrayList_Handler")]
			set {
				// ToLocalJniHandle turns the managed IList into a local reference to a Java list.
				// That reference is passed as the single argument and deleted in finally.
				var native_value = global::Android.Runtime.JavaList<global::Com.Valsato.App.Models.BookLayoutPhotos.BookLayoutPhotosModel>.ToLocalJniHandle (value);
				try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setBookLayoutPhotosResource.(Ljava/util/ArrayList;)V", this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					// Keeps the managed list reachable until the Java call has finished. Otherwise
					// the collector could finalize a Java-backed list while its handle is still
					// being used.
					GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.models.books']/class[@name='BookPageModel']/method[@name='getBookLayoutTextsResource' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Valsato.App.Models.BookLayoutTexts.BookLayoutTextsModel> BookLayoutTextsResource {
			// Built the same way as BookLayoutPhotosResource, but the element type is
			// BookLayoutTextsModel.
			[Register ("getBookLayoutTextsResource", "()Ljava/util/ArrayList;", "GetGetBookLayoutTextsResourceHandler")]
			get {
				return global::Android.Runtime.JavaList<global::Com.Valsato.App.Models.BookLayoutTexts.BookLayoutTextsModel>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod ("getBookLayoutTextsResource.()Ljava/util/ArrayList;", this, null).Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setBookLayoutTextsResource", "(Ljava/util/ArrayList;)V", "GetSetBookLayoutTextsResource_Ljava_util_ArrayList_Handler")]
			set {
				// The local reference made here is deleted in finally, and GC.KeepAlive keeps the
				// managed list alive until the Java call returns.
				var native_value = global::Android.Runtime.JavaList<global::Com.Valsato.App.Models.BookLayoutTexts.BookLayoutTextsModel>.ToLocalJniHandle (value);
				try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setBookLayoutTextsResource.(Ljava/util/ArrayList;)V", this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.models.books']/class[@name='BookPageModel']/method[@name='getId' and count(parameter)=0]"
		public virtual unsafe string Id {
			// Id follows the same string pattern as BookId: a Java string goes in and out through
			// a local reference that is freed on every path.
			[Register ("getId", "()Ljava/lang/String;", "GetGetIdHandler")]
			get {
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getId.()Ljava/lang/String;", this, null).Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setId", "(Ljava/lang/String;)V", "GetSetId_Ljava_lang_String_Handler")]
			set {
				var native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setId.(Ljava/lang/String;)V", this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.models.books']/class[@name='BookPageModel']/method[@name='getLayoutId' and count(parameter)=0]"
		public virtual unsafe string LayoutId {
			// LayoutId uses the same string handling as BookId and Id.
			[Register ("getLayoutId", "()Ljava/lang/String;", "GetGetLayoutIdHandler")]
			get {
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getLayoutId.()Ljava/lang/String;", this, null).Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setLayoutId", "(Ljava/lang/String;)V", "GetSetLayoutId_Ljava_lang_String_Handler")]
			set {
				var native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setLayoutId.(Ljava/lang/String;)V", this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.models.books']/class[@name='BookPageModel']/method[@name='getPageNo' and count(parameter)=0]"
		public virtual unsafe int PageNo {
			// The signature "()I" means no arguments and a Java int result. This maps straight to
			// a C# int, so no references are created or released.
			[Register ("getPageNo", "()I", "GetGetPageNoHandler")]
			get {
				// A primitive result needs no handle ownership, unlike the string and object
				// getters above.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getPageNo.()I", this, null);
			}
			[Register ("setPageNo", "(I)V", "GetSetPageNo_IHandler")]
			set {
				// An int argument is passed by value in the argument slot. That is why this setter
				// has no try/finally, unlike the reference-type setters.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setPageNo.(I)V", this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.models.books']/class[@name='BookPageModel']/method[@name='getText_view_model_added_text_page' and count(parameter)=0]"
		public virtual unsafe global::Com.Valsato.App.Models.BookLayoutTexts.BookLayoutTextsModel Text_view_model_added_text_page {
			// The return type is a BookLayoutTextsModel whose Java package path is
			// com/valsato/app/models/bookLayoutTexts. The signature must spell it exactly that way
			// for the method lookup to succeed.
			[Register ("getText_view_model_added_text_page", "()Lcom/valsato/app/models/bookLayoutTexts/BookLayoutTextsModel;", "GetGetText_view_model_added_text_pageHandler")]
			get {
				// GetObject returns the C# peer for the returned Java object, creating one if
				// needed, and takes ownership of the local reference. A Java null comes back as a
				// C# null.
				return global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.BookLayoutTexts.BookLayoutTextsModel> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getText_view_model_added_text_page.()Lcom/valsato/app/models/bookLayoutTexts/BookLayoutTextsModel;", this, null).Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setText_view_model_added_text_page", "(Lcom/valsato/app/models/bookLayoutTexts/BookLayoutTextsModel;)V", "GetSetText_view_model_added_text_page_Lcom_valsato_app_models_bookLayoutTexts_BookLayoutTextsModel_Handler")]
			set {
				try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A C# null is passed to Java as a null reference, IntPtr.Zero. Otherwise the
				// existing handle of the peer is passed, and no new local reference is made, so
				// nothing needs deleting afterward.
				__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setText_view_model_added_text_page.(Lcom/valsato/app/models/bookLayoutTexts/BookLayoutTextsModel;)V", this, __args);
				} finally {
					// Keeps the peer alive while Java uses its handle. Collecting it during the
					// call could invalidate the handle that was just passed.
					GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.models.books']/class[@name='BookPageModel']/method[@name='getType' and count(parameter)=0]"
		public virtual unsafe int Type {
			// Type is an int property handled the same way as PageNo.
			[Register ("getType", "()I", "GetGetTypeHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getType.()I", this, null);
			}
			[Register ("setType", "(I)V", "GetSetType_IHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setType.(I)V", this, __args);
			}
		}


		/// <summary>
		/// Caches the delegate for the Java-to-C# BookId getter, so the delegate is built on the
		/// first request and reused after that.
		/// </summary>
		static Delegate cb_getBookId;
#pragma warning disable 0169
		/// <summary>
		/// The runtime calls this method by the name given in the getter's Register attribute when
		/// it binds the Java native method. Renaming it without updating that attribute would break
		/// the binding.
		/// </summary>
		static Delegate GetGetBookIdHandler ()
		{
			// The delegate is created lazily. CreateDelegate wraps n_GetBookId so that managed
			// exceptions are handled at the boundary instead of being thrown into Java.
			if (cb_getBookId == null)
				cb_getBookId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBookId);
			return cb_getBookId;
		}

		/// <summary>
		/// The entry point Java calls. jnienv is the JNI environment of the calling thread, and
		/// native__this is the Java object whose accessor was called.
		/// </summary>
		static IntPtr n_GetBookId (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because native__this is a reference lent by Java for this call
			// only. The peer lookup must not take it over or delete it.
			global::Com.Valsato.App.Models.Books.BookPageModel __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.Books.BookPageModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the virtual C# property, so a C# subclass override is honored, and returns a
			// new local Java string that Java then owns.
			return JNIEnv.NewString (__this.BookId);
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the delegate for the Java-to-C# BookId setter.
		/// </summary>
		static Delegate cb_setBookId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetBookId_Ljava_lang_String_Handler ()
		{
			if (cb_setBookId_Ljava_lang_String_ == null)
				cb_setBookId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetBookId_Ljava_lang_String_);
			return cb_setBookId_Ljava_lang_String_;
		}

		/// <summary>
		/// native_bookId is a borrowed reference to the incoming Java string.
		/// </summary>
		static void n_SetBookId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bookId)
		{
			global::Com.Valsato.App.Models.Books.BookPageModel __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.Books.BookPageModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer leaves the borrowed string reference alone. GetString only copies its
			// characters into a .NET string.
			string bookId = JNIEnv.GetString (native_bookId, JniHandleOwnership.DoNotTransfer);
			__this.BookId = bookId;
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the delegate for the Java-to-C# photo list getter.
		/// </summary>
		static Delegate cb_getBookLayoutPhotosResource;
#pragma warning disable 0169
		static Delegate GetGetBookLayoutPhotosResourceHandler ()
		{
			if (cb_getBookLayoutPhotosResource == null)
				cb_getBookLayoutPhotosResource = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBookLayoutPhotosResource);
			return cb_getBookLayoutPhotosResource;
		}

		/// <summary>
		/// Returns the photo list to Java as a new local reference to a Java list.
		/// </summary>
		static IntPtr n_GetBookLayoutPhotosResource (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valsato.App.Models.Books.BookPageModel __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.Books.BookPageModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle turns the C# list into a local reference, which becomes Java's to
			// manage once it is returned.
			return global::Android.Runtime.JavaList<global::Com.Valsato.App.Models.BookLayoutPhotos.BookLayoutPhotosModel>.ToLocalJniHandle (__this.BookLayoutPhotosResource);
		}
#pragma warning restore 0169

		static Delegate cb_setBookLayoutPhotosResource_Ljava_util_ArrayList_;
#pragma warning disable 0169
		static Delegate GetSetBookLayoutPhotosResource_Ljava_util_ArrayList_Handler ()
		{
			if (cb_setBookLayoutPhotosResource_Ljava_util_ArrayList_ == null)
				cb_setBookLayoutPhotosResource_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetBookLayoutPhotosResource_Ljava_util_ArrayList_);
			return cb_setBookLayoutPhotosResource_Ljava_util_ArrayList_;
		}

		/// <summary>
		/// native_bookLayoutPhotosResource is a borrowed reference to the ArrayList that Java
		/// passed in.
		/// </summary>
		static void n_SetBookLayoutPhotosResource_Ljava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bookLayoutPhotosResource)
		{
			global::Com.Valsato.App.Models.Books.BookPageModel __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.Books.BookPageModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The list is wrapped with DoNotTransfer because Java still owns the incoming
			// reference.
			global::System.Collections.Generic.IList<global::Com.Valsato.App.Models.BookLayoutPhotos.BookLayoutPhotosModel> value = global::Android.Runtime.JavaList<global::Com.Valsato.App.Models.BookLayoutPhotos.BookLayoutPhotosModel>.FromJniHandle (native_bookLayoutPhotosResource, JniHandleOwnership.DoNotTransfer);
			__this.BookLayoutPhotosResource = value;
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the delegate for the Java-to-C# text list getter. It mirrors the photo list
		/// handlers, with BookLayoutTextsModel elements.
		/// </summary>
		static Delegate cb_getBookLayoutTextsResource;
#pragma warning disable 0169
		static Delegate GetGetBookLayoutTextsResourceHandler ()
		{
			if (cb_getBookLayoutTextsResource == null)
				cb_getBookLayoutTextsResource = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBookLayoutTextsResource);
			return cb_getBookLayoutTextsResource;
		}

		static IntPtr n_GetBookLayoutTextsResource (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valsato.App.Models.Books.BookPageModel __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.Books.BookPageModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<global::Com.Valsato.App.Models.BookLayoutTexts.BookLayoutTextsModel>.ToLocalJniHandle (__this.BookLayoutTextsResource);
		}
#pragma warning restore 0169

		static Delegate cb_setBookLayoutTextsResource_Ljava_util_ArrayList_;
#pragma warning disable 0169
		static Delegate GetSetBookLayoutTextsResource_Ljava_util_ArrayList_Handler ()
		{
			if (cb_setBookLayoutTextsResource_Ljava_util_ArrayList_ == null)
				cb_setBookLayoutTextsResource_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetBookLayoutTextsResource_Ljava_util_ArrayList_);
			return cb_setBookLayoutTextsResource_Ljava_util_ArrayList_;
		}

		/// <summary>
		/// Wraps the borrowed ArrayList argument without taking ownership, then assigns it through
		/// the virtual property.
		/// </summary>
		static void n_SetBookLayoutTextsResource_Ljava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bookLayoutTextsResource)
		{
			global::Com.Valsato.App.Models.Books.BookPageModel __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.Books.BookPageModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::Com.Valsato.App.Models.BookLayoutTexts.BookLayoutTextsModel> value = global::Android.Runtime.JavaList<global::Com.Valsato.App.Models.BookLayoutTexts.BookLayoutTextsModel>.FromJniHandle (native_bookLayoutTextsResource, JniHandleOwnership.DoNotTransfer);
			__this.BookLayoutTextsResource = value;
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the delegate for the Java-to-C# Id getter.
		/// </summary>
		static Delegate cb_getId;
#pragma warning disable 0169
		static Delegate GetGetIdHandler ()
		{
			if (cb_getId == null)
				cb_getId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetId);
			return cb_getId;
		}

		/// <summary>
		/// Returns Id to Java as a new local string reference.
		/// </summary>
		static IntPtr n_GetId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valsato.App.Models.Books.BookPageModel __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.Books.BookPageModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Id);
		}
#pragma warning restore 0169

		static Delegate cb_setId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetId_Ljava_lang_String_Handler ()
		{
			if (cb_setId_Ljava_lang_String_ == null)
				cb_setId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetId_Ljava_lang_String_);
			return cb_setId_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the borrowed Java string into a .NET string and stores it through the Id
		/// property.
		/// </summary>
		static void n_SetId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_id)
		{
			global::Com.Valsato.App.Models.Books.BookPageModel __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.Books.BookPageModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string id = JNIEnv.GetString (native_id, JniHandleOwnership.DoNotTransfer);
			__this.Id = id;
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the delegate for the Java-to-C# LayoutId getter.
		/// </summary>
		static Delegate cb_getLayoutId;
#pragma warning disable 0169
		static Delegate GetGetLayoutIdHandler ()
		{
			if (cb_getLayoutId == null)
				cb_getLayoutId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLayoutId);
			return cb_getLayoutId;
		}

		/// <summary>
		/// Returns LayoutId to Java as a new local string reference.
		/// </summary>
		static IntPtr n_GetLayoutId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valsato.App.Models.Books.BookPageModel __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.Books.BookPageModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.LayoutId);
		}
#pragma warning restore 0169

		static Delegate cb_setLayoutId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetLayoutId_Ljava_lang_String_Handler ()
		{
			if (cb_setLayoutId_Ljava_lang_String_ == null)
				cb_setLayoutId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetLayoutId_Ljava_lang_String_);
			return cb_setLayoutId_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the borrowed Java string into a .NET string and assigns it to LayoutId.
		/// </summary>
		static void n_SetLayoutId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_layoutId)
		{
			global::Com.Valsato.App.Models.Books.BookPageModel __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.Books.BookPageModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string layoutId = JNIEnv.GetString (native_layoutId, JniHandleOwnership.DoNotTransfer);
			__this.LayoutId = layoutId;
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the delegate for the Java-to-C# PageNo getter. The _JniMarshal_PP_I delegate
		/// shape takes two pointers and returns an int.
		/// </summary>
		static Delegate cb_getPageNo;
#pragma warning disable 0169
		static Delegate GetGetPageNoHandler ()
		{
			if (cb_getPageNo == null)
				cb_getPageNo = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetPageNo);
			return cb_getPageNo;
		}

		/// <summary>
		/// Returns the primitive page number directly, with no reference to manage.
		/// </summary>
		static int n_GetPageNo (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valsato.App.Models.Books.BookPageModel __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.Books.BookPageModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PageNo;
		}
#pragma warning restore 0169

		static Delegate cb_setPageNo_I;
#pragma warning disable 0169
		static Delegate GetSetPageNo_IHandler ()
		{
			if (cb_setPageNo_I == null)
				cb_setPageNo_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetPageNo_I);
			return cb_setPageNo_I;
		}

		/// <summary>
		/// The int arrives by value, so only the receiver has to be resolved before the property is
		/// set.
		/// </summary>
		static void n_SetPageNo_I (IntPtr jnienv, IntPtr native__this, int pageNo)
		{
			global::Com.Valsato.App.Models.Books.BookPageModel __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.Books.BookPageModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PageNo = pageNo;
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the delegate for the Java-to-C# getter of the single text model.
		/// </summary>
		static Delegate cb_getText_view_model_added_text_page;
#pragma warning disable 0169
		static Delegate GetGetText_view_model_added_text_pageHandler ()
		{
			if (cb_getText_view_model_added_text_page == null)
				cb_getText_view_model_added_text_page = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetText_view_model_added_text_page);
			return cb_getText_view_model_added_text_page;
		}

		/// <summary>
		/// Returns the peer's Java object to Java.
		/// </summary>
		static IntPtr n_GetText_view_model_added_text_page (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valsato.App.Models.Books.BookPageModel __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.Books.BookPageModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a new local reference to the underlying object of the
			// peer, which Java owns after the return.
			return JNIEnv.ToLocalJniHandle (__this.Text_view_model_added_text_page);
		}
#pragma warning restore 0169

		static Delegate cb_setText_view_model_added_text_page_Lcom_valsato_app_models_bookLayoutTexts_BookLayoutTextsModel_;
#pragma warning disable 0169
		static Delegate GetSetText_view_model_added_text_page_Lcom_valsato_app_models_bookLayoutTexts_BookLayoutTextsModel_Handler ()
		{
			if (cb_setText_view_model_added_text_page_Lcom_valsato_app_models_bookLayoutTexts_BookLayoutTextsModel_ == null)
				cb_setText_view_model_added_text_page_Lcom_valsato_app_models_bookLayoutTexts_BookLayoutTextsModel_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetText_view_model_added_text_page_Lcom_valsato_app_models_bookLayoutTexts_BookLayoutTextsModel_);
			return cb_setText_view_model_added_text_page_Lcom_valsato_app_models_bookLayoutTexts_BookLayoutTextsModel_;
		}

		/// <summary>
		/// native_text_view_model_added_text_page is a borrowed reference to the
		/// BookLayoutTextsModel that Java passed in, or null.
		/// </summary>
		static void n_SetText_view_model_added_text_page_Lcom_valsato_app_models_bookLayoutTexts_BookLayoutTextsModel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_text_view_model_added_text_page)
		{
			global::Com.Valsato.App.Models.Books.BookPageModel __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.Books.BookPageModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Resolves or creates the C# peer for the argument without taking ownership of Java's
			// reference.
			global::Com.Valsato.App.Models.BookLayoutTexts.BookLayoutTextsModel value = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.BookLayoutTexts.BookLayoutTextsModel> (native_text_view_model_added_text_page, JniHandleOwnership.DoNotTransfer);
			__this.Text_view_model_added_text_page = value;
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the delegate for the Java-to-C# Type getter.
		/// </summary>
		static Delegate cb_getType;
#pragma warning disable 0169
		static Delegate GetGetTypeHandler ()
		{
			if (cb_getType == null)
				cb_getType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetType);
			return cb_getType;
		}

		/// <summary>
		/// Returns the virtual Type property directly as a Java int.
		/// </summary>
		static int n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valsato.App.Models.Books.BookPageModel __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.Books.BookPageModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Type;
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the delegate for the Java-to-C# Type setter. The _JniMarshal_PPI_V shape takes
		/// two pointers and an int and returns void.
		/// </summary>
		static Delegate cb_setType_I;
#pragma warning disable 0169
		static Delegate GetSetType_IHandler ()
		{
			if (cb_setType_I == null)
				cb_setType_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetType_I);
			return cb_setType_I;
		}

		/// <summary>
		/// Sets Type from the int passed by value, after resolving the receiver from the borrowed
		/// native__this.
		/// </summary>
		static void n_SetType_I (IntPtr jnienv, IntPtr native__this, int type)
		{
			global::Com.Valsato.App.Models.Books.BookPageModel __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.Books.BookPageModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Type = type;
		}
#pragma warning restore 0169

		/// <summary>
		/// A single static table of member lookups for the Java class, shared by all instances.
		/// Every Invoke* call above finds its method ID through it, so the class path string must
		/// match the Java class exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/valsato/app/models/books/BookPageModel", typeof (BookPageModel));
		
		/// <summary>
		/// Exposes the JNI class handle of the Java class to other code in this assembly. The new
		/// modifier hides the base class member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		
		/// <summary>
		/// Gives the base Java.Lang.Object the member table of this class. The base class uses it
		/// to decide how instance calls are dispatched for this type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Hidden from debuggers and editors. It returns the same Java class handle as class_ref,
		/// used by the base class as the boundary class when dispatching calls.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed counterpart of ThresholdClass. It comes from the member table, so it is the
		/// BookPageModel type and not the runtime type of a subclass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists. transfer tells the base
		/// class whether it now owns javaReference or only borrows it.
		/// </summary>
		protected BookPageModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.valsato.app.models.books']/class[@name='BookPageModel']/constructor[@name='BookPageModel' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BookPageModel () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor may already have set a handle, for example when the Java side
			// created this instance and is activating its C# peer. In that case a second Java
			// object must not be created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Allocates the Java object for the runtime type of this instance, so a C#
				// subclass gets its matching Java class. The no-argument constructor has not run
				// yet at this point.
				JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Binds the new Java object to this peer and takes ownership of its local
				// reference. This must happen before the next step, because FinishCreateInstance
				// needs this to have a valid Handle.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java no-argument constructor on the object that is now bound. After
				// this, the properties can safely call Java accessors.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}
	}
}
