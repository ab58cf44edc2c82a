/*
 * Wraps the Java class com/valsato/app/models/outputJson/ValsatoBookLayoutText, giving managed
 * code the text, its attributes object, its container rectangle, its photo data and its z-index.
 * Managed calls go through the static _members, which resolves each Java getter, setter and field
 * by name and JNI signature and then invokes it on the wrapped object. In the other direction,
 * each Register attribute names a handler that lazily caches a delegate to an n_ method; Java
 * calls land there, the managed wrapper is looked up, and the virtual managed member runs, so C#
 * overrides take effect. The z-index can be reached either as the raw Java field through ZIndex or
 * through the getzIndex and setzIndex methods, and the two paths can disagree when those methods
 * are overridden. Strings are copied between Java and .NET, while object properties pass wrapper
 * handles.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valsato.App.Models.OutputJson {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.valsato.app.models.outputJson']/class[@name='ValsatoBookLayoutText']"
	[global::Android.Runtime.Register ("com/valsato/app/models/outputJson/ValsatoBookLayoutText", DoNotGenerateAcw=true)]
	public class ValsatoBookLayoutText : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.valsato.app.models.outputJson']/class[@name='ValsatoBookLayoutText']/field[@name='zIndex']"
		[Register ("zIndex")]
		public int ZIndex {
			// Reads the Java int field directly through the field id zIndex.I and does not call
			// getzIndex, so any override of getzIndex, in Java or in managed code, is bypassed
			// here.
			get {
				const string __id = "zIndex.I";
				return _members.InstanceFields.GetInt32Value (__id, this);
			}
			// Writes the field directly; setzIndex does not run, so nothing it would do beyond
			// storing the value happens on this path.
			set {
				const string __id = "zIndex.I";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		/// <summary>
		/// Returns the Java class handle held by _members, hiding the base member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base class this type's own member table, so lookups use this Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Supplies the Java class handle from _members to the base Java.Lang.Object code, paired
		/// with ThresholdType.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Supplies the managed type that _members was created with, ValsatoBookLayoutText.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used to wrap a Java object that already exists; transfer decides whether javaReference
		/// is taken over or left with the caller.
		/// </summary>
		protected ValsatoBookLayoutText (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// One instance per type, keyed by the JNI class name; every field and method id below is
		/// looked up through it, so each name and signature must match the Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/valsato/app/models/outputJson/ValsatoBookLayoutText", typeof (ValsatoBookLayoutText));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.valsato.app.models.outputJson']/class[@name='ValsatoBookLayoutText']/constructor[@name='ValsatoBookLayoutText' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ValsatoBookLayoutText () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When a Java object is already attached, construction stops here rather than creating
			// a second Java object.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;


			try {
				// Allocates using the runtime type, so a managed subclass gets its own Java class
				// instead of this one.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				// The new local reference is handed to this wrapper before FinishCreateInstance,
				// which then works through this instance's handle.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Invokes the Java ()V constructor on the freshly allocated object.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to getAttributes; it remains null until its handler first
		/// runs.
		/// </summary>
		static Delegate cb_getAttributes;
#pragma warning disable 0169
		static Delegate GetGetAttributesHandler ()
		{
			if (cb_getAttributes == null)
				cb_getAttributes = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAttributes);
			return cb_getAttributes;
		}

		static IntPtr n_GetAttributes (IntPtr jnienv, IntPtr native__this)
		{
			// The incoming native__this stays owned by the JNI call (DoNotTransfer); reading the
			// virtual Attributes property lets a managed override respond.
			global::Com.Valsato.App.Models.OutputJson.ValsatoBookLayoutText __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.OutputJson.ValsatoBookLayoutText> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Java receives a fresh local reference, while the wrapper keeps its own.
			return JNIEnv.ToLocalJniHandle (__this.Attributes);
		}
#pragma warning restore 0169

		/// <summary>
		/// Lazy cache for Java calls to setAttributes, filled by the handler below.
		/// </summary>
		static Delegate cb_setAttributes_Lcom_valsato_app_models_outputJson_ValsatoBookLayoutTextAttributes_;
#pragma warning disable 0169
		static Delegate GetSetAttributes_Lcom_valsato_app_models_outputJson_ValsatoBookLayoutTextAttributes_Handler ()
		{
			if (cb_setAttributes_Lcom_valsato_app_models_outputJson_ValsatoBookLayoutTextAttributes_ == null)
				cb_setAttributes_Lcom_valsato_app_models_outputJson_ValsatoBookLayoutTextAttributes_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAttributes_Lcom_valsato_app_models_outputJson_ValsatoBookLayoutTextAttributes_);
			return cb_setAttributes_Lcom_valsato_app_models_outputJson_ValsatoBookLayoutTextAttributes_;
		}

		static void n_SetAttributes_Lcom_valsato_app_models_outputJson_ValsatoBookLayoutTextAttributes_ (IntPtr jnienv, IntPtr native__this, IntPtr native_attributes)
		{
			global::Com.Valsato.App.Models.OutputJson.ValsatoBookLayoutText __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.OutputJson.ValsatoBookLayoutText> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Neither the target nor the argument reference is taken over, since both belong to
			// the caller; a null argument yields null attributes.
			global::Com.Valsato.App.Models.OutputJson.ValsatoBookLayoutTextAttributes? attributes = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.OutputJson.ValsatoBookLayoutTextAttributes> (native_attributes, JniHandleOwnership.DoNotTransfer);
			__this.Attributes = attributes;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.models.outputJson']/class[@name='ValsatoBookLayoutText']/method[@name='getAttributes' and count(parameter)=0]"
		public virtual unsafe global::Com.Valsato.App.Models.OutputJson.ValsatoBookLayoutTextAttributes? Attributes {
			// The handler named here routes Java overrides of getAttributes back into managed
			// code.
			[Register ("getAttributes", "()Lcom/valsato/app/models/outputJson/ValsatoBookLayoutTextAttributes;", "GetGetAttributesHandler")]
			get {
				const string __id = "getAttributes.()Lcom/valsato/app/models/outputJson/ValsatoBookLayoutTextAttributes;";
				try {
					// Calls getAttributes by the id string, the Java method name followed by its
					// JNI signature.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The local reference returned is taken over by the wrapper through
					// TransferLocalRef; a Java null gives a C# null.
					return global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.OutputJson.ValsatoBookLayoutTextAttributes> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
			[Register ("setAttributes", "(Lcom/valsato/app/models/outputJson/ValsatoBookLayoutTextAttributes;)V", "GetSetAttributes_Lcom_valsato_app_models_outputJson_ValsatoBookLayoutTextAttributes_Handler")]
			set {
				const string __id = "setAttributes.(Lcom/valsato/app/models/outputJson/ValsatoBookLayoutTextAttributes;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value goes to Java as a null reference; otherwise the value's
					// existing handle is passed, not a copy of the object.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the attributes wrapper alive until setAttributes returns, so its
					// handle stays valid for the whole Java call.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Container in this class mirrors the Container member in ValsatoBookLayoutStatic: the
		/// same Java signatures over the same CGRect type.
		/// </summary>
		static Delegate cb_getContainer;
#pragma warning disable 0169
		static Delegate GetGetContainerHandler ()
		{
			if (cb_getContainer == null)
				cb_getContainer = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetContainer);
			return cb_getContainer;
		}

		/// <summary>
		/// Called by Java for getContainer; it resolves the wrapper without owning the reference
		/// and returns a new local reference to the value.
		/// </summary>
		static IntPtr n_GetContainer (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valsato.App.Models.OutputJson.ValsatoBookLayoutText __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.OutputJson.ValsatoBookLayoutText> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Container);
		}
#pragma warning restore 0169

		static Delegate cb_setContainer_Lcom_valsato_app_models_outputJson_CGRect_;
#pragma warning disable 0169
		static Delegate GetSetContainer_Lcom_valsato_app_models_outputJson_CGRect_Handler ()
		{
			if (cb_setContainer_Lcom_valsato_app_models_outputJson_CGRect_ == null)
				cb_setContainer_Lcom_valsato_app_models_outputJson_CGRect_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetContainer_Lcom_valsato_app_models_outputJson_CGRect_);
			return cb_setContainer_Lcom_valsato_app_models_outputJson_CGRect_;
		}

		static void n_SetContainer_Lcom_valsato_app_models_outputJson_CGRect_ (IntPtr jnienv, IntPtr native__this, IntPtr native_container)
		{
			global::Com.Valsato.App.Models.OutputJson.ValsatoBookLayoutText __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.OutputJson.ValsatoBookLayoutText> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null CGRect from Java becomes a null Container.
			global::Com.Valsato.App.Models.OutputJson.CGRect? container = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.OutputJson.CGRect> (native_container, JniHandleOwnership.DoNotTransfer);
			__this.Container = container;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.models.outputJson']/class[@name='ValsatoBookLayoutText']/method[@name='getContainer' and count(parameter)=0]"
		public virtual unsafe global::Com.Valsato.App.Models.OutputJson.CGRect? Container {
			[Register ("getContainer", "()Lcom/valsato/app/models/outputJson/CGRect;", "GetGetContainerHandler")]
			get {
				const string __id = "getContainer.()Lcom/valsato/app/models/outputJson/CGRect;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The wrapper takes over the returned local reference; Java null maps to null.
					return global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.OutputJson.CGRect> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
			[Register ("setContainer", "(Lcom/valsato/app/models/outputJson/CGRect;)V", "GetSetContainer_Lcom_valsato_app_models_outputJson_CGRect_Handler")]
			set {
				const string __id = "setContainer.(Lcom/valsato/app/models/outputJson/CGRect;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Passes the CGRect's handle, or a null reference when value is null.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the CGRect wrapper reachable for the duration of the Java call.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// PhotoData uses the same two-way pattern as Container, with ValsatoBookLayoutPhotoData as
		/// the type.
		/// </summary>
		static Delegate cb_getPhotoData;
#pragma warning disable 0169
		static Delegate GetGetPhotoDataHandler ()
		{
			if (cb_getPhotoData == null)
				cb_getPhotoData = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPhotoData);
			return cb_getPhotoData;
		}

		static IntPtr n_GetPhotoData (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valsato.App.Models.OutputJson.ValsatoBookLayoutText __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.OutputJson.ValsatoBookLayoutText> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.PhotoData);
		}
#pragma warning restore 0169

		static Delegate cb_setPhotoData_Lcom_valsato_app_models_outputJson_ValsatoBookLayoutPhotoData_;
#pragma warning disable 0169
		static Delegate GetSetPhotoData_Lcom_valsato_app_models_outputJson_ValsatoBookLayoutPhotoData_Handler ()
		{
			if (cb_setPhotoData_Lcom_valsato_app_models_outputJson_ValsatoBookLayoutPhotoData_ == null)
				cb_setPhotoData_Lcom_valsato_app_models_outputJson_ValsatoBookLayoutPhotoData_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPhotoData_Lcom_valsato_app_models_outputJson_ValsatoBookLayoutPhotoData_);
			return cb_setPhotoData_Lcom_valsato_app_models_outputJson_ValsatoBookLayoutPhotoData_;
		}

		static void n_SetPhotoData_Lcom_valsato_app_models_outputJson_ValsatoBookLayoutPhotoData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_photoData)
		{
			global::Com.Valsato.App.Models.OutputJson.ValsatoBookLayoutText __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.OutputJson.ValsatoBookLayoutText> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null photo-data reference from Java becomes null here.
			global::Com.Valsato.App.Models.OutputJson.ValsatoBookLayoutPhotoData? photoData = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.OutputJson.ValsatoBookLayoutPhotoData> (native_photoData, JniHandleOwnership.DoNotTransfer);
			__this.PhotoData = photoData;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.models.outputJson']/class[@name='ValsatoBookLayoutText']/method[@name='getPhotoData' and count(parameter)=0]"
		public virtual unsafe global::Com.Valsato.App.Models.OutputJson.ValsatoBookLayoutPhotoData? PhotoData {
			[Register ("getPhotoData", "()Lcom/valsato/app/models/outputJson/ValsatoBookLayoutPhotoData;", "GetGetPhotoDataHandler")]
			get {
				const string __id = "getPhotoData.()Lcom/valsato/app/models/outputJson/ValsatoBookLayoutPhotoData;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Same ownership handling as the other object getters: the wrapper takes the
					// local reference, and null stays null.
					return global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.OutputJson.ValsatoBookLayoutPhotoData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
			[Register ("setPhotoData", "(Lcom/valsato/app/models/outputJson/ValsatoBookLayoutPhotoData;)V", "GetSetPhotoData_Lcom_valsato_app_models_outputJson_ValsatoBookLayoutPhotoData_Handler")]
			set {
				const string __id = "setPhotoData.(Lcom/valsato/app/models/outputJson/ValsatoBookLayoutPhotoData;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Holds the photo-data wrapper until Java returns.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to getText.
		/// </summary>
		static Delegate cb_getText;
#pragma warning disable 0169
		static Delegate GetGetTextHandler ()
		{
			if (cb_getText == null)
				cb_getText = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetText);
			return cb_getText;
		}

		static IntPtr n_GetText (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valsato.App.Models.OutputJson.ValsatoBookLayoutText __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.OutputJson.ValsatoBookLayoutText> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Builds a new Java string from the managed Text and returns it as a local reference;
			// the string is copied, not shared.
			return JNIEnv.NewString (__this.Text);
		}
#pragma warning restore 0169

		static Delegate cb_setText_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetText_Ljava_lang_String_Handler ()
		{
			if (cb_setText_Ljava_lang_String_ == null)
				cb_setText_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetText_Ljava_lang_String_);
			return cb_setText_Ljava_lang_String_;
		}

		static void n_SetText_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_text)
		{
			global::Com.Valsato.App.Models.OutputJson.ValsatoBookLayoutText __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.OutputJson.ValsatoBookLayoutText> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java string into a .NET string without taking over native_text, which the
			// JNI caller still owns.
			string? text = JNIEnv.GetString (native_text, JniHandleOwnership.DoNotTransfer);
			__this.Text = text;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.models.outputJson']/class[@name='ValsatoBookLayoutText']/method[@name='getText' and count(parameter)=0]"
		public virtual unsafe string? Text {
			[Register ("getText", "()Ljava/lang/String;", "GetGetTextHandler")]
			get {
				const string __id = "getText.()Ljava/lang/String;";
				try {
					// getText returns a Java string as an object reference, so the
					// object-returning call is used.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Copies the characters into a .NET string and, through TransferLocalRef,
					// releases the local reference Java returned.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
			[Register ("setText", "(Ljava/lang/String;)V", "GetSetText_Ljava_lang_String_Handler")]
			set {
				const string __id = "setText.(Ljava/lang/String;)V";
				// Creates the Java string before the try, so the finally block only deletes a
				// reference that was actually made.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Deletes the temporary Java string's local reference even if setText throws,
					// so repeated sets do not pile up local references.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to the getzIndex method; the ZIndex field property above
		/// does not use it.
		/// </summary>
		static Delegate cb_getzIndex;
#pragma warning disable 0169
		static Delegate GetGetzIndexHandler ()
		{
			if (cb_getzIndex == null)
				cb_getzIndex = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetzIndex);
			return cb_getzIndex;
		}

		static int n_GetzIndex (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valsato.App.Models.OutputJson.ValsatoBookLayoutText __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.OutputJson.ValsatoBookLayoutText> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Calls the virtual GetzIndex, so a managed override answers Java rather than the raw
			// field value.
			return __this.GetzIndex ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.models.outputJson']/class[@name='ValsatoBookLayoutText']/method[@name='getzIndex' and count(parameter)=0]"
		[Register ("getzIndex", "()I", "GetGetzIndexHandler")]
		public virtual unsafe int GetzIndex ()
		{
			const string __id = "getzIndex.()I";
			try {
				// Invokes the Java getzIndex method; if that method has been overridden, this
				// result can differ from what ZIndex reads from the field.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Lazy delegate for Java calls to setzIndex, built by the handler below.
		/// </summary>
		static Delegate cb_setzIndex_I;
#pragma warning disable 0169
		static Delegate GetSetzIndex_IHandler ()
		{
			if (cb_setzIndex_I == null)
				cb_setzIndex_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetzIndex_I);
			return cb_setzIndex_I;
		}

		static void n_SetzIndex_I (IntPtr jnienv, IntPtr native__this, int zIndex)
		{
			global::Com.Valsato.App.Models.OutputJson.ValsatoBookLayoutText __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.OutputJson.ValsatoBookLayoutText> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Java's int is forwarded unchanged to the virtual SetzIndex.
			__this.SetzIndex (zIndex);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.models.outputJson']/class[@name='ValsatoBookLayoutText']/method[@name='setzIndex' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setzIndex", "(I)V", "GetSetzIndex_IHandler")]
		public virtual unsafe void SetzIndex (int zIndex)
		{
			const string __id = "setzIndex.(I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A primitive int argument, so no reference has to be kept alive or deleted
				// afterwards.
				__args [0] = new JniArgumentValue (zIndex);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

	}
}
