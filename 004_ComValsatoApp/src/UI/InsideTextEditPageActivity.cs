/*
 * Lets C# code use a Java activity class through JNI: it can read and write that class's fields,
 * construct it, and call its methods, and Java can call back into managed overrides. Every field
 * and method is found by name and JNI type signature in the shared _members table. Each
 * overridable method has three parts: a cached delegate, a static callback that Java enters, and
 * the virtual C# method, which packs its arguments into JNI values and invokes the Java method.
 * Java local references made for string arguments are deleted after each call, even if the call
 * throws.
 */
using Android;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.Graphics;
using Android.OS;
using Android.Provider;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.Widget;
using Java.Interop;
using System;
using Com.Valsato.App.Core;
using Com.Valsato.App.HelperClass;
using Com.Valsato.App.Models.PhotoLayout;

namespace Com.Valsato.App.UI
{
	/// <summary>
	/// Register binds this managed type to the named Java class. DoNotGenerateAcw marks it as a
	/// wrapper over a Java class that already exists, so no Java callable wrapper is made for it.
	/// </summary>
	[Register ("com/valsato/app/ui/InsideTextEditPageActivity", DoNotGenerateAcw=true)]
	public class InsideTextEditPageActivity : BaseActivity, View.IOnClickListener, BookAlertDialog.IOnAlertDialogItemClick, ViewTOScreenshot.IOnSaveResultListener {

		/// <summary>
		/// These three margins are C# compile-time constants. Reading them never goes through JNI,
		/// and their values are fixed into any code that uses them.
		/// </summary>
		[Register ("DEFAULT_BOTTOM_MARGIN")]
		public const float DefaultBottomMargin = 120f;
		[Register ("DEFAULT_LEFT_MARGIN")]
		public const float DefaultLeftMargin = 270f;
		[Register ("DEFAULT_RIGHT_MARGIN")]
		public const float DefaultRightMargin = 120f;

		/// <summary>
		/// This is the single lookup table for the type. Every field and method id below is a
		/// string of the form "javaName.signature" that it resolves against the Java class named
		/// here.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/valsato/app/ui/InsideTextEditPageActivity", typeof (InsideTextEditPageActivity));

		[Register ("ADDED_TEXT_DEFAULT_PADDING")]
		public static float AddedTextDefaultPadding {
			get {
				// The ".F" suffix is the JNI type code for float. It must match the Java field's
				// declared type, or the field lookup fails.
				const string __id = "ADDED_TEXT_DEFAULT_PADDING.F";

				// Each get reads the live Java static field. Nothing is cached on the C# side, so
				// a change made from Java is seen on the next read.
				var __v = _members.StaticFields.GetSingleValue (__id);
				return __v;
			}
			set {
				const string __id = "ADDED_TEXT_DEFAULT_PADDING.F";

				// The write goes straight to the Java static field, so it is visible to Java code
				// and to every other reader of this property.
				_members.StaticFields.SetValue (__id, value);
			}
		}

		[Register ("Max_margin_side")]
		public static float MaxMarginSide {
			get {
				const string __id = "Max_margin_side.F";

				// This works like AddedTextDefaultPadding: a float field read through the same
				// table, with no conversion.
				var __v = _members.StaticFields.GetSingleValue (__id);
				return __v;
			}
			set {
				const string __id = "Max_margin_side.F";

				_members.StaticFields.SetValue (__id, value);
			}
		}

		[Register ("TextMaxHeight")]
		public static int TextMaxHeight {
			get {
				// ".I" is the JNI type code for int, so this read uses GetInt32Value, not the
				// float getter.
				const string __id = "TextMaxHeight.I";

				var __v = _members.StaticFields.GetInt32Value (__id);
				return __v;
			}
			set {
				const string __id = "TextMaxHeight.I";

				_members.StaticFields.SetValue (__id, value);
			}
		}

		[Register ("TextMaxWidth")]
		public static int TextMaxWidth {
			get {
				const string __id = "TextMaxWidth.I";

				// This works like TextMaxHeight: an int read that holds no reference and needs no
				// cleanup.
				var __v = _members.StaticFields.GetInt32Value (__id);
				return __v;
			}
			set {
				const string __id = "TextMaxWidth.I";

				_members.StaticFields.SetValue (__id, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.valsato.app.ui']/class[@name='InsideTextEditPageActivity']/field[@name='wholeText']"
		[Register ("wholeText")]
		public string WholeText {
			get {
				// An instance field of object type uses the full class descriptor as its
				// signature, semicolon included.
				const string __id = "wholeText.Ljava/lang/String;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// TransferLocalRef lets the conversion take the local reference returned by the
				// field read and release it once the C# string is built.
				return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "wholeText.Ljava/lang/String;";

				// NewString makes a JNI local reference that this setter owns. The finally block
				// deletes it even if SetValue throws; the Java field keeps its own reference to
				// the string.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// This is the raw JNI handle of the Java class, taken from the same peer table as every
		/// member lookup.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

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
		/// Wraps a Java object that already exists. The transfer value tells the wrapper whether it
		/// takes ownership of javaReference.
		/// </summary>
		protected InsideTextEditPageActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.ui']/class[@name='InsideTextEditPageActivity']/constructor[@name='InsideTextEditPageActivity' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe InsideTextEditPageActivity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object already backs this instance, for example when
			// Java created it and the runtime is building its managed peer. Creating a second Java
			// object here would split the two.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// GetType() is passed so that the runtime type, not just this class, selects the Java
			// object made. SetHandle binds that object before FinishCreateInstance runs the
			// no-argument "()V" constructor, so Java callbacks made during construction can find
			// this managed instance.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Holds the delegate that Java calls for getLayoutModel. It is created on first request
		/// and reused for every later request.
		/// </summary>
		static Delegate cb_getLayoutModel_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on GetLayoutModel names this method, and that string is its only
		/// reference. This is why warning 0169 is suppressed around it. It returns the callback
		/// Java uses to reach a managed override.
		/// </summary>
		static Delegate GetGetLayoutModel_Ljava_lang_String_Handler ()
		{
			if (cb_getLayoutModel_Ljava_lang_String_ == null)
				cb_getLayoutModel_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetLayoutModel_Ljava_lang_String_);
			return cb_getLayoutModel_Ljava_lang_String_;
		}

		static IntPtr n_GetLayoutModel_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_layoutID)
		{
			// DoNotTransfer is used because Java still owns the references passed into this
			// callback. The managed side reads them but must not release them.
			var __this = global::Java.Lang.Object.GetObject<UI.InsideTextEditPageActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var layoutID = Android.Runtime.JNIEnv.GetString (native_layoutID, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle hands Java a new local reference to the returned model, which Java
			// then owns.
			return Android.Runtime.JNIEnv.ToLocalJniHandle (__this.GetLayoutModel (layoutID));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.ui']/class[@name='InsideTextEditPageActivity']/method[@name='getLayoutModel' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getLayoutModel", "(Ljava/lang/String;)Lcom/valsato/app/models/photoLayout/LayoutModel;", "GetGetLayoutModel_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Valsato.App.Models.PhotoLayout.LayoutModel? GetLayoutModel (string? layoutID)
		{
			// The string argument becomes a Java local reference, which the finally block deletes
			// once the call returns or throws.
			IntPtr native_layoutID = JNIEnv.NewString (layoutID);
			try {
				// The argument array lives on the stack only for this call. Its slot order must
				// match the parameters in the JNI signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_layoutID);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getLayoutModel.(Ljava/lang/String;)Lcom/valsato/app/models/photoLayout/LayoutModel;", this, __args);
				// Wrapping the result with TransferLocalRef lets the managed wrapper take over the
				// local reference that the call returned.
				return global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.PhotoLayout.LayoutModel> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_layoutID);
			}
		}

		static Delegate cb_getPositionOfFontInArray_I;
#pragma warning disable 0169
		static Delegate GetGetPositionOfFontInArray_IHandler ()
		{
			if (cb_getPositionOfFontInArray_I == null)
				cb_getPositionOfFontInArray_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_GetPositionOfFontInArray_I);
			return cb_getPositionOfFontInArray_I;
		}

		static int n_GetPositionOfFontInArray_I (IntPtr jnienv, IntPtr native__this, int currentTextSize)
		{
			var __this = global::Java.Lang.Object.GetObject<UI.InsideTextEditPageActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The int crosses JNI unchanged, so no conversion or cleanup is needed in either
			// direction.
			return __this.GetPositionOfFontInArray (currentTextSize);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.ui']/class[@name='InsideTextEditPageActivity']/method[@name='getPositionOfFontInArray' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getPositionOfFontInArray", "(I)I", "GetGetPositionOfFontInArray_IHandler")]
		public virtual unsafe int GetPositionOfFontInArray (int currentTextSize)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (currentTextSize);
			// A primitive result holds no reference, so the method returns without a finally
			// block.
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("getPositionOfFontInArray.(I)I", this, __args);
			return __rm;
		}

		static Delegate cb_lockRotation;
#pragma warning disable 0169
		static Delegate GetLockRotationHandler ()
		{
			if (cb_lockRotation == null)
				cb_lockRotation = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_LockRotation);
			return cb_lockRotation;
		}

		static void n_LockRotation (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<UI.InsideTextEditPageActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.LockRotation ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.ui']/class[@name='InsideTextEditPageActivity']/method[@name='lockRotation' and count(parameter)=0]"
		[Register ("lockRotation", "()V", "GetLockRotationHandler")]
		public virtual unsafe void LockRotation ()
		{
			// The method takes no arguments, so null is passed in place of an argument array.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("lockRotation.()V", this, null);
		}

		static Delegate cb_onClick_Landroid_view_View_;
#pragma warning disable 0169
		static Delegate GetOnClick_Landroid_view_View_Handler ()
		{
			if (cb_onClick_Landroid_view_View_ == null)
				cb_onClick_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnClick_Landroid_view_View_);
			return cb_onClick_Landroid_view_View_;
		}

		static void n_OnClick_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_v)
		{
			var __this = global::Java.Lang.Object.GetObject<UI.InsideTextEditPageActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The view argument is wrapped with DoNotTransfer, since Java keeps ownership of its
			// reference.
			var v = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_v, JniHandleOwnership.DoNotTransfer);
			__this.OnClick (v);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.ui']/class[@name='InsideTextEditPageActivity']/method[@name='onClick' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register ("onClick", "(Landroid/view/View;)V", "GetOnClick_Landroid_view_View_Handler")]
		public virtual unsafe void OnClick (global::Android.Views.View? v)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null view is sent as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue ((v == null) ? IntPtr.Zero : ((global::Java.Lang.Object) v).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onClick.(Landroid/view/View;)V", this, __args);
			} finally {
				// Only the raw handle of v is passed. KeepAlive stops v from being collected, and
				// its reference released, before the Java call has finished using it.
				GC.KeepAlive (v);
			}
		}

		static Delegate cb_onNegativeButtonClick_I;
#pragma warning disable 0169
		static Delegate GetOnNegativeButtonClick_IHandler ()
		{
			if (cb_onNegativeButtonClick_I == null)
				cb_onNegativeButtonClick_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_OnNegativeButtonClick_I);
			return cb_onNegativeButtonClick_I;
		}

		/// <summary>
		/// The int is forwarded as it stands, under the parameter name declared in the signature.
		/// </summary>
		static void n_OnNegativeButtonClick_I (IntPtr jnienv, IntPtr native__this, int DLG_MESSAGE_DELETE_BOOK)
		{
			var __this = global::Java.Lang.Object.GetObject<UI.InsideTextEditPageActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnNegativeButtonClick (DLG_MESSAGE_DELETE_BOOK);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.ui']/class[@name='InsideTextEditPageActivity']/method[@name='onNegativeButtonClick' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("onNegativeButtonClick", "(I)V", "GetOnNegativeButtonClick_IHandler")]
		public virtual unsafe void OnNegativeButtonClick (int DLG_MESSAGE_DELETE_BOOK)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (DLG_MESSAGE_DELETE_BOOK);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onNegativeButtonClick.(I)V", this, __args);
		}

		static Delegate cb_onPositiveButtonClick_ILjava_lang_String_ILjava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetOnPositiveButtonClick_ILjava_lang_String_ILjava_lang_Object_Handler ()
		{
			if (cb_onPositiveButtonClick_ILjava_lang_String_ILjava_lang_Object_ == null)
				cb_onPositiveButtonClick_ILjava_lang_String_ILjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILIL_V) n_OnPositiveButtonClick_ILjava_lang_String_ILjava_lang_Object_);
			return cb_onPositiveButtonClick_ILjava_lang_String_ILjava_lang_Object_;
		}

		/// <summary>
		/// Of the four Java arguments, bookId and the object need wrapping without taking
		/// ownership. Both ints pass through directly.
		/// </summary>
		static void n_OnPositiveButtonClick_ILjava_lang_String_ILjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, int DLG_MESSAGE_DELETE_BOOK, IntPtr native_bookId, int bookPosition, IntPtr native__object)
		{
			var __this = global::Java.Lang.Object.GetObject<UI.InsideTextEditPageActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var bookId = Android.Runtime.JNIEnv.GetString (native_bookId, JniHandleOwnership.DoNotTransfer);
			var @object = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native__object, JniHandleOwnership.DoNotTransfer);
			__this.OnPositiveButtonClick (DLG_MESSAGE_DELETE_BOOK, bookId, bookPosition, @object);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.ui']/class[@name='InsideTextEditPageActivity']/method[@name='onPositiveButtonClick' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='java.lang.Object']]"
		[Register ("onPositiveButtonClick", "(ILjava/lang/String;ILjava/lang/Object;)V", "GetOnPositiveButtonClick_ILjava_lang_String_ILjava_lang_Object_Handler")]
		public virtual unsafe void OnPositiveButtonClick (int DLG_MESSAGE_DELETE_BOOK, string? bookId, int bookPosition, global::Java.Lang.Object? @object)
		{
			// Only bookId gets a new local reference here, so only that reference is deleted. The
			// object's handle belongs to its own wrapper, so the object is kept alive instead.
			IntPtr native_bookId = JNIEnv.NewString (bookId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (DLG_MESSAGE_DELETE_BOOK);
				__args [1] = new JniArgumentValue (native_bookId);
				__args [2] = new JniArgumentValue (bookPosition);
				// The slots follow the signature's order (int, String, int, Object). Swapping them
				// would send values to the wrong Java parameters.
				__args [3] = new JniArgumentValue ((@object == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @object).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onPositiveButtonClick.(ILjava/lang/String;ILjava/lang/Object;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_bookId);
				GC.KeepAlive (@object);
			}
		}

		static Delegate cb_onSaveResult_ZLjava_lang_String_Ljava_lang_Object_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnSaveResult_ZLjava_lang_String_Ljava_lang_Object_Ljava_lang_String_Handler ()
		{
			if (cb_onSaveResult_ZLjava_lang_String_Ljava_lang_Object_Ljava_lang_String_ == null)
				cb_onSaveResult_ZLjava_lang_String_Ljava_lang_Object_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZLLL_V) n_OnSaveResult_ZLjava_lang_String_Ljava_lang_Object_Ljava_lang_String_);
			return cb_onSaveResult_ZLjava_lang_String_Ljava_lang_Object_Ljava_lang_String_;
		}

		/// <summary>
		/// The JNI boolean arrives already converted to a C# bool. The two strings and the object
		/// are wrapped without taking ownership of their references.
		/// </summary>
		static void n_OnSaveResult_ZLjava_lang_String_Ljava_lang_Object_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, bool isSaved, IntPtr native_path, IntPtr native_objectToSendInCallBack, IntPtr native_idToSendInCallBack)
		{
			var __this = global::Java.Lang.Object.GetObject<UI.InsideTextEditPageActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var path = Android.Runtime.JNIEnv.GetString (native_path, JniHandleOwnership.DoNotTransfer);
			var objectToSendInCallBack = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_objectToSendInCallBack, JniHandleOwnership.DoNotTransfer);
			var idToSendInCallBack = Android.Runtime.JNIEnv.GetString (native_idToSendInCallBack, JniHandleOwnership.DoNotTransfer);
			__this.OnSaveResult (isSaved, path, objectToSendInCallBack, idToSendInCallBack);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.ui']/class[@name='InsideTextEditPageActivity']/method[@name='onSaveResult' and count(parameter)=4 and parameter[1][@type='boolean'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.Object'] and parameter[4][@type='java.lang.String']]"
		[Register ("onSaveResult", "(ZLjava/lang/String;Ljava/lang/Object;Ljava/lang/String;)V", "GetOnSaveResult_ZLjava_lang_String_Ljava_lang_Object_Ljava_lang_String_Handler")]
		public virtual unsafe void OnSaveResult (bool isSaved, string? path, global::Java.Lang.Object? objectToSendInCallBack, string? idToSendInCallBack)
		{
			// Two new local references are made for the two strings, and the finally block deletes
			// both of them.
			IntPtr native_path = JNIEnv.NewString (path);
			IntPtr native_idToSendInCallBack = JNIEnv.NewString (idToSendInCallBack);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (isSaved);
				__args [1] = new JniArgumentValue (native_path);
				// A null object is sent as a zero handle, so Java receives null.
				__args [2] = new JniArgumentValue ((objectToSendInCallBack == null) ? IntPtr.Zero : ((global::Java.Lang.Object) objectToSendInCallBack).Handle);
				__args [3] = new JniArgumentValue (native_idToSendInCallBack);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onSaveResult.(ZLjava/lang/String;Ljava/lang/Object;Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_path);
				JNIEnv.DeleteLocalRef (native_idToSendInCallBack);
				// The object's raw handle was passed, so the object must stay alive until the Java
				// call has returned.
				GC.KeepAlive (objectToSendInCallBack);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.ui']/class[@name='InsideTextEditPageActivity']/method[@name='replaceAtTheEnd' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("replaceAtTheEnd", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string? ReplaceAtTheEnd (string? input)
		{
			IntPtr native_input = JNIEnv.NewString (input);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_input);
				// A static call needs no instance. It resolves the method on the class through the
				// static method table.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("replaceAtTheEnd.(Ljava/lang/String;)Ljava/lang/String;", __args);
				// The returned Java string's local reference is taken over by the conversion and
				// released. The input's reference is deleted in the finally block.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_input);
			}
		}
	}
}
