/*
 * Wraps a Java object of class com/valsato/app/models/outputJson/ValsatoBookLayoutPhotoData,
 * marked with the Java Serializable interface, and exposes its width, height, photo id and photo
 * source as managed properties. Every getter and setter calls the Java method of the same name
 * through the static _members table. Each has a handler that builds a stored delegate so Java can
 * call back into the virtual managed member. Width and height cross JNI as primitive doubles.
 * Photo id and source cross as Java strings, which are converted to and from .NET strings, and the
 * setters release their local references after each call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valsato.App.Models.OutputJson {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.valsato.app.models.outputJson']/class[@name='ValsatoBookLayoutPhotoData']"
	[Register ("com/valsato/app/models/outputJson/ValsatoBookLayoutPhotoData", DoNotGenerateAcw=true)]
	public partial class ValsatoBookLayoutPhotoData : global::Java.Lang.Object, global::Java.IO.ISerializable {

		/// <summary>
		/// Same peer setup as ValsatoBookLayoutPhoto: the class handle, the peer members and the
		/// threshold values all come from this class's own _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Xamarin API compatibility")]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Xamarin API compatibility")]
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Xamarin API compatibility")]
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Xamarin API compatibility")]
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object handle; transfer decides whether this wrapper takes over
		/// the JNI reference.
		/// </summary>
		protected ValsatoBookLayoutPhotoData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Per-class table naming the Java class; each property accessor and the constructor look
		/// up their Java members through it.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/valsato/app/models/outputJson/ValsatoBookLayoutPhotoData", typeof (ValsatoBookLayoutPhotoData));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.valsato.app.models.outputJson']/class[@name='ValsatoBookLayoutPhotoData']/constructor[@name='ValsatoBookLayoutPhotoData' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ValsatoBookLayoutPhotoData () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creating a Java object when one is already bound to this instance.
			if (Handle != IntPtr.Zero)
				return;

			// GetType() lets a managed subclass create its own Java counterpart through the
			// no-argument constructor.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// Takes the local reference and binds it to this instance before FinishCreateInstance
			// completes creation.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Stored delegate for the getHeight callback; the handler builds it on first use and
		/// reuses it afterwards.
		/// </summary>
		static Delegate? cb_getHeight;
		static Delegate GetGetHeightHandler ()
		{
			if (cb_getHeight is not null)
				return cb_getHeight;
			// Height is a JNI double (D), so the callback returns the managed value directly with
			// no handle to convert.
			cb_getHeight = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D)n_GetHeight);
			return cb_getHeight;

			static double n_GetHeight (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.OutputJson.ValsatoBookLayoutPhotoData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Reading the virtual Height lets a managed subclass override the value Java
				// receives.
				return __this.Height;
			}
		}

		static Delegate? cb_setHeight_D;
		static Delegate GetSetHeight_DHandler ()
		{
			if (cb_setHeight_D is not null)
				return cb_setHeight_D;
			cb_setHeight_D = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPD_V)n_SetHeight_D);
			return cb_setHeight_D;

			// Java passes the double by value; only the this-handle needs resolving, and its
			// reference is not taken.
			static void n_SetHeight_D (IntPtr jnienv, IntPtr native__this, double height)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.OutputJson.ValsatoBookLayoutPhotoData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.Height = height;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.models.outputJson']/class[@name='ValsatoBookLayoutPhotoData']/method[@name='getHeight' and count(parameter)=0]"
		public virtual unsafe double Height {
			[Register ("getHeight", "()D", "GetGetHeightHandler")]
			get {
				const string __id = "getHeight.()D";
				// Calls getHeight by name and signature "()D" and returns the primitive result
				// unchanged.
				var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
				return __rm;
			}
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Xamarin API compatibility")]
			[Register ("setHeight", "(D)V", "GetSetHeight_DHandler")]
			set {
				const string __id = "setHeight.(D)V";
				// One stack slot carries the double; no cleanup follows because nothing is
				// allocated on the JNI side.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate? cb_getPhotoId;
		static Delegate GetGetPhotoIdHandler ()
		{
			if (cb_getPhotoId is not null)
				return cb_getPhotoId;
			cb_getPhotoId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L)n_GetPhotoId);
			return cb_getPhotoId;

			static IntPtr n_GetPhotoId (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.OutputJson.ValsatoBookLayoutPhotoData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// NewString creates a Java string as a new local reference, which becomes the
				// callback's return value for Java to own.
				return JNIEnv.NewString (__this.PhotoId);
			}
		}

		static Delegate? cb_setPhotoId_Ljava_lang_String_;
		static Delegate GetSetPhotoId_Ljava_lang_String_Handler ()
		{
			if (cb_setPhotoId_Ljava_lang_String_ is not null)
				return cb_setPhotoId_Ljava_lang_String_;
			// The string setter callback uses _JniMarshal_PPL_V because the Java string arrives as
			// an object handle, not a primitive.
			cb_setPhotoId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V)n_SetPhotoId_Ljava_lang_String_);
			return cb_setPhotoId_Ljava_lang_String_;

			static void n_SetPhotoId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_photoId)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.OutputJson.ValsatoBookLayoutPhotoData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// GetString copies the Java string into a .NET string; DoNotTransfer leaves the
				// argument reference with the Java caller.
				var photoId = JNIEnv.GetString (native_photoId, JniHandleOwnership.DoNotTransfer)!;
				__this.PhotoId = photoId;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.models.outputJson']/class[@name='ValsatoBookLayoutPhotoData']/method[@name='getPhotoId' and count(parameter)=0]"
		public virtual unsafe string? PhotoId {
			[Register ("getPhotoId", "()Ljava/lang/String;", "GetGetPhotoIdHandler")]
			get {
				const string __id = "getPhotoId.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets GetString take over the local reference returned by
				// getPhotoId once the text is copied.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Xamarin API compatibility")]
			[Register ("setPhotoId", "(Ljava/lang/String;)V", "GetSetPhotoId_Ljava_lang_String_Handler")]
			set {
				const string __id = "setPhotoId.(Ljava/lang/String;)V";
				// The .NET string is copied into a new Java string local reference before the
				// call.
				var native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Deleting the local reference in finally frees it even if the Java setter
					// throws, so repeated sets do not fill the JNI local reference table.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// PhotoSource repeats the PhotoId string handling, against getPhotoSource and
		/// setPhotoSource.
		/// </summary>
		static Delegate? cb_getPhotoSource;
		static Delegate GetGetPhotoSourceHandler ()
		{
			if (cb_getPhotoSource is not null)
				return cb_getPhotoSource;
			cb_getPhotoSource = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L)n_GetPhotoSource);
			return cb_getPhotoSource;

			static IntPtr n_GetPhotoSource (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.OutputJson.ValsatoBookLayoutPhotoData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.NewString (__this.PhotoSource);
			}
		}

		static Delegate? cb_setPhotoSource_Ljava_lang_String_;
		static Delegate GetSetPhotoSource_Ljava_lang_String_Handler ()
		{
			if (cb_setPhotoSource_Ljava_lang_String_ is not null)
				return cb_setPhotoSource_Ljava_lang_String_;
			cb_setPhotoSource_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V)n_SetPhotoSource_Ljava_lang_String_);
			return cb_setPhotoSource_Ljava_lang_String_;

			static void n_SetPhotoSource_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_photoSource)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.OutputJson.ValsatoBookLayoutPhotoData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				var photoSource = JNIEnv.GetString (native_photoSource, JniHandleOwnership.DoNotTransfer)!;
				__this.PhotoSource = photoSource;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.models.outputJson']/class[@name='ValsatoBookLayoutPhotoData']/method[@name='getPhotoSource' and count(parameter)=0]"
		public virtual unsafe string? PhotoSource {
			[Register ("getPhotoSource", "()Ljava/lang/String;", "GetGetPhotoSourceHandler")]
			get {
				const string __id = "getPhotoSource.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Xamarin API compatibility")]
			[Register ("setPhotoSource", "(Ljava/lang/String;)V", "GetSetPhotoSource_Ljava_lang_String_Handler")]
			set {
				const string __id = "setPhotoSource.(Ljava/lang/String;)V";
				var native_value = JNIEnv.NewString (value);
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
		/// Width mirrors Height: a primitive double with a stored callback pair and direct virtual
		/// calls.
		/// </summary>
		static Delegate? cb_getWidth;
		static Delegate GetGetWidthHandler ()
		{
			if (cb_getWidth is not null)
				return cb_getWidth;
			cb_getWidth = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D)n_GetWidth);
			return cb_getWidth;

			static double n_GetWidth (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.OutputJson.ValsatoBookLayoutPhotoData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return __this.Width;
			}
		}

		static Delegate? cb_setWidth_D;
		static Delegate GetSetWidth_DHandler ()
		{
			if (cb_setWidth_D is not null)
				return cb_setWidth_D;
			cb_setWidth_D = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPD_V)n_SetWidth_D);
			return cb_setWidth_D;

			static void n_SetWidth_D (IntPtr jnienv, IntPtr native__this, double width)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.OutputJson.ValsatoBookLayoutPhotoData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.Width = width;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.models.outputJson']/class[@name='ValsatoBookLayoutPhotoData']/method[@name='getWidth' and count(parameter)=0]"
		public virtual unsafe double Width {
			[Register ("getWidth", "()D", "GetGetWidthHandler")]
			get {
				const string __id = "getWidth.()D";
				// Calls getWidth with signature "()D"; the double result needs no conversion.
				var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
				return __rm;
			}
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Xamarin API compatibility")]
			[Register ("setWidth", "(D)V", "GetSetWidth_DHandler")]
			set {
				const string __id = "setWidth.(D)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

	}
}
