/*
 * Mirrors a Java book model as managed properties for its id, cover layout, list of page layouts,
 * SKU and title, and each accessor calls the matching Java getter or setter over JNI. Calls run
 * both ways. Each accessor invokes its Java method virtually through the shared static
 * peer-members object. Paired static n_ callbacks let Java call into managed code: they resolve
 * the managed peer and forward to the same virtual property, so a managed override answers. Each
 * callback's delegate is built lazily and cached in a static field by the handler method that the
 * accessor's Register attribute names. Strings, the cover and the page list are converted to and
 * from JNI references, and a setter that creates a local reference for its argument deletes it
 * after the call.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.CodeDom.Compiler;

using Android.Runtime;
using Java.Interop;

namespace Com.Valsato.App.Models.OutputJson {
	[global::Android.Runtime.RegisterAttribute ("com/valsato/app/models/outputJson/ValsatoBook", DoNotGenerateAcw=true)]
	public class ValsatoBook : global::Java.Lang.Object {
		/// <summary>
		/// JNI class handle for the bound Java class, taken from the shared peer-members object;
		/// ThresholdClass returns the same handle.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Lets base-class JNI calls resolve against this class's members object.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2111", Justification = "<Pending>")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public unsafe override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// Reports the declaring Java class and managed type of these bindings to the base class.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2111", Justification = "<Pending>")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2111", Justification = "<Pending>")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Wraps an existing Java object; transfer decides who owns the passed reference
		/// afterwards.
		/// </summary>
		protected ValsatoBook (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2111", Justification = "<Pending>")]
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ValsatoBook () : base (
			IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java peer is already attached, it is kept and no new object is made.
			if (Handle != IntPtr.Zero)
				return;
			try {
				// The Java no-argument constructor creates the object for the runtime type; its
				// local reference is handed to SetHandle before FinishCreateInstance completes
				// registration.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Shared by all instances; methods are looked up by "name.signature" keys such as
		/// "getBookId.()I".
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/valsato/app/models/outputJson/ValsatoBook", typeof (ValsatoBook));

		/// <summary>
		/// Cached callback delegate; it stays null until the handler first runs, and later calls
		/// reuse it.
		/// </summary>
		static Delegate? cb_getBookId;
#pragma warning disable 0169
		/// <summary>
		/// Named in the getter's Register attribute; it wraps n_GetBookId for JNI once and returns
		/// the cached delegate on later calls.
		/// </summary>
		static Delegate GetGetBookIdHandler ()
		{
			if (cb_getBookId is null)
				cb_getBookId = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetBookId));
			return cb_getBookId;
		}

		/// <summary>
		/// Java-to-managed entry: it finds the managed peer for native__this without taking over
		/// that reference and returns BookId; because BookId is virtual, a managed override
		/// supplies the value.
		/// </summary>
		static int n_GetBookId (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Valsato.App.Models.OutputJson.ValsatoBook> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.BookId;
		}
#pragma warning restore 0169
		static Delegate? cb_setBookId_I;
#pragma warning disable 0169
		static Delegate GetSetBookId_IHandler ()
		{
			if (cb_setBookId_I is null)
				cb_setBookId_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_V (n_SetBookId_I));
			return cb_setBookId_I;
		}

		/// <summary>
		/// Same path as the getter callback, but it writes the int received from Java into the
		/// virtual BookId setter.
		/// </summary>
		static void n_SetBookId_I (IntPtr jnienv, IntPtr native__this, int bookId)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Valsato.App.Models.OutputJson.ValsatoBook> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.BookId = bookId;
		}
#pragma warning restore 0169

		/// <summary>
		/// The getter invokes Java getBookId virtually and returns the int directly; the setter
		/// packs the value into a single JNI argument slot.
		/// </summary>
		public virtual unsafe int BookId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.models.outputJson']/class[@name='ValsatoBook']/method[@name='getBookId' and count(parameter)=0]"
			[Register ("getBookId", "()I", "GetGetBookIdHandler")]
			get {
				const string __id = "getBookId.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.models.outputJson']/class[@name='ValsatoBook']/method[@name='setBookId' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setBookId", "(I)V", "GetSetBookId_IHandler")]
			set {
				const string __id = "setBookId.(I)V";
				try {
					// One stack-allocated argument matches the single int parameter in the "(I)V"
					// signature.
					JniArgumentValue* __w = stackalloc JniArgumentValue [1];
					__w [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __w);
				} finally {
				}
			}
		}

		static Delegate? cb_getCover;
#pragma warning disable 0169
		/// <summary>
		/// Created on first request and reused afterwards, like the other handler methods.
		/// </summary>
		static Delegate GetGetCoverHandler ()
		{
			if (cb_getCover is null)
				cb_getCover = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetCover));
			return cb_getCover;
		}

		/// <summary>
		/// Returns a local JNI reference to the managed Cover's Java object so Java receives a
		/// usable handle.
		/// </summary>
		static IntPtr n_GetCover (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Valsato.App.Models.OutputJson.ValsatoBook> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Cover);
		}
#pragma warning restore 0169
		static Delegate? cb_setCover_Lcom_valsato_app_models_outputJson_ValsatoBookLayout_;
#pragma warning disable 0169
		static Delegate GetSetCover_Lcom_valsato_app_models_outputJson_ValsatoBookLayout_Handler ()
		{
			if (cb_setCover_Lcom_valsato_app_models_outputJson_ValsatoBookLayout_ is null)
				cb_setCover_Lcom_valsato_app_models_outputJson_ValsatoBookLayout_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetCover_Lcom_valsato_app_models_outputJson_ValsatoBookLayout_));
			return cb_setCover_Lcom_valsato_app_models_outputJson_ValsatoBookLayout_;
		}

		static void n_SetCover_Lcom_valsato_app_models_outputJson_ValsatoBookLayout_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cover)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Valsato.App.Models.OutputJson.ValsatoBook> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The incoming cover reference stays owned by the Java caller (DoNotTransfer) and is
			// only wrapped here.
			var cover = global::Java.Lang.Object.GetObject<Com.Valsato.App.Models.OutputJson.ValsatoBookLayout> (native_cover, JniHandleOwnership.DoNotTransfer)!;
			__this.Cover = cover;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cover values cross JNI as ValsatoBookLayout references, matching the type descriptor in
		/// both signatures.
		/// </summary>
		public virtual unsafe global::Com.Valsato.App.Models.OutputJson.ValsatoBookLayout Cover {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.models.outputJson']/class[@name='ValsatoBook']/method[@name='getCover' and count(parameter)=0]"
			[Register ("getCover", "()Lcom/valsato/app/models/outputJson/ValsatoBookLayout;", "GetGetCoverHandler")]
			get {
				const string __id = "getCover.()Lcom/valsato/app/models/outputJson/ValsatoBookLayout;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef gives the returned local reference to GetObject, which takes
				// ownership of it while wrapping or reusing a managed peer.
				return global::Java.Lang.Object.GetObject<Com.Valsato.App.Models.OutputJson.ValsatoBookLayout> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.models.outputJson']/class[@name='ValsatoBook']/method[@name='setCover' and count(parameter)=1 and parameter[1][@type='com.valsato.app.models.outputJson.ValsatoBookLayout']]"
			[Register ("setCover", "(Lcom/valsato/app/models/outputJson/ValsatoBookLayout;)V", "GetSetCover_Lcom_valsato_app_models_outputJson_ValsatoBookLayout_Handler")]
			set {
				const string __id = "setCover.(Lcom/valsato/app/models/outputJson/ValsatoBookLayout;)V";
				try {
					JniArgumentValue* __w = stackalloc JniArgumentValue [1];
					// A null value is passed to Java as a zero handle, that is, a Java null.
					__w [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __w);
				} finally {
					// Keeps value reachable until the Java call returns, so the handle passed
					// above is not released by garbage collection in the middle of the call.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		static Delegate? cb_getPages;
#pragma warning disable 0169
		static Delegate GetGetPagesHandler ()
		{
			if (cb_getPages is null)
				cb_getPages = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetPages));
			return cb_getPages;
		}

		/// <summary>
		/// Converts the managed list into a local reference to a Java list and returns it to the
		/// Java caller.
		/// </summary>
		static IntPtr n_GetPages (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Valsato.App.Models.OutputJson.ValsatoBook> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JavaList<Com.Valsato.App.Models.OutputJson.ValsatoBookLayout>.ToLocalJniHandle (__this.Pages);
		}
#pragma warning restore 0169
		static Delegate? cb_setPages_Ljava_util_ArrayList_;
#pragma warning disable 0169
		static Delegate GetSetPages_Ljava_util_ArrayList_Handler ()
		{
			if (cb_setPages_Ljava_util_ArrayList_ is null)
				cb_setPages_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetPages_Ljava_util_ArrayList_));
			return cb_setPages_Ljava_util_ArrayList_;
		}

		static void n_SetPages_Ljava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pages)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Valsato.App.Models.OutputJson.ValsatoBook> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the Java list passed in as a managed list view without taking over the
			// caller's reference.
			var pages = global::Android.Runtime.JavaList<Com.Valsato.App.Models.OutputJson.ValsatoBookLayout>.FromJniHandle (native_pages, JniHandleOwnership.DoNotTransfer)!;
			__this.Pages = pages;
		}
#pragma warning restore 0169

		/// <summary>
		/// Java declares this property as java.util.ArrayList; on the managed side it is exposed as
		/// an IList of layouts.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Valsato.App.Models.OutputJson.ValsatoBookLayout> Pages {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.models.outputJson']/class[@name='ValsatoBook']/method[@name='getPages' and count(parameter)=0]"
			[Register ("getPages", "()Ljava/util/ArrayList;", "GetGetPagesHandler")]
			get {
				const string __id = "getPages.()Ljava/util/ArrayList;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The list that comes back is a JavaList wrapping the Java ArrayList, and it owns
				// the returned local reference.
				return global::Android.Runtime.JavaList<Com.Valsato.App.Models.OutputJson.ValsatoBookLayout>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.models.outputJson']/class[@name='ValsatoBook']/method[@name='setPages' and count(parameter)=1 and parameter[1][@type='java.util.ArrayList']]"
			[Register ("setPages", "(Ljava/util/ArrayList;)V", "GetSetPages_Ljava_util_ArrayList_Handler")]
			set {
				const string __id = "setPages.(Ljava/util/ArrayList;)V";
				// Created before the try block, so the finally block always has a reference to
				// delete, even when the Java call throws.
				IntPtr native_value = global::Android.Runtime.JavaList<Com.Valsato.App.Models.OutputJson.ValsatoBookLayout>.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __w = stackalloc JniArgumentValue [1];
					__w [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __w);
				} finally {
					// This setter created the local reference, so it deletes it here; value is
					// kept alive until after the call.
					JNIEnv.DeleteLocalRef (native_value);
					global::System.GC.KeepAlive (value);
				}
			}
		}

		static Delegate? cb_getSku;
#pragma warning disable 0169
		static Delegate GetGetSkuHandler ()
		{
			if (cb_getSku is null)
				cb_getSku = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetSku));
			return cb_getSku;
		}

		/// <summary>
		/// Builds a new Java string from the managed Sku and returns its local reference to Java.
		/// </summary>
		static IntPtr n_GetSku (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Valsato.App.Models.OutputJson.ValsatoBook> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Sku);
		}
#pragma warning restore 0169
		static Delegate? cb_setSku_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetSku_Ljava_lang_String_Handler ()
		{
			if (cb_setSku_Ljava_lang_String_ is null)
				cb_setSku_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetSku_Ljava_lang_String_));
			return cb_setSku_Ljava_lang_String_;
		}

		static void n_SetSku_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_sku)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Valsato.App.Models.OutputJson.ValsatoBook> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java string into a managed string and leaves the caller's reference
			// untouched.
			var sku = JNIEnv.GetString (native_sku, JniHandleOwnership.DoNotTransfer)!;
			__this.Sku = sku;
		}
#pragma warning restore 0169

		/// <summary>
		/// Sku crosses JNI as java.lang.String; each read copies the text into a new managed
		/// string.
		/// </summary>
		public virtual unsafe string Sku {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.models.outputJson']/class[@name='ValsatoBook']/method[@name='getSku' and count(parameter)=0]"
			[Register ("getSku", "()Ljava/lang/String;", "GetGetSkuHandler")]
			get {
				const string __id = "getSku.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetString converts the returned local reference and releases it, as
				// TransferLocalRef requires.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.models.outputJson']/class[@name='ValsatoBook']/method[@name='setSku' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setSku", "(Ljava/lang/String;)V", "GetSetSku_Ljava_lang_String_Handler")]
			set {
				const string __id = "setSku.(Ljava/lang/String;)V";
				// NewString makes a fresh Java string for this call only, and the finally block
				// deletes it.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __w = stackalloc JniArgumentValue [1];
					__w [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __w);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Title follows the same pattern as Sku: a lazily cached delegate, a callback that
		/// forwards to the virtual property, and string conversion in both directions.
		/// </summary>
		static Delegate? cb_getTitle;
#pragma warning disable 0169
		static Delegate GetGetTitleHandler ()
		{
			if (cb_getTitle is null)
				cb_getTitle = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetTitle));
			return cb_getTitle;
		}

		static IntPtr n_GetTitle (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Valsato.App.Models.OutputJson.ValsatoBook> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Title);
		}
#pragma warning restore 0169
		static Delegate? cb_setTitle_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetTitle_Ljava_lang_String_Handler ()
		{
			if (cb_setTitle_Ljava_lang_String_ is null)
				cb_setTitle_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetTitle_Ljava_lang_String_));
			return cb_setTitle_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the Java title into a managed string and assigns it through the virtual Title
		/// setter.
		/// </summary>
		static void n_SetTitle_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_title)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Valsato.App.Models.OutputJson.ValsatoBook> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var title = JNIEnv.GetString (native_title, JniHandleOwnership.DoNotTransfer)!;
			__this.Title = title;
		}
#pragma warning restore 0169

		public virtual unsafe string Title {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.models.outputJson']/class[@name='ValsatoBook']/method[@name='getTitle' and count(parameter)=0]"
			[Register ("getTitle", "()Ljava/lang/String;", "GetGetTitleHandler")]
			get {
				const string __id = "getTitle.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.models.outputJson']/class[@name='ValsatoBook']/method[@name='setTitle' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setTitle", "(Ljava/lang/String;)V", "GetSetTitle_Ljava_lang_String_Handler")]
			set {
				const string __id = "setTitle.(Ljava/lang/String;)V";
				// The temporary Java string's local reference is deleted in finally, whether or
				// not setTitle throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __w = stackalloc JniArgumentValue [1];
					__w [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __w);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

	}
}
