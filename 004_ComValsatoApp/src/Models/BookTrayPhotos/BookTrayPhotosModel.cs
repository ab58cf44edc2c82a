/*
 * Exposes a Java model object to managed code through JNI. The object holds a book id, an id, a
 * photo id, a filtered image URL, an edited flag and integer enhancement, rotation and
 * selected-filter values. Each property getter or setter looks up the matching Java method through
 * the shared static _members table and invokes it on this instance's Java handle, converting
 * strings to and from Java strings. Each property also has a static n_ callback and a lazily built
 * delegate, named in its Register attribute, so that Java calls on a managed subclass reach the
 * managed override. An instance either wraps an existing Java reference or creates its Java
 * counterpart through the parameterless constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valsato.App.Models.BookTrayPhotos {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.valsato.app.models.bookTrayPhotos']/class[@name='BookTrayPhotosModel']"
	[global::Android.Runtime.Register ("com/valsato/app/models/bookTrayPhotos/BookTrayPhotosModel", DoNotGenerateAcw=true)]
	public class BookTrayPhotosModel : global::Java.Lang.Object {
		/// <summary>
		/// One table shared by all instances, binding the Java class path to this managed type.
		/// Both constructors and every property accessor resolve their JNI class and method lookups
		/// through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/valsato/app/models/bookTrayPhotos/BookTrayPhotosModel", typeof (BookTrayPhotosModel));

		/// <summary>
		/// Raw JNI handle of the Java class, read from the peer type held by _members.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returning the static table lets the base Java.Lang.Object machinery use this class's
			// JNI lookups for the instance.
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the base Java.Lang.Object which Java class and
		/// managed type this binding stands for. Both come from _members, so they match the lookups
		/// the accessors use.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists, such as one turned into a managed peer by
		/// GetObject. The transfer argument says whether this wrapper takes ownership of
		/// javaReference or leaves it with the caller.
		/// </summary>
		protected BookTrayPhotosModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.valsato.app.models.bookTrayPhotos']/class[@name='BookTrayPhotosModel']/constructor[@name='BookTrayPhotosModel' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BookTrayPhotosModel () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI descriptor of the Java no-argument constructor returning void, used both to
			// start and to finish creation below.
			const string __id = "()V";

			// A non-zero handle means a Java object is already attached to this managed peer, and
			// creating another would give one managed object two Java objects.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() rather than this class lets a managed subclass have its own
			// matching Java class instantiated.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// TransferLocalRef hands the new local reference to the wrapper, which keeps its own
			// reference and releases the local one. The handle must be set before
			// FinishCreateInstance completes construction on the object it refers to, so these
			// three calls must stay in this order.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Delegate for n_GetBookId, built on first request and reused afterwards. Concurrent first
		/// requests may each build one and the last stored wins, which does no harm because they
		/// are equivalent.
		/// </summary>
		static Delegate? cb_getBookId;
#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in the getBookId Register attribute; the runtime looks it up by
		/// that name when linking Java's getBookId to managed code.
		/// </summary>
		static Delegate GetGetBookIdHandler ()
		{
			if (cb_getBookId == null)
				cb_getBookId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBookId);
			return cb_getBookId;
		}

		/// <summary>
		/// Entry point Java calls with its JNI environment and the Java object. It finds the
		/// managed peer, reads BookId and returns it as a new Java string reference.
		/// </summary>
		static IntPtr n_GetBookId (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the JNI caller owns native__this, so the peer lookup must not
			// release it.
			global::Com.Valsato.App.Models.BookTrayPhotos.BookTrayPhotosModel __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.BookTrayPhotos.BookTrayPhotosModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// BookId is virtual, so a managed override runs here instead of the Java getter.
			return JNIEnv.NewString (__this.BookId);
		}
#pragma warning restore 0169

		/// <summary>
		/// Same lazy caching as cb_getBookId, for the setter callback.
		/// </summary>
		static Delegate? cb_setBookId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetBookId_Ljava_lang_String_Handler ()
		{
			if (cb_setBookId_Ljava_lang_String_ == null)
				cb_setBookId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetBookId_Ljava_lang_String_);
			return cb_setBookId_Ljava_lang_String_;
		}

		/// <summary>
		/// Java passes the new value as a string reference, which is copied into a managed string
		/// before the property is assigned.
		/// </summary>
		static void n_SetBookId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bookId)
		{
			global::Com.Valsato.App.Models.BookTrayPhotos.BookTrayPhotosModel __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.BookTrayPhotos.BookTrayPhotosModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer leaves native_bookId with the JNI caller, which owns the arguments of
			// a native call.
			string? bookId = JNIEnv.GetString (native_bookId, JniHandleOwnership.DoNotTransfer);
			__this.BookId = bookId;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.models.bookTrayPhotos']/class[@name='BookTrayPhotosModel']/method[@name='getBookId' and count(parameter)=0]"
		public virtual unsafe string BookId {
			// The third attribute argument names the handler factory above, which ties Java's
			// getBookId to n_GetBookId.
			[Register ("getBookId", "()Ljava/lang/String;", "GetGetBookIdHandler")]
			get {
				const string __id = "getBookId.()Ljava/lang/String;";

				// Calls Java getBookId on this object's handle. The method takes no arguments, so
				// the argument pointer is null.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef makes GetString release the returned local reference after
				// copying the text, so repeated reads do not fill the JNI local reference table.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setBookId", "(Ljava/lang/String;)V", "GetSetBookId_Ljava_lang_String_Handler")]
			set {
				const string __id = "setBookId.(Ljava/lang/String;)V";
				// Creates a Java string local reference for value that lives only for this call.
				IntPtr native_bookId = Android.Runtime.JNIEnv.NewString (value);
				try {
					// One stack slot holds the string handle as the single JNI argument.
					// stackalloc needs no cleanup and is why the accessor is unsafe.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_bookId);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Runs even if the Java setter throws, so the local reference created above is
					// always released.
					JNIEnv.DeleteLocalRef (native_bookId);
				}
			}
		}

		/// <summary>
		/// Boolean pair: the Java methods are isEdited and setEdited with descriptors ()Z and (Z)V,
		/// so no string conversion or reference cleanup is involved.
		/// </summary>
		static Delegate? cb_isEdited;
#pragma warning disable 0169
		static Delegate GetIsEditedHandler ()
		{
			if (cb_isEdited == null)
				cb_isEdited = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsEdited);
			return cb_isEdited;
		}

		/// <summary>
		/// Passes the managed Edited value, including any override, straight back to Java as a JNI
		/// boolean.
		/// </summary>
		static bool n_IsEdited (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valsato.App.Models.BookTrayPhotos.BookTrayPhotosModel __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.BookTrayPhotos.BookTrayPhotosModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Edited;
		}
#pragma warning restore 0169

		static Delegate? cb_setEdited_Z;
#pragma warning disable 0169
		static Delegate GetSetEdited_ZHandler ()
		{
			if (cb_setEdited_Z == null)
				cb_setEdited_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetEdited_Z);
			return cb_setEdited_Z;
		}

		static void n_SetEdited_Z (IntPtr jnienv, IntPtr native__this, bool edited)
		{
			global::Com.Valsato.App.Models.BookTrayPhotos.BookTrayPhotosModel __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.BookTrayPhotos.BookTrayPhotosModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Edited = edited;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.models.bookTrayPhotos']/class[@name='BookTrayPhotosModel']/method[@name='isEdited' and count(parameter)=0]"
		public virtual unsafe bool Edited {
			// The handler name links Java's isEdited to n_IsEdited for managed subclasses.
			[Register ("isEdited", "()Z", "GetIsEditedHandler")]
			get {
				const string __id = "isEdited.()Z";

				// A boolean result comes back as a value, not a reference, so nothing has to be
				// released.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[Register ("setEdited", "(Z)V", "GetSetEdited_ZHandler")]
			set {
				const string __id = "setEdited.(Z)V";
				// The bool goes into one argument slot; no try/finally is needed because no JNI
				// reference is created.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Same handler caching and callback pattern as BookId, applied to the filtered image URL
		/// string.
		/// </summary>
		static Delegate? cb_getFilteredImageUrl;
#pragma warning disable 0169
		static Delegate GetGetFilteredImageUrlHandler ()
		{
			if (cb_getFilteredImageUrl == null)
				cb_getFilteredImageUrl = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFilteredImageUrl);
			return cb_getFilteredImageUrl;
		}

		static IntPtr n_GetFilteredImageUrl (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valsato.App.Models.BookTrayPhotos.BookTrayPhotosModel __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.BookTrayPhotos.BookTrayPhotosModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.FilteredImageUrl);
		}
#pragma warning restore 0169

		static Delegate? cb_setFilteredImageUrl_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetFilteredImageUrl_Ljava_lang_String_Handler ()
		{
			if (cb_setFilteredImageUrl_Ljava_lang_String_ == null)
				cb_setFilteredImageUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetFilteredImageUrl_Ljava_lang_String_);
			return cb_setFilteredImageUrl_Ljava_lang_String_;
		}

		/// <summary>
		/// The incoming Java string is copied into a managed string, and the caller keeps ownership
		/// of its reference.
		/// </summary>
		static void n_SetFilteredImageUrl_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_filteredImageUrl)
		{
			global::Com.Valsato.App.Models.BookTrayPhotos.BookTrayPhotosModel __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.BookTrayPhotos.BookTrayPhotosModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? filteredImageUrl = JNIEnv.GetString (native_filteredImageUrl, JniHandleOwnership.DoNotTransfer);
			__this.FilteredImageUrl = filteredImageUrl;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.models.bookTrayPhotos']/class[@name='BookTrayPhotosModel']/method[@name='getFilteredImageUrl' and count(parameter)=0]"
		public virtual unsafe string FilteredImageUrl {
			[Register ("getFilteredImageUrl", "()Ljava/lang/String;", "GetGetFilteredImageUrlHandler")]
			get {
				const string __id = "getFilteredImageUrl.()Ljava/lang/String;";

				// As with BookId, GetString releases the local reference to the returned URL after
				// copying it.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setFilteredImageUrl", "(Ljava/lang/String;)V", "GetSetFilteredImageUrl_Ljava_lang_String_Handler")]
			set {
				const string __id = "setFilteredImageUrl.(Ljava/lang/String;)V";
				// Local Java string for the new URL, released in the finally block whether or not
				// the Java call succeeds.
				IntPtr native_filteredImageUrl = Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_filteredImageUrl);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_filteredImageUrl);
				}
			}
		}

		/// <summary>
		/// Id follows the same string pattern as BookId, bound to Java's getId and setId.
		/// </summary>
		static Delegate? cb_getId;
#pragma warning disable 0169
		static Delegate GetGetIdHandler ()
		{
			if (cb_getId == null)
				cb_getId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetId);
			return cb_getId;
		}

		/// <summary>
		/// Returns a new Java string built from the managed Id, so a managed override is what Java
		/// sees.
		/// </summary>
		static IntPtr n_GetId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valsato.App.Models.BookTrayPhotos.BookTrayPhotosModel __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.BookTrayPhotos.BookTrayPhotosModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Id);
		}
#pragma warning restore 0169

		static Delegate? cb_setId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetId_Ljava_lang_String_Handler ()
		{
			if (cb_setId_Ljava_lang_String_ == null)
				cb_setId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetId_Ljava_lang_String_);
			return cb_setId_Ljava_lang_String_;
		}

		static void n_SetId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_id)
		{
			global::Com.Valsato.App.Models.BookTrayPhotos.BookTrayPhotosModel __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.BookTrayPhotos.BookTrayPhotosModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? id = JNIEnv.GetString (native_id, JniHandleOwnership.DoNotTransfer);
			__this.Id = id;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.models.bookTrayPhotos']/class[@name='BookTrayPhotosModel']/method[@name='getId' and count(parameter)=0]"
		public virtual unsafe string Id {
			// The Java getter is plain getId, so this property wraps Java's getId and setId.
			[Register ("getId", "()Ljava/lang/String;", "GetGetIdHandler")]
			get {
				const string __id = "getId.()Ljava/lang/String;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setId", "(Ljava/lang/String;)V", "GetSetId_Ljava_lang_String_Handler")]
			set {
				const string __id = "setId.(Ljava/lang/String;)V";
				// The local reference for the id exists only for the duration of the Java setId
				// call.
				IntPtr native_id = Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_id);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Releases the id string's local reference whatever happens in the Java call.
					JNIEnv.DeleteLocalRef (native_id);
				}
			}
		}

		/// <summary>
		/// IsEnhanced is an int on the Java side (descriptor ()I), not a boolean, so any 32-bit
		/// value passes through unchanged in both directions.
		/// </summary>
		static Delegate? cb_getIsEnhanced;
#pragma warning disable 0169
		static Delegate GetGetIsEnhancedHandler ()
		{
			if (cb_getIsEnhanced == null)
				cb_getIsEnhanced = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetIsEnhanced);
			return cb_getIsEnhanced;
		}

		/// <summary>
		/// Returns the managed IsEnhanced value as a JNI int with no conversion.
		/// </summary>
		static int n_GetIsEnhanced (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valsato.App.Models.BookTrayPhotos.BookTrayPhotosModel __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.BookTrayPhotos.BookTrayPhotosModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsEnhanced;
		}
#pragma warning restore 0169

		static Delegate? cb_setIsEnhanced_I;
#pragma warning disable 0169
		static Delegate GetSetIsEnhanced_IHandler ()
		{
			if (cb_setIsEnhanced_I == null)
				cb_setIsEnhanced_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetIsEnhanced_I);
			return cb_setIsEnhanced_I;
		}

		static void n_SetIsEnhanced_I (IntPtr jnienv, IntPtr native__this, int isEnhanced)
		{
			global::Com.Valsato.App.Models.BookTrayPhotos.BookTrayPhotosModel __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.BookTrayPhotos.BookTrayPhotosModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.IsEnhanced = isEnhanced;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.models.bookTrayPhotos']/class[@name='BookTrayPhotosModel']/method[@name='getIsEnhanced' and count(parameter)=0]"
		public virtual unsafe int IsEnhanced {
			// Binds to Java's getIsEnhanced and setIsEnhanced, both using a plain int.
			[Register ("getIsEnhanced", "()I", "GetGetIsEnhancedHandler")]
			get {
				const string __id = "getIsEnhanced.()I";

				// InvokeVirtualInt32Method returns the Java int directly, with no reference to
				// release.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setIsEnhanced", "(I)V", "GetSetIsEnhanced_IHandler")]
			set {
				// One int argument slot; this setter checks no range before passing the value on.
				const string __id = "setIsEnhanced.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// PhotoId repeats the BookId string pattern for Java's getPhotoId and setPhotoId.
		/// </summary>
		static Delegate? cb_getPhotoId;
#pragma warning disable 0169
		static Delegate GetGetPhotoIdHandler ()
		{
			if (cb_getPhotoId == null)
				cb_getPhotoId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPhotoId);
			return cb_getPhotoId;
		}

		static IntPtr n_GetPhotoId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valsato.App.Models.BookTrayPhotos.BookTrayPhotosModel __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.BookTrayPhotos.BookTrayPhotosModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.PhotoId);
		}
#pragma warning restore 0169

		static Delegate? cb_setPhotoId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetPhotoId_Ljava_lang_String_Handler ()
		{
			if (cb_setPhotoId_Ljava_lang_String_ == null)
				cb_setPhotoId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPhotoId_Ljava_lang_String_);
			return cb_setPhotoId_Ljava_lang_String_;
		}

		static void n_SetPhotoId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_photoId)
		{
			global::Com.Valsato.App.Models.BookTrayPhotos.BookTrayPhotosModel __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.BookTrayPhotos.BookTrayPhotosModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java argument is copied to a managed string before the possibly overridden
			// setter runs.
			string? photoId = JNIEnv.GetString (native_photoId, JniHandleOwnership.DoNotTransfer);
			__this.PhotoId = photoId;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.models.bookTrayPhotos']/class[@name='BookTrayPhotosModel']/method[@name='getPhotoId' and count(parameter)=0]"
		public virtual unsafe string PhotoId {
			[Register ("getPhotoId", "()Ljava/lang/String;", "GetGetPhotoIdHandler")]
			get {
				const string __id = "getPhotoId.()Ljava/lang/String;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The returned photo id reference is released by GetString once copied.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setPhotoId", "(Ljava/lang/String;)V", "GetSetPhotoId_Ljava_lang_String_Handler")]
			set {
				const string __id = "setPhotoId.(Ljava/lang/String;)V";
				// The temporary Java string for the photo id is released in the finally block
				// below.
				IntPtr native_photoId = Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_photoId);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_photoId);
				}
			}
		}

		/// <summary>
		/// Rotation is an int pair with no check in this class, so a value such as 90 or 450
		/// reaches Java exactly as given.
		/// </summary>
		static Delegate? cb_getRotation;
#pragma warning disable 0169
		static Delegate GetGetRotationHandler ()
		{
			if (cb_getRotation == null)
				cb_getRotation = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetRotation);
			return cb_getRotation;
		}

		static int n_GetRotation (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valsato.App.Models.BookTrayPhotos.BookTrayPhotosModel __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.BookTrayPhotos.BookTrayPhotosModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Hands the managed Rotation straight back to Java as an int.
			return __this.Rotation;
		}
#pragma warning restore 0169

		static Delegate? cb_setRotation_I;
#pragma warning disable 0169
		static Delegate GetSetRotation_IHandler ()
		{
			if (cb_setRotation_I == null)
				cb_setRotation_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetRotation_I);
			return cb_setRotation_I;
		}

		static void n_SetRotation_I (IntPtr jnienv, IntPtr native__this, int rotation)
		{
			global::Com.Valsato.App.Models.BookTrayPhotos.BookTrayPhotosModel __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.BookTrayPhotos.BookTrayPhotosModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Rotation = rotation;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.models.bookTrayPhotos']/class[@name='BookTrayPhotosModel']/method[@name='getRotation' and count(parameter)=0]"
		public virtual unsafe int Rotation {
			[Register ("getRotation", "()I", "GetGetRotationHandler")]
			get {
				const string __id = "getRotation.()I";

				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setRotation", "(I)V", "GetSetRotation_IHandler")]
			set {
				// Same single int argument slot as IsEnhanced; no reference is created, so no
				// cleanup is needed.
				const string __id = "setRotation.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// SelectedFilter repeats the int pattern of Rotation for Java's getSelectedFilter and
		/// setSelectedFilter.
		/// </summary>
		static Delegate? cb_getSelectedFilter;
#pragma warning disable 0169
		static Delegate GetGetSelectedFilterHandler ()
		{
			if (cb_getSelectedFilter == null)
				cb_getSelectedFilter = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetSelectedFilter);
			return cb_getSelectedFilter;
		}

		static int n_GetSelectedFilter (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valsato.App.Models.BookTrayPhotos.BookTrayPhotosModel __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.BookTrayPhotos.BookTrayPhotosModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.SelectedFilter;
		}
#pragma warning restore 0169

		static Delegate? cb_setSelectedFilter_I;
#pragma warning disable 0169
		static Delegate GetSetSelectedFilter_IHandler ()
		{
			if (cb_setSelectedFilter_I == null)
				cb_setSelectedFilter_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetSelectedFilter_I);
			return cb_setSelectedFilter_I;
		}

		/// <summary>
		/// Java's int argument is assigned to the managed property directly, so a managed override
		/// of the setter runs.
		/// </summary>
		static void n_SetSelectedFilter_I (IntPtr jnienv, IntPtr native__this, int selectedFilter)
		{
			global::Com.Valsato.App.Models.BookTrayPhotos.BookTrayPhotosModel __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.BookTrayPhotos.BookTrayPhotosModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SelectedFilter = selectedFilter;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.models.bookTrayPhotos']/class[@name='BookTrayPhotosModel']/method[@name='getSelectedFilter' and count(parameter)=0]"
		public virtual unsafe int SelectedFilter {
			[Register ("getSelectedFilter", "()I", "GetGetSelectedFilterHandler")]
			get {
				const string __id = "getSelectedFilter.()I";

				// Returns whatever int the Java getter produces, unchanged.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setSelectedFilter", "(I)V", "GetSetSelectedFilter_IHandler")]
			set {
				// One argument slot carries the int; nothing here limits which values reach Java.
				const string __id = "setSelectedFilter.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}
	}
}
