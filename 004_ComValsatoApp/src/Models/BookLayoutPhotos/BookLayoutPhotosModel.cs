/*
 * Exposes a Java object's string ids and urls, double crop values, int values and two boolean
 * flags as read-write managed properties. Each get or set is forwarded over JNI to the matching
 * Java getter or setter, found by name and signature through the shared _members table, so no
 * value is kept on the managed side. The reverse path runs through each accessor's Register
 * attribute, which names a static factory that caches a delegate around an n_ callback Java can
 * invoke. A Java peer must exist before any property is used: the public constructor creates one,
 * and the protected one wraps an existing one.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Valsato.App.Models.BookLayoutPhotos {
// Metadata.xml XPath class reference: path="/api/package[@name='com.valsato.app.models.bookLayoutPhotos']/class[@name='BookLayoutPhotosModel']"
[Register("com/valsato/app/models/bookLayoutPhotos/BookLayoutPhotosModel", DoNotGenerateAcw=true)]
public class BookLayoutPhotosModel : global::Java.Lang.Object, global::Java.IO.ISerializable
{
	/// <summary>
	/// Shared lookup table for the Java class named in the Register attribute above. It resolves
	/// method ids from keys such as "getCropX.()D" and is the route every property accessor and the
	/// public constructor use to reach Java. The class path given here must stay identical to the
	/// one in Register, or lookups run against a different Java class.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/valsato/app/models/bookLayoutPhotos/BookLayoutPhotosModel", typeof (BookLayoutPhotosModel));

	/// <summary>
	/// Raw JNI handle of the Java class, read from _members on each access. No new reference is
	/// created here, so callers must not delete it.
	/// </summary>
	internal static IntPtr class_ref {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	/// <summary>
	/// Returns the shared _members table, so code working through the JniPeerMembers property sees
	/// the same class and method lookups that the accessors below use.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// Returns the same class handle as class_ref. Both it and ThresholdType are read from
	/// _members, so they describe this class even when the instance is a managed subclass.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	/// <summary>
	/// The managed type that _members was built with, which is BookLayoutPhotosModel itself rather
	/// than the runtime type of the instance.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Wraps a Java object that already exists, and no Java constructor runs on this path. The
	/// transfer value tells the base constructor whether it takes over javaReference or leaves that
	/// reference with the caller.
	/// </summary>
	protected BookLayoutPhotosModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	/// <summary>
	/// The JNI signature "()V" selects the Java no-argument constructor. The base call starts with
	/// no handle, so the body can decide whether a Java object still has to be made.
	/// </summary>
	[Register (".ctor", "()V", "")]
	public unsafe BookLayoutPhotosModel () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// This constructor key has no method-name prefix, unlike the property keys below, which
		// use the form "name.signature".
		const string __id = "()V";
		// A non-zero handle means a Java object is already attached to this instance. The
		// remaining steps are skipped so that a second Java object is not created for the same
		// peer.
		if (Handle != IntPtr.Zero)
			return;
		// Allocates the Java object. Passing GetType() rather than a fixed type lets a managed
		// subclass be created as its own Java class.
		var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
		// Binds the new reference to this instance before the Java constructor runs. Because of
		// TransferLocalRef, the local reference is handed over here and must not also be deleted.
		SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
		// Runs the Java "()V" constructor on the allocated object. It needs the handle set on the
		// line above, so these three steps must stay in this order.
		_members.InstanceMethods.FinishCreateInstance (__id, this, null);
	}

	/// <summary>
	/// Cached delegate for Java calls to getBookLayoutId. It stays null until the handler factory
	/// below is first asked for it.
	/// </summary>
	static Delegate cb_getBookLayoutId;
#pragma warning disable 0169
	/// <summary>
	/// This factory is named as the third argument of the getter's Register attribute, and the
	/// runtime finds it by that name. Renaming it without updating that string breaks the reverse
	/// link from Java.
	/// </summary>
	static Delegate GetGetBookLayoutIdHandler ()
	{
		// Builds the wrapper once and reuses it afterwards. JNINativeWrapper.CreateDelegate adds
		// exception handling around n_GetBookLayoutId, so a managed exception does not unwind
		// straight through the JNI call.
		if (cb_getBookLayoutId == null)
			cb_getBookLayoutId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBookLayoutId);
		return cb_getBookLayoutId;
	}

	/// <summary>
	/// Entry point when Java calls getBookLayoutId on an object whose managed class overrides
	/// BookLayoutId. Both jnienv and native__this are borrowed from the calling Java frame.
	/// </summary>
	static IntPtr n_GetBookLayoutId (IntPtr jnienv, IntPtr native__this)
	{
		// Looks up the managed peer for the Java object. DoNotTransfer leaves the borrowed
		// this-reference with Java, and the null-forgiving operator assumes a peer is found.
		global::Com.Valsato.App.Models.BookLayoutPhotos.BookLayoutPhotosModel __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.BookLayoutPhotos.BookLayoutPhotosModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Reads the possibly overridden managed property and returns a new Java string as a local
		// reference that the caller then owns. A null string becomes a zero handle, which Java
		// sees as null.
		return JNIEnv.NewString (__this.BookLayoutId);
	}
#pragma warning restore 0169

	/// <summary>
	/// Cached delegate for Java calls to setBookLayoutId(String), created on first request in the
	/// same way as the getter's.
	/// </summary>
	static Delegate cb_setBookLayoutId_Ljava_lang_String_;
#pragma warning disable 0169
	/// <summary>
	/// Named by the setter's Register attribute, and its name must match that string exactly.
	/// </summary>
	static Delegate GetSetBookLayoutId_Ljava_lang_String_Handler ()
	{
		if (cb_setBookLayoutId_Ljava_lang_String_ == null)
			cb_setBookLayoutId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetBookLayoutId_Ljava_lang_String_);
		return cb_setBookLayoutId_Ljava_lang_String_;
	}

	/// <summary>
	/// Java-to-managed entry for setBookLayoutId. native_bookLayoutId is a borrowed reference to a
	/// java.lang.String, or zero when Java passes null.
	/// </summary>
	static void n_SetBookLayoutId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bookLayoutId)
	{
		global::Com.Valsato.App.Models.BookLayoutPhotos.BookLayoutPhotosModel __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.BookLayoutPhotos.BookLayoutPhotosModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// DoNotTransfer copies the characters without deleting native_bookLayoutId, because the
		// Java caller still owns it. A zero handle yields a null string.
		string? bookLayoutId = JNIEnv.GetString (native_bookLayoutId, JniHandleOwnership.DoNotTransfer);
		// Assigns through the virtual property, so a managed override receives the value.
		__this.BookLayoutId = bookLayoutId;
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.models.bookLayoutPhotos']/class[@name='BookLayoutPhotosModel']/method[@name='getBookLayoutId' and count(parameter)=0]"
	public virtual unsafe string? BookLayoutId {
		// Links this getter to Java's getBookLayoutId with the signature "()Ljava/lang/String;",
		// and names GetGetBookLayoutIdHandler as the factory for calls coming from Java.
		[Register ("getBookLayoutId", "()Ljava/lang/String;", "GetGetBookLayoutIdHandler")]
		get {
			// The lookup key is the Java method name, a dot, then the JNI signature. If it does
			// not match the Java declaration, the method lookup fails at runtime when the property
			// is first used.
			const string __id = "getBookLayoutId.()Ljava/lang/String;";
			try {
				// Calls the Java getter on this object's peer and receives a local reference to
				// the returned string, which is zero if Java returned null.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Converts the reference to a managed string and, because of TransferLocalRef,
				// deletes the local reference afterwards, so reads do not accumulate references. A
				// zero reference gives null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
		// Links the setter to setBookLayoutId with the signature "(Ljava/lang/String;)V".
		[Register ("setBookLayoutId", "(Ljava/lang/String;)V", "GetSetBookLayoutId_Ljava_lang_String_Handler")]
		set {
			const string __id = "setBookLayoutId.(Ljava/lang/String;)V";
			// Makes a Java copy of value as a new local reference. A null value gives a zero
			// handle, which the Java setter receives as null.
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				// One argument slot, matching the single parameter in the signature. It lives on
				// the stack and is valid only for the call below.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The slot holds the string reference, not the characters, so native_value must
				// stay alive until the call returns.
				__args [0] = new JniArgumentValue (native_value);
				// Invokes setBookLayoutId on the Java object. For example, the value "abc" reaches
				// Java as the string "abc".
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Releases the local reference whether or not the call throws. JNI keeps a limited
				// table of local references, so skipping this would leak one entry per set.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	/// <summary>
	/// Cached delegate for Java calls to getCropHeight, filled in by the factory below.
	/// </summary>
	static Delegate cb_getCropHeight;
#pragma warning disable 0169
	/// <summary>
	/// Factory named in the CropHeight getter's Register attribute.
	/// </summary>
	static Delegate GetGetCropHeightHandler ()
	{
		// Created only while the field is null, and the stored delegate is returned on later
		// calls.
		if (cb_getCropHeight == null)
			cb_getCropHeight = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetCropHeight);
		return cb_getCropHeight;
	}

	/// <summary>
	/// Java calls this for getCropHeight when the managed class overrides CropHeight. The double
	/// goes back by value, so no reference needs releasing.
	/// </summary>
	static double n_GetCropHeight (IntPtr jnienv, IntPtr native__this)
	{
		// Resolves the borrowed this-reference to its managed peer without taking ownership of it.
		global::Com.Valsato.App.Models.BookLayoutPhotos.BookLayoutPhotosModel __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.BookLayoutPhotos.BookLayoutPhotosModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.CropHeight;
	}
#pragma warning restore 0169

	/// <summary>
	/// Cached delegate for setCropHeight(double).
	/// </summary>
	static Delegate cb_setCropHeight_D;
#pragma warning disable 0169
	static Delegate GetSetCropHeight_DHandler ()
	{
		if (cb_setCropHeight_D == null)
			cb_setCropHeight_D = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double>) n_SetCropHeight_D);
		return cb_setCropHeight_D;
	}

	/// <summary>
	/// Receives the double straight from Java and stores it through the virtual property; for
	/// example, 120.5 arrives as 120.5 with no conversion.
	/// </summary>
	static void n_SetCropHeight_D (IntPtr jnienv, IntPtr native__this, double cropHeight)
	{
		global::Com.Valsato.App.Models.BookLayoutPhotos.BookLayoutPhotosModel __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.BookLayoutPhotos.BookLayoutPhotosModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.CropHeight = cropHeight;
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.models.bookLayoutPhotos']/class[@name='BookLayoutPhotosModel']/method[@name='getCropHeight' and count(parameter)=0]"
	public virtual unsafe double CropHeight {
		// "()D" marks a no-argument method that returns a Java double, which maps directly to a C#
		// double.
		[Register ("getCropHeight", "()D", "GetGetCropHeightHandler")]
		get {
			const string __id = "getCropHeight.()D";
			try {
				// Calls getCropHeight on the Java object and returns its double. No reference is
				// created, so there is nothing to release.
				var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}
		// "(D)V" means one double parameter and no result.
		[Register ("setCropHeight", "(D)V", "GetSetCropHeight_DHandler")]
		set {
			const string __id = "setCropHeight.(D)V";
			try {
				// One argument slot for the double. JniArgumentValue holds it by value, so no
				// cleanup is needed after the call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// Calls setCropHeight. A later CropHeight read returns whatever the Java getter
				// reports, because nothing is kept on the managed side.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}
	}

	/// <summary>
	/// Cached delegate for getCropHeightoutPutJson, built lazily like the others.
	/// </summary>
	static Delegate cb_getCropHeightoutPutJson;
#pragma warning disable 0169
	/// <summary>
	/// Its name must match the string in the CropHeightoutPutJson getter's Register attribute.
	/// </summary>
	static Delegate GetGetCropHeightoutPutJsonHandler ()
	{
		if (cb_getCropHeightoutPutJson == null)
			cb_getCropHeightoutPutJson = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetCropHeightoutPutJson);
		return cb_getCropHeightoutPutJson;
	}

	/// <summary>
	/// Java-side calls to getCropHeightoutPutJson land here for managed overrides. The result is a
	/// double returned by value.
	/// </summary>
	static double n_GetCropHeightoutPutJson (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Valsato.App.Models.BookLayoutPhotos.BookLayoutPhotosModel __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.BookLayoutPhotos.BookLayoutPhotosModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.CropHeightoutPutJson;
	}
#pragma warning restore 0169

	/// <summary>
	/// Cached delegate for setCropHeightoutPutJson(double).
	/// </summary>
	static Delegate cb_setCropHeightoutPutJson_D;
#pragma warning disable 0169
	static Delegate GetSetCropHeightoutPutJson_DHandler ()
	{
		if (cb_setCropHeightoutPutJson_D == null)
			cb_setCropHeightoutPutJson_D = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double>) n_SetCropHeightoutPutJson_D);
		return cb_setCropHeightoutPutJson_D;
	}

	/// <summary>
	/// Stores the incoming double through the virtual property, so an override decides what happens
	/// to it.
	/// </summary>
	static void n_SetCropHeightoutPutJson_D (IntPtr jnienv, IntPtr native__this, double cropHeightoutPutJson)
	{
		global::Com.Valsato.App.Models.BookLayoutPhotos.BookLayoutPhotosModel __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.BookLayoutPhotos.BookLayoutPhotosModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.CropHeightoutPutJson = cropHeightoutPutJson;
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.models.bookLayoutPhotos']/class[@name='BookLayoutPhotosModel']/method[@name='getCropHeightoutPutJson' and count(parameter)=0]"
	public virtual unsafe double CropHeightoutPutJson {
		// The signature "()D" means no parameters and a double result.
		[Register ("getCropHeightoutPutJson", "()D", "GetGetCropHeightoutPutJsonHandler")]
		get {
			// The key is "getCropHeightoutPutJson.()D". A typo here makes the method lookup fail
			// when the property is used, not at build time.
			const string __id = "getCropHeightoutPutJson.()D";
			try {
				// Reads the value from the Java getter each time it is asked.
				var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}
		// "(D)V" means one double in and nothing back.
		[Register ("setCropHeightoutPutJson", "(D)V", "GetSetCropHeightoutPutJson_DHandler")]
		set {
			const string __id = "setCropHeightoutPutJson.(D)V";
			try {
				// Single argument slot. For example, the value 300.0 is copied into it and passed
				// as a jdouble.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// Forwards the value to setCropHeightoutPutJson on the Java peer.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}
	}

	/// <summary>
	/// Cached delegate for getCropWidth.
	/// </summary>
	static Delegate cb_getCropWidth;
#pragma warning disable 0169
	/// <summary>
	/// Factory named by the CropWidth getter's Register attribute, and it is looked up by this
	/// exact name.
	/// </summary>
	static Delegate GetGetCropWidthHandler ()
	{
		// The null check makes creation lazy; after the first call the stored delegate is returned
		// unchanged.
		if (cb_getCropWidth == null)
			cb_getCropWidth = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetCropWidth);
		return cb_getCropWidth;
	}

	/// <summary>
	/// Returns the managed CropWidth value to a Java caller of getCropWidth.
	/// </summary>
	static double n_GetCropWidth (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Valsato.App.Models.BookLayoutPhotos.BookLayoutPhotosModel __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.BookLayoutPhotos.BookLayoutPhotosModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.CropWidth;
	}
#pragma warning restore 0169

	/// <summary>
	/// Cached delegate for setCropWidth(double).
	/// </summary>
	static Delegate cb_setCropWidth_D;
#pragma warning disable 0169
	static Delegate GetSetCropWidth_DHandler ()
	{
		if (cb_setCropWidth_D == null)
			cb_setCropWidth_D = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double>) n_SetCropWidth_D);
		return cb_setCropWidth_D;
	}

	/// <summary>
	/// Java-to-managed setter entry, where cropWidth arrives as a plain double.
	/// </summary>
	static void n_SetCropWidth_D (IntPtr jnienv, IntPtr native__this, double cropWidth)
	{
		// Looks up the managed peer for the borrowed this-reference.
		global::Com.Valsato.App.Models.BookLayoutPhotos.BookLayoutPhotosModel __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.BookLayoutPhotos.BookLayoutPhotosModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.CropWidth = cropWidth;
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.models.bookLayoutPhotos']/class[@name='BookLayoutPhotosModel']/method[@name='getCropWidth' and count(parameter)=0]"
	public virtual unsafe double CropWidth {
		// Maps CropWidth's getter to getCropWidth with the signature "()D".
		[Register ("getCropWidth", "()D", "GetGetCropWidthHandler")]
		get {
			const string __id = "getCropWidth.()D";
			try {
				// Dispatches to the Java getCropWidth. The returned jdouble needs no conversion.
				var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}
		// Maps the setter to setCropWidth with the signature "(D)V".
		[Register ("setCropWidth", "(D)V", "GetSetCropWidth_DHandler")]
		set {
			const string __id = "setCropWidth.(D)V";
			try {
				// One-slot argument block on the stack, valid only for this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// For example, setting CropWidth to 640 passes 640.0 to setCropWidth.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}
	}

	/// <summary>
	/// Cached delegate for getCropWidthoutPutJson.
	/// </summary>
	static Delegate cb_getCropWidthoutPutJson;
#pragma warning disable 0169
	/// <summary>
	/// Registered by name from the CropWidthoutPutJson getter's attribute.
	/// </summary>
	static Delegate GetGetCropWidthoutPutJsonHandler ()
	{
		if (cb_getCropWidthoutPutJson == null)
			cb_getCropWidthoutPutJson = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetCropWidthoutPutJson);
		return cb_getCropWidthoutPutJson;
	}

	/// <summary>
	/// Called from Java for getCropWidthoutPutJson when a managed override exists, and returns the
	/// double read through the virtual property.
	/// </summary>
	static double n_GetCropWidthoutPutJson (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Valsato.App.Models.BookLayoutPhotos.BookLayoutPhotosModel __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.BookLayoutPhotos.BookLayoutPhotosModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.CropWidthoutPutJson;
	}
#pragma warning restore 0169

	/// <summary>
	/// Cached delegate for setCropWidthoutPutJson(double).
	/// </summary>
	static Delegate cb_setCropWidthoutPutJson_D;
#pragma warning disable 0169
	static Delegate GetSetCropWidthoutPutJson_DHandler ()
	{
		if (cb_setCropWidthoutPutJson_D == null)
			cb_setCropWidthoutPutJson_D = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double>) n_SetCropWidthoutPutJson_D);
		return cb_setCropWidthoutPutJson_D;
	}

	/// <summary>
	/// Stores Java's double through the virtual property.
	/// </summary>
	static void n_SetCropWidthoutPutJson_D (IntPtr jnienv, IntPtr native__this, double cropWidthoutPutJson)
	{
		global::Com.Valsato.App.Models.BookLayoutPhotos.BookLayoutPhotosModel __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.BookLayoutPhotos.BookLayoutPhotosModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.CropWidthoutPutJson = cropWidthoutPutJson;
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.models.bookLayoutPhotos']/class[@name='BookLayoutPhotosModel']/method[@name='getCropWidthoutPutJson' and count(parameter)=0]"
	public virtual unsafe double CropWidthoutPutJson {
		// Getter mapping for getCropWidthoutPutJson with the signature "()D".
		[Register ("getCropWidthoutPutJson", "()D", "GetGetCropWidthoutPutJsonHandler")]
		get {
			// The method key combines the name and the signature.
			const string __id = "getCropWidthoutPutJson.()D";
			try {
				// Invokes the Java getter and returns its double as it is.
				var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}
		// Setter mapping with the signature "(D)V".
		[Register ("setCropWidthoutPutJson", "(D)V", "GetSetCropWidthoutPutJson_DHandler")]
		set {
			const string __id = "setCropWidthoutPutJson.(D)V";
			try {
				// Argument slot for the single double.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// Forwards the value to the Java setter.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}
	}

	/// <summary>
	/// Cached delegate for getCropX.
	/// </summary>
	static Delegate cb_getCropX;
#pragma warning disable 0169
	/// <summary>
	/// Factory used for the reverse registration of the CropX getter.
	/// </summary>
	static Delegate GetGetCropXHandler ()
	{
		if (cb_getCropX == null)
			cb_getCropX = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetCropX);
		return cb_getCropX;
	}

	/// <summary>
	/// A Java call to getCropX on an overriding managed subclass arrives here.
	/// </summary>
	static double n_GetCropX (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Valsato.App.Models.BookLayoutPhotos.BookLayoutPhotosModel __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.BookLayoutPhotos.BookLayoutPhotosModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.CropX;
	}
#pragma warning restore 0169

	/// <summary>
	/// Cached delegate for setCropX(double).
	/// </summary>
	static Delegate cb_setCropX_D;
#pragma warning disable 0169
	static Delegate GetSetCropX_DHandler ()
	{
		if (cb_setCropX_D == null)
			cb_setCropX_D = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double>) n_SetCropX_D);
		return cb_setCropX_D;
	}

	/// <summary>
	/// Receives cropX by value from Java. Primitives need no reference handling.
	/// </summary>
	static void n_SetCropX_D (IntPtr jnienv, IntPtr native__this, double cropX)
	{
		global::Com.Valsato.App.Models.BookLayoutPhotos.BookLayoutPhotosModel __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.BookLayoutPhotos.BookLayoutPhotosModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.CropX = cropX;
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.models.bookLayoutPhotos']/class[@name='BookLayoutPhotosModel']/method[@name='getCropX' and count(parameter)=0]"
	public virtual unsafe double CropX {
		// Maps the getter to getCropX with the signature "()D".
		[Register ("getCropX", "()D", "GetGetCropXHandler")]
		get {
			// The key "getCropX.()D" is matched against the Java method with the same name and
			// signature.
			const string __id = "getCropX.()D";
			try {
				// Reads the double from the Java peer.
				var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}
		// Maps the setter to setCropX with the signature "(D)V".
		[Register ("setCropX", "(D)V", "GetSetCropX_DHandler")]
		set {
			const string __id = "setCropX.(D)V";
			try {
				// Single-slot argument array. For example, -15.25 passes through unchanged,
				// because nothing here limits the range.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// Calls setCropX on the Java peer.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}
	}

	/// <summary>
	/// Cached delegate for getCropXoutPutJson.
	/// </summary>
	static Delegate cb_getCropXoutPutJson;
#pragma warning disable 0169
	/// <summary>
	/// Named by the CropXoutPutJson getter's Register attribute.
	/// </summary>
	static Delegate GetGetCropXoutPutJsonHandler ()
	{
		if (cb_getCropXoutPutJson == null)
			cb_getCropXoutPutJson = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetCropXoutPutJson);
		return cb_getCropXoutPutJson;
	}

	/// <summary>
	/// Returns the managed value to a Java caller of getCropXoutPutJson.
	/// </summary>
	static double n_GetCropXoutPutJson (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Valsato.App.Models.BookLayoutPhotos.BookLayoutPhotosModel __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.BookLayoutPhotos.BookLayoutPhotosModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.CropXoutPutJson;
	}
#pragma warning restore 0169

	/// <summary>
	/// Cached delegate for setCropXoutPutJson(double).
	/// </summary>
	static Delegate cb_setCropXoutPutJson_D;
#pragma warning disable 0169
	static Delegate GetSetCropXoutPutJson_DHandler ()
	{
		if (cb_setCropXoutPutJson_D == null)
			cb_setCropXoutPutJson_D = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double>) n_SetCropXoutPutJson_D);
		return cb_setCropXoutPutJson_D;
	}

	/// <summary>
	/// Java-side setter entry, where the double is applied through the virtual property.
	/// </summary>
	static void n_SetCropXoutPutJson_D (IntPtr jnienv, IntPtr native__this, double cropXoutPutJson)
	{
		global::Com.Valsato.App.Models.BookLayoutPhotos.BookLayoutPhotosModel __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.BookLayoutPhotos.BookLayoutPhotosModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.CropXoutPutJson = cropXoutPutJson;
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.models.bookLayoutPhotos']/class[@name='BookLayoutPhotosModel']/method[@name='getCropXoutPutJson' and count(parameter)=0]"
	public virtual unsafe double CropXoutPutJson {
		// Getter mapping with the signature "()D".
		[Register ("getCropXoutPutJson", "()D", "GetGetCropXoutPutJsonHandler")]
		get {
			const string __id = "getCropXoutPutJson.()D";
			try {
				// Reads the double from Java on every access.
				var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}
		// Setter mapping with the signature "(D)V".
		[Register ("setCropXoutPutJson", "(D)V", "GetSetCropXoutPutJson_DHandler")]
		set {
			const string __id = "setCropXoutPutJson.(D)V";
			try {
				// One argument slot for the double.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// Forwards the value to the Java setter.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}
	}

	/// <summary>
	/// Cached delegate for getCropY.
	/// </summary>
	static Delegate cb_getCropY;
#pragma warning disable 0169
	/// <summary>
	/// Factory named in the CropY getter's attribute.
	/// </summary>
	static Delegate GetGetCropYHandler ()
	{
		if (cb_getCropY == null)
			cb_getCropY = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetCropY);
		return cb_getCropY;
	}

	/// <summary>
	/// Entry for Java calls to getCropY on an overriding subclass.
	/// </summary>
	static double n_GetCropY (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Valsato.App.Models.BookLayoutPhotos.BookLayoutPhotosModel __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.BookLayoutPhotos.BookLayoutPhotosModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.CropY;
	}
#pragma warning restore 0169

	/// <summary>
	/// Cached delegate for setCropY(double).
	/// </summary>
	static Delegate cb_setCropY_D;
#pragma warning disable 0169
	static Delegate GetSetCropY_DHandler ()
	{
		if (cb_setCropY_D == null)
			cb_setCropY_D = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double>) n_SetCropY_D);
		return cb_setCropY_D;
	}

	/// <summary>
	/// Applies cropY from Java through the virtual property.
	/// </summary>
	static void n_SetCropY_D (IntPtr jnienv, IntPtr native__this, double cropY)
	{
		global::Com.Valsato.App.Models.BookLayoutPhotos.BookLayoutPhotosModel __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.BookLayoutPhotos.BookLayoutPhotosModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.CropY = cropY;
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.models.bookLayoutPhotos']/class[@name='BookLayoutPhotosModel']/method[@name='getCropY' and count(parameter)=0]"
	public virtual unsafe double CropY {
		// Maps the getter to getCropY with the signature "()D".
		[Register ("getCropY", "()D", "GetGetCropYHandler")]
		get {
			const string __id = "getCropY.()D";
			try {
				// Returns the Java getter's double directly.
				var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}
		// Maps the setter to setCropY with the signature "(D)V".
		[Register ("setCropY", "(D)V", "GetSetCropY_DHandler")]
		set {
			const string __id = "setCropY.(D)V";
			try {
				// Argument slot whose memory ends with the setter call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// Invokes setCropY on the Java object.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}
	}

	/// <summary>
	/// Cached delegate for getCropYoutPutJson.
	/// </summary>
	static Delegate cb_getCropYoutPutJson;
#pragma warning disable 0169
	/// <summary>
	/// Its name must match the handler string in the CropYoutPutJson getter's attribute.
	/// </summary>
	static Delegate GetGetCropYoutPutJsonHandler ()
	{
		if (cb_getCropYoutPutJson == null)
			cb_getCropYoutPutJson = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetCropYoutPutJson);
		return cb_getCropYoutPutJson;
	}

	/// <summary>
	/// Returns the managed double to a Java caller of getCropYoutPutJson.
	/// </summary>
	static double n_GetCropYoutPutJson (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Valsato.App.Models.BookLayoutPhotos.BookLayoutPhotosModel __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.BookLayoutPhotos.BookLayoutPhotosModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.CropYoutPutJson;
	}
#pragma warning restore 0169

	/// <summary>
	/// Cached delegate for setCropYoutPutJson(double).
	/// </summary>
	static Delegate cb_setCropYoutPutJson_D;
#pragma warning disable 0169
	static Delegate GetSetCropYoutPutJson_DHandler ()
	{
		if (cb_setCropYoutPutJson_D == null)
			cb_setCropYoutPutJson_D = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double>) n_SetCropYoutPutJson_D);
		return cb_setCropYoutPutJson_D;
	}

	/// <summary>
	/// Stores the double received from Java through the virtual property.
	/// </summary>
	static void n_SetCropYoutPutJson_D (IntPtr jnienv, IntPtr native__this, double cropYoutPutJson)
	{
		global::Com.Valsato.App.Models.BookLayoutPhotos.BookLayoutPhotosModel __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.BookLayoutPhotos.BookLayoutPhotosModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.CropYoutPutJson = cropYoutPutJson;
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.models.bookLayoutPhotos']/class[@name='BookLayoutPhotosModel']/method[@name='getCropYoutPutJson' and count(parameter)=0]"
	public virtual unsafe double CropYoutPutJson {
		// Getter mapping with the signature "()D".
		[Register ("getCropYoutPutJson", "()D", "GetGetCropYoutPutJsonHandler")]
		get {
			const string __id = "getCropYoutPutJson.()D";
			try {
				// Reads the double from the Java peer with no caching.
				var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}
		// Setter mapping with the signature "(D)V".
		[Register ("setCropYoutPutJson", "(D)V", "GetSetCropYoutPutJson_DHandler")]
		set {
			const string __id = "setCropYoutPutJson.(D)V";
			try {
				// Single argument slot for the double.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// Calls setCropYoutPutJson on the Java object.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}
	}

	/// <summary>
	/// Cached delegate for isDeleted. The Java getter is isDeleted while the managed property is
	/// Deleted, and the handler names follow the Java name.
	/// </summary>
	static Delegate cb_isDeleted;
#pragma warning disable 0169
	/// <summary>
	/// Named in the Deleted getter's Register attribute as GetIsDeletedHandler.
	/// </summary>
	static Delegate GetIsDeletedHandler ()
	{
		if (cb_isDeleted == null)
			cb_isDeleted = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsDeleted);
		return cb_isDeleted;
	}

	/// <summary>
	/// Returns the managed Deleted value to Java, marshaled as a JNI boolean.
	/// </summary>
	static bool n_IsDeleted (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Valsato.App.Models.BookLayoutPhotos.BookLayoutPhotosModel __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.BookLayoutPhotos.BookLayoutPhotosModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.Deleted;
	}
#pragma warning restore 0169

	/// <summary>
	/// Cached delegate for setDeleted(boolean). The _Z suffix repeats the JNI type code for
	/// boolean.
	/// </summary>
	static Delegate cb_setDeleted_Z;
#pragma warning disable 0169
	static Delegate GetSetDeleted_ZHandler ()
	{
		if (cb_setDeleted_Z == null)
			cb_setDeleted_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetDeleted_Z);
		return cb_setDeleted_Z;
	}

	/// <summary>
	/// Receives the Java boolean as a C# bool and assigns it through the virtual property.
	/// </summary>
	static void n_SetDeleted_Z (IntPtr jnienv, IntPtr native__this, bool deleted)
	{
		global::Com.Valsato.App.Models.BookLayoutPhotos.BookLayoutPhotosModel __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.BookLayoutPhotos.BookLayoutPhotosModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.Deleted = deleted;
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.models.bookLayoutPhotos']/class[@name='BookLayoutPhotosModel']/method[@name='isDeleted' and count(parameter)=0]"
	public virtual unsafe bool Deleted {
		// "()Z" means no parameters and a Java boolean result.
		[Register ("isDeleted", "()Z", "GetIsDeletedHandler")]
		get {
			const string __id = "isDeleted.()Z";
			try {
				// Uses the boolean invoke path, so JNI's 1 or 0 comes back as true or false.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}
		// "(Z)V" means one boolean parameter.
		[Register ("setDeleted", "(Z)V", "GetSetDeleted_ZHandler")]
		set {
			const string __id = "setDeleted.(Z)V";
			try {
				// The bool is stored in the argument slot as a JNI boolean, so true reaches
				// setDeleted as true.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// Calls setDeleted on the Java object.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}
	}

	/// <summary>
	/// Cached delegate for isEdited, the Java getter behind Edited.
	/// </summary>
	static Delegate cb_isEdited;
#pragma warning disable 0169
	/// <summary>
	/// Matches "GetIsEditedHandler" in the getter's attribute.
	/// </summary>
	static Delegate GetIsEditedHandler ()
	{
		if (cb_isEdited == null)
			cb_isEdited = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsEdited);
		return cb_isEdited;
	}

	/// <summary>
	/// Returns the managed Edited flag to Java.
	/// </summary>
	static bool n_IsEdited (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Valsato.App.Models.BookLayoutPhotos.BookLayoutPhotosModel __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.BookLayoutPhotos.BookLayoutPhotosModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.Edited;
	}
#pragma warning restore 0169

	/// <summary>
	/// Cached delegate for setEdited(boolean).
	/// </summary>
	static Delegate cb_setEdited_Z;
#pragma warning disable 0169
	static Delegate GetSetEdited_ZHandler ()
	{
		if (cb_setEdited_Z == null)
			cb_setEdited_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetEdited_Z);
		return cb_setEdited_Z;
	}

	/// <summary>
	/// Java-to-managed setter entry for the flag.
	/// </summary>
	static void n_SetEdited_Z (IntPtr jnienv, IntPtr native__this, bool edited)
	{
		global::Com.Valsato.App.Models.BookLayoutPhotos.BookLayoutPhotosModel __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.BookLayoutPhotos.BookLayoutPhotosModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.Edited = edited;
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.models.bookLayoutPhotos']/class[@name='BookLayoutPhotosModel']/method[@name='isEdited' and count(parameter)=0]"
	public virtual unsafe bool Edited {
		// Getter mapping with the signature "()Z".
		[Register ("isEdited", "()Z", "GetIsEditedHandler")]
		get {
			const string __id = "isEdited.()Z";
			try {
				// Boolean invoke, with no reference involved.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}
		// Setter mapping with the signature "(Z)V".
		[Register ("setEdited", "(Z)V", "GetSetEdited_ZHandler")]
		set {
			const string __id = "setEdited.(Z)V";
			try {
				// One boolean argument slot.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// Forwards the flag to setEdited.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}
	}

	/// <summary>
	/// Cached delegate for getFilteredImageUrl.
	/// </summary>
	static Delegate cb_getFilteredImageUrl;
#pragma warning disable 0169
	/// <summary>
	/// Factory named in the FilteredImageUrl getter's attribute.
	/// </summary>
	static Delegate GetGetFilteredImageUrlHandler ()
	{
		if (cb_getFilteredImageUrl == null)
			cb_getFilteredImageUrl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFilteredImageUrl);
		return cb_getFilteredImageUrl;
	}

	/// <summary>
	/// Java-to-managed entry for getFilteredImageUrl.
	/// </summary>
	static IntPtr n_GetFilteredImageUrl (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Valsato.App.Models.BookLayoutPhotos.BookLayoutPhotosModel __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.BookLayoutPhotos.BookLayoutPhotosModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Returns a fresh local reference that the Java caller owns. A null string maps to a zero
		// handle.
		return JNIEnv.NewString (__this.FilteredImageUrl);
	}
#pragma warning restore 0169

	/// <summary>
	/// Cached delegate for setFilteredImageUrl(String).
	/// </summary>
	static Delegate cb_setFilteredImageUrl_Ljava_lang_String_;
#pragma warning disable 0169
	static Delegate GetSetFilteredImageUrl_Ljava_lang_String_Handler ()
	{
		if (cb_setFilteredImageUrl_Ljava_lang_String_ == null)
			cb_setFilteredImageUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetFilteredImageUrl_Ljava_lang_String_);
		return cb_setFilteredImageUrl_Ljava_lang_String_;
	}

	/// <summary>
	/// native_filteredImageUrl is borrowed from Java and is not released here.
	/// </summary>
	static void n_SetFilteredImageUrl_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_filteredImageUrl)
	{
		global::Com.Valsato.App.Models.BookLayoutPhotos.BookLayoutPhotosModel __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.BookLayoutPhotos.BookLayoutPhotosModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Copies the Java string into managed memory, and a zero handle yields null.
		string? filteredImageUrl = JNIEnv.GetString (native_filteredImageUrl, JniHandleOwnership.DoNotTransfer);
		__this.FilteredImageUrl = filteredImageUrl;
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.models.bookLayoutPhotos']/class[@name='BookLayoutPhotosModel']/method[@name='getFilteredImageUrl' and count(parameter)=0]"
	public virtual unsafe string? FilteredImageUrl {
		[Register ("getFilteredImageUrl", "()Ljava/lang/String;", "GetGetFilteredImageUrlHandler")]
		get {
			// Key with the object-returning signature. A mismatch with the Java declaration makes
			// the lookup fail.
			const string __id = "getFilteredImageUrl.()Ljava/lang/String;";
			try {
				// Calls the Java getter and receives a local string reference.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Converts and frees that reference in one step through TransferLocalRef.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
		[Register ("setFilteredImageUrl", "(Ljava/lang/String;)V", "GetSetFilteredImageUrl_Ljava_lang_String_Handler")]
		set {
			const string __id = "setFilteredImageUrl.(Ljava/lang/String;)V";
			// New local reference for the argument, which must be released in the finally block
			// below.
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The slot carries the reference, so native_value stays valid until the call below
				// finishes.
				__args [0] = new JniArgumentValue (native_value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Deleted even if the call throws, which keeps the local-reference table from
				// filling up.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	/// <summary>
	/// Cached delegate for getFilteredOriginalHeightoutPutJson.
	/// </summary>
	static Delegate cb_getFilteredOriginalHeightoutPutJson;
#pragma warning disable 0169
	/// <summary>
	/// Named by the FilteredOriginalHeightoutPutJson getter's Register attribute.
	/// </summary>
	static Delegate GetGetFilteredOriginalHeightoutPutJsonHandler ()
	{
		if (cb_getFilteredOriginalHeightoutPutJson == null)
			cb_getFilteredOriginalHeightoutPutJson = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetFilteredOriginalHeightoutPutJson);
		return cb_getFilteredOriginalHeightoutPutJson;
	}

	/// <summary>
	/// Returns the managed double to a Java caller of getFilteredOriginalHeightoutPutJson.
	/// </summary>
	static double n_GetFilteredOriginalHeightoutPutJson (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Valsato.App.Models.BookLayoutPhotos.BookLayoutPhotosModel __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.BookLayoutPhotos.BookLayoutPhotosModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.FilteredOriginalHeightoutPutJson;
	}
#pragma warning restore 0169

	/// <summary>
	/// Cached delegate for setFilteredOriginalHeightoutPutJson(double).
	/// </summary>
	static Delegate cb_setFilteredOriginalHeightoutPutJson_D;
#pragma warning disable 0169
	static Delegate GetSetFilteredOriginalHeightoutPutJson_DHandler ()
	{
		if (cb_setFilteredOriginalHeightoutPutJson_D == null)
			cb_setFilteredOriginalHeightoutPutJson_D = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double>) n_SetFilteredOriginalHeightoutPutJson_D);
		return cb_setFilteredOriginalHeightoutPutJson_D;
	}

	/// <summary>
	/// Applies the double from Java through the virtual property.
	/// </summary>
	static void n_SetFilteredOriginalHeightoutPutJson_D (IntPtr jnienv, IntPtr native__this, double filteredOriginalHeightoutPutJson)
	{
		global::Com.Valsato.App.Models.BookLayoutPhotos.BookLayoutPhotosModel __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.BookLayoutPhotos.BookLayoutPhotosModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.FilteredOriginalHeightoutPutJson = filteredOriginalHeightoutPutJson;
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.models.bookLayoutPhotos']/class[@name='BookLayoutPhotosModel']/method[@name='getFilteredOriginalHeightoutPutJson' and count(parameter)=0]"
	public virtual unsafe double FilteredOriginalHeightoutPutJson {
		// Getter mapping with the signature "()D".
		[Register ("getFilteredOriginalHeightoutPutJson", "()D", "GetGetFilteredOriginalHeightoutPutJsonHandler")]
		get {
			const string __id = "getFilteredOriginalHeightoutPutJson.()D";
			try {
				// Reads the double from the Java getter.
				var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}
		// Setter mapping with the signature "(D)V".
		[Register ("setFilteredOriginalHeightoutPutJson", "(D)V", "GetSetFilteredOriginalHeightoutPutJson_DHandler")]
		set {
			const string __id = "setFilteredOriginalHeightoutPutJson.(D)V";
			try {
				// Single argument slot holding the double by value.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// Forwards the value to the Java setter.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}
	}

	/// <summary>
	/// Cached delegate for getFilteredOriginalWidthoutPutJson.
	/// </summary>
	static Delegate cb_getFilteredOriginalWidthoutPutJson;
#pragma warning disable 0169
	/// <summary>
	/// Its name must equal the handler string in the getter's attribute.
	/// </summary>
	static Delegate GetGetFilteredOriginalWidthoutPutJsonHandler ()
	{
		if (cb_getFilteredOriginalWidthoutPutJson == null)
			cb_getFilteredOriginalWidthoutPutJson = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetFilteredOriginalWidthoutPutJson);
		return cb_getFilteredOriginalWidthoutPutJson;
	}

	/// <summary>
	/// Entry for Java calls to getFilteredOriginalWidthoutPutJson on an overriding subclass.
	/// </summary>
	static double n_GetFilteredOriginalWidthoutPutJson (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Valsato.App.Models.BookLayoutPhotos.BookLayoutPhotosModel __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.BookLayoutPhotos.BookLayoutPhotosModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.FilteredOriginalWidthoutPutJson;
	}
#pragma warning restore 0169

	/// <summary>
	/// Cached delegate for setFilteredOriginalWidthoutPutJson(double).
	/// </summary>
	static Delegate cb_setFilteredOriginalWidthoutPutJson_D;
#pragma warning disable 0169
	static Delegate GetSetFilteredOriginalWidthoutPutJson_DHandler ()
	{
		if (cb_setFilteredOriginalWidthoutPutJson_D == null)
			cb_setFilteredOriginalWidthoutPutJson_D = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double>) n_SetFilteredOriginalWidthoutPutJson_D);
		return cb_setFilteredOriginalWidthoutPutJson_D;
	}

	/// <summary>
	/// Stores the incoming double through the virtual property.
	/// </summary>
	static void n_SetFilteredOriginalWidthoutPutJson_D (IntPtr jnienv, IntPtr native__this, double filteredOriginalWidthoutPutJson)
	{
		global::Com.Valsato.App.Models.BookLayoutPhotos.BookLayoutPhotosModel __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.BookLayoutPhotos.BookLayoutPhotosModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.FilteredOriginalWidthoutPutJson = filteredOriginalWidthoutPutJson;
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.models.bookLayoutPhotos']/class[@name='BookLayoutPhotosModel']/method[@name='getFilteredOriginalWidthoutPutJson' and count(parameter)=0]"
	public virtual unsafe double FilteredOriginalWidthoutPutJson {
		// Getter mapping with the signature "()D".
		[Register ("getFilteredOriginalWidthoutPutJson", "()D", "GetGetFilteredOriginalWidthoutPutJsonHandler")]
		get {
			const string __id = "getFilteredOriginalWidthoutPutJson.()D";
			try {
				// Returns the Java getter's double unchanged.
				var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}
		// Setter mapping with the signature "(D)V".
		[Register ("setFilteredOriginalWidthoutPutJson", "(D)V", "GetSetFilteredOriginalWidthoutPutJson_DHandler")]
		set {
			const string __id = "setFilteredOriginalWidthoutPutJson.(D)V";
			try {
				// One argument slot for the double.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// Calls setFilteredOriginalWidthoutPutJson on the Java peer.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}
	}

	/// <summary>
	/// Cached delegate for getId.
	/// </summary>
	static Delegate cb_getId;
#pragma warning disable 0169
	/// <summary>
	/// Referenced by name from the Id getter's Register attribute.
	/// </summary>
	static Delegate GetGetIdHandler ()
	{
		if (cb_getId == null)
			cb_getId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetId);
		return cb_getId;
	}

	/// <summary>
	/// Entry for Java calls to getId on an overriding subclass.
	/// </summary>
	static IntPtr n_GetId (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Valsato.App.Models.BookLayoutPhotos.BookLayoutPhotosModel __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.BookLayoutPhotos.BookLayoutPhotosModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Returns a new Java string owned by the caller, or a zero handle when Id is null.
		return JNIEnv.NewString (__this.Id);
	}
#pragma warning restore 0169

	/// <summary>
	/// Cached delegate for setId(String).
	/// </summary>
	static Delegate cb_setId_Ljava_lang_String_;
#pragma warning disable 0169
	static Delegate GetSetId_Ljava_lang_String_Handler ()
	{
		if (cb_setId_Ljava_lang_String_ == null)
			cb_setId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetId_Ljava_lang_String_);
		return cb_setId_Ljava_lang_String_;
	}

	static void n_SetId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_id)
	{
		global::Com.Valsato.App.Models.BookLayoutPhotos.BookLayoutPhotosModel __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.BookLayoutPhotos.BookLayoutPhotosModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Copies the borrowed argument without releasing it, and zero becomes null.
		string? id = JNIEnv.GetString (native_id, JniHandleOwnership.DoNotTransfer);
		// Assigns through the virtual property.
		__this.Id = id;
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.models.bookLayoutPhotos']/class[@name='BookLayoutPhotosModel']/method[@name='getId' and count(parameter)=0]"
	public virtual unsafe string? Id {
		[Register ("getId", "()Ljava/lang/String;", "GetGetIdHandler")]
		get {
			const string __id = "getId.()Ljava/lang/String;";
			try {
				// Calls getId on the Java object and receives a local string reference.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Converts the reference and then deletes it, and null passes through as null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
		[Register ("setId", "(Ljava/lang/String;)V", "GetSetId_Ljava_lang_String_Handler")]
		set {
			const string __id = "setId.(Ljava/lang/String;)V";
			// New local reference for the argument, which is freed in the finally block.
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Released even when the Java call throws.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	/// <summary>
	/// Cached delegate for getIsEnhanced. The value is a Java int, not a boolean.
	/// </summary>
	static Delegate cb_getIsEnhanced;
#pragma warning disable 0169
	/// <summary>
	/// Factory named by the IsEnhanced getter's attribute.
	/// </summary>
	static Delegate GetGetIsEnhancedHandler ()
	{
		if (cb_getIsEnhanced == null)
			cb_getIsEnhanced = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetIsEnhanced);
		return cb_getIsEnhanced;
	}

	/// <summary>
	/// Returns the managed int to Java by value.
	/// </summary>
	static int n_GetIsEnhanced (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Valsato.App.Models.BookLayoutPhotos.BookLayoutPhotosModel __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.BookLayoutPhotos.BookLayoutPhotosModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.IsEnhanced;
	}
#pragma warning restore 0169

	/// <summary>
	/// Cached delegate for setIsEnhanced(int). The _I suffix is the JNI code for int.
	/// </summary>
	static Delegate cb_setIsEnhanced_I;
#pragma warning disable 0169
	static Delegate GetSetIsEnhanced_IHandler ()
	{
		if (cb_setIsEnhanced_I == null)
			cb_setIsEnhanced_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetIsEnhanced_I);
		return cb_setIsEnhanced_I;
	}

	/// <summary>
	/// Receives the int and stores it through the virtual property; for example, 2 arrives as 2.
	/// </summary>
	static void n_SetIsEnhanced_I (IntPtr jnienv, IntPtr native__this, int isEnhanced)
	{
		global::Com.Valsato.App.Models.BookLayoutPhotos.BookLayoutPhotosModel __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.BookLayoutPhotos.BookLayoutPhotosModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.IsEnhanced = isEnhanced;
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.models.bookLayoutPhotos']/class[@name='BookLayoutPhotosModel']/method[@name='getIsEnhanced' and count(parameter)=0]"
	public virtual unsafe int IsEnhanced {
		// "()I" means no parameters and a Java int result, which maps to a C# int.
		[Register ("getIsEnhanced", "()I", "GetGetIsEnhancedHandler")]
		get {
			const string __id = "getIsEnhanced.()I";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}
		// Setter mapping with the signature "(I)V".
		[Register ("setIsEnhanced", "(I)V", "GetSetIsEnhanced_IHandler")]
		set {
			const string __id = "setIsEnhanced.(I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Int argument slot. Any int value, negative ones included, passes unchecked.
				__args [0] = new JniArgumentValue (value);
				// Forwards the value to setIsEnhanced.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}
	}

	/// <summary>
	/// Cached delegate for getPhotoId.
	/// </summary>
	static Delegate cb_getPhotoId;
#pragma warning disable 0169
	/// <summary>
	/// Referenced by name from the PhotoId getter's attribute.
	/// </summary>
	static Delegate GetGetPhotoIdHandler ()
	{
		if (cb_getPhotoId == null)
			cb_getPhotoId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPhotoId);
		return cb_getPhotoId;
	}

	/// <summary>
	/// Entry for Java calls to getPhotoId on an overriding subclass.
	/// </summary>
	static IntPtr n_GetPhotoId (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Valsato.App.Models.BookLayoutPhotos.BookLayoutPhotosModel __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.BookLayoutPhotos.BookLayoutPhotosModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Returns a caller-owned Java string, or zero for null.
		return JNIEnv.NewString (__this.PhotoId);
	}
#pragma warning restore 0169

	/// <summary>
	/// Cached delegate for setPhotoId(String).
	/// </summary>
	static Delegate cb_setPhotoId_Ljava_lang_String_;
#pragma warning disable 0169
	static Delegate GetSetPhotoId_Ljava_lang_String_Handler ()
	{
		if (cb_setPhotoId_Ljava_lang_String_ == null)
			cb_setPhotoId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPhotoId_Ljava_lang_String_);
		return cb_setPhotoId_Ljava_lang_String_;
	}

	static void n_SetPhotoId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_photoId)
	{
		global::Com.Valsato.App.Models.BookLayoutPhotos.BookLayoutPhotosModel __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.BookLayoutPhotos.BookLayoutPhotosModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Copies the borrowed Java string, and a zero handle gives null.
		string? photoId = JNIEnv.GetString (native_photoId, JniHandleOwnership.DoNotTransfer);
		// Assigns through the virtual property.
		__this.PhotoId = photoId;
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.models.bookLayoutPhotos']/class[@name='BookLayoutPhotosModel']/method[@name='getPhotoId' and count(parameter)=0]"
	public virtual unsafe string? PhotoId {
		[Register ("getPhotoId", "()Ljava/lang/String;", "GetGetPhotoIdHandler")]
		get {
			const string __id = "getPhotoId.()Ljava/lang/String;";
			try {
				// Calls getPhotoId on the Java object and receives a local reference.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Converts the reference and deletes it through TransferLocalRef.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
		[Register ("setPhotoId", "(Ljava/lang/String;)V", "GetSetPhotoId_Ljava_lang_String_Handler")]
		set {
			const string __id = "setPhotoId.(Ljava/lang/String;)V";
			// Creates a local reference for the argument, or zero for a null value.
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Released in finally so that no local reference leaks.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	/// <summary>
	/// Cached delegate for getRotation.
	/// </summary>
	static Delegate cb_getRotation;
#pragma warning disable 0169
	/// <summary>
	/// Factory named in the Rotation getter's attribute.
	/// </summary>
	static Delegate GetGetRotationHandler ()
	{
		if (cb_getRotation == null)
			cb_getRotation = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetRotation);
		return cb_getRotation;
	}

	/// <summary>
	/// Returns the managed int to a Java caller of getRotation.
	/// </summary>
	static int n_GetRotation (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Valsato.App.Models.BookLayoutPhotos.BookLayoutPhotosModel __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.BookLayoutPhotos.BookLayoutPhotosModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.Rotation;
	}
#pragma warning restore 0169

	/// <summary>
	/// Cached delegate for setRotation(int).
	/// </summary>
	static Delegate cb_setRotation_I;
#pragma warning disable 0169
	static Delegate GetSetRotation_IHandler ()
	{
		if (cb_setRotation_I == null)
			cb_setRotation_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetRotation_I);
		return cb_setRotation_I;
	}

	/// <summary>
	/// Stores the int from Java through the virtual property.
	/// </summary>
	static void n_SetRotation_I (IntPtr jnienv, IntPtr native__this, int rotation)
	{
		global::Com.Valsato.App.Models.BookLayoutPhotos.BookLayoutPhotosModel __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.BookLayoutPhotos.BookLayoutPhotosModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.Rotation = rotation;
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.models.bookLayoutPhotos']/class[@name='BookLayoutPhotosModel']/method[@name='getRotation' and count(parameter)=0]"
	public virtual unsafe int Rotation {
		// Getter mapping with the signature "()I".
		[Register ("getRotation", "()I", "GetGetRotationHandler")]
		get {
			const string __id = "getRotation.()I";
			try {
				// Reads the int from the Java peer.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}
		// Setter mapping with the signature "(I)V".
		[Register ("setRotation", "(I)V", "GetSetRotation_IHandler")]
		set {
			const string __id = "setRotation.(I)V";
			try {
				// Int argument slot. For example, 450 or -90 reaches setRotation unchanged,
				// because nothing here adjusts the value.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// Calls setRotation on the Java object.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}
	}

	/// <summary>
	/// Cached delegate for getSelectedFilter.
	/// </summary>
	static Delegate cb_getSelectedFilter;
#pragma warning disable 0169
	/// <summary>
	/// Named by the SelectedFilter getter's Register attribute.
	/// </summary>
	static Delegate GetGetSelectedFilterHandler ()
	{
		if (cb_getSelectedFilter == null)
			cb_getSelectedFilter = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSelectedFilter);
		return cb_getSelectedFilter;
	}

	/// <summary>
	/// Returns the managed int to Java by value.
	/// </summary>
	static int n_GetSelectedFilter (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Valsato.App.Models.BookLayoutPhotos.BookLayoutPhotosModel __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.BookLayoutPhotos.BookLayoutPhotosModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.SelectedFilter;
	}
#pragma warning restore 0169

	/// <summary>
	/// Cached delegate for setSelectedFilter(int).
	/// </summary>
	static Delegate cb_setSelectedFilter_I;
#pragma warning disable 0169
	static Delegate GetSetSelectedFilter_IHandler ()
	{
		if (cb_setSelectedFilter_I == null)
			cb_setSelectedFilter_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetSelectedFilter_I);
		return cb_setSelectedFilter_I;
	}

	/// <summary>
	/// Applies the int from Java through the virtual property.
	/// </summary>
	static void n_SetSelectedFilter_I (IntPtr jnienv, IntPtr native__this, int selectedFilter)
	{
		global::Com.Valsato.App.Models.BookLayoutPhotos.BookLayoutPhotosModel __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.BookLayoutPhotos.BookLayoutPhotosModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.SelectedFilter = selectedFilter;
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.models.bookLayoutPhotos']/class[@name='BookLayoutPhotosModel']/method[@name='getSelectedFilter' and count(parameter)=0]"
	public virtual unsafe int SelectedFilter {
		// Getter mapping with the signature "()I".
		[Register ("getSelectedFilter", "()I", "GetGetSelectedFilterHandler")]
		get {
			const string __id = "getSelectedFilter.()I";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}
		// Setter mapping with the signature "(I)V".
		[Register ("setSelectedFilter", "(I)V", "GetSetSelectedFilter_IHandler")]
		set {
			const string __id = "setSelectedFilter.(I)V";
			try {
				// Single int argument slot.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// Forwards the value to setSelectedFilter.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}
	}

	/// <summary>
	/// Cached delegate for getTag.
	/// </summary>
	static Delegate cb_getTag;
#pragma warning disable 0169
	/// <summary>
	/// Factory named in the Tag getter's attribute.
	/// </summary>
	static Delegate GetGetTagHandler ()
	{
		if (cb_getTag == null)
			cb_getTag = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetTag);
		return cb_getTag;
	}

	/// <summary>
	/// Entry for Java calls to getTag on an overriding subclass.
	/// </summary>
	static int n_GetTag (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Valsato.App.Models.BookLayoutPhotos.BookLayoutPhotosModel __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.BookLayoutPhotos.BookLayoutPhotosModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.Tag;
	}
#pragma warning restore 0169

	/// <summary>
	/// Cached delegate for setTag(int).
	/// </summary>
	static Delegate cb_setTag_I;
#pragma warning disable 0169
	static Delegate GetSetTag_IHandler ()
	{
		if (cb_setTag_I == null)
			cb_setTag_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetTag_I);
		return cb_setTag_I;
	}

	/// <summary>
	/// Stores the int from Java through the virtual property.
	/// </summary>
	static void n_SetTag_I (IntPtr jnienv, IntPtr native__this, int tag)
	{
		global::Com.Valsato.App.Models.BookLayoutPhotos.BookLayoutPhotosModel __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.BookLayoutPhotos.BookLayoutPhotosModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.Tag = tag;
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.models.bookLayoutPhotos']/class[@name='BookLayoutPhotosModel']/method[@name='getTag' and count(parameter)=0]"
	public virtual unsafe int Tag {
		// Getter mapping with the signature "()I".
		[Register ("getTag", "()I", "GetGetTagHandler")]
		get {
			const string __id = "getTag.()I";
			try {
				// Returns the Java getter's int.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}
		// Setter mapping with the signature "(I)V".
		[Register ("setTag", "(I)V", "GetSetTag_IHandler")]
		set {
			const string __id = "setTag.(I)V";
			try {
				// One int argument slot on the stack.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// Calls setTag on the Java peer.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}
	}

	/// <summary>
	/// Cached delegate for getThumbNailUrl.
	/// </summary>
	static Delegate cb_getThumbNailUrl;
#pragma warning disable 0169
	/// <summary>
	/// Referenced by name from the ThumbNailUrl getter's attribute.
	/// </summary>
	static Delegate GetGetThumbNailUrlHandler ()
	{
		if (cb_getThumbNailUrl == null)
			cb_getThumbNailUrl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetThumbNailUrl);
		return cb_getThumbNailUrl;
	}

	/// <summary>
	/// Entry for Java calls to getThumbNailUrl on an overriding subclass.
	/// </summary>
	static IntPtr n_GetThumbNailUrl (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Valsato.App.Models.BookLayoutPhotos.BookLayoutPhotosModel __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.BookLayoutPhotos.BookLayoutPhotosModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Returns a new Java string owned by the caller, or a zero handle for null.
		return JNIEnv.NewString (__this.ThumbNailUrl);
	}
#pragma warning restore 0169

	/// <summary>
	/// Cached delegate for setThumbNailUrl(String).
	/// </summary>
	static Delegate cb_setThumbNailUrl_Ljava_lang_String_;
#pragma warning disable 0169
	static Delegate GetSetThumbNailUrl_Ljava_lang_String_Handler ()
	{
		if (cb_setThumbNailUrl_Ljava_lang_String_ == null)
			cb_setThumbNailUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetThumbNailUrl_Ljava_lang_String_);
		return cb_setThumbNailUrl_Ljava_lang_String_;
	}

	static void n_SetThumbNailUrl_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_thumbNailUrl)
	{
		global::Com.Valsato.App.Models.BookLayoutPhotos.BookLayoutPhotosModel __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.BookLayoutPhotos.BookLayoutPhotosModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Copies the borrowed Java string without releasing it, and zero gives null.
		string? thumbNailUrl = JNIEnv.GetString (native_thumbNailUrl, JniHandleOwnership.DoNotTransfer);
		// Assigns through the virtual property.
		__this.ThumbNailUrl = thumbNailUrl;
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.models.bookLayoutPhotos']/class[@name='BookLayoutPhotosModel']/method[@name='getThumbNailUrl' and count(parameter)=0]"
	public virtual unsafe string? ThumbNailUrl {
		[Register ("getThumbNailUrl", "()Ljava/lang/String;", "GetGetThumbNailUrlHandler")]
		get {
			const string __id = "getThumbNailUrl.()Ljava/lang/String;";
			try {
				// Calls getThumbNailUrl and receives a local string reference.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Converts the reference and deletes it in one step.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
		[Register ("setThumbNailUrl", "(Ljava/lang/String;)V", "GetSetThumbNailUrl_Ljava_lang_String_Handler")]
		set {
			const string __id = "setThumbNailUrl.(Ljava/lang/String;)V";
			// Creates a local reference for the argument, or zero for a null value.
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The slot carries the reference, so it must still be live during the call.
				__args [0] = new JniArgumentValue (native_value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Released in finally, whether or not the Java setter throws.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

}
}
