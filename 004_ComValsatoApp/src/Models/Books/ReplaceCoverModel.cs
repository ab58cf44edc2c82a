/*
 * Wraps a Java object of class com/valsato/app/models/books/ReplaceCoverModel as a managed peer.
 * It exposes read/write properties: five strings (four identifiers and a filtered image URL), four
 * double crop values, four float photo box values, three ints and one bool. Every property
 * accessor forwards to the matching Java getter or setter through the shared _members table, so
 * the values live in the Java object and none are kept in managed fields. In the other direction,
 * each Java method is registered with a handler that lazily builds and caches a delegate to a
 * static n_ callback. That callback finds the managed peer and calls the virtual managed property,
 * so a managed subclass override sees calls made from Java. An instance needs a live Java handle,
 * from either constructor, before any property is touched.
 */
using System;
using Android.Runtime;
using Java.Interop;
namespace Com.Valsato.App.Models.Books;

/// <summary>
/// <para>Model class representing a replacer model with cover data </para>
/// <para><para>com.valsato.app.models.books.ReplaceCoverModel </para></para>
/// </summary>
/// <java-name>
/// com/valsato/app/models/books/ReplaceCoverModel
/// </java-name>
[global::Android.Runtime.Register("com/valsato/app/models/books/ReplaceCoverModel", DoNotGenerateAcw = true)]
public class ReplaceCoverModel : global::Java.Lang.Object, global::Java.IO.ISerializable
{
	/// <summary>
	/// Raw JNI class handle of the Java class, taken from the peer type held in _members; it is
	/// borrowed from there rather than created, so callers must not delete it.
	/// </summary>
	internal static new IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// Hands the base Java.Lang.Object the same static _members table, so class handles and method
	/// IDs are looked up once per type and shared by all instances. The attributes only hide the
	/// member from editors and debugger views.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get {
			return _members;
		}
	}

	/// <summary>
	/// Together with ThresholdType, marks where this binding sits in the class hierarchy; the
	/// runtime compares it with an instance's actual type to choose between virtual and non-virtual
	/// dispatch.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// Managed counterpart of ThresholdClass; for a managed subclass this still reports
	/// ReplaceCoverModel, not the subclass.
	/// </summary>
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get {
			return _members.ManagedPeerType;
		}
	}

	/// <summary>
	/// Used by the runtime to wrap a Java object that already exists, for example when GetObject in
	/// an n_ callback meets an instance with no managed peer yet. The transfer value says whether
	/// the peer takes over the passed reference or makes its own.
	/// </summary>
	protected ReplaceCoverModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	/// <summary>
	/// One table per type, pairing the JNI class path with this managed type. Every accessor finds
	/// its Java method here by an id string of the form name.signature, such as "getCropX.()D", so
	/// a spelling or signature that differs from the Java class fails when that accessor first
	/// runs.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/valsato/app/models/books/ReplaceCoverModel", typeof (ReplaceCoverModel));

	// Metadata.xml XPath constructor reference: path="/package[@name='com.valsato.app.models.books']/class[@name='ReplaceCoverModel']/constructor[@name='ReplaceCoverModel' and count(parameter)=0]"
	[global::Android.Runtime.Register (".ctor", "()V", "")]
	public unsafe ReplaceCoverModel () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// Base was called with IntPtr.Zero, so a non-zero handle here means a Java object is
		// already bound to this instance, as when Java created it and this peer is being
		// activated; creating another Java object would leave one of the two unbound.
		if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
			return;

		// Passing GetType() instead of the bound class lets a managed subclass be created as its
		// own Java class. For this exact type, the no-argument "()V" constructor of
		// com/valsato/app/models/books/ReplaceCoverModel is used.
		var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
		// The new object arrives as a local reference; TransferLocalRef makes the peer take it
		// over, keeping its own lasting reference and releasing the local one. Binding before
		// FinishCreateInstance lets any callback into managed code during Java construction find
		// this instance.
		SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
		// Completes the "()V" construction begun by StartCreateInstance; the two calls stay paired
		// and in this order, with SetHandle between them.
		_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
	}

	/// <summary>
	/// Cached callback delegate for getBookLayoutId; null until the runtime first asks for it
	/// through the handler named in the getter's Register attribute, then reused for every later
	/// request.
	/// </summary>
	static Delegate? cb_getBookLayoutId;
#pragma warning disable 0169
	/// <summary>
	/// Found by name, through the third argument of the getter's Register attribute, when Java
	/// methods are bound to a managed subclass; nothing in managed code calls it directly.
	/// </summary>
	static Delegate GetGetBookLayoutIdHandler ()
	{
		// CreateDelegate wraps the callback so a managed exception thrown inside it is turned into
		// a Java exception rather than crossing the native boundary unhandled.
		if (cb_getBookLayoutId == null)
			cb_getBookLayoutId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBookLayoutId);
		return cb_getBookLayoutId;
	}

	/// <summary>
	/// Called from Java for getBookLayoutId on an object whose class is a managed subclass. jnienv
	/// is the calling thread's JNI environment and native__this is the Java object. It resolves the
	/// peer, reads the possibly overridden BookLayoutId and returns a new Java string reference; a
	/// null managed string comes back as a null reference.
	/// </summary>
	static IntPtr n_GetBookLayoutId (IntPtr jnienv, IntPtr native__this)
	{
		// DoNotTransfer because native__this belongs to the Java caller's frame; the ! only
		// silences the nullable warning and checks nothing at run time.
		var __this = global::Java.Lang.Object.GetObject<Com.Valsato.App.Models.Books.ReplaceCoverModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// The local reference made here is the return value, so Java owns it from now on and it is
		// not deleted in this method.
		var __ret = JNIEnv.NewString (__this.BookLayoutId);
		return __ret;
	}
#pragma warning restore 0169

	/// <summary>
	/// Cached callback delegate for setBookLayoutId, built on first request just like the getter's.
	/// </summary>
	static Delegate? cb_setBookLayoutId_Ljava_lang_String_;
#pragma warning disable 0169
	/// <summary>
	/// Named in the setter's Register attribute, so renaming this method breaks registration
	/// without any compile error.
	/// </summary>
	static Delegate GetSetBookLayoutId_Ljava_lang_String_Handler ()
	{
		if (cb_setBookLayoutId_Ljava_lang_String_ == null)
			cb_setBookLayoutId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetBookLayoutId_Ljava_lang_String_);
		return cb_setBookLayoutId_Ljava_lang_String_;
	}

	/// <summary>
	/// Reverse path of the setter: copies the Java string argument into a managed string and stores
	/// it through the virtual property, so a subclass override sees every write made from Java.
	/// </summary>
	static void n_SetBookLayoutId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bookLayoutId)
	{
		var __this = global::Java.Lang.Object.GetObject<Com.Valsato.App.Models.Books.ReplaceCoverModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// The argument reference is borrowed from the caller, hence DoNotTransfer; a null Java
		// string still yields null here, since the ! does not change the value.
		var bookLayoutId = JNIEnv.GetString (native_bookLayoutId, JniHandleOwnership.DoNotTransfer)!;
		__this.BookLayoutId = bookLayoutId;
	}
#pragma warning restore 0169

	/// <summary>
	/// Each read builds a new managed string from the Java value and each write builds a new Java
	/// string. Nothing is cached on the managed side, so every access is a JNI call.
	/// </summary>
	public virtual unsafe string? BookLayoutId {
		[Register ("getBookLayoutId", "()Ljava/lang/String;", "GetGetBookLayoutIdHandler")] get {
			const string __id = "getBookLayoutId.()Ljava/lang/String;";
			// Calls getBookLayoutId virtually when this object's type is exactly this binding, and
			// non-virtually on this Java class for a managed subclass. That stops
			// base.BookLayoutId inside an override from dispatching back into the override
			// forever.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// TransferLocalRef lets GetString release the returned local reference after copying
			// it; a null Java result becomes null.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		// Setter path: managed string to new Java string, passed as the one argument, then the
		// temporary reference is freed.
		[Register ("setBookLayoutId", "(Ljava/lang/String;)V", "GetSetBookLayoutId_Ljava_lang_String_Handler")] set {
			const string __id = "setBookLayoutId.(Ljava/lang/String;)V";
			// NewString gives a local reference, or a null handle when value is null, which passes
			// null through to the Java setter.
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				// One stack-allocated argument slot, matching the single parameter in
				// "(Ljava/lang/String;)V"; the slot count must equal the signature's parameter
				// count.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Runs even if the Java call throws, so the temporary reference never lingers;
				// many setter calls on one thread would otherwise fill the JNI local reference
				// table.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	/// <summary>
	/// Cached callback delegate for getCropHeight; the _JniMarshal_PP_D shape below means two
	/// pointers in and a double out.
	/// </summary>
	static Delegate? cb_getCropHeight;
#pragma warning disable 0169
	static Delegate GetGetCropHeightHandler ()
	{
		if (cb_getCropHeight == null)
			cb_getCropHeight = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetCropHeight);
		return cb_getCropHeight;
	}

	/// <summary>
	/// A Java double maps straight onto a C# double, so the value is returned with no conversion
	/// and no reference to free.
	/// </summary>
	static double n_GetCropHeight (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<Com.Valsato.App.Models.Books.ReplaceCoverModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.CropHeight;
	}
#pragma warning restore 0169

	/// <summary>
	/// Cached callback delegate for setCropHeight, whose marshal shape takes one double and returns
	/// nothing.
	/// </summary>
	static Delegate? cb_setCropHeight_D;
#pragma warning disable 0169
	static Delegate GetSetCropHeight_DHandler ()
	{
		if (cb_setCropHeight_D == null)
			cb_setCropHeight_D = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPD_V) n_SetCropHeight_D);
		return cb_setCropHeight_D;
	}

	/// <summary>
	/// Writes coming from Java land in the virtual CropHeight property, which in turn calls
	/// setCropHeight; for a managed subclass that call is made non-virtually, so it does not loop
	/// back here.
	/// </summary>
	static void n_SetCropHeight_D (IntPtr jnienv, IntPtr native__this, double cropHeight)
	{
		var __this = global::Java.Lang.Object.GetObject<Com.Valsato.App.Models.Books.ReplaceCoverModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.CropHeight = cropHeight;
	}
#pragma warning restore 0169

	/// <summary>
	/// Uses the "()D" and "(D)V" signatures. Being primitive, the value travels by copy inside the
	/// argument slot with no local reference, which is why these setters need no try/finally.
	/// </summary>
	public virtual unsafe double CropHeight {
		[Register ("getCropHeight", "()D", "GetGetCropHeightHandler")] get {
			const string __id = "getCropHeight.()D";
			return _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
		}
		[Register ("setCropHeight", "(D)V", "GetSetCropHeight_DHandler")] set {
			const string __id = "setCropHeight.(D)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The double overload of JniArgumentValue is picked from the value's type; it has to
			// agree with the D in the signature, because JNI reads the slot as that type.
			__args [0] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
	}

	/// <summary>
	/// Cached callback delegate for getCropWidth, the width partner of CropHeight.
	/// </summary>
	static Delegate? cb_getCropWidth;
#pragma warning disable 0169
	static Delegate GetGetCropWidthHandler ()
	{
		if (cb_getCropWidth == null)
			cb_getCropWidth = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetCropWidth);
		return cb_getCropWidth;
	}

	/// <summary>
	/// Same double pass-through as n_GetCropHeight, reading CropWidth on the resolved peer.
	/// </summary>
	static double n_GetCropWidth (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<Com.Valsato.App.Models.Books.ReplaceCoverModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.CropWidth;
	}
#pragma warning restore 0169

	static Delegate? cb_setCropWidth_D;
#pragma warning disable 0169
	static Delegate GetSetCropWidth_DHandler ()
	{
		if (cb_setCropWidth_D == null)
			cb_setCropWidth_D = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPD_V) n_SetCropWidth_D);
		return cb_setCropWidth_D;
	}

	/// <summary>
	/// Stores a width coming from Java through the virtual CropWidth property.
	/// </summary>
	static void n_SetCropWidth_D (IntPtr jnienv, IntPtr native__this, double cropWidth)
	{
		var __this = global::Java.Lang.Object.GetObject<Com.Valsato.App.Models.Books.ReplaceCoverModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.CropWidth = cropWidth;
	}
#pragma warning restore 0169

	/// <summary>
	/// Same marshalling as CropHeight; a value set here is visible at once to Java code reading
	/// getCropWidth on the same object, since no managed copy is kept.
	/// </summary>
	public virtual unsafe double CropWidth {
		[Register ("getCropWidth", "()D", "GetGetCropWidthHandler")] get {
			const string __id = "getCropWidth.()D";
			return _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
		}
		[Register ("setCropWidth", "(D)V", "GetSetCropWidth_DHandler")] set {
			const string __id = "setCropWidth.(D)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
	}

	/// <summary>
	/// Cached callback delegate for getCropX; CropX and CropY complete the four double crop values
	/// with the width and height.
	/// </summary>
	static Delegate? cb_getCropX;
#pragma warning disable 0169
	static Delegate GetGetCropXHandler ()
	{
		if (cb_getCropX == null)
			cb_getCropX = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetCropX);
		return cb_getCropX;
	}

	/// <summary>
	/// Returns the peer's CropX unchanged as a Java double.
	/// </summary>
	static double n_GetCropX (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<Com.Valsato.App.Models.Books.ReplaceCoverModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.CropX;
	}
#pragma warning restore 0169

	static Delegate? cb_setCropX_D;
#pragma warning disable 0169
	static Delegate GetSetCropX_DHandler ()
	{
		if (cb_setCropX_D == null)
			cb_setCropX_D = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPD_V) n_SetCropX_D);
		return cb_setCropX_D;
	}

	/// <summary>
	/// Stores an X value coming from Java through the virtual CropX property.
	/// </summary>
	static void n_SetCropX_D (IntPtr jnienv, IntPtr native__this, double cropX)
	{
		var __this = global::Java.Lang.Object.GetObject<Com.Valsato.App.Models.Books.ReplaceCoverModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.CropX = cropX;
	}
#pragma warning restore 0169

	/// <summary>
	/// Reads and writes go to getCropX and setCropX; this class does not relate CropX to CropWidth
	/// or check any range, so any double, negative included, is passed through.
	/// </summary>
	public virtual unsafe double CropX {
		[Register ("getCropX", "()D", "GetGetCropXHandler")] get {
			const string __id = "getCropX.()D";
			return _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
		}
		[Register ("setCropX", "(D)V", "GetSetCropX_DHandler")] set {
			const string __id = "setCropX.(D)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
	}

	/// <summary>
	/// Cached callback delegate for getCropY.
	/// </summary>
	static Delegate? cb_getCropY;
#pragma warning disable 0169
	static Delegate GetGetCropYHandler ()
	{
		if (cb_getCropY == null)
			cb_getCropY = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetCropY);
		return cb_getCropY;
	}

	static double n_GetCropY (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<Com.Valsato.App.Models.Books.ReplaceCoverModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.CropY;
	}
#pragma warning restore 0169

	static Delegate? cb_setCropY_D;
#pragma warning disable 0169
	static Delegate GetSetCropY_DHandler ()
	{
		if (cb_setCropY_D == null)
			cb_setCropY_D = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPD_V) n_SetCropY_D);
		return cb_setCropY_D;
	}

	/// <summary>
	/// Stores a Y value coming from Java through the virtual CropY property.
	/// </summary>
	static void n_SetCropY_D (IntPtr jnienv, IntPtr native__this, double cropY)
	{
		var __this = global::Java.Lang.Object.GetObject<Com.Valsato.App.Models.Books.ReplaceCoverModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.CropY = cropY;
	}
#pragma warning restore 0169

	/// <summary>
	/// Same pass-through as CropX, using the "()D" and "(D)V" signatures on getCropY and setCropY.
	/// </summary>
	public virtual unsafe double CropY {
		[Register ("getCropY", "()D", "GetGetCropYHandler")] get {
			const string __id = "getCropY.()D";
			return _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
		}
		[Register ("setCropY", "(D)V", "GetSetCropY_DHandler")] set {
			const string __id = "setCropY.(D)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
	}

	/// <summary>
	/// Cached callback delegate for isEdited; its marshal shape returns a Java boolean, written Z.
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
	/// A Java boolean arrives and leaves as a C# bool; the delegate shape handles the conversion.
	/// </summary>
	static bool n_IsEdited (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<Com.Valsato.App.Models.Books.ReplaceCoverModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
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

	/// <summary>
	/// Stores an edited flag coming from Java through the virtual Edited property.
	/// </summary>
	static void n_SetEdited_Z (IntPtr jnienv, IntPtr native__this, bool edited)
	{
		var __this = global::Java.Lang.Object.GetObject<Com.Valsato.App.Models.Books.ReplaceCoverModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.Edited = edited;
	}
#pragma warning restore 0169

	/// <summary>
	/// The Java getter is isEdited, not getEdited, so the getter's id string and Register name use
	/// isEdited while the setter keeps setEdited; both must match the Java names exactly.
	/// </summary>
	public virtual unsafe bool Edited {
		[Register ("isEdited", "()Z", "GetIsEditedHandler")] get {
			const string __id = "isEdited.()Z";
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
		}
		[Register ("setEdited", "(Z)V", "GetSetEdited_ZHandler")] set {
			const string __id = "setEdited.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
	}

	/// <summary>
	/// Cached callback delegate for getFilteredImageUrl, which uses the same string shape as the
	/// other string getters.
	/// </summary>
	static Delegate? cb_getFilteredImageUrl;
#pragma warning disable 0169
	static Delegate GetGetFilteredImageUrlHandler ()
	{
		if (cb_getFilteredImageUrl == null)
			cb_getFilteredImageUrl = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFilteredImageUrl);
		return cb_getFilteredImageUrl;
	}

	/// <summary>
	/// Returns a new Java string made from FilteredImageUrl, or a null reference when the managed
	/// value is null.
	/// </summary>
	static IntPtr n_GetFilteredImageUrl (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<Com.Valsato.App.Models.Books.ReplaceCoverModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var __ret = JNIEnv.NewString (__this.FilteredImageUrl);
		return __ret;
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
	/// Copies the Java URL string argument into managed form, then stores it through the virtual
	/// property.
	/// </summary>
	static void n_SetFilteredImageUrl_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_filteredImageUrl)
	{
		var __this = global::Java.Lang.Object.GetObject<Com.Valsato.App.Models.Books.ReplaceCoverModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var filteredImageUrl = JNIEnv.GetString (native_filteredImageUrl, JniHandleOwnership.DoNotTransfer)!;
		__this.FilteredImageUrl = filteredImageUrl;
	}
#pragma warning restore 0169

	/// <summary>
	/// Handled like BookLayoutId: each read and write copies the string across the boundary, and
	/// the setter frees its temporary reference in finally.
	/// </summary>
	public virtual unsafe string? FilteredImageUrl {
		[Register ("getFilteredImageUrl", "()Ljava/lang/String;", "GetGetFilteredImageUrlHandler")] get {
			const string __id = "getFilteredImageUrl.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		[Register ("setFilteredImageUrl", "(Ljava/lang/String;)V", "GetSetFilteredImageUrl_Ljava_lang_String_Handler")] set {
			const string __id = "setFilteredImageUrl.(Ljava/lang/String;)V";
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	static Delegate? cb_getIsEnhanced;
#pragma warning disable 0169
	static Delegate GetGetIsEnhancedHandler ()
	{
		if (cb_getIsEnhanced == null)
			cb_getIsEnhanced = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetIsEnhanced);
		return cb_getIsEnhanced;
	}

	/// <summary>
	/// The name reads like a flag, but the Java value is an int, returned here unchanged.
	/// </summary>
	static int n_GetIsEnhanced (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<Com.Valsato.App.Models.Books.ReplaceCoverModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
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

	/// <summary>
	/// Stores whatever int Java passes, with no mapping to true or false.
	/// </summary>
	static void n_SetIsEnhanced_I (IntPtr jnienv, IntPtr native__this, int isEnhanced)
	{
		var __this = global::Java.Lang.Object.GetObject<Com.Valsato.App.Models.Books.ReplaceCoverModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.IsEnhanced = isEnhanced;
	}
#pragma warning restore 0169

	/// <summary>
	/// Signatures "()I" and "(I)V"; any int, not only 0 or 1, passes through unchanged, and what
	/// particular numbers mean is not decided in this class.
	/// </summary>
	public virtual unsafe int IsEnhanced {
		[Register ("getIsEnhanced", "()I", "GetGetIsEnhancedHandler")] get {
			const string __id = "getIsEnhanced.()I";
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
		}
		[Register ("setIsEnhanced", "(I)V", "GetSetIsEnhanced_IHandler")] set {
			const string __id = "setIsEnhanced.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
	}

	/// <summary>
	/// Cached callback delegate for getLayoutID, a separate Java method from getBookLayoutId.
	/// </summary>
	static Delegate? cb_getLayoutID;
#pragma warning disable 0169
	static Delegate GetGetLayoutIDHandler ()
	{
		if (cb_getLayoutID == null)
			cb_getLayoutID = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLayoutID);
		return cb_getLayoutID;
	}

	/// <summary>
	/// Copies LayoutID into a new Java string for the Java caller.
	/// </summary>
	static IntPtr n_GetLayoutID (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<Com.Valsato.App.Models.Books.ReplaceCoverModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var __ret = JNIEnv.NewString (__this.LayoutID);
		return __ret;
	}
#pragma warning restore 0169

	static Delegate? cb_setLayoutID_Ljava_lang_String_;
#pragma warning disable 0169
	static Delegate GetSetLayoutID_Ljava_lang_String_Handler ()
	{
		if (cb_setLayoutID_Ljava_lang_String_ == null)
			cb_setLayoutID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetLayoutID_Ljava_lang_String_);
		return cb_setLayoutID_Ljava_lang_String_;
	}

	/// <summary>
	/// Borrowed Java string argument, copied and stored through the virtual LayoutID property.
	/// </summary>
	static void n_SetLayoutID_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_layoutID)
	{
		var __this = global::Java.Lang.Object.GetObject<Com.Valsato.App.Models.Books.ReplaceCoverModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var layoutID = JNIEnv.GetString (native_layoutID, JniHandleOwnership.DoNotTransfer)!;
		__this.LayoutID = layoutID;
	}
#pragma warning restore 0169

	/// <summary>
	/// Java spells this getter and setter with a capital ID; the id strings must keep that spelling
	/// because methods are looked up by exact name.
	/// </summary>
	public virtual unsafe string? LayoutID {
		[Register ("getLayoutID", "()Ljava/lang/String;", "GetGetLayoutIDHandler")] get {
			const string __id = "getLayoutID.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		[Register ("setLayoutID", "(Ljava/lang/String;)V", "GetSetLayoutID_Ljava_lang_String_Handler")] set {
			const string __id = "setLayoutID.(Ljava/lang/String;)V";
			// Null becomes a null handle here and reaches setLayoutID as null.
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	/// <summary>
	/// Cached callback delegate for getPhotoBoxHeight, whose marshal shape returns a Java float,
	/// written F.
	/// </summary>
	static Delegate? cb_getPhotoBoxHeight;
#pragma warning disable 0169
	static Delegate GetGetPhotoBoxHeightHandler ()
	{
		if (cb_getPhotoBoxHeight == null)
			cb_getPhotoBoxHeight = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetPhotoBoxHeight);
		return cb_getPhotoBoxHeight;
	}

	/// <summary>
	/// Java float maps to C# float; the photo box values are single precision, unlike the double
	/// crop values.
	/// </summary>
	static float n_GetPhotoBoxHeight (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<Com.Valsato.App.Models.Books.ReplaceCoverModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.PhotoBoxHeight;
	}
#pragma warning restore 0169

	static Delegate? cb_setPhotoBoxHeight_F;
#pragma warning disable 0169
	static Delegate GetSetPhotoBoxHeight_FHandler ()
	{
		if (cb_setPhotoBoxHeight_F == null)
			cb_setPhotoBoxHeight_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetPhotoBoxHeight_F);
		return cb_setPhotoBoxHeight_F;
	}

	/// <summary>
	/// Stores a float coming from Java through the virtual PhotoBoxHeight property.
	/// </summary>
	static void n_SetPhotoBoxHeight_F (IntPtr jnienv, IntPtr native__this, float photoBoxHeight)
	{
		var __this = global::Java.Lang.Object.GetObject<Com.Valsato.App.Models.Books.ReplaceCoverModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.PhotoBoxHeight = photoBoxHeight;
	}
#pragma warning restore 0169

	/// <summary>
	/// InvokeVirtualSingleMethod is the float reader, since Single is the .NET name for float.
	/// Copying a Crop value into this property needs an explicit cast from double.
	/// </summary>
	public virtual unsafe float PhotoBoxHeight {
		[Register ("getPhotoBoxHeight", "()F", "GetGetPhotoBoxHeightHandler")] get {
			const string __id = "getPhotoBoxHeight.()F";
			return _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
		}
		[Register ("setPhotoBoxHeight", "(F)V", "GetSetPhotoBoxHeight_FHandler")] set {
			const string __id = "setPhotoBoxHeight.(F)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
	}

	/// <summary>
	/// Cached callback delegate for getPhotoBoxWidth.
	/// </summary>
	static Delegate? cb_getPhotoBoxWidth;
#pragma warning disable 0169
	static Delegate GetGetPhotoBoxWidthHandler ()
	{
		if (cb_getPhotoBoxWidth == null)
			cb_getPhotoBoxWidth = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetPhotoBoxWidth);
		return cb_getPhotoBoxWidth;
	}

	/// <summary>
	/// Returns the peer's PhotoBoxWidth as a Java float with no conversion.
	/// </summary>
	static float n_GetPhotoBoxWidth (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<Com.Valsato.App.Models.Books.ReplaceCoverModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.PhotoBoxWidth;
	}
#pragma warning restore 0169

	static Delegate? cb_setPhotoBoxWidth_F;
#pragma warning disable 0169
	static Delegate GetSetPhotoBoxWidth_FHandler ()
	{
		if (cb_setPhotoBoxWidth_F == null)
			cb_setPhotoBoxWidth_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetPhotoBoxWidth_F);
		return cb_setPhotoBoxWidth_F;
	}

	/// <summary>
	/// Stores a width coming from Java through the virtual PhotoBoxWidth property.
	/// </summary>
	static void n_SetPhotoBoxWidth_F (IntPtr jnienv, IntPtr native__this, float photoBoxWidth)
	{
		var __this = global::Java.Lang.Object.GetObject<Com.Valsato.App.Models.Books.ReplaceCoverModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.PhotoBoxWidth = photoBoxWidth;
	}
#pragma warning restore 0169

	/// <summary>
	/// Signatures "()F" and "(F)V"; this class keeps no relation between width, height and the
	/// coordinates.
	/// </summary>
	public virtual unsafe float PhotoBoxWidth {
		[Register ("getPhotoBoxWidth", "()F", "GetGetPhotoBoxWidthHandler")] get {
			const string __id = "getPhotoBoxWidth.()F";
			return _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
		}
		[Register ("setPhotoBoxWidth", "(F)V", "GetSetPhotoBoxWidth_FHandler")] set {
			const string __id = "setPhotoBoxWidth.(F)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
	}

	/// <summary>
	/// Cached callback delegate for getPhotoBoxXCoordinate; this and the Y coordinate complete the
	/// four float photo box values.
	/// </summary>
	static Delegate? cb_getPhotoBoxXCoordinate;
#pragma warning disable 0169
	static Delegate GetGetPhotoBoxXCoordinateHandler ()
	{
		if (cb_getPhotoBoxXCoordinate == null)
			cb_getPhotoBoxXCoordinate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetPhotoBoxXCoordinate);
		return cb_getPhotoBoxXCoordinate;
	}

	static float n_GetPhotoBoxXCoordinate (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<Com.Valsato.App.Models.Books.ReplaceCoverModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.PhotoBoxXCoordinate;
	}
#pragma warning restore 0169

	static Delegate? cb_setPhotoBoxXCoordinate_F;
#pragma warning disable 0169
	static Delegate GetSetPhotoBoxXCoordinate_FHandler ()
	{
		if (cb_setPhotoBoxXCoordinate_F == null)
			cb_setPhotoBoxXCoordinate_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetPhotoBoxXCoordinate_F);
		return cb_setPhotoBoxXCoordinate_F;
	}

	/// <summary>
	/// Stores an X coordinate coming from Java through the virtual property.
	/// </summary>
	static void n_SetPhotoBoxXCoordinate_F (IntPtr jnienv, IntPtr native__this, float photoBoxXCoordinate)
	{
		var __this = global::Java.Lang.Object.GetObject<Com.Valsato.App.Models.Books.ReplaceCoverModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.PhotoBoxXCoordinate = photoBoxXCoordinate;
	}
#pragma warning restore 0169

	/// <summary>
	/// Float pass-through to getPhotoBoxXCoordinate and setPhotoBoxXCoordinate; any float value is
	/// accepted here without checks.
	/// </summary>
	public virtual unsafe float PhotoBoxXCoordinate {
		[Register ("getPhotoBoxXCoordinate", "()F", "GetGetPhotoBoxXCoordinateHandler")] get {
			const string __id = "getPhotoBoxXCoordinate.()F";
			return _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
		}
		[Register ("setPhotoBoxXCoordinate", "(F)V", "GetSetPhotoBoxXCoordinate_FHandler")] set {
			const string __id = "setPhotoBoxXCoordinate.(F)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
	}

	/// <summary>
	/// Cached callback delegate for getPhotoBoxYCoordinate.
	/// </summary>
	static Delegate? cb_getPhotoBoxYCoordinate;
#pragma warning disable 0169
	static Delegate GetGetPhotoBoxYCoordinateHandler ()
	{
		if (cb_getPhotoBoxYCoordinate == null)
			cb_getPhotoBoxYCoordinate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetPhotoBoxYCoordinate);
		return cb_getPhotoBoxYCoordinate;
	}

	static float n_GetPhotoBoxYCoordinate (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<Com.Valsato.App.Models.Books.ReplaceCoverModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.PhotoBoxYCoordinate;
	}
#pragma warning restore 0169

	static Delegate? cb_setPhotoBoxYCoordinate_F;
#pragma warning disable 0169
	static Delegate GetSetPhotoBoxYCoordinate_FHandler ()
	{
		if (cb_setPhotoBoxYCoordinate_F == null)
			cb_setPhotoBoxYCoordinate_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetPhotoBoxYCoordinate_F);
		return cb_setPhotoBoxYCoordinate_F;
	}

	/// <summary>
	/// Stores a Y coordinate coming from Java through the virtual property.
	/// </summary>
	static void n_SetPhotoBoxYCoordinate_F (IntPtr jnienv, IntPtr native__this, float photoBoxYCoordinate)
	{
		var __this = global::Java.Lang.Object.GetObject<Com.Valsato.App.Models.Books.ReplaceCoverModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.PhotoBoxYCoordinate = photoBoxYCoordinate;
	}
#pragma warning restore 0169

	/// <summary>
	/// Same float pattern as PhotoBoxXCoordinate, bound to getPhotoBoxYCoordinate and
	/// setPhotoBoxYCoordinate.
	/// </summary>
	public virtual unsafe float PhotoBoxYCoordinate {
		[Register ("getPhotoBoxYCoordinate", "()F", "GetGetPhotoBoxYCoordinateHandler")] get {
			const string __id = "getPhotoBoxYCoordinate.()F";
			return _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
		}
		[Register ("setPhotoBoxYCoordinate", "(F)V", "GetSetPhotoBoxYCoordinate_FHandler")] set {
			const string __id = "setPhotoBoxYCoordinate.(F)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
	}

	/// <summary>
	/// Cached callback delegate for getPhotoBoxid; the lower-case id is part of the Java method
	/// name and must stay as written.
	/// </summary>
	static Delegate? cb_getPhotoBoxid;
#pragma warning disable 0169
	static Delegate GetGetPhotoBoxidHandler ()
	{
		if (cb_getPhotoBoxid == null)
			cb_getPhotoBoxid = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPhotoBoxid);
		return cb_getPhotoBoxid;
	}

	/// <summary>
	/// Copies PhotoBoxid into a new Java string, null giving a null reference.
	/// </summary>
	static IntPtr n_GetPhotoBoxid (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<Com.Valsato.App.Models.Books.ReplaceCoverModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var __ret = JNIEnv.NewString (__this.PhotoBoxid);
		return __ret;
	}
#pragma warning restore 0169

	static Delegate? cb_setPhotoBoxid_Ljava_lang_String_;
#pragma warning disable 0169
	static Delegate GetSetPhotoBoxid_Ljava_lang_String_Handler ()
	{
		if (cb_setPhotoBoxid_Ljava_lang_String_ == null)
			cb_setPhotoBoxid_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPhotoBoxid_Ljava_lang_String_);
		return cb_setPhotoBoxid_Ljava_lang_String_;
	}

	/// <summary>
	/// Borrowed Java string argument, copied and stored through the virtual PhotoBoxid property.
	/// </summary>
	static void n_SetPhotoBoxid_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_photoBoxid)
	{
		var __this = global::Java.Lang.Object.GetObject<Com.Valsato.App.Models.Books.ReplaceCoverModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var photoBoxid = JNIEnv.GetString (native_photoBoxid, JniHandleOwnership.DoNotTransfer)!;
		__this.PhotoBoxid = photoBoxid;
	}
#pragma warning restore 0169

	/// <summary>
	/// String property bound to getPhotoBoxid and setPhotoBoxid, copied across the boundary on
	/// every access.
	/// </summary>
	public virtual unsafe string? PhotoBoxid {
		[Register ("getPhotoBoxid", "()Ljava/lang/String;", "GetGetPhotoBoxidHandler")] get {
			const string __id = "getPhotoBoxid.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		[Register ("setPhotoBoxid", "(Ljava/lang/String;)V", "GetSetPhotoBoxid_Ljava_lang_String_Handler")] set {
			const string __id = "setPhotoBoxid.(Ljava/lang/String;)V";
			// Temporary Java string for the argument, freed in the finally block below even if
			// setPhotoBoxid throws.
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	/// <summary>
	/// Cached callback delegate for getPhotoId, a different Java method from getPhotoBoxid despite
	/// the similar name.
	/// </summary>
	static Delegate? cb_getPhotoId;
#pragma warning disable 0169
	static Delegate GetGetPhotoIdHandler ()
	{
		if (cb_getPhotoId == null)
			cb_getPhotoId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPhotoId);
		return cb_getPhotoId;
	}

	/// <summary>
	/// Copies PhotoId into a new Java string for the caller.
	/// </summary>
	static IntPtr n_GetPhotoId (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<Com.Valsato.App.Models.Books.ReplaceCoverModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var __ret = JNIEnv.NewString (__this.PhotoId);
		return __ret;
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

	/// <summary>
	/// Borrowed Java string argument, copied and stored through the virtual PhotoId property.
	/// </summary>
	static void n_SetPhotoId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_photoId)
	{
		var __this = global::Java.Lang.Object.GetObject<Com.Valsato.App.Models.Books.ReplaceCoverModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var photoId = JNIEnv.GetString (native_photoId, JniHandleOwnership.DoNotTransfer)!;
		__this.PhotoId = photoId;
	}
#pragma warning restore 0169

	/// <summary>
	/// Same string pattern as BookLayoutId: a copy in on each read, a temporary Java string freed
	/// in finally on each write.
	/// </summary>
	public virtual unsafe string? PhotoId {
		[Register ("getPhotoId", "()Ljava/lang/String;", "GetGetPhotoIdHandler")] get {
			const string __id = "getPhotoId.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		[Register ("setPhotoId", "(Ljava/lang/String;)V", "GetSetPhotoId_Ljava_lang_String_Handler")] set {
			const string __id = "setPhotoId.(Ljava/lang/String;)V";
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	/// <summary>
	/// Cached callback delegate for getRotation, an int-returning method.
	/// </summary>
	static Delegate? cb_getRotation;
#pragma warning disable 0169
	static Delegate GetGetRotationHandler ()
	{
		if (cb_getRotation == null)
			cb_getRotation = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetRotation);
		return cb_getRotation;
	}

	/// <summary>
	/// Returns the peer's Rotation as a Java int, unchanged.
	/// </summary>
	static int n_GetRotation (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<Com.Valsato.App.Models.Books.ReplaceCoverModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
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

	/// <summary>
	/// Stores an int coming from Java through the virtual Rotation property.
	/// </summary>
	static void n_SetRotation_I (IntPtr jnienv, IntPtr native__this, int rotation)
	{
		var __this = global::Java.Lang.Object.GetObject<Com.Valsato.App.Models.Books.ReplaceCoverModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.Rotation = rotation;
	}
#pragma warning restore 0169

	/// <summary>
	/// This class applies no range check or normalisation: whatever int is given, say 450 or -90,
	/// reaches setRotation as it is.
	/// </summary>
	public virtual unsafe int Rotation {
		[Register ("getRotation", "()I", "GetGetRotationHandler")] get {
			const string __id = "getRotation.()I";
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
		}
		[Register ("setRotation", "(I)V", "GetSetRotation_IHandler")] set {
			const string __id = "setRotation.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
	}

	/// <summary>
	/// Cached callback delegate for getSelectedFilter, the last of the int-valued methods.
	/// </summary>
	static Delegate? cb_getSelectedFilter;
#pragma warning disable 0169
	static Delegate GetGetSelectedFilterHandler ()
	{
		if (cb_getSelectedFilter == null)
			cb_getSelectedFilter = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetSelectedFilter);
		return cb_getSelectedFilter;
	}

	/// <summary>
	/// Returns the peer's SelectedFilter as a Java int.
	/// </summary>
	static int n_GetSelectedFilter (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<Com.Valsato.App.Models.Books.ReplaceCoverModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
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
	/// Stores an int coming from Java through the virtual SelectedFilter property.
	/// </summary>
	static void n_SetSelectedFilter_I (IntPtr jnienv, IntPtr native__this, int selectedFilter)
	{
		var __this = global::Java.Lang.Object.GetObject<Com.Valsato.App.Models.Books.ReplaceCoverModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.SelectedFilter = selectedFilter;
	}
#pragma warning restore 0169

	/// <summary>
	/// Signatures "()I" and "(I)V"; the int is passed through as it is, and which filter a number
	/// stands for is not defined in this class.
	/// </summary>
	public virtual unsafe int SelectedFilter {
		[Register ("getSelectedFilter", "()I", "GetGetSelectedFilterHandler")] get {
			const string __id = "getSelectedFilter.()I";
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
		}
		[Register ("setSelectedFilter", "(I)V", "GetSetSelectedFilter_IHandler")] set {
			const string __id = "setSelectedFilter.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
	}
}
