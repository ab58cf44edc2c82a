/*
 * Binds the Java class com/valsato/app/core/OutputJson into .NET. Through it, managed code can
 * read and write eight of its instance fields, construct it from an Activity and call five of its
 * methods, one of which is the ViewTOScreenshot IOnSaveResultListener callback. Every field and
 * method is resolved through the static _members table, keyed by field ids and JNI signatures.
 * Calls from .NET go out through InstanceMethods. Calls from Java come in through the n_ static
 * methods: each wraps the raw handles as managed objects and re-dispatches to the virtual method,
 * so a managed subclass override runs.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valsato.App.Core;

// Metadata.xml XPath class reference: path="/api/package[@name='com.valsato.app.core']/class[@name='OutputJson']"
[global::Android.Runtime.Register ("com/valsato/app/core/OutputJson", DoNotGenerateAcw=true)]
public class OutputJson : global::Java.Lang.Object, global::Com.Valsato.App.HelperClass.ViewTOScreenshot.IOnSaveResultListener {

	// Metadata.xml XPath field reference: path="/api/package[@name='com.valsato.app.core']/class[@name='OutputJson']/field[@name='coverPrintHeight']"
	[Register ("coverPrintHeight")]
	public float CoverPrintHeight {
		get {
			// The id joins the Java field name with its JNI type descriptor, F for float. If the
			// Java field is renamed or retyped, the lookup fails when first used at run time, not
			// at build time.
			const string __id = "coverPrintHeight.F";

			// Nothing is cached on the managed side. Each get reads the current value of the Java
			// object's field, so a change made by Java code shows on the next read.
			var __v = _members.InstanceFields.GetSingleValue (__id, this);
			return __v;
		}
		set {
			const string __id = "coverPrintHeight.F";

			// Writes straight into the Java field, so Java code that reads coverPrintHeight
			// afterwards sees the new value at once.
			_members.InstanceFields.SetValue (__id, this, value);
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.valsato.app.core']/class[@name='OutputJson']/field[@name='coverPrintWidth']"
	[Register ("coverPrintWidth")]
	public float CoverPrintWidth {
		get {
			const string __id = "coverPrintWidth.F";

			// Like every float property here, this is a live read of the Java field, not a stored
			// copy.
			var __v = _members.InstanceFields.GetSingleValue (__id, this);
			return __v;
		}
		set {
			const string __id = "coverPrintWidth.F";

			_members.InstanceFields.SetValue (__id, this, value);
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.valsato.app.core']/class[@name='OutputJson']/field[@name='pagePrintHeight']"
	[Register ("pagePrintHeight")]
	public float PagePrintHeight {
		get {
			const string __id = "pagePrintHeight.F";

			var __v = _members.InstanceFields.GetSingleValue (__id, this);
			return __v;
		}
		set {
			const string __id = "pagePrintHeight.F";

			_members.InstanceFields.SetValue (__id, this, value);
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.valsato.app.core']/class[@name='OutputJson']/field[@name='pagePrintWidth']"
	[Register ("pagePrintWidth")]
	public float PagePrintWidth {
		get {
			const string __id = "pagePrintWidth.F";

			var __v = _members.InstanceFields.GetSingleValue (__id, this);
			return __v;
		}
		set {
			const string __id = "pagePrintWidth.F";

			_members.InstanceFields.SetValue (__id, this, value);
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.valsato.app.core']/class[@name='OutputJson']/field[@name='scaleRatioCover']"
	[Register ("scaleRatioCover")]
	public float ScaleRatioCover {
		get {
			const string __id = "scaleRatioCover.F";

			// The value is read as the Java side holds it; no range is checked or enforced here.
			var __v = _members.InstanceFields.GetSingleValue (__id, this);
			return __v;
		}
		set {
			const string __id = "scaleRatioCover.F";

			_members.InstanceFields.SetValue (__id, this, value);
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.valsato.app.core']/class[@name='OutputJson']/field[@name='scaleRatioPage']"
	[Register ("scaleRatioPage")]
	public float ScaleRatioPage {
		get {
			const string __id = "scaleRatioPage.F";

			var __v = _members.InstanceFields.GetSingleValue (__id, this);
			return __v;
		}
		set {
			const string __id = "scaleRatioPage.F";

			_members.InstanceFields.SetValue (__id, this, value);
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.valsato.app.core']/class[@name='OutputJson']/field[@name='spinePhotoPath']"
	[Register ("spinePhotoPath")]
	public string? SpinePhotoPath {
		get {
			// The descriptor Ljava/lang/String; marks an object field, so this goes through
			// GetObjectValue rather than a primitive getter.
			const string __id = "spinePhotoPath.Ljava/lang/String;";

			var __v = _members.InstanceFields.GetObjectValue (__id, this);
			// TransferLocalRef lets GetString release the local reference from the field read once
			// the text is copied into a .NET string. Without it, repeated reads would pile up
			// local references.
			return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
		set {
			const string __id = "spinePhotoPath.Ljava/lang/String;";
			// NewString makes a Java string held by a local reference. Once it is stored in the
			// field, the Java object keeps it reachable, so the local reference is deleted in
			// finally whether or not SetValue throws.
			var __v = JNIEnv.NewString (value);
			try {
				_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__v));
			} finally {
				JNIEnv.DeleteLocalRef (__v);
			}
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.valsato.app.core']/class[@name='OutputJson']/field[@name='spineWidth']"
	[Register ("spineWidth")]
	public float SpineWidth {
		get {
			const string __id = "spineWidth.F";

			var __v = _members.InstanceFields.GetSingleValue (__id, this);
			return __v;
		}
		set {
			const string __id = "spineWidth.F";

			_members.InstanceFields.SetValue (__id, this, value);
		}
	}

	/// <summary>
	/// The JNI class handle for com/valsato/app/core/OutputJson, owned by the shared member table
	/// rather than by this property.
	/// </summary>
	internal static new IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Roslyn", "RS0016:Add public types and members to the declared API", Justification = "Generated code.")]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		// Hands the base Java.Lang.Object the same member table, so lookups made by the base
		// resolve against this Java class.
		get { return _members; }
	}

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Roslyn", "RS0016:Add public types and members to the declared API", Justification = "Generated code.")]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Roslyn", "RS0016:Add public types and members to the declared API", Justification = "Generated code.")]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		// Paired with ThresholdClass, this is the managed type that _members was built for.
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// A single peer-member table per class ties every field id and method signature below to
	/// "com/valsato/app/core/OutputJson"; renaming the Java class breaks every lookup at run time,
	/// not at build time.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/valsato/app/core/OutputJson", typeof (OutputJson));

	/// <summary>
	/// Wraps an existing Java object instead of creating one. transfer says what this wrapper does
	/// with the incoming reference.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Roslyn", "RS0016:Add public types and members to the declared API", Justification = "Generated code.")]
	protected OutputJson (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{ }
	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.valsato.app.core']/class[@name='OutputJson']/constructor[@name='OutputJson' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Roslyn", "RS0016:Add public types and members to the declared API", Justification = "Generated code.")]
	[global::Android.Runtime.Register (".ctor", "(Landroid/app/Activity;)V", "")]
	public unsafe OutputJson (global::Android.App.Activity? context)
		: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A non-zero handle means a Java instance is already attached to this peer, so no second
		// one is created.
		if (Handle != IntPtr.Zero)
			return;

		try {
			// One JNI argument slot on the stack. A null context is sent as a Java null rather
			// than rejected here.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			// StartCreateInstance allocates the Java object, using GetType() so a managed subclass
			// is matched to its own Java type. SetHandle then binds this wrapper and takes over
			// the local reference. Only after that does FinishCreateInstance run the Java
			// constructor, so callbacks made from that constructor can already find this managed
			// peer.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/app/Activity;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/app/Activity;)V", this, __args);
		} finally {
			// Only the raw handle of context was passed, so this stops its wrapper from being
			// collected before the constructor call returns.
			global::System.GC.KeepAlive (context);
		}
	}

	static Delegate? cb_createOutputJson;
#pragma warning disable 0169
	/// <summary>
	/// Creates the marshalling delegate on first request and reuses it afterwards. The runtime asks
	/// for it by the name given in CreateOutputJson's Register attribute.
	/// </summary>
	static Delegate GetCreateOutputJsonHandler ()
	{
		if (cb_createOutputJson == null)
			cb_createOutputJson = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_CreateOutputJson);
		return cb_createOutputJson;
	}

	/// <summary>
	/// Java calls this for createOutputJson on a managed subclass instance. It finds the managed
	/// peer for native__this and calls the virtual method, so an override runs.
	/// </summary>
	static void n_CreateOutputJson (IntPtr jnienv, IntPtr native__this)
	{
		// DoNotTransfer because the JNI call owns native__this; the peer is looked up without
		// releasing that reference.
		global::Com.Valsato.App.Core.OutputJson? __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Core.OutputJson> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		__this.CreateOutputJson ();
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.core']/class[@name='OutputJson']/method[@name='createOutputJson' and count(parameter)=0]"
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Roslyn", "RS0016:Add public types and members to the declared API", Justification = "Generated code.")]
	[global::Android.Runtime.Register ("createOutputJson", "()V", "GetCreateOutputJsonHandler")]
	public virtual unsafe void CreateOutputJson ()
	{
		// The Java method name plus its JNI signature ()V: no parameters and a void result. It
		// must match the Register attribute above.
		const string __id = "createOutputJson.()V";

		try {
			// The argument pointer is null because the Java method takes no parameters.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		} finally {
		}
	}

	static Delegate? cb_generateSpineImage_Ljava_lang_String_Ljava_lang_String_DD;
#pragma warning disable 0169
	/// <summary>
	/// Same lazy, cached delegate as the other handlers, here for the four-argument
	/// generateSpineImage signature.
	/// </summary>
	static Delegate GetGenerateSpineImage_Ljava_lang_String_Ljava_lang_String_DDHandler ()
	{
		if (cb_generateSpineImage_Ljava_lang_String_Ljava_lang_String_DD == null)
			cb_generateSpineImage_Ljava_lang_String_Ljava_lang_String_DD = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLDD_V) n_GenerateSpineImage_Ljava_lang_String_Ljava_lang_String_DD);
		return cb_generateSpineImage_Ljava_lang_String_Ljava_lang_String_DD;
	}

	/// <summary>
	/// Both strings arrive as handles owned by the JNI call, so they are copied into .NET strings
	/// with DoNotTransfer. width and height arrive as doubles and are forwarded unchanged.
	/// </summary>
	static void n_GenerateSpineImage_Ljava_lang_String_Ljava_lang_String_DD (IntPtr jnienv, IntPtr native__this, IntPtr native__text, IntPtr native_fontStyle, double width, double height)
	{
		global::Com.Valsato.App.Core.OutputJson? __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Core.OutputJson> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		string? _text = JNIEnv.GetString (native__text, JniHandleOwnership.DoNotTransfer)!;
		string? fontStyle = JNIEnv.GetString (native_fontStyle, JniHandleOwnership.DoNotTransfer)!;
		__this.GenerateSpineImage (_text, fontStyle, width, height);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.core']/class[@name='OutputJson']/method[@name='generateSpineImage' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='double'] and parameter[4][@type='double']]"
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Roslyn", "RS0016:Add public types and members to the declared API", Justification = "Generated code.")]
	[global::Android.Runtime.Register ("generateSpineImage", "(Ljava/lang/String;Ljava/lang/String;DD)V", "GetGenerateSpineImage_Ljava_lang_String_Ljava_lang_String_DDHandler")]
	public virtual unsafe void GenerateSpineImage (string? _text, string? fontStyle, double width, double height)
	{
		const string __id = "generateSpineImage.(Ljava/lang/String;Ljava/lang/String;DD)V";

		// Each NewString makes a local Java string. Both are deleted in finally even if the Java
		// method throws, so repeated calls do not use up the local reference table.
		var native__text = JNIEnv.NewString (_text);
		var native_fontStyle = JNIEnv.NewString (fontStyle);
		try {
			// Argument order must follow the signature: the two strings, then width and height as
			// doubles (D).
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (native__text);
			__args [1] = new JniArgumentValue (native_fontStyle);
			__args [2] = new JniArgumentValue (width);
			__args [3] = new JniArgumentValue (height);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			JNIEnv.DeleteLocalRef (native__text);
			JNIEnv.DeleteLocalRef (native_fontStyle);
		}
	}

	static Delegate? cb_getLayoutModel_Ljava_lang_String_;
#pragma warning disable 0169
	static Delegate GetGetLayoutModel_Ljava_lang_String_Handler ()
	{
		if (cb_getLayoutModel_Ljava_lang_String_ == null)
			cb_getLayoutModel_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetLayoutModel_Ljava_lang_String_);
		return cb_getLayoutModel_Ljava_lang_String_;
	}

	static IntPtr n_GetLayoutModel_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_layoutID)
	{
		global::Com.Valsato.App.Core.OutputJson? __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Core.OutputJson> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		string? layoutID = JNIEnv.GetString (native_layoutID, JniHandleOwnership.DoNotTransfer)!;
		// ToLocalJniHandle creates a new local reference to the returned LayoutModel, which Java
		// receives as the method's result.
		IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetLayoutModel (layoutID));
		return __ret;
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.core']/class[@name='OutputJson']/method[@name='getLayoutModel' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Roslyn", "RS0016:Add public types and members to the declared API", Justification = "Generated code.")]
	[global::Android.Runtime.Register ("getLayoutModel", "(Ljava/lang/String;)Lcom/valsato/app/models/photoLayout/LayoutModel;", "GetGetLayoutModel_Ljava_lang_String_Handler")]
	public virtual unsafe global::Com.Valsato.App.Models.PhotoLayout.LayoutModel GetLayoutModel (string? layoutID)
	{
		// The signature names the return type com/valsato/app/models/photoLayout/LayoutModel. The
		// mixed-case photoLayout must match the Java package exactly, or the lookup fails at run
		// time.
		const string __id = "getLayoutModel.(Ljava/lang/String;)Lcom/valsato/app/models/photoLayout/LayoutModel;";

		var native_layoutID = JNIEnv.NewString (layoutID);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_layoutID);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// TransferLocalRef hands the returned reference to the LayoutModel wrapper, which then
			// owns releasing it.
			return global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.PhotoLayout.LayoutModel> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		} finally {
			// Only layoutID's temporary Java string is freed here; the returned wrapper keeps its
			// own reference.
			JNIEnv.DeleteLocalRef (native_layoutID);
		}
	}

	static Delegate? cb_onSaveResult_ZLjava_lang_String_Ljava_lang_Object_Ljava_lang_String_;
#pragma warning disable 0169
	static Delegate GetOnSaveResult_ZLjava_lang_String_Ljava_lang_Object_Ljava_lang_String_Handler ()
	{
		if (cb_onSaveResult_ZLjava_lang_String_Ljava_lang_Object_Ljava_lang_String_ == null)
			cb_onSaveResult_ZLjava_lang_String_Ljava_lang_Object_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZLLL_V) n_OnSaveResult_ZLjava_lang_String_Ljava_lang_Object_Ljava_lang_String_);
		return cb_onSaveResult_ZLjava_lang_String_Ljava_lang_Object_Ljava_lang_String_;
	}

	static void n_OnSaveResult_ZLjava_lang_String_Ljava_lang_Object_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, bool isSaved, IntPtr native_path, IntPtr native_objectToSendInCallBack, IntPtr native_idToSendInCallBack)
	{
		global::Com.Valsato.App.Core.OutputJson? __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Core.OutputJson> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		string? path = JNIEnv.GetString (native_path, JniHandleOwnership.DoNotTransfer)!;
		// objectToSendInCallBack can be any Java object, so it is wrapped as a plain
		// Java.Lang.Object.
		global::Java.Lang.Object? objectToSendInCallBack = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_objectToSendInCallBack, JniHandleOwnership.DoNotTransfer);
		string? idToSendInCallBack = JNIEnv.GetString (native_idToSendInCallBack, JniHandleOwnership.DoNotTransfer)!;
		// Forwards isSaved, the path and both callback values in the order received, so an
		// override sees exactly what the Java caller passed.
		__this.OnSaveResult (isSaved, path, objectToSendInCallBack!, idToSendInCallBack);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.core']/class[@name='OutputJson']/method[@name='onSaveResult' and count(parameter)=4 and parameter[1][@type='boolean'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.Object'] and parameter[4][@type='java.lang.String']]"
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Roslyn", "RS0016:Add public types and members to the declared API", Justification = "Generated code.")]
	[global::Android.Runtime.Register ("onSaveResult", "(ZLjava/lang/String;Ljava/lang/Object;Ljava/lang/String;)V", "GetOnSaveResult_ZLjava_lang_String_Ljava_lang_Object_Ljava_lang_String_Handler")]
	public virtual unsafe void OnSaveResult (bool isSaved, string? path, global::Java.Lang.Object? objectToSendInCallBack, string? idToSendInCallBack)
	{
		const string __id = "onSaveResult.(ZLjava/lang/String;Ljava/lang/Object;Ljava/lang/String;)V";

		// Only the two strings need new local references; isSaved goes by value and the object by
		// its existing handle.
		var native_path = JNIEnv.NewString (path);
		var native_idToSendInCallBack = JNIEnv.NewString (idToSendInCallBack);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (isSaved);
			__args [1] = new JniArgumentValue (native_path);
			// A null object is sent as a Java null. Otherwise Java receives the same object, not a
			// copy.
			__args [2] = new JniArgumentValue ((objectToSendInCallBack == null) ? IntPtr.Zero : ((global::Java.Lang.Object) objectToSendInCallBack).Handle);
			__args [3] = new JniArgumentValue (native_idToSendInCallBack);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			JNIEnv.DeleteLocalRef (native_path);
			JNIEnv.DeleteLocalRef (native_idToSendInCallBack);
			// objectToSendInCallBack is kept alive until Java returns, because only its handle
			// went into the argument array.
			global::System.GC.KeepAlive (objectToSendInCallBack);
		}
	}

	static Delegate? cb_processDataToOutputJson_Lcom_valsato_app_models_books_BookStructure_;
#pragma warning disable 0169
	static Delegate GetProcessDataToOutputJson_Lcom_valsato_app_models_books_BookStructure_Handler ()
	{
		if (cb_processDataToOutputJson_Lcom_valsato_app_models_books_BookStructure_ == null)
			cb_processDataToOutputJson_Lcom_valsato_app_models_books_BookStructure_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ProcessDataToOutputJson_Lcom_valsato_app_models_books_BookStructure_);
		return cb_processDataToOutputJson_Lcom_valsato_app_models_books_BookStructure_;
	}

	static void n_ProcessDataToOutputJson_Lcom_valsato_app_models_books_BookStructure_ (IntPtr jnienv, IntPtr native__this, IntPtr native__bookStructure)
	{
		global::Com.Valsato.App.Core.OutputJson? __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Core.OutputJson> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// The book structure is wrapped with DoNotTransfer because the reference belongs to the
		// JNI call.
		global::Com.Valsato.App.Models.Books.BookStructure? _bookStructure = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.Books.BookStructure> (native__bookStructure, JniHandleOwnership.DoNotTransfer);
		__this.ProcessDataToOutputJson (_bookStructure);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.core']/class[@name='OutputJson']/method[@name='processDataToOutputJson' and count(parameter)=1 and parameter[1][@type='com.valsato.app.models.books.BookStructure']]"
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Roslyn", "RS0016:Add public types and members to the declared API", Justification = "Generated code.")]
	[global::Android.Runtime.Register ("processDataToOutputJson", "(Lcom/valsato/app/models/books/BookStructure;)V", "GetProcessDataToOutputJson_Lcom_valsato_app_models_books_BookStructure_Handler")]
	public virtual unsafe void ProcessDataToOutputJson (global::Com.Valsato.App.Models.Books.BookStructure? _bookStructure)
	{
		const string __id = "processDataToOutputJson.(Lcom/valsato/app/models/books/BookStructure;)V";

		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Passes the existing Java handle of _bookStructure, so Java works on that same
			// object. A null goes over as a Java null.
			__args [0] = new JniArgumentValue ((_bookStructure == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _bookStructure).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			// Keeps _bookStructure reachable until the Java call finishes, since the argument
			// array holds only its raw handle.
			global::System.GC.KeepAlive (_bookStructure);
		}
	}

}
