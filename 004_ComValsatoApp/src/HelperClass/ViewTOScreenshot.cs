/*
 * Wraps a Java screenshot helper as a chainable builder. Of takes a view and a pixel size, and the
 * setters and ToPNG each return a ViewTOScreenshot so calls can be chained; Save calls the Java
 * save method. A listener set with SetOnSaveResultListener receives onSaveResult calls carrying a
 * flag, two strings and an object. Each virtual method pairs a managed-to-Java call with a static
 * n_ callback through which Java reaches a managed override; the callback delegate is created once
 * and cached in a static field. The Implementor turns listener calls into a .NET event handler,
 * while the Invoker wraps a Java-side listener so managed code can call it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valsato.App.HelperClass {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.valsato.app.helperClass']/class[@name='ViewTOScreenshot']"
	[global::Android.Runtime.Register ("com/valsato/app/helperClass/ViewTOScreenshot", DoNotGenerateAcw=true)]
	public class ViewTOScreenshot : global::Java.Lang.Object {
		/// <summary>
		/// Shared JNI member cache for the Java class. Every instance and static call on this type
		/// resolves its method ID through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/valsato/app/helperClass/ViewTOScreenshot", typeof (ViewTOScreenshot));

		/// <summary>
		/// Raw handle of the Java class, read from the member cache on each access.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give the base class the declaring Java class and
		/// managed type, so it can tell this exact type apart from a managed subclass.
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
		/// Used by the runtime to wrap an existing Java object. The transfer value says whether the
		/// wrapper takes over the reference.
		/// </summary>
		protected ViewTOScreenshot (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.helperClass']/class[@name='ViewTOScreenshot']/method[@name='of' and count(parameter)=3 and parameter[1][@type='android.view.View'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register ("of", "(Landroid/view/View;II)Lcom/valsato/app/helperClass/ViewTOScreenshot;", "")]
		public unsafe static global::Com.Valsato.App.HelperClass.ViewTOScreenshot? Of (global::Android.Views.View? view, int screenshot_width, int screenshot_height)
		{
			// Member name plus JNI signature. It must match the Java static method exactly, or the
			// lookup fails at run time.
			const string __id = "of.(Landroid/view/View;II)Lcom/valsato/app/helperClass/ViewTOScreenshot;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null view is sent as a null Java reference rather than rejected here.
				__args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				// Width and height go to Java as plain ints. No range check is made here, so zero
				// or negative sizes reach Java unchanged.
				__args [1] = new JniArgumentValue (screenshot_width);
				__args [2] = new JniArgumentValue (screenshot_height);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// TransferLocalRef gives the returned local reference to the new wrapper. A null
				// Java result becomes null.
				return global::Java.Lang.Object.GetObject<global::Com.Valsato.App.HelperClass.ViewTOScreenshot> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the view wrapper reachable until Java returns, so its handle stays valid
				// during the call.
				GC.KeepAlive (view);
			}
		}

		/// <summary>
		/// Cached callback delegate for save. It lives in a static field so it is built once and
		/// stays reachable while Java may call it.
		/// </summary>
		static Delegate? cb_save;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in Save's Register attribute. It lets Java calls reach a managed
		/// override of Save through n_Save, creating the delegate on first use.
		/// </summary>
		static Delegate GetSaveHandler ()
		{
			if (cb_save == null)
				cb_save = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Save);
			return cb_save;
		}

		static void n_Save (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed peer for the incoming Java object. DoNotTransfer leaves that
			// reference owned by the caller, and the null-forgiving operator assumes a peer
			// exists.
			global::Com.Valsato.App.HelperClass.ViewTOScreenshot __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.HelperClass.ViewTOScreenshot> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Save ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.helperClass']/class[@name='ViewTOScreenshot']/method[@name='save' and count(parameter)=0]"
		[global::Android.Runtime.Register ("save", "()V", "GetSaveHandler")]
		public virtual unsafe void Save ()
		{
			const string __id = "save.()V";
			try {
				// No arguments, so null is passed. The virtual invoke makes a virtual call when
				// this object is exactly ViewTOScreenshot, and a non-virtual call to the Java
				// method otherwise, so a managed override that calls base.Save does not loop back
				// into itself.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate? cb_sendThisParameterInCallBack_Ljava_lang_Object_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for sendThisParameterInCallBack; it builds the delegate lazily and caches it
		/// in the field above.
		/// </summary>
		static Delegate GetSendThisParameterInCallBack_Ljava_lang_Object_Ljava_lang_String_Handler ()
		{
			if (cb_sendThisParameterInCallBack_Ljava_lang_Object_Ljava_lang_String_ == null)
				cb_sendThisParameterInCallBack_Ljava_lang_Object_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_SendThisParameterInCallBack_Ljava_lang_Object_Ljava_lang_String_);
			return cb_sendThisParameterInCallBack_Ljava_lang_Object_Ljava_lang_String_;
		}

		static IntPtr n_SendThisParameterInCallBack_Ljava_lang_Object_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_textBoxModel, IntPtr native_layoutId)
		{
			global::Com.Valsato.App.HelperClass.ViewTOScreenshot __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.HelperClass.ViewTOScreenshot> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The first argument is wrapped as a plain Java.Lang.Object; its concrete Java type is
			// not checked here.
			global::Java.Lang.Object? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_textBoxModel, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a managed string; a null reference gives null.
			string? p1 = JNIEnv.GetString (native_layoutId, JniHandleOwnership.DoNotTransfer);
			var __ret = __this.SendThisParameterInCallBack (p0, p1);
			// The returned wrapper is turned into a new local reference for Java, which owns it
			// once this callback returns.
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.helperClass']/class[@name='ViewTOScreenshot']/method[@name='sendThisParameterInCallBack' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("sendThisParameterInCallBack", "(Ljava/lang/Object;Ljava/lang/String;)Lcom/valsato/app/helperClass/ViewTOScreenshot;", "GetSendThisParameterInCallBack_Ljava_lang_Object_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Valsato.App.HelperClass.ViewTOScreenshot? SendThisParameterInCallBack (global::Java.Lang.Object? textBoxModel, string? layoutId)
		{
			const string __id = "sendThisParameterInCallBack.(Ljava/lang/Object;Ljava/lang/String;)Lcom/valsato/app/helperClass/ViewTOScreenshot;";
			// Creates a local Java string for layoutId. It has to be deleted after the call, which
			// the finally block does even if the Java method throws.
			var native_layoutId = JNIEnv.NewString (layoutId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null textBoxModel is sent as a null Java reference.
				__args [0] = new JniArgumentValue ((textBoxModel == null) ? IntPtr.Zero : ((global::Java.Lang.Object) textBoxModel).Handle);
				__args [1] = new JniArgumentValue (native_layoutId);
				// Called on this instance with both arguments; the Java return value is wrapped
				// below like every setter's.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Valsato.App.HelperClass.ViewTOScreenshot> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the local string reference so repeated calls do not pile up local
				// references.
				JNIEnv.DeleteLocalRef (native_layoutId);
				// Keeps the argument's wrapper alive until Java has finished with its handle.
				GC.KeepAlive (textBoxModel);
			}
		}

		static Delegate? cb_setDirectoryPath_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for setDirectoryPath, used when a managed subclass overrides SetDirectoryPath.
		/// </summary>
		static Delegate GetSetDirectoryPath_Ljava_lang_String_Handler ()
		{
			if (cb_setDirectoryPath_Ljava_lang_String_ == null)
				cb_setDirectoryPath_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetDirectoryPath_Ljava_lang_String_);
			return cb_setDirectoryPath_Ljava_lang_String_;
		}

		static IntPtr n_SetDirectoryPath_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_directoryPath)
		{
			global::Com.Valsato.App.HelperClass.ViewTOScreenshot __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.HelperClass.ViewTOScreenshot> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The directory path arrives as a Java string and is copied to a managed string before
			// the override runs.
			string? p0 = JNIEnv.GetString (native_directoryPath, JniHandleOwnership.DoNotTransfer);
			var __ret = __this.SetDirectoryPath (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.helperClass']/class[@name='ViewTOScreenshot']/method[@name='setDirectoryPath' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setDirectoryPath", "(Ljava/lang/String;)Lcom/valsato/app/helperClass/ViewTOScreenshot;", "GetSetDirectoryPath_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Valsato.App.HelperClass.ViewTOScreenshot? SetDirectoryPath (string? directoryPath)
		{
			const string __id = "setDirectoryPath.(Ljava/lang/String;)Lcom/valsato/app/helperClass/ViewTOScreenshot;";
			// Local Java string for the path, released in the finally block after the call.
			var native_directoryPath = JNIEnv.NewString (directoryPath);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_directoryPath);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Returns whatever Java returns, wrapped. Whether that is this same instance
				// depends on the Java method, not on this code.
				return global::Java.Lang.Object.GetObject<global::Com.Valsato.App.HelperClass.ViewTOScreenshot> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes the local string whether the call succeeded or threw.
				JNIEnv.DeleteLocalRef (native_directoryPath);
			}
		}

		static Delegate? cb_setFileExtension_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for setFileExtension, created once and then reused from the static field.
		/// </summary>
		static Delegate GetSetFileExtension_Ljava_lang_String_Handler ()
		{
			if (cb_setFileExtension_Ljava_lang_String_ == null)
				cb_setFileExtension_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetFileExtension_Ljava_lang_String_);
			return cb_setFileExtension_Ljava_lang_String_;
		}

		static IntPtr n_SetFileExtension_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fileExtension)
		{
			global::Com.Valsato.App.HelperClass.ViewTOScreenshot __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.HelperClass.ViewTOScreenshot> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Managed copy of the extension string handed to the override.
			string? p0 = JNIEnv.GetString (native_fileExtension, JniHandleOwnership.DoNotTransfer);
			var __ret = __this.SetFileExtension (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.helperClass']/class[@name='ViewTOScreenshot']/method[@name='setFileExtension' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setFileExtension", "(Ljava/lang/String;)Lcom/valsato/app/helperClass/ViewTOScreenshot;", "GetSetFileExtension_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Valsato.App.HelperClass.ViewTOScreenshot? SetFileExtension (string? fileExtension)
		{
			const string __id = "setFileExtension.(Ljava/lang/String;)Lcom/valsato/app/helperClass/ViewTOScreenshot;";
			// Local Java string for the extension; it must not outlive this call, hence the
			// deletion in finally.
			var native_fileExtension = JNIEnv.NewString (fileExtension);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_fileExtension);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Valsato.App.HelperClass.ViewTOScreenshot> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the extension string's local reference.
				JNIEnv.DeleteLocalRef (native_fileExtension);
			}
		}

		static Delegate? cb_setFilename_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for setFilename, cached after first use.
		/// </summary>
		static Delegate GetSetFilename_Ljava_lang_String_Handler ()
		{
			if (cb_setFilename_Ljava_lang_String_ == null)
				cb_setFilename_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetFilename_Ljava_lang_String_);
			return cb_setFilename_Ljava_lang_String_;
		}

		static IntPtr n_SetFilename_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fileName)
		{
			global::Com.Valsato.App.HelperClass.ViewTOScreenshot __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.HelperClass.ViewTOScreenshot> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Managed copy of the file name handed to the override.
			string? p0 = JNIEnv.GetString (native_fileName, JniHandleOwnership.DoNotTransfer);
			var __ret = __this.SetFilename (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.helperClass']/class[@name='ViewTOScreenshot']/method[@name='setFilename' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setFilename", "(Ljava/lang/String;)Lcom/valsato/app/helperClass/ViewTOScreenshot;", "GetSetFilename_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Valsato.App.HelperClass.ViewTOScreenshot? SetFilename (string? fileName)
		{
			const string __id = "setFilename.(Ljava/lang/String;)Lcom/valsato/app/helperClass/ViewTOScreenshot;";
			// Local Java string for the file name, freed in finally.
			var native_fileName = JNIEnv.NewString (fileName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_fileName);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Valsato.App.HelperClass.ViewTOScreenshot> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the file name's local reference.
				JNIEnv.DeleteLocalRef (native_fileName);
			}
		}

		static Delegate? cb_setOnSaveResultListener_Lcom_valsato_app_helperClass_ViewTOScreenshot_OnSaveResultListener_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for setOnSaveResultListener, cached after first use.
		/// </summary>
		static Delegate GetSetOnSaveResultListener_Lcom_valsato_app_helperClass_ViewTOScreenshot_OnSaveResultListener_Handler ()
		{
			if (cb_setOnSaveResultListener_Lcom_valsato_app_helperClass_ViewTOScreenshot_OnSaveResultListener_ == null)
				cb_setOnSaveResultListener_Lcom_valsato_app_helperClass_ViewTOScreenshot_OnSaveResultListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetOnSaveResultListener_Lcom_valsato_app_helperClass_ViewTOScreenshot_OnSaveResultListener_);
			return cb_setOnSaveResultListener_Lcom_valsato_app_helperClass_ViewTOScreenshot_OnSaveResultListener_;
		}

		static IntPtr n_SetOnSaveResultListener_Lcom_valsato_app_helperClass_ViewTOScreenshot_OnSaveResultListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_onSaveResultListener)
		{
			global::Com.Valsato.App.HelperClass.ViewTOScreenshot __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.HelperClass.ViewTOScreenshot> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Resolves the listener's managed form. A listener implemented only in Java is wrapped
			// by IOnSaveResultListenerInvoker, the type named in the interface's Register
			// attribute.
			global::Com.Valsato.App.HelperClass.ViewTOScreenshot.IOnSaveResultListener? p0 = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.HelperClass.ViewTOScreenshot.IOnSaveResultListener> (native_onSaveResultListener, JniHandleOwnership.DoNotTransfer);
			var __ret = __this.SetOnSaveResultListener (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.helperClass']/class[@name='ViewTOScreenshot']/method[@name='setOnSaveResultListener' and count(parameter)=1 and parameter[1][@type='com.valsato.app.helperClass.ViewTOScreenshot.OnSaveResultListener']]"
		[global::Android.Runtime.Register ("setOnSaveResultListener", "(Lcom/valsato/app/helperClass/ViewTOScreenshot$OnSaveResultListener;)Lcom/valsato/app/helperClass/ViewTOScreenshot;", "GetSetOnSaveResultListener_Lcom_valsato_app_helperClass_ViewTOScreenshot_OnSaveResultListener_Handler")]
		public virtual unsafe global::Com.Valsato.App.HelperClass.ViewTOScreenshot? SetOnSaveResultListener (global::Com.Valsato.App.HelperClass.ViewTOScreenshot.IOnSaveResultListener? onSaveResultListener)
		{
			const string __id = "setOnSaveResultListener.(Lcom/valsato/app/helperClass/ViewTOScreenshot$OnSaveResultListener;)Lcom/valsato/app/helperClass/ViewTOScreenshot;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The listener is passed by handle; for a managed listener this is the handle of
				// its Java peer, and null clears nothing here but is sent as a null reference.
				__args [0] = new JniArgumentValue (onSaveResultListener == null ? IntPtr.Zero : ((global::Java.Lang.Object) onSaveResultListener).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Valsato.App.HelperClass.ViewTOScreenshot> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the listener wrapper reachable until Java has taken what it needs from the
				// handle.
				GC.KeepAlive (onSaveResultListener);
			}
		}

		static Delegate? cb_setScaledDiamentionForBitmap_FF;
#pragma warning disable 0169
		/// <summary>
		/// Connector for setScaledDiamentionForBitmap, cached after first use.
		/// </summary>
		static Delegate GetSetScaledDiamentionForBitmap_FFHandler ()
		{
			if (cb_setScaledDiamentionForBitmap_FF == null)
				cb_setScaledDiamentionForBitmap_FF = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPFF_L) n_SetScaledDiamentionForBitmap_FF);
			return cb_setScaledDiamentionForBitmap_FF;
		}

		/// <summary>
		/// The two floats arrive by value, so no reference conversion is needed for them.
		/// </summary>
		static IntPtr n_SetScaledDiamentionForBitmap_FF (IntPtr jnienv, IntPtr native__this, float scaledWidth, float scaledHeight)
		{
			global::Com.Valsato.App.HelperClass.ViewTOScreenshot __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.HelperClass.ViewTOScreenshot> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var __ret = __this.SetScaledDiamentionForBitmap (scaledWidth, scaledHeight);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.helperClass']/class[@name='ViewTOScreenshot']/method[@name='setScaledDiamentionForBitmap' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='float']]"
		[global::Android.Runtime.Register ("setScaledDiamentionForBitmap", "(FF)Lcom/valsato/app/helperClass/ViewTOScreenshot;", "GetSetScaledDiamentionForBitmap_FFHandler")]
		public virtual unsafe global::Com.Valsato.App.HelperClass.ViewTOScreenshot? SetScaledDiamentionForBitmap (float scaledWidth, float scaledHeight)
		{
			const string __id = "setScaledDiamentionForBitmap.(FF)Lcom/valsato/app/helperClass/ViewTOScreenshot;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Floats are passed as-is with no range check; zero or negative values reach Java
				// unchanged.
				__args [0] = new JniArgumentValue (scaledWidth);
				__args [1] = new JniArgumentValue (scaledHeight);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Valsato.App.HelperClass.ViewTOScreenshot> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate? cb_toPNG;
#pragma warning disable 0169
		/// <summary>
		/// Connector for toPNG, cached after first use.
		/// </summary>
		static Delegate GetToPNGHandler ()
		{
			if (cb_toPNG == null)
				cb_toPNG = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ToPNG);
			return cb_toPNG;
		}

		static IntPtr n_ToPNG (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valsato.App.HelperClass.ViewTOScreenshot __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.HelperClass.ViewTOScreenshot> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var __ret = __this.ToPNG ();
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.helperClass']/class[@name='ViewTOScreenshot']/method[@name='toPNG' and count(parameter)=0]"
		[global::Android.Runtime.Register ("toPNG", "()Lcom/valsato/app/helperClass/ViewTOScreenshot;", "GetToPNGHandler")]
		public virtual unsafe global::Com.Valsato.App.HelperClass.ViewTOScreenshot? ToPNG ()
		{
			const string __id = "toPNG.()Lcom/valsato/app/helperClass/ViewTOScreenshot;";
			try {
				// No arguments, so null is passed; the result is wrapped like the setters'
				// results.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Valsato.App.HelperClass.ViewTOScreenshot> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Carries the four onSaveResult values unchanged. Their positional names mirror the Java
		/// parameters, so their meaning is set by the Java caller.
		/// </summary>
		public class SaveResultEventArgs : global::System.EventArgs {

			/// <summary>
			/// Stores the values exactly as received; no null checks, so P1, P2 and P3 may be null.
			/// </summary>
			public SaveResultEventArgs (bool p0, string? p1, global::Java.Lang.Object? p2, string? p3)
			{
				this.p0 = p0;
				this.p1 = p1;
				this.p2 = p2;
				this.p3 = p3;
			}

			bool p0;
			public bool P0 {
				get { return p0; }
			}

			string? p1;
			public string? P1 {
				get { return p1; }
			}

			global::Java.Lang.Object? p2;
			public global::Java.Lang.Object? P2 {
				get { return p2; }
			}

			string? p3;
			public string? P3 {
				get { return p3; }
			}
		}

		/// <summary>
		/// Registered under a mono/ Java name. This Java class forwards onSaveResult to the managed
		/// object, so a .NET EventHandler can serve as the listener.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/valsato/app/helperClass/ViewTOScreenshot_OnSaveResultListenerImplementor")]
		internal sealed class IOnSaveResultListenerImplementor : global::Java.Lang.Object, global::Com.Valsato.App.HelperClass.ViewTOScreenshot.IOnSaveResultListener {

			/// <summary>
			/// Object passed as sender on every handler call; fixed at construction.
			/// </summary>
			object sender;

			/// <summary>
			/// Multicast handler invoked for each onSaveResult; may be null.
			/// </summary>
			public global::System.EventHandler<global::Com.Valsato.App.HelperClass.ViewTOScreenshot.SaveResultEventArgs>? Handler;

			/// <summary>
			/// Builds the Java peer with its no-argument constructor in two steps.
			/// StartCreateInstance makes the object, and FinishCreateInstance runs the constructor
			/// once this wrapper holds the handle.
			/// </summary>
			public IOnSaveResultListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/valsato/app/helperClass/ViewTOScreenshot_OnSaveResultListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				this.sender = sender;
			}

			public void OnSaveResult (bool p0, string? p1, global::Java.Lang.Object? p2, string? p3)
			{
				// Copies the handler to a local first, so a handler removed on another thread
				// between the null check and the call cannot cause a null invocation.
				global::System.EventHandler<global::Com.Valsato.App.HelperClass.ViewTOScreenshot.SaveResultEventArgs>? __h = Handler;
				// With no handler attached, the callback is dropped silently.
				if (__h != null)
					__h (sender, new global::Com.Valsato.App.HelperClass.ViewTOScreenshot.SaveResultEventArgs (p0, p1, p2, p3));
			}

			/// <summary>
			/// True when no handler is attached to this implementor.
			/// </summary>
			internal static bool __IsEmpty (global::Com.Valsato.App.HelperClass.ViewTOScreenshot.IOnSaveResultListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.valsato.app.helperClass']/class[@name='ViewTOScreenshot']/interface[@name='OnSaveResultListener']"
		[global::Android.Runtime.Register ("com/valsato/app/helperClass/ViewTOScreenshot$OnSaveResultListener", "", "Com.Valsato.App.HelperClass.ViewTOScreenshot/IOnSaveResultListenerInvoker")]
		public interface IOnSaveResultListener : IJavaObject, IJavaPeerable {
			// Metadata.xml XPath interface method reference: path="/api/package[@name='com.valsato.app.helperClass']/class[@name='ViewTOScreenshot']/interface[@name='OnSaveResultListener']/method[@name='onSaveResult' and count(parameter)=4 and parameter[1][@type='boolean'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.Object'] and parameter[4][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("onSaveResult", "(ZLjava/lang/String;Ljava/lang/Object;Ljava/lang/String;)V", "GetOnSaveResult_ZLjava_lang_String_Ljava_lang_Object_Ljava_lang_String_Handler:Com.Valsato.App.HelperClass.ViewTOScreenshot/IOnSaveResultListenerInvoker, Valsato")]
			void OnSaveResult (bool p0, string? p1, global::Java.Lang.Object? p2, string? p3);
		}

		/// <summary>
		/// Wraps a Java object that implements OnSaveResultListener so managed code can call it
		/// through the interface. DoNotGenerateAcw means no new Java class is made for this type;
		/// it maps onto the existing interface.
		/// </summary>
		[global::Android.Runtime.Register ("com/valsato/app/helperClass/ViewTOScreenshot$OnSaveResultListener", DoNotGenerateAcw=true)]
		internal class IOnSaveResultListenerInvoker : global::Java.Lang.Object, IOnSaveResultListener {
			/// <summary>
			/// Handle of the interface class itself, used by Validate for the instance-of check.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Unlike the outer class, this returns the per-instance class_ref of the wrapped
				// object's actual Java class.
				get { return class_ref; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Global reference to the wrapped object's Java class, owned by this instance and
			/// released in Dispose.
			/// </summary>
			IntPtr class_ref;

			public static IOnSaveResultListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				// Returns the managed peer for a handle, creating an invoker when the object has
				// none.
				return global::Java.Lang.Object.GetObject<IOnSaveResultListener> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				// Rejects handles whose object does not implement OnSaveResultListener. Because
				// Validate runs in the base constructor argument, this check happens before the
				// base class takes the handle.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.valsato.app.helperClass.ViewTOScreenshot.OnSaveResultListener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// Deletes the global class reference once and then zeroes it, so a repeated
				// Dispose does not delete it twice.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IOnSaveResultListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// Turns the local class reference into a global one that outlives this JNI frame,
				// then frees the local one.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate? cb_onSaveResult_ZLjava_lang_String_Ljava_lang_Object_Ljava_lang_String_;
#pragma warning disable 0169
			/// <summary>
			/// Connector for onSaveResult, used when Java calls into a managed listener such as
			/// IOnSaveResultListenerImplementor.
			/// </summary>
			static Delegate GetOnSaveResult_ZLjava_lang_String_Ljava_lang_Object_Ljava_lang_String_Handler ()
			{
				if (cb_onSaveResult_ZLjava_lang_String_Ljava_lang_Object_Ljava_lang_String_ == null)
					cb_onSaveResult_ZLjava_lang_String_Ljava_lang_Object_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZLLL_V) n_OnSaveResult_ZLjava_lang_String_Ljava_lang_Object_Ljava_lang_String_);
				return cb_onSaveResult_ZLjava_lang_String_Ljava_lang_Object_Ljava_lang_String_;
			}

			static void n_OnSaveResult_ZLjava_lang_String_Ljava_lang_Object_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, bool p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
			{
				// Resolves the managed listener behind the Java object, so the call reaches its
				// managed OnSaveResult.
				global::Com.Valsato.App.HelperClass.ViewTOScreenshot.IOnSaveResultListener __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.HelperClass.ViewTOScreenshot.IOnSaveResultListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
				// The third argument is wrapped as a plain Java.Lang.Object; a null reference
				// gives null.
				global::Java.Lang.Object? p2 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p2, JniHandleOwnership.DoNotTransfer);
				string? p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
				__this.OnSaveResult (p0, p1, p2, p3);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cached per instance, looked up on first call against this object's
			/// class_ref.
			/// </summary>
			IntPtr id_onSaveResult_ZLjava_lang_String_Ljava_lang_Object_Ljava_lang_String_;
			public unsafe void OnSaveResult (bool p0, string? p1, global::Java.Lang.Object? p2, string? p3)
			{
				if (id_onSaveResult_ZLjava_lang_String_Ljava_lang_Object_Ljava_lang_String_ == IntPtr.Zero)
					id_onSaveResult_ZLjava_lang_String_Ljava_lang_Object_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onSaveResult", "(ZLjava/lang/String;Ljava/lang/Object;Ljava/lang/String;)V");
				// Local string references for the two string arguments; both are deleted right
				// after the call.
				IntPtr native_p1 = JNIEnv.NewString (p1);
				IntPtr native_p3 = JNIEnv.NewString (p3);
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				// The object argument is passed by reference; JValue takes its handle, with null
				// giving a null reference.
				__args [2] = new JValue (p2);
				__args [3] = new JValue (native_p3);
				// Calls onSaveResult virtually on the wrapped Java object with the four prepared
				// arguments.
				JNIEnv.CallVoidMethod  (Handle, id_onSaveResult_ZLjava_lang_String_Ljava_lang_Object_Ljava_lang_String_, __args);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p3);
			}

			/// <summary>
			/// Member cache for the interface class; it backs java_class_ref, JniPeerMembers and
			/// ThresholdType here.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/valsato/app/helperClass/ViewTOScreenshot$OnSaveResultListener", typeof (IOnSaveResultListenerInvoker));
		}
	}
}
