/*
 * Exposes a Java text-attribute object to managed code. Each property or method forwards over JNI
 * to the matching Java getter, setter or field, using a "name.signature" key resolved through the
 * shared static _members table. In the other direction, each Register attribute names a handler
 * getter. That getter lazily wraps a static n_ callback in a delegate, and the callback finds the
 * managed wrapper behind the Java this reference and calls the virtual member, so Java callers can
 * reach managed overrides. Every call needs a live Handle, so a Java peer must exist, from either
 * constructor, before any member is used.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Valsato.App.Models.OutputJson {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.valsato.app.models.outputJson']/class[@name='ValsatoBookLayoutTextAttributes']"
	[global::Android.Runtime.Register ("com/valsato/app/models/outputJson/ValsatoBookLayoutTextAttributes", DoNotGenerateAcw=true)]
	public class ValsatoBookLayoutTextAttributes : global::Java.Lang.Object {
		/// <summary>
		/// Used by every member of the class: it resolves the Java class from this JNI name and
		/// turns id strings such as "getFontSize.()F" into Java method or field lookups, so each
		/// accessor supplies only its key.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/valsato/app/models/outputJson/ValsatoBookLayoutTextAttributes", typeof (ValsatoBookLayoutTextAttributes));

		/// <summary>
		/// JNI class handle for this Java type; "new" hides the base member of the same name so
		/// lookups through this type get this class instead of the base one.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands this class's member table to the Java.Lang.Object base, so base-class operations
		/// resolve against this Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class handle the base class uses, together with ThresholdType, when deciding how to
		/// dispatch calls on this object.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type paired with ThresholdClass; both come from the same _members table, so they
		/// always describe the same class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer states whether this wrapper takes over the given
		/// reference or leaves it with the caller.
		/// </summary>
		protected ValsatoBookLayoutTextAttributes (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.valsato.app.models.outputJson']/class[@name='ValsatoBookLayoutTextAttributes']/constructor[@name='ValsatoBookLayoutTextAttributes' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ValsatoBookLayoutTextAttributes () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java peer is already attached to this wrapper, so creating
			// another Java object here would leave two peers; the constructor returns instead.
			if (Handle != IntPtr.Zero)
				return;

			 // Passes the runtime type rather than this class, so a managed subclass gets an
			 // instance of its own Java peer class.
			 JniObjectReference __result = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The wrapper takes ownership of the local reference returned by StartCreateInstance,
			// so the caller must not free it separately.
			SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes creation with the no-argument "()V" constructor; it runs only after
			// SetHandle, so the object being built already has its handle.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed getFontColor callback; stays null until the
		/// handler getter is first asked for it.
		/// </summary>
		static Delegate? cb_getFontColor;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on the FontColor getter. Builds the delegate once and
		/// returns the cached one afterwards; there is no lock, so concurrent first calls may each
		/// build a delegate before one is kept.
		/// </summary>
		static Delegate GetGetFontColorHandler ()
		{
			if (cb_getFontColor == null)
				cb_getFontColor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFontColor);
			return cb_getFontColor;
		}

		/// <summary>
		/// Entry point when Java calls getFontColor on this object. It returns a new Java string
		/// made from the managed FontColor, so an override of the property decides the value Java
		/// sees.
		/// </summary>
		static IntPtr n_GetFontColor (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the this reference belongs to the JNI call frame and must not
			// be released by the wrapper lookup.
			var __this = global::Java.Lang.Object.GetObject<Com.Valsato.App.Models.OutputJson.ValsatoBookLayoutTextAttributes> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.FontColor);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the Java-to-managed setFontColor callback, built on first request
		/// like cb_getFontColor.
		/// </summary>
		static Delegate? cb_setFontColor_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetFontColor_Ljava_lang_String_Handler ()
		{
			if (cb_setFontColor_Ljava_lang_String_ == null)
				cb_setFontColor_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetFontColor_Ljava_lang_String_);
			return cb_setFontColor_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point when Java calls setFontColor. It converts the incoming Java string and
		/// assigns it through the managed FontColor property.
		/// </summary>
		static void n_SetFontColor_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fontColor)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Valsato.App.Models.OutputJson.ValsatoBookLayoutTextAttributes> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The incoming string reference is owned by the caller, hence DoNotTransfer; the
			// trailing ! only silences the nullable warning and does not check for null.
			var fontColor = JNIEnv.GetString (native_fontColor, JniHandleOwnership.DoNotTransfer)!;
			__this.FontColor = fontColor;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.models.outputJson']/class[@name='ValsatoBookLayoutTextAttributes']/method[@name='getFontColor' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.models.outputJson']/class[@name='ValsatoBookLayoutTextAttributes']/method[@name='setFontColor' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		public virtual unsafe string? FontColor {
			// The third Register argument names the handler getter that lets Java calls reach an
			// override of this getter.
			[Register ("getFontColor", "()Ljava/lang/String;", "GetGetFontColorHandler")]
			get {
				const string __id = "getFontColor.()Ljava/lang/String;";
				// The Java method returns a local reference to a Java string.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets GetString read the string and then release the local
				// reference, so repeated reads do not pile up references.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setFontColor", "(Ljava/lang/String;)V", "GetSetFontColor_Ljava_lang_String_Handler")]
			set {
				const string __id = "setFontColor.(Ljava/lang/String;)V";
				// Creates a local Java string reference that this setter owns and must free
				// itself.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// One-slot argument array on the stack, matching the single String parameter
					// in the signature.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Runs even if the Java setter throws, so the local string reference from
					// NewString is always deleted.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getFontName callback; FontName repeats the FontColor pattern
		/// with its own keys.
		/// </summary>
		static Delegate? cb_getFontName;
#pragma warning disable 0169
		static Delegate GetGetFontNameHandler ()
		{
			if (cb_getFontName == null)
				cb_getFontName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFontName);
			return cb_getFontName;
		}

		/// <summary>
		/// Java call into getFontName returns a new Java string built from the managed FontName
		/// property.
		/// </summary>
		static IntPtr n_GetFontName (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Valsato.App.Models.OutputJson.ValsatoBookLayoutTextAttributes> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.FontName);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setFontName callback, built on first request.
		/// </summary>
		static Delegate? cb_setFontName_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetFontName_Ljava_lang_String_Handler ()
		{
			if (cb_setFontName_Ljava_lang_String_ == null)
				cb_setFontName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetFontName_Ljava_lang_String_);
			return cb_setFontName_Ljava_lang_String_;
		}

		/// <summary>
		/// Java call into setFontName converts the caller-owned string and assigns it through the
		/// managed property.
		/// </summary>
		static void n_SetFontName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fontName)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Valsato.App.Models.OutputJson.ValsatoBookLayoutTextAttributes> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var fontName = JNIEnv.GetString (native_fontName, JniHandleOwnership.DoNotTransfer)!;
			__this.FontName = fontName;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.models.outputJson']/class[@name='ValsatoBookLayoutTextAttributes']/method[@name='getFontName' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.models.outputJson']/class[@name='ValsatoBookLayoutTextAttributes']/method[@name='setFontName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		public virtual unsafe string? FontName {
			// Handler getter named here lets Java reach an override of this getter.
			[Register ("getFontName", "()Ljava/lang/String;", "GetGetFontNameHandler")]
			get {
				const string __id = "getFontName.()Ljava/lang/String;";
				// Same round trip as FontColor: the Java getter returns a local string reference.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Converting with TransferLocalRef releases that local reference after reading.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setFontName", "(Ljava/lang/String;)V", "GetSetFontName_Ljava_lang_String_Handler")]
			set {
				const string __id = "setFontName.(Ljava/lang/String;)V";
				// Local reference owned by this setter, freed in the finally block below.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Frees the string reference whether or not the Java call succeeded.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getFontSize callback; float members need no reference handling.
		/// </summary>
		static Delegate? cb_getFontSize;
#pragma warning disable 0169
		static Delegate GetGetFontSizeHandler ()
		{
			if (cb_getFontSize == null)
				cb_getFontSize = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetFontSize);
			return cb_getFontSize;
		}

		/// <summary>
		/// Java call into getFontSize returns the managed FontSize value directly as a JNI float.
		/// </summary>
		static float n_GetFontSize (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Valsato.App.Models.OutputJson.ValsatoBookLayoutTextAttributes> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.FontSize;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setFontSize callback.
		/// </summary>
		static Delegate? cb_setFontSize_F;
#pragma warning disable 0169
		static Delegate GetSetFontSize_FHandler ()
		{
			if (cb_setFontSize_F == null)
				cb_setFontSize_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetFontSize_F);
			return cb_setFontSize_F;
		}

		/// <summary>
		/// Java call into setFontSize passes the float straight to the managed property.
		/// </summary>
		static void n_SetFontSize_F (IntPtr jnienv, IntPtr native__this, float fontSize)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Valsato.App.Models.OutputJson.ValsatoBookLayoutTextAttributes> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.FontSize = fontSize;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.models.outputJson']/class[@name='ValsatoBookLayoutTextAttributes']/method[@name='getFontSize' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.models.outputJson']/class[@name='ValsatoBookLayoutTextAttributes']/method[@name='setFontSize' and count(parameter)=1 and parameter[1][@type='float']]"
		public virtual unsafe float FontSize {
			// The "()F" signature makes the call return a Java float, read with
			// InvokeVirtualSingleMethod.
			[Register ("getFontSize", "()F", "GetGetFontSizeHandler")]
			get {
				const string __id = "getFontSize.()F";
				// A primitive result carries no reference, so nothing is released afterwards.
				var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
				return __rm;
			}
			[Register ("setFontSize", "(F)V", "GetSetFontSize_FHandler")]
			set {
				const string __id = "setFontSize.(F)V";
				// A float argument goes into the slot by value, so unlike the string setters there
				// is no try/finally cleanup.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Cached delegate for the getKerning callback; Kerning follows the same float pattern as
		/// FontSize.
		/// </summary>
		static Delegate? cb_getKerning;
#pragma warning disable 0169
		static Delegate GetGetKerningHandler ()
		{
			if (cb_getKerning == null)
				cb_getKerning = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetKerning);
			return cb_getKerning;
		}

		/// <summary>
		/// Java call into getKerning returns the managed Kerning value.
		/// </summary>
		static float n_GetKerning (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Valsato.App.Models.OutputJson.ValsatoBookLayoutTextAttributes> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Kerning;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setKerning callback.
		/// </summary>
		static Delegate? cb_setKerning_F;
#pragma warning disable 0169
		static Delegate GetSetKerning_FHandler ()
		{
			if (cb_setKerning_F == null)
				cb_setKerning_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetKerning_F);
			return cb_setKerning_F;
		}

		/// <summary>
		/// Java call into setKerning assigns through the managed property.
		/// </summary>
		static void n_SetKerning_F (IntPtr jnienv, IntPtr native__this, float kerning)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Valsato.App.Models.OutputJson.ValsatoBookLayoutTextAttributes> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Kerning = kerning;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.models.outputJson']/class[@name='ValsatoBookLayoutTextAttributes']/method[@name='getKerning' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.models.outputJson']/class[@name='ValsatoBookLayoutTextAttributes']/method[@name='setKerning' and count(parameter)=1 and parameter[1][@type='float']]"
		public virtual unsafe float Kerning {
			// Float getter keyed by "getKerning.()F".
			[Register ("getKerning", "()F", "GetGetKerningHandler")]
			get {
				const string __id = "getKerning.()F";
				var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
				return __rm;
			}
			[Register ("setKerning", "(F)V", "GetSetKerning_FHandler")]
			set {
				// Single float argument passed by value; no reference to free.
				const string __id = "setKerning.(F)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Cached delegate for the getLineHeight callback; LineHeight uses the same float pattern.
		/// </summary>
		static Delegate? cb_getLineHeight;
#pragma warning disable 0169
		static Delegate GetGetLineHeightHandler ()
		{
			if (cb_getLineHeight == null)
				cb_getLineHeight = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetLineHeight);
			return cb_getLineHeight;
		}

		/// <summary>
		/// Java call into getLineHeight returns the managed LineHeight value.
		/// </summary>
		static float n_GetLineHeight (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Valsato.App.Models.OutputJson.ValsatoBookLayoutTextAttributes> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.LineHeight;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setLineHeight callback.
		/// </summary>
		static Delegate? cb_setLineHeight_F;
#pragma warning disable 0169
		static Delegate GetSetLineHeight_FHandler ()
		{
			if (cb_setLineHeight_F == null)
				cb_setLineHeight_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetLineHeight_F);
			return cb_setLineHeight_F;
		}

		/// <summary>
		/// Java call into setLineHeight assigns through the managed property.
		/// </summary>
		static void n_SetLineHeight_F (IntPtr jnienv, IntPtr native__this, float lineHeight)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Valsato.App.Models.OutputJson.ValsatoBookLayoutTextAttributes> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.LineHeight = lineHeight;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.models.outputJson']/class[@name='ValsatoBookLayoutTextAttributes']/method[@name='getLineHeight' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.models.outputJson']/class[@name='ValsatoBookLayoutTextAttributes']/method[@name='setLineHeight' and count(parameter)=1 and parameter[1][@type='float']]"
		public virtual unsafe float LineHeight {
			// Float getter keyed by "getLineHeight.()F".
			[Register ("getLineHeight", "()F", "GetGetLineHeightHandler")]
			get {
				const string __id = "getLineHeight.()F";
				var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
				return __rm;
			}
			[Register ("setLineHeight", "(F)V", "GetSetLineHeight_FHandler")]
			set {
				// Single float argument passed by value.
				const string __id = "setLineHeight.(F)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Cached delegate for the gethAlignment callback; alignment is exposed as methods and also
		/// as the raw fields below.
		/// </summary>
		static Delegate? cb_gethAlignment;
#pragma warning disable 0169
		static Delegate GetGethAlignmentHandler ()
		{
			if (cb_gethAlignment == null)
				cb_gethAlignment = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GethAlignment);
			return cb_gethAlignment;
		}

		/// <summary>
		/// Java call into gethAlignment goes to the GethAlignment method, not the HAlignment field
		/// property.
		/// </summary>
		static int n_GethAlignment (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Valsato.App.Models.OutputJson.ValsatoBookLayoutTextAttributes> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.GethAlignment ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the getvAlignment callback.
		/// </summary>
		static Delegate? cb_getvAlignment;
#pragma warning disable 0169
		static Delegate GetGetvAlignmentHandler ()
		{
			if (cb_getvAlignment == null)
				cb_getvAlignment = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetvAlignment);
			return cb_getvAlignment;
		}

		/// <summary>
		/// Java call into getvAlignment goes to the GetvAlignment method.
		/// </summary>
		static int n_GetvAlignment (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Valsato.App.Models.OutputJson.ValsatoBookLayoutTextAttributes> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.GetvAlignment ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the sethAlignment callback.
		/// </summary>
		static Delegate? cb_sethAlignment_I;
#pragma warning disable 0169
		static Delegate GetSethAlignment_IHandler ()
		{
			if (cb_sethAlignment_I == null)
				cb_sethAlignment_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SethAlignment_I);
			return cb_sethAlignment_I;
		}

		/// <summary>
		/// Java call into sethAlignment passes the int to the managed SethAlignment method.
		/// </summary>
		static void n_SethAlignment_I (IntPtr jnienv, IntPtr native__this, int hAlignment)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Valsato.App.Models.OutputJson.ValsatoBookLayoutTextAttributes> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SethAlignment (hAlignment);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setvAlignment callback.
		/// </summary>
		static Delegate? cb_setvAlignment_I;
#pragma warning disable 0169
		static Delegate GetSetvAlignment_IHandler ()
		{
			if (cb_setvAlignment_I == null)
				cb_setvAlignment_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetvAlignment_I);
			return cb_setvAlignment_I;
		}

		/// <summary>
		/// Java call into setvAlignment passes the int to the managed SetvAlignment method.
		/// </summary>
		static void n_SetvAlignment_I (IntPtr jnienv, IntPtr native__this, int vAlignment)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Valsato.App.Models.OutputJson.ValsatoBookLayoutTextAttributes> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetvAlignment (vAlignment);
		}
#pragma warning restore 0169

		// Metadata.xml XPath field reference: path="/api/package[@name='com.valsato.app.models.outputJson']/class[@name='ValsatoBookLayoutTextAttributes']/field[@name='hAlignment']"
		[Register ("hAlignment")]
		public int HAlignment {
			// Reads the Java int field "hAlignment" directly and bypasses gethAlignment. If a
			// subclass's gethAlignment returns 2 while the field holds 0, HAlignment gives 0 and
			// GethAlignment gives 2.
			get {
				const string __id = "hAlignment.I";
				return _members.InstanceFields.GetInt32Value (__id, this);
			}
			// Writes the field directly without calling sethAlignment, so any logic in that setter
			// or its overrides is skipped.
			set {
				const string __id = "hAlignment.I";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.valsato.app.models.outputJson']/class[@name='ValsatoBookLayoutTextAttributes']/field[@name='vAlignment']"
		[Register ("vAlignment")]
		public int VAlignment {
			// Reads the Java int field "vAlignment" directly, independent of GetvAlignment and any
			// override of it.
			get {
				const string __id = "vAlignment.I";
				return _members.InstanceFields.GetInt32Value (__id, this);
			}
			// Writes the field directly, bypassing SetvAlignment.
			set {
				const string __id = "vAlignment.I";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.models.outputJson']/class[@name='ValsatoBookLayoutTextAttributes']/method[@name='gethAlignment' and count(parameter)=0]"
		[Register ("gethAlignment", "()I", "GetGethAlignmentHandler")]
		public virtual unsafe int GethAlignment ()
		{
			// Calls the Java getter through "gethAlignment.()I"; the int comes back by value.
			const string __id = "gethAlignment.()I";
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.models.outputJson']/class[@name='ValsatoBookLayoutTextAttributes']/method[@name='getvAlignment' and count(parameter)=0]"
		[Register ("getvAlignment", "()I", "GetGetvAlignmentHandler")]
		public virtual unsafe int GetvAlignment ()
		{
			// Calls the Java getter through "getvAlignment.()I".
			const string __id = "getvAlignment.()I";
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.models.outputJson']/class[@name='ValsatoBookLayoutTextAttributes']/method[@name='sethAlignment' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("sethAlignment", "(I)V", "GetSethAlignment_IHandler")]
		public virtual unsafe void SethAlignment (int hAlignment)
		{
			// One int argument in a stack slot, matching the "(I)V" signature; the value is passed
			// as is.
			const string __id = "sethAlignment.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (hAlignment);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.models.outputJson']/class[@name='ValsatoBookLayoutTextAttributes']/method[@name='setvAlignment' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setvAlignment", "(I)V", "GetSetvAlignment_IHandler")]
		public virtual unsafe void SetvAlignment (int vAlignment)
		{
			// Same as SethAlignment but keyed to the Java setvAlignment method.
			const string __id = "setvAlignment.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (vAlignment);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

	}
}
