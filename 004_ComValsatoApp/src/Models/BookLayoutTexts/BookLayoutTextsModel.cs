/*
 * Exposes a Java object of class com/valsato/app/models/bookLayoutTexts/BookLayoutTextsModel to
 * managed code as a wrapper whose properties and methods forward over JNI to the Java getters and
 * setters for values such as position, size, margin ratios, font settings, alignment, text and
 * several identifiers. Each managed accessor calls its Java counterpart through the shared static
 * _members table, keyed by a "name.descriptor" string. In the other direction, each Java method
 * has a cached delegate and a static n_ callback. The callback finds the managed wrapper for the
 * Java object and calls the virtual managed member, so a managed subclass that overrides a
 * property also answers calls made from Java. String values cross the boundary as JNI local
 * references that are created and released around each call, while int, float and double values
 * pass directly.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valsato.App.Models.BookLayoutTexts {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.valsato.app.models.bookLayoutTexts']/class[@name='BookLayoutTextsModel']"
	[global::Android.Runtime.Register ("com/valsato/app/models/bookLayoutTexts/BookLayoutTextsModel", DoNotGenerateAcw=true)]
	public class BookLayoutTextsModel : global::Java.Lang.Object, global::Java.IO.ISerializable {
		/// <summary>
		/// Hides the base class_ref with this class's own JNI class handle. It is read from the
		/// peer type held by _members, so it always matches the Java class named in that table.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the shared _members table so the Java.Lang.Object base resolves its JNI members
		/// against this Java class; every accessor below goes through this same instance.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// Reports the same JNI class handle as class_ref to the base class. Both read
		/// _members.JniPeerType, so the two values cannot disagree.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Reports the managed type registered in _members, which is typeof(BookLayoutTextsModel),
		/// not the runtime type of a subclass instance.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists, such as one handed over from Java code. The
		/// transfer value tells the base class whether to take over javaReference and release it
		/// later, or to leave it with the caller. No Java constructor runs here.
		/// </summary>
		protected BookLayoutTextsModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.valsato.app.models.bookLayoutTexts']/class[@name='BookLayoutTextsModel']/constructor[@name='BookLayoutTextsModel' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BookLayoutTextsModel () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI descriptor for the Java constructor that takes no parameters and returns void.
			// The same string must reach both StartCreateInstance and FinishCreateInstance below.
			const string __id = "()V";
			// A non-zero handle means a Java object is already bound to this wrapper. Returning
			// here keeps a second Java instance from being created and the existing handle from
			// being replaced.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
			// Starts creating the Java object. Passing GetType() rather than the fixed class lets
			// StartCreateInstance tell a plain BookLayoutTextsModel apart from a managed subclass
			// calling this constructor.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// Binds the returned local reference to this wrapper. TransferLocalRef hands the
			// reference over, so the base class owns it and nothing here may delete it. From this
			// point on, Handle is non-zero.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes the creation begun by StartCreateInstance with the same __id. The wrapper
			// already has its handle when this runs.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed getAlignment callback. It stays null until the
		/// runtime first asks for the handler and is reused after that.
		/// </summary>
		static Delegate? cb_getAlignment;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the Alignment getter. The runtime calls it by that
		/// name when it binds Java getAlignment to managed code; nothing in this class calls it
		/// directly.
		/// </summary>
		static Delegate GetGetAlignmentHandler ()
		{
			// Builds the delegate only on the first request. JNINativeWrapper.CreateDelegate wraps
			// n_GetAlignment so it can be invoked as a JNI native method.
			if (cb_getAlignment == null)
				cb_getAlignment = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetAlignment);
			return cb_getAlignment;
		}

		/// <summary>
		/// Runs when Java code calls getAlignment on an object bound to this class or a managed
		/// subclass. jnienv is the calling thread's JNI environment, and native__this is the Java
		/// object the call was made on.
		/// </summary>
		static int n_GetAlignment (IntPtr jnienv, IntPtr native__this)
		{
			// Looks up the managed wrapper for native__this. DoNotTransfer is used because that
			// reference belongs to the JNI call frame and must stay with it. The ! asserts that
			// the result is not null.
			global::Com.Valsato.App.Models.BookLayoutTexts.BookLayoutTextsModel __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.BookLayoutTexts.BookLayoutTextsModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads through the virtual Alignment property, so a managed override supplies the
			// answer. The int goes back to Java unchanged.
			return __this.Alignment;
		}
#pragma warning restore 0169

		static Delegate? cb_setAlignment_I;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on the Alignment setter. It builds the Action&lt;IntPtr,
		/// IntPtr, int&gt; delegate on the first call and returns the cached one after that.
		/// </summary>
		static Delegate GetSetAlignment_IHandler ()
		{
			if (cb_setAlignment_I == null)
				cb_setAlignment_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetAlignment_I);
			return cb_setAlignment_I;
		}

		/// <summary>
		/// Runs when Java invokes setAlignment(int) on a bound object. alignment arrives as a plain
		/// JNI int, so no conversion or reference cleanup is needed.
		/// </summary>
		static void n_SetAlignment_I (IntPtr jnienv, IntPtr native__this, int alignment)
		{
			global::Com.Valsato.App.Models.BookLayoutTexts.BookLayoutTextsModel __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.BookLayoutTexts.BookLayoutTextsModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Assigning the virtual property, not a field, lets a managed subclass that overrides
			// Alignment receive the value sent from Java.
			__this.Alignment = alignment;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.models.bookLayoutTexts']/class[@name='BookLayoutTextsModel']/method[@name='getAlignment' and count(parameter)=0]"
		public virtual unsafe int Alignment {
			// Ties this getter to Java getAlignment with descriptor ()I (no parameters, int
			// result). It also names GetGetAlignmentHandler as the supplier of the reverse
			// callback.
			[Register ("getAlignment", "()I", "GetGetAlignmentHandler")]
			get {
				// Key of the form name.descriptor. _members resolves it to a JNI method ID, so it
				// must match the Java method exactly or the lookup fails when the getter runs.
				const string __id = "getAlignment.()I";
				try {
					// Calls Java getAlignment virtually with a null argument pointer, because the
					// method takes no parameters. If the Java object holds 2, the getter returns
					// 2.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
			// Ties the setter to Java setAlignment with descriptor (I)V: one int parameter and a
			// void result.
			[Register ("setAlignment", "(I)V", "GetSetAlignment_IHandler")]
			set {
				const string __id = "setAlignment.(I)V";
				// Reserves one stack slot for the single argument. No JNI reference is created, so
				// the finally block below has nothing to release.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Packs the int as it is; a value of 3 reaches Java setAlignment as 3.
				__args [0] = new JniArgumentValue (value);
				try {
					// Invokes Java setAlignment on the object this wrapper holds, using the
					// argument slot filled above.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getBookLayoutId callback. Its Func returns IntPtr because a Java
		/// String result travels back as a JNI reference, not as a managed string.
		/// </summary>
		static Delegate? cb_getBookLayoutId;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the getBookLayoutId callback by the name given in the Register attribute. The
		/// delegate is built once and then reused.
		/// </summary>
		static Delegate GetGetBookLayoutIdHandler ()
		{
			if (cb_getBookLayoutId == null)
				cb_getBookLayoutId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBookLayoutId);
			return cb_getBookLayoutId;
		}

		/// <summary>
		/// Answers a Java call to getBookLayoutId by reading the virtual managed property on the
		/// wrapper found for native__this.
		/// </summary>
		static IntPtr n_GetBookLayoutId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valsato.App.Models.BookLayoutTexts.BookLayoutTextsModel __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.BookLayoutTexts.BookLayoutTextsModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// JNIEnv.NewString creates a new Java String local reference from the managed value.
			// That reference becomes the Java method's return value, so nothing here deletes it.
			return JNIEnv.NewString (__this.BookLayoutId);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for setBookLayoutId. The suffix Ljava_lang_String_ spells out the
		/// parameter's JNI descriptor Ljava/lang/String;.
		/// </summary>
		static Delegate? cb_setBookLayoutId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetBookLayoutId_Ljava_lang_String_Handler ()
		{
			if (cb_setBookLayoutId_Ljava_lang_String_ == null)
				cb_setBookLayoutId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetBookLayoutId_Ljava_lang_String_);
			return cb_setBookLayoutId_Ljava_lang_String_;
		}

		/// <summary>
		/// native_bookLayoutId is a reference owned by the Java caller for the length of this call.
		/// </summary>
		static void n_SetBookLayoutId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bookLayoutId)
		{
			global::Com.Valsato.App.Models.BookLayoutTexts.BookLayoutTextsModel __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.BookLayoutTexts.BookLayoutTextsModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the Java string into a managed string. DoNotTransfer leaves the caller's
			// reference alone, because deleting it here would take it away from the calling frame.
			string? bookLayoutId = JNIEnv.GetString (native_bookLayoutId, JniHandleOwnership.DoNotTransfer);
			// Assigning through the virtual property lets a managed override receive the value.
			__this.BookLayoutId = bookLayoutId;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.models.bookLayoutTexts']/class[@name='BookLayoutTextsModel']/method[@name='getBookLayoutId' and count(parameter)=0]"
		public virtual unsafe string? BookLayoutId {
			// Descriptor ()Ljava/lang/String; means no parameters and a java.lang.String result.
			[Register ("getBookLayoutId", "()Ljava/lang/String;", "GetGetBookLayoutIdHandler")]
			get {
				const string __id = "getBookLayoutId.()Ljava/lang/String;";
				try {
					// Returns a JniObjectReference to the Java String that getBookLayoutId
					// produced.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// GetString with TransferLocalRef reads the Java string and then deletes the
					// local reference. Each read leaves no local reference behind, even when the
					// getter is called repeatedly within one JNI frame.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setBookLayoutId", "(Ljava/lang/String;)V", "GetSetBookLayoutId_Ljava_lang_String_Handler")]
			set {
				const string __id = "setBookLayoutId.(Ljava/lang/String;)V";
				// Creates the local Java String reference for the argument before the try block,
				// so the finally block always has it to release.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Passes the reference itself; Java receives the String object it points to.
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Releases the local reference even if the Java call throws. A JNI frame can
					// hold only a limited number of local references, so keeping one per
					// assignment could exhaust them inside a long loop.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getCapturedImageLocation callback. It follows the same string
		/// scheme as BookLayoutId: the Java String result is returned as an IntPtr reference.
		/// </summary>
		static Delegate? cb_getCapturedImageLocation;
#pragma warning disable 0169
		static Delegate GetGetCapturedImageLocationHandler ()
		{
			if (cb_getCapturedImageLocation == null)
				cb_getCapturedImageLocation = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCapturedImageLocation);
			return cb_getCapturedImageLocation;
		}

		static IntPtr n_GetCapturedImageLocation (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valsato.App.Models.BookLayoutTexts.BookLayoutTextsModel __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.BookLayoutTexts.BookLayoutTextsModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The new String reference is the return value to Java and is not deleted here.
			return JNIEnv.NewString (__this.CapturedImageLocation);
		}
#pragma warning restore 0169

		static Delegate? cb_setCapturedImageLocation_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetCapturedImageLocation_Ljava_lang_String_Handler ()
		{
			if (cb_setCapturedImageLocation_Ljava_lang_String_ == null)
				cb_setCapturedImageLocation_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCapturedImageLocation_Ljava_lang_String_);
			return cb_setCapturedImageLocation_Ljava_lang_String_;
		}

		static void n_SetCapturedImageLocation_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_capturedImageLocation)
		{
			global::Com.Valsato.App.Models.BookLayoutTexts.BookLayoutTextsModel __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.BookLayoutTexts.BookLayoutTextsModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The caller owns native_capturedImageLocation, so DoNotTransfer only reads it.
			string? capturedImageLocation = JNIEnv.GetString (native_capturedImageLocation, JniHandleOwnership.DoNotTransfer);
			__this.CapturedImageLocation = capturedImageLocation;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.models.bookLayoutTexts']/class[@name='BookLayoutTextsModel']/method[@name='getCapturedImageLocation' and count(parameter)=0]"
		public virtual unsafe string? CapturedImageLocation {
			// Descriptor ()Ljava/lang/String; for Java getCapturedImageLocation.
			[Register ("getCapturedImageLocation", "()Ljava/lang/String;", "GetGetCapturedImageLocationHandler")]
			get {
				const string __id = "getCapturedImageLocation.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef frees the returned local reference once the managed string
					// is read.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setCapturedImageLocation", "(Ljava/lang/String;)V", "GetSetCapturedImageLocation_Ljava_lang_String_Handler")]
			set {
				const string __id = "setCapturedImageLocation.(Ljava/lang/String;)V";
				// The argument reference is created first so the finally block can always delete
				// it.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Deletes the argument's local reference whether or not
					// setCapturedImageLocation succeeded.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getFontColor callback. FontColor is a string here, so it uses
		/// the same reference handling as the other string properties.
		/// </summary>
		static Delegate? cb_getFontColor;
#pragma warning disable 0169
		static Delegate GetGetFontColorHandler ()
		{
			if (cb_getFontColor == null)
				cb_getFontColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFontColor);
			return cb_getFontColor;
		}

		static IntPtr n_GetFontColor (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valsato.App.Models.BookLayoutTexts.BookLayoutTextsModel __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.BookLayoutTexts.BookLayoutTextsModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Hands Java a fresh String local reference as the getFontColor result.
			return JNIEnv.NewString (__this.FontColor);
		}
#pragma warning restore 0169

		static Delegate? cb_setFontColor_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetFontColor_Ljava_lang_String_Handler ()
		{
			if (cb_setFontColor_Ljava_lang_String_ == null)
				cb_setFontColor_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetFontColor_Ljava_lang_String_);
			return cb_setFontColor_Ljava_lang_String_;
		}

		static void n_SetFontColor_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fontColor)
		{
			global::Com.Valsato.App.Models.BookLayoutTexts.BookLayoutTextsModel __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.BookLayoutTexts.BookLayoutTextsModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the caller-owned String without taking ownership of it.
			string? fontColor = JNIEnv.GetString (native_fontColor, JniHandleOwnership.DoNotTransfer);
			__this.FontColor = fontColor;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.models.bookLayoutTexts']/class[@name='BookLayoutTextsModel']/method[@name='getFontColor' and count(parameter)=0]"
		public virtual unsafe string? FontColor {
			[Register ("getFontColor", "()Ljava/lang/String;", "GetGetFontColorHandler")]
			get {
				const string __id = "getFontColor.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Reads the String returned by Java getFontColor and releases its local
					// reference.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setFontColor", "(Ljava/lang/String;)V", "GetSetFontColor_Ljava_lang_String_Handler")]
			set {
				const string __id = "setFontColor.(Ljava/lang/String;)V";
				// The local reference made for the new font colour lives only for this call.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Released in finally, so an exception from Java does not leak it.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getFontName callback, built on first request.
		/// </summary>
		static Delegate? cb_getFontName;
#pragma warning disable 0169
		static Delegate GetGetFontNameHandler ()
		{
			if (cb_getFontName == null)
				cb_getFontName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFontName);
			return cb_getFontName;
		}

		static IntPtr n_GetFontName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valsato.App.Models.BookLayoutTexts.BookLayoutTextsModel __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.BookLayoutTexts.BookLayoutTextsModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the managed FontName to Java as a new String local reference.
			return JNIEnv.NewString (__this.FontName);
		}
#pragma warning restore 0169

		static Delegate? cb_setFontName_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetFontName_Ljava_lang_String_Handler ()
		{
			if (cb_setFontName_Ljava_lang_String_ == null)
				cb_setFontName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetFontName_Ljava_lang_String_);
			return cb_setFontName_Ljava_lang_String_;
		}

		static void n_SetFontName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fontName)
		{
			global::Com.Valsato.App.Models.BookLayoutTexts.BookLayoutTextsModel __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.BookLayoutTexts.BookLayoutTextsModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer keeps the Java caller's reference valid after this callback returns.
			string? fontName = JNIEnv.GetString (native_fontName, JniHandleOwnership.DoNotTransfer);
			__this.FontName = fontName;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.models.bookLayoutTexts']/class[@name='BookLayoutTextsModel']/method[@name='getFontName' and count(parameter)=0]"
		public virtual unsafe string? FontName {
			[Register ("getFontName", "()Ljava/lang/String;", "GetGetFontNameHandler")]
			get {
				const string __id = "getFontName.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Converts the String returned by Java getFontName and frees its local
					// reference.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setFontName", "(Ljava/lang/String;)V", "GetSetFontName_Ljava_lang_String_Handler")]
			set {
				const string __id = "setFontName.(Ljava/lang/String;)V";
				// Creates the String reference for setFontName before the guarded call.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Always deletes the argument reference, mirroring the other string setters.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getFontSize callback.
		/// </summary>
		static Delegate? cb_getFontSize;
#pragma warning disable 0169
		static Delegate GetGetFontSizeHandler ()
		{
			if (cb_getFontSize == null)
				cb_getFontSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetFontSize);
			return cb_getFontSize;
		}

		/// <summary>
		/// A float result needs no JNI reference, so the value is returned as read.
		/// </summary>
		static float n_GetFontSize (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valsato.App.Models.BookLayoutTexts.BookLayoutTextsModel __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.BookLayoutTexts.BookLayoutTextsModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.FontSize;
		}
#pragma warning restore 0169

		static Delegate? cb_setFontSize_F;
#pragma warning disable 0169
		static Delegate GetSetFontSize_FHandler ()
		{
			if (cb_setFontSize_F == null)
				cb_setFontSize_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetFontSize_F);
			return cb_setFontSize_F;
		}

		static void n_SetFontSize_F (IntPtr jnienv, IntPtr native__this, float fontSize)
		{
			global::Com.Valsato.App.Models.BookLayoutTexts.BookLayoutTextsModel __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.BookLayoutTexts.BookLayoutTextsModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Passes the Java float straight to the virtual FontSize setter.
			__this.FontSize = fontSize;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.models.bookLayoutTexts']/class[@name='BookLayoutTextsModel']/method[@name='getFontSize' and count(parameter)=0]"
		public virtual unsafe float FontSize {
			// Descriptor ()F: no parameters and a Java float result.
			[Register ("getFontSize", "()F", "GetGetFontSizeHandler")]
			get {
				const string __id = "getFontSize.()F";
				try {
					// InvokeVirtualSingleMethod matches the F return code; a C# float and a Java
					// float are both 32-bit IEEE values, so 14.5 comes back as 14.5.
					var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			// Descriptor (F)V: one float parameter and a void result.
			[Register ("setFontSize", "(F)V", "GetSetFontSize_FHandler")]
			set {
				const string __id = "setFontSize.(F)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The float is packed as it is into the single argument slot.
				__args [0] = new JniArgumentValue (value);
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getHeight callback, which works on a Java double.
		/// </summary>
		static Delegate? cb_getHeight;
#pragma warning disable 0169
		static Delegate GetGetHeightHandler ()
		{
			if (cb_getHeight == null)
				cb_getHeight = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetHeight);
			return cb_getHeight;
		}

		static double n_GetHeight (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valsato.App.Models.BookLayoutTexts.BookLayoutTextsModel __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.BookLayoutTexts.BookLayoutTextsModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Height is returned to Java at full double precision.
			return __this.Height;
		}
#pragma warning restore 0169

		static Delegate? cb_setHeight_D;
#pragma warning disable 0169
		static Delegate GetSetHeight_DHandler ()
		{
			if (cb_setHeight_D == null)
				cb_setHeight_D = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double>) n_SetHeight_D);
			return cb_setHeight_D;
		}

		static void n_SetHeight_D (IntPtr jnienv, IntPtr native__this, double height)
		{
			global::Com.Valsato.App.Models.BookLayoutTexts.BookLayoutTextsModel __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.BookLayoutTexts.BookLayoutTextsModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards the Java double to the virtual Height setter.
			__this.Height = height;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.models.bookLayoutTexts']/class[@name='BookLayoutTextsModel']/method[@name='getHeight' and count(parameter)=0]"
		public virtual unsafe double Height {
			// Descriptor ()D: no parameters and a double result.
			[Register ("getHeight", "()D", "GetGetHeightHandler")]
			get {
				const string __id = "getHeight.()D";
				try {
					// InvokeVirtualDoubleMethod matches the D return code.
					var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setHeight", "(D)V", "GetSetHeight_DHandler")]
			set {
				const string __id = "setHeight.(D)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				try {
					// Calls Java setHeight with the single double argument.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getId callback. Id is a string, unlike the numeric Tag.
		/// </summary>
		static Delegate? cb_getId;
#pragma warning disable 0169
		static Delegate GetGetIdHandler ()
		{
			if (cb_getId == null)
				cb_getId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetId);
			return cb_getId;
		}

		static IntPtr n_GetId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valsato.App.Models.BookLayoutTexts.BookLayoutTextsModel __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.BookLayoutTexts.BookLayoutTextsModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns a new String local reference for Id as the Java result.
			return JNIEnv.NewString (__this.Id);
		}
#pragma warning restore 0169

		static Delegate? cb_setId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetId_Ljava_lang_String_Handler ()
		{
			if (cb_setId_Ljava_lang_String_ == null)
				cb_setId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetId_Ljava_lang_String_);
			return cb_setId_Ljava_lang_String_;
		}

		static void n_SetId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_id)
		{
			global::Com.Valsato.App.Models.BookLayoutTexts.BookLayoutTextsModel __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.BookLayoutTexts.BookLayoutTextsModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the caller's String for setId without deleting it.
			string? id = JNIEnv.GetString (native_id, JniHandleOwnership.DoNotTransfer);
			__this.Id = id;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.models.bookLayoutTexts']/class[@name='BookLayoutTextsModel']/method[@name='getId' and count(parameter)=0]"
		public virtual unsafe string? Id {
			[Register ("getId", "()Ljava/lang/String;", "GetGetIdHandler")]
			get {
				const string __id = "getId.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Frees the local reference returned by Java getId after reading it.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setId", "(Ljava/lang/String;)V", "GetSetId_Ljava_lang_String_Handler")]
			set {
				const string __id = "setId.(Ljava/lang/String;)V";
				// Builds the String reference for setId before the guarded call.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Releases the setId argument reference in every case.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getKerning callback; Kerning is an int.
		/// </summary>
		static Delegate? cb_getKerning;
#pragma warning disable 0169
		static Delegate GetGetKerningHandler ()
		{
			if (cb_getKerning == null)
				cb_getKerning = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetKerning);
			return cb_getKerning;
		}

		static int n_GetKerning (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valsato.App.Models.BookLayoutTexts.BookLayoutTextsModel __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.BookLayoutTexts.BookLayoutTextsModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the virtual Kerning value as a plain JNI int.
			return __this.Kerning;
		}
#pragma warning restore 0169

		static Delegate? cb_setKerning_I;
#pragma warning disable 0169
		static Delegate GetSetKerning_IHandler ()
		{
			if (cb_setKerning_I == null)
				cb_setKerning_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetKerning_I);
			return cb_setKerning_I;
		}

		static void n_SetKerning_I (IntPtr jnienv, IntPtr native__this, int kerning)
		{
			global::Com.Valsato.App.Models.BookLayoutTexts.BookLayoutTextsModel __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.BookLayoutTexts.BookLayoutTextsModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards the Java int to the virtual Kerning setter.
			__this.Kerning = kerning;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.models.bookLayoutTexts']/class[@name='BookLayoutTextsModel']/method[@name='getKerning' and count(parameter)=0]"
		public virtual unsafe int Kerning {
			// Descriptor ()I: no parameters and an int result.
			[Register ("getKerning", "()I", "GetGetKerningHandler")]
			get {
				const string __id = "getKerning.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setKerning", "(I)V", "GetSetKerning_IHandler")]
			set {
				const string __id = "setKerning.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A negative kerning such as -1 passes as -1; no range check is made here.
				__args [0] = new JniArgumentValue (value);
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getLineHeight callback. LineHeight is an int, while Height is a
		/// double.
		/// </summary>
		static Delegate? cb_getLineHeight;
#pragma warning disable 0169
		static Delegate GetGetLineHeightHandler ()
		{
			if (cb_getLineHeight == null)
				cb_getLineHeight = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetLineHeight);
			return cb_getLineHeight;
		}

		static int n_GetLineHeight (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valsato.App.Models.BookLayoutTexts.BookLayoutTextsModel __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.BookLayoutTexts.BookLayoutTextsModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the virtual LineHeight value to Java.
			return __this.LineHeight;
		}
#pragma warning restore 0169

		static Delegate? cb_setLineHeight_I;
#pragma warning disable 0169
		static Delegate GetSetLineHeight_IHandler ()
		{
			if (cb_setLineHeight_I == null)
				cb_setLineHeight_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetLineHeight_I);
			return cb_setLineHeight_I;
		}

		static void n_SetLineHeight_I (IntPtr jnienv, IntPtr native__this, int lineHeight)
		{
			global::Com.Valsato.App.Models.BookLayoutTexts.BookLayoutTextsModel __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.BookLayoutTexts.BookLayoutTextsModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.LineHeight = lineHeight;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.models.bookLayoutTexts']/class[@name='BookLayoutTextsModel']/method[@name='getLineHeight' and count(parameter)=0]"
		public virtual unsafe int LineHeight {
			[Register ("getLineHeight", "()I", "GetGetLineHeightHandler")]
			get {
				const string __id = "getLineHeight.()I";
				try {
					// Reads the Java int result directly.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setLineHeight", "(I)V", "GetSetLineHeight_IHandler")]
			set {
				const string __id = "setLineHeight.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The int is packed into the single argument slot as it is.
				__args [0] = new JniArgumentValue (value);
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getPhotoId callback.
		/// </summary>
		static Delegate? cb_getPhotoId;
#pragma warning disable 0169
		static Delegate GetGetPhotoIdHandler ()
		{
			if (cb_getPhotoId == null)
				cb_getPhotoId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPhotoId);
			return cb_getPhotoId;
		}

		static IntPtr n_GetPhotoId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valsato.App.Models.BookLayoutTexts.BookLayoutTextsModel __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.BookLayoutTexts.BookLayoutTextsModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Gives Java a new String local reference for PhotoId.
			return JNIEnv.NewString (__this.PhotoId);
		}
#pragma warning restore 0169

		static Delegate? cb_setPhotoId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetPhotoId_Ljava_lang_String_Handler ()
		{
			if (cb_setPhotoId_Ljava_lang_String_ == null)
				cb_setPhotoId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPhotoId_Ljava_lang_String_);
			return cb_setPhotoId_Ljava_lang_String_;
		}

		static void n_SetPhotoId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_photoId)
		{
			global::Com.Valsato.App.Models.BookLayoutTexts.BookLayoutTextsModel __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.BookLayoutTexts.BookLayoutTextsModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the caller-owned photoId reference without taking ownership.
			string? photoId = JNIEnv.GetString (native_photoId, JniHandleOwnership.DoNotTransfer);
			__this.PhotoId = photoId;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.models.bookLayoutTexts']/class[@name='BookLayoutTextsModel']/method[@name='getPhotoId' and count(parameter)=0]"
		public virtual unsafe string? PhotoId {
			[Register ("getPhotoId", "()Ljava/lang/String;", "GetGetPhotoIdHandler")]
			get {
				const string __id = "getPhotoId.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Reads the Java result and deletes its local reference.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setPhotoId", "(Ljava/lang/String;)V", "GetSetPhotoId_Ljava_lang_String_Handler")]
			set {
				const string __id = "setPhotoId.(Ljava/lang/String;)V";
				// Creates the argument reference for setPhotoId.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Deletes the setPhotoId argument reference even on failure.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getRatioOfmarginFromX callback, which uses a Java float.
		/// </summary>
		static Delegate? cb_getRatioOfmarginFromX;
#pragma warning disable 0169
		static Delegate GetGetRatioOfmarginFromXHandler ()
		{
			if (cb_getRatioOfmarginFromX == null)
				cb_getRatioOfmarginFromX = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetRatioOfmarginFromX);
			return cb_getRatioOfmarginFromX;
		}

		static float n_GetRatioOfmarginFromX (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valsato.App.Models.BookLayoutTexts.BookLayoutTextsModel __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.BookLayoutTexts.BookLayoutTextsModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the virtual ratio to Java as a float.
			return __this.RatioOfmarginFromX;
		}
#pragma warning restore 0169

		static Delegate? cb_setRatioOfmarginFromX_F;
#pragma warning disable 0169
		static Delegate GetSetRatioOfmarginFromX_FHandler ()
		{
			if (cb_setRatioOfmarginFromX_F == null)
				cb_setRatioOfmarginFromX_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetRatioOfmarginFromX_F);
			return cb_setRatioOfmarginFromX_F;
		}

		static void n_SetRatioOfmarginFromX_F (IntPtr jnienv, IntPtr native__this, float ratioOfmarginFromX)
		{
			global::Com.Valsato.App.Models.BookLayoutTexts.BookLayoutTextsModel __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.BookLayoutTexts.BookLayoutTextsModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.RatioOfmarginFromX = ratioOfmarginFromX;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.models.bookLayoutTexts']/class[@name='BookLayoutTextsModel']/method[@name='getRatioOfmarginFromX' and count(parameter)=0]"
		public virtual unsafe float RatioOfmarginFromX {
			// Descriptor ()F for Java getRatioOfmarginFromX; the mixed casing of the name must
			// match the Java method exactly.
			[Register ("getRatioOfmarginFromX", "()F", "GetGetRatioOfmarginFromXHandler")]
			get {
				const string __id = "getRatioOfmarginFromX.()F";
				try {
					// InvokeVirtualSingleMethod reads the float result.
					var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setRatioOfmarginFromX", "(F)V", "GetSetRatioOfmarginFromX_FHandler")]
			set {
				const string __id = "setRatioOfmarginFromX.(F)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The ratio is passed as it is, for example 0.25f arrives as 0.25f; this code
				// applies no bounds.
				__args [0] = new JniArgumentValue (value);
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getRatioOfmarginFromY callback, the Y counterpart of the X
		/// ratio.
		/// </summary>
		static Delegate? cb_getRatioOfmarginFromY;
#pragma warning disable 0169
		static Delegate GetGetRatioOfmarginFromYHandler ()
		{
			if (cb_getRatioOfmarginFromY == null)
				cb_getRatioOfmarginFromY = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetRatioOfmarginFromY);
			return cb_getRatioOfmarginFromY;
		}

		static float n_GetRatioOfmarginFromY (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valsato.App.Models.BookLayoutTexts.BookLayoutTextsModel __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.BookLayoutTexts.BookLayoutTextsModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the virtual Y ratio to Java.
			return __this.RatioOfmarginFromY;
		}
#pragma warning restore 0169

		static Delegate? cb_setRatioOfmarginFromY_F;
#pragma warning disable 0169
		static Delegate GetSetRatioOfmarginFromY_FHandler ()
		{
			if (cb_setRatioOfmarginFromY_F == null)
				cb_setRatioOfmarginFromY_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetRatioOfmarginFromY_F);
			return cb_setRatioOfmarginFromY_F;
		}

		static void n_SetRatioOfmarginFromY_F (IntPtr jnienv, IntPtr native__this, float ratioOfmarginFromY)
		{
			global::Com.Valsato.App.Models.BookLayoutTexts.BookLayoutTextsModel __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.BookLayoutTexts.BookLayoutTextsModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.RatioOfmarginFromY = ratioOfmarginFromY;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.models.bookLayoutTexts']/class[@name='BookLayoutTextsModel']/method[@name='getRatioOfmarginFromY' and count(parameter)=0]"
		public virtual unsafe float RatioOfmarginFromY {
			// Descriptor ()F for Java getRatioOfmarginFromY.
			[Register ("getRatioOfmarginFromY", "()F", "GetGetRatioOfmarginFromYHandler")]
			get {
				const string __id = "getRatioOfmarginFromY.()F";
				try {
					// Reads the float result of getRatioOfmarginFromY.
					var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setRatioOfmarginFromY", "(F)V", "GetSetRatioOfmarginFromY_FHandler")]
			set {
				const string __id = "setRatioOfmarginFromY.(F)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Packs the float argument for setRatioOfmarginFromY.
				__args [0] = new JniArgumentValue (value);
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getTag callback; Tag is an int.
		/// </summary>
		static Delegate? cb_getTag;
#pragma warning disable 0169
		static Delegate GetGetTagHandler ()
		{
			if (cb_getTag == null)
				cb_getTag = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetTag);
			return cb_getTag;
		}

		static int n_GetTag (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valsato.App.Models.BookLayoutTexts.BookLayoutTextsModel __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.BookLayoutTexts.BookLayoutTextsModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the virtual Tag value to Java.
			return __this.Tag;
		}
#pragma warning restore 0169

		static Delegate? cb_setTag_I;
#pragma warning disable 0169
		static Delegate GetSetTag_IHandler ()
		{
			if (cb_setTag_I == null)
				cb_setTag_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetTag_I);
			return cb_setTag_I;
		}

		static void n_SetTag_I (IntPtr jnienv, IntPtr native__this, int tag)
		{
			global::Com.Valsato.App.Models.BookLayoutTexts.BookLayoutTextsModel __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.BookLayoutTexts.BookLayoutTextsModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Tag = tag;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.models.bookLayoutTexts']/class[@name='BookLayoutTextsModel']/method[@name='getTag' and count(parameter)=0]"
		public virtual unsafe int Tag {
			[Register ("getTag", "()I", "GetGetTagHandler")]
			get {
				const string __id = "getTag.()I";
				try {
					// Reads the int result of getTag.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setTag", "(I)V", "GetSetTag_IHandler")]
			set {
				const string __id = "setTag.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Packs the int argument for setTag.
				__args [0] = new JniArgumentValue (value);
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getText callback.
		/// </summary>
		static Delegate? cb_getText;
#pragma warning disable 0169
		static Delegate GetGetTextHandler ()
		{
			if (cb_getText == null)
				cb_getText = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetText);
			return cb_getText;
		}

		static IntPtr n_GetText (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valsato.App.Models.BookLayoutTexts.BookLayoutTextsModel __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.BookLayoutTexts.BookLayoutTextsModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns Text to Java as a new String local reference.
			return JNIEnv.NewString (__this.Text);
		}
#pragma warning restore 0169

		static Delegate? cb_setText_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetText_Ljava_lang_String_Handler ()
		{
			if (cb_setText_Ljava_lang_String_ == null)
				cb_setText_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetText_Ljava_lang_String_);
			return cb_setText_Ljava_lang_String_;
		}

		static void n_SetText_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_text)
		{
			global::Com.Valsato.App.Models.BookLayoutTexts.BookLayoutTextsModel __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.BookLayoutTexts.BookLayoutTextsModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the caller's text reference without taking ownership.
			string? text = JNIEnv.GetString (native_text, JniHandleOwnership.DoNotTransfer);
			__this.Text = text;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.models.bookLayoutTexts']/class[@name='BookLayoutTextsModel']/method[@name='getText' and count(parameter)=0]"
		public virtual unsafe string? Text {
			[Register ("getText", "()Ljava/lang/String;", "GetGetTextHandler")]
			get {
				const string __id = "getText.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Reads the Java String from getText and frees its local reference.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setText", "(Ljava/lang/String;)V", "GetSetText_Ljava_lang_String_Handler")]
			set {
				const string __id = "setText.(Ljava/lang/String;)V";
				// Creates the local reference for setText before the guarded call.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Releases the setText argument reference in every case.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getWidth callback, which uses a double like Height.
		/// </summary>
		static Delegate? cb_getWidth;
#pragma warning disable 0169
		static Delegate GetGetWidthHandler ()
		{
			if (cb_getWidth == null)
				cb_getWidth = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetWidth);
			return cb_getWidth;
		}

		static double n_GetWidth (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valsato.App.Models.BookLayoutTexts.BookLayoutTextsModel __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.BookLayoutTexts.BookLayoutTextsModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the virtual Width value to Java.
			return __this.Width;
		}
#pragma warning restore 0169

		static Delegate? cb_setWidth_D;
#pragma warning disable 0169
		static Delegate GetSetWidth_DHandler ()
		{
			if (cb_setWidth_D == null)
				cb_setWidth_D = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double>) n_SetWidth_D);
			return cb_setWidth_D;
		}

		static void n_SetWidth_D (IntPtr jnienv, IntPtr native__this, double width)
		{
			global::Com.Valsato.App.Models.BookLayoutTexts.BookLayoutTextsModel __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.BookLayoutTexts.BookLayoutTextsModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Width = width;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.models.bookLayoutTexts']/class[@name='BookLayoutTextsModel']/method[@name='getWidth' and count(parameter)=0]"
		public virtual unsafe double Width {
			// Descriptor ()D for Java getWidth.
			[Register ("getWidth", "()D", "GetGetWidthHandler")]
			get {
				const string __id = "getWidth.()D";
				try {
					// Reads the double result of getWidth.
					var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setWidth", "(D)V", "GetSetWidth_DHandler")]
			set {
				const string __id = "setWidth.(D)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Packs the double argument for setWidth.
				__args [0] = new JniArgumentValue (value);
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getX callback. X and Y are reached through the separate
		/// GetX/SetX and GetY/SetY methods rather than through properties.
		/// </summary>
		static Delegate? cb_getX;
#pragma warning disable 0169
		static Delegate GetGetXHandler ()
		{
			if (cb_getX == null)
				cb_getX = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetX);
			return cb_getX;
		}

		static double n_GetX (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valsato.App.Models.BookLayoutTexts.BookLayoutTextsModel __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.BookLayoutTexts.BookLayoutTextsModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Calls the virtual GetX method, so a managed override of GetX answers the Java call.
			return __this.GetX ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.models.bookLayoutTexts']/class[@name='BookLayoutTextsModel']/method[@name='getX' and count(parameter)=0]"
		[Register ("getX", "()D", "GetGetXHandler")]
		public virtual unsafe double GetX ()
		{
			// Descriptor ()D: GetX takes no parameters and returns a double.
			const string __id = "getX.()D";
			try {
				// Reads the double that Java getX returns.
				var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the getY callback, built on first request.
		/// </summary>
		static Delegate? cb_getY;
#pragma warning disable 0169
		static Delegate GetGetYHandler ()
		{
			if (cb_getY == null)
				cb_getY = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetY);
			return cb_getY;
		}

		static double n_GetY (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valsato.App.Models.BookLayoutTexts.BookLayoutTextsModel __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.BookLayoutTexts.BookLayoutTextsModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Calls the virtual GetY method, so a managed override answers the Java call.
			return __this.GetY ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.models.bookLayoutTexts']/class[@name='BookLayoutTextsModel']/method[@name='getY' and count(parameter)=0]"
		[Register ("getY", "()D", "GetGetYHandler")]
		public virtual unsafe double GetY ()
		{
			// Descriptor ()D for Java getY.
			const string __id = "getY.()D";
			try {
				// Reads the double that Java getY returns.
				var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setX callback; the _D suffix marks its double parameter.
		/// </summary>
		static Delegate? cb_setX_D;
#pragma warning disable 0169
		static Delegate GetSetX_DHandler ()
		{
			if (cb_setX_D == null)
				cb_setX_D = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double>) n_SetX_D);
			return cb_setX_D;
		}

		/// <summary>
		/// Runs when Java calls setX(double) on a bound object.
		/// </summary>
		static void n_SetX_D (IntPtr jnienv, IntPtr native__this, double x)
		{
			global::Com.Valsato.App.Models.BookLayoutTexts.BookLayoutTextsModel __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.BookLayoutTexts.BookLayoutTextsModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards to the virtual SetX method, so a managed override receives x.
			__this.SetX (x);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.models.bookLayoutTexts']/class[@name='BookLayoutTextsModel']/method[@name='setX' and count(parameter)=1 and parameter[1][@type='double']]"
		[Register ("setX", "(D)V", "GetSetX_DHandler")]
		public virtual unsafe void SetX (double x)
		{
			// Descriptor (D)V: one double parameter and a void result.
			const string __id = "setX.(D)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Packs x as it is; 12.5 reaches Java setX as 12.5.
			__args [0] = new JniArgumentValue (x);
			try {
				// Calls Java setX; no reference was created, so nothing is released afterwards.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setY callback, paired with setX.
		/// </summary>
		static Delegate? cb_setY_D;
#pragma warning disable 0169
		static Delegate GetSetY_DHandler ()
		{
			if (cb_setY_D == null)
				cb_setY_D = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, double>) n_SetY_D);
			return cb_setY_D;
		}

		/// <summary>
		/// Runs when Java calls setY(double) on a bound object.
		/// </summary>
		static void n_SetY_D (IntPtr jnienv, IntPtr native__this, double y)
		{
			global::Com.Valsato.App.Models.BookLayoutTexts.BookLayoutTextsModel __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.BookLayoutTexts.BookLayoutTextsModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards to the virtual SetY method.
			__this.SetY (y);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.models.bookLayoutTexts']/class[@name='BookLayoutTextsModel']/method[@name='setY' and count(parameter)=1 and parameter[1][@type='double']]"
		[Register ("setY", "(D)V", "GetSetY_DHandler")]
		public virtual unsafe void SetY (double y)
		{
			// Descriptor (D)V for Java setY.
			const string __id = "setY.(D)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Packs y into the single argument slot.
			__args [0] = new JniArgumentValue (y);
			try {
				// Calls Java setY on the wrapped object.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}
#pragma warning restore 0169

		/// <summary>
		/// The single member table shared by every accessor and callback in this class. It pairs
		/// the Java class path with the managed type and resolves each name.descriptor key used
		/// above.
		/// </summary>
		static readonly XAPeerMembers _members = new XAPeerMembers ("com/valsato/app/models/bookLayoutTexts/BookLayoutTextsModel", typeof (BookLayoutTextsModel));
	}
}
