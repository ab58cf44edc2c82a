/*
 * Wraps the Java class com/valsato/app/models/outputJson/ValsatoBookLayoutStatic so that managed
 * code can read and write its container rectangle, its photo data and its z-index. Every managed
 * call goes through the shared static _members, which finds the Java class and invokes its getters
 * and setters by name and JNI signature. Calls also run the other way. Each Java method is tied by
 * its Register attribute to a handler that lazily builds and caches a delegate to an n_ method.
 * That method finds the managed wrapper for the Java object and forwards to the virtual managed
 * member, so a C# override is what answers. Object references returned from Java are taken over by
 * wrappers, while references passed in by Java stay with the caller.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valsato.App.Models.OutputJson {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.valsato.app.models.outputJson']/class[@name='ValsatoBookLayoutStatic']"
	[global::Android.Runtime.Register ("com/valsato/app/models/outputJson/ValsatoBookLayoutStatic", DoNotGenerateAcw=true)]
	public class ValsatoBookLayoutStatic : global::Java.Lang.Object {

		/// <summary>
		/// Returns the JNI handle of the Java class that _members looked up, for internal code that
		/// needs a class reference; it hides the base member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base Java.Lang.Object code this class's own lookup table, so its member calls
		/// resolve against this Java class rather than a parent's.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the Java class handle held by _members to the base Java.Lang.Object code; it
		/// pairs with ThresholdType below.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Reports the managed type registered with _members, which is ValsatoBookLayoutStatic, to
		/// the base class alongside ThresholdClass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one; transfer says whether
		/// the wrapper takes over javaReference (TransferLocalRef) or leaves it with the caller
		/// (DoNotTransfer).
		/// </summary>
		protected ValsatoBookLayoutStatic (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Built once for the type and keyed by the JNI class name; every member below resolves its
		/// Java counterpart through this object using name-plus-signature strings, so those strings
		/// must match the Java class exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/valsato/app/models/outputJson/ValsatoBookLayoutStatic", typeof (ValsatoBookLayoutStatic));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.valsato.app.models.outputJson']/class[@name='ValsatoBookLayoutStatic']/constructor[@name='ValsatoBookLayoutStatic' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ValsatoBookLayoutStatic () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java object is already attached at this point, the wrapper is kept as it is and
			// no second Java object is created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;


			try {
				// Passes the runtime type rather than this class, so a managed subclass is
				// allocated as its own Java class and not as the base one.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				// Takes ownership of the new local reference before the constructor runs;
				// FinishCreateInstance works on this instance's handle, so the handle must be set
				// first.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java no-argument constructor, signature ()V, on the object allocated
				// just above.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to getContainer; it stays null until
		/// GetGetContainerHandler first runs.
		/// </summary>
		static Delegate cb_getContainer;
#pragma warning disable 0169
		static Delegate GetGetContainerHandler ()
		{
			if (cb_getContainer == null)
				cb_getContainer = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetContainer);
			return cb_getContainer;
		}

		static IntPtr n_GetContainer (IntPtr jnienv, IntPtr native__this)
		{
			// native__this belongs to the JNI call, so it is wrapped with DoNotTransfer and left
			// open; the virtual Container property is then read, so a managed override supplies
			// the value.
			global::Com.Valsato.App.Models.OutputJson.ValsatoBookLayoutStatic __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.OutputJson.ValsatoBookLayoutStatic> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns a new local reference for the Java caller, separate from the reference the
			// wrapper itself holds.
			return JNIEnv.ToLocalJniHandle (__this.Container);
		}
#pragma warning restore 0169

		/// <summary>
		/// The same lazy cache, this time for Java calls to setContainer.
		/// </summary>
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
			global::Com.Valsato.App.Models.OutputJson.ValsatoBookLayoutStatic __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.OutputJson.ValsatoBookLayoutStatic> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The argument reference also stays with the JNI caller; a null reference from Java
			// becomes a null container.
			global::Com.Valsato.App.Models.OutputJson.CGRect? container = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.OutputJson.CGRect> (native_container, JniHandleOwnership.DoNotTransfer);
			__this.Container = container;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.models.outputJson']/class[@name='ValsatoBookLayoutStatic']/method[@name='getContainer' and count(parameter)=0]"
		public virtual unsafe global::Com.Valsato.App.Models.OutputJson.CGRect? Container {
			// The handler named here lets Java overrides of getContainer route back into managed
			// code.
			[Register ("getContainer", "()Lcom/valsato/app/models/outputJson/CGRect;", "GetGetContainerHandler")]
			get {
				const string __id = "getContainer.()Lcom/valsato/app/models/outputJson/CGRect;";
				try {
					// The id string is the Java method name followed by its JNI signature, and
					// _members uses it to find the method.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The result is a local reference; TransferLocalRef lets the wrapper take it
					// over and release it, and a Java null comes back as a C# null.
					return global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.OutputJson.CGRect> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
			[Register ("setContainer", "(Lcom/valsato/app/models/outputJson/CGRect;)V", "GetSetContainer_Lcom_valsato_app_models_outputJson_CGRect_Handler")]
			set {
				const string __id = "setContainer.(Lcom/valsato/app/models/outputJson/CGRect;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is passed to Java as a null reference; otherwise the wrapper's
					// own handle is passed.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the value's wrapper reachable until the Java call has returned, so its
					// handle is not released while Java still uses it.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// PhotoData follows the same two-way pattern as Container, with ValsatoBookLayoutPhotoData
		/// as the object type.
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
			global::Com.Valsato.App.Models.OutputJson.ValsatoBookLayoutStatic __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.OutputJson.ValsatoBookLayoutStatic> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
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
			global::Com.Valsato.App.Models.OutputJson.ValsatoBookLayoutStatic __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.OutputJson.ValsatoBookLayoutStatic> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null from Java is stored as null photo data.
			global::Com.Valsato.App.Models.OutputJson.ValsatoBookLayoutPhotoData? photoData = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.OutputJson.ValsatoBookLayoutPhotoData> (native_photoData, JniHandleOwnership.DoNotTransfer);
			__this.PhotoData = photoData;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.models.outputJson']/class[@name='ValsatoBookLayoutStatic']/method[@name='getPhotoData' and count(parameter)=0]"
		public virtual unsafe global::Com.Valsato.App.Models.OutputJson.ValsatoBookLayoutPhotoData? PhotoData {
			[Register ("getPhotoData", "()Lcom/valsato/app/models/outputJson/ValsatoBookLayoutPhotoData;", "GetGetPhotoDataHandler")]
			get {
				const string __id = "getPhotoData.()Lcom/valsato/app/models/outputJson/ValsatoBookLayoutPhotoData;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// A Java null comes back as null; any other local reference is taken over by
					// the wrapper.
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
					// Holds the wrapper alive across the Java call, for the same reason as in the
					// Container setter.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// zIndex is exposed as a method pair rather than a property and carries a Java int, so no
		/// object references are created or released on this path.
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
			global::Com.Valsato.App.Models.OutputJson.ValsatoBookLayoutStatic __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.OutputJson.ValsatoBookLayoutStatic> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The int is returned to Java as it is, with no handle conversion.
			return __this.GetzIndex ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.models.outputJson']/class[@name='ValsatoBookLayoutStatic']/method[@name='getzIndex' and count(parameter)=0]"
		[Register ("getzIndex", "()I", "GetGetzIndexHandler")]
		public virtual unsafe int GetzIndex ()
		{
			const string __id = "getzIndex.()I";
			try {
				// The Java int arrives as a C# int with no wrapping.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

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
			global::Com.Valsato.App.Models.OutputJson.ValsatoBookLayoutStatic __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.OutputJson.ValsatoBookLayoutStatic> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Java's value reaches the virtual SetzIndex unchanged, so an override sees exactly
			// what Java passed.
			__this.SetzIndex (zIndex);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.models.outputJson']/class[@name='ValsatoBookLayoutStatic']/method[@name='setzIndex' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setzIndex", "(I)V", "GetSetzIndex_IHandler")]
		public virtual unsafe void SetzIndex (int zIndex)
		{
			const string __id = "setzIndex.(I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The argument is primitive, so, unlike the object setters, nothing has to be kept
				// alive after the call.
				__args [0] = new JniArgumentValue (zIndex);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

	}
}
