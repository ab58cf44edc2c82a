/*
 * Wraps a Java object of class com/valsato/app/models/outputJson/ValsatoBookLayoutPhoto so managed
 * code can read and write its container and crop rectangles, its photo data, its rotation and its
 * z-index. Each managed accessor forwards to the matching Java getter or setter through the shared
 * static _members table, keyed by method name plus JNI signature. Each accessor also has a
 * GetXxxHandler method, named in its Register attribute, that builds a stored delegate so Java can
 * call back into the virtual managed member after turning raw JNI handles into managed objects.
 * The z-index can be reached two ways: the ZIndex property reads and writes the Java field
 * directly, while GetzIndex and SetzIndex go through the Java methods.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valsato.App.Models.OutputJson {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.valsato.app.models.outputJson']/class[@name='ValsatoBookLayoutPhoto']"
	[Register ("com/valsato/app/models/outputJson/ValsatoBookLayoutPhoto", DoNotGenerateAcw=true)]
	public partial class ValsatoBookLayoutPhoto : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.valsato.app.models.outputJson']/class[@name='ValsatoBookLayoutPhoto']/field[@name='zIndex']"
		[Register ("zIndex")]
		public int ZIndex {
			// Reads the Java instance field "zIndex" (JNI type I, a 32-bit int) directly, so it
			// bypasses getzIndex and any override of it; GetzIndex below goes through the method
			// instead.
			get {
				return _members.InstanceFields.GetInt32Value ("zIndex.I", this);
			}
			// Writes the field directly as well, so neither Java setter logic nor a managed
			// SetzIndex override runs on this path.
			set {
				_members.InstanceFields.SetValue ("zIndex.I", this, value);
			}
		}

		/// <summary>
		/// JNI handle of the Java class behind this wrapper, read from the peer type held in
		/// _members rather than looked up again.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Java.Lang.Object the same _members table this class uses, so peer lookups
		/// resolve against this Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Xamarin API compatibility")]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Xamarin API compatibility")]
			get { return _members; }
		}

		/// <summary>
		/// Both threshold overrides report this class's Java class handle and managed type to the
		/// base Java.Lang.Object, each read from _members.
		/// </summary>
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
		/// Wraps an existing Java object: javaReference is its JNI handle, and transfer says
		/// whether this wrapper takes over that reference or leaves it with the caller.
		/// </summary>
		protected ValsatoBookLayoutPhoto (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Per-class table tying the Java class name to this managed type; every field access,
		/// method call and constructor call in this class goes through it, and class_ref and the
		/// threshold members read from it.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/valsato/app/models/outputJson/ValsatoBookLayoutPhoto", typeof (ValsatoBookLayoutPhoto));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.valsato.app.models.outputJson']/class[@name='ValsatoBookLayoutPhoto']/constructor[@name='ValsatoBookLayoutPhoto' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ValsatoBookLayoutPhoto () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle here means a Java object is already bound to this instance, so the
			// constructor must not create a second one.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() rather than the declared type lets a managed subclass get an
			// instance of its own Java counterpart; "()V" selects the no-argument Java
			// constructor.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The wrapper takes ownership of the returned local reference; binding the handle
			// before FinishCreateInstance means creation completes on an object already linked to
			// this instance.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Stored delegate for the Java-to-managed getContainer callback; null until
		/// GetGetContainerHandler first runs.
		/// </summary>
		static Delegate? cb_getContainer;
		/// <summary>
		/// Named in the Register attribute on the Container getter and used when a Java class needs
		/// getContainer routed into managed code; the first call builds the delegate, and later
		/// calls return the stored one.
		/// </summary>
		static Delegate GetGetContainerHandler ()
		{
			if (cb_getContainer is not null)
				return cb_getContainer;
			// JNINativeWrapper.CreateDelegate wraps the static callback so it can be handed to JNI
			// as a native method.
			cb_getContainer = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L)n_GetContainer);
			return cb_getContainer;

			static IntPtr n_GetContainer (IntPtr jnienv, IntPtr native__this)
			{
				// native__this belongs to the JNI caller, so DoNotTransfer finds or creates the
				// managed peer without taking that reference; the trailing ! only silences the
				// nullability warning and adds no check.
				var __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.OutputJson.ValsatoBookLayoutPhoto> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Reading the virtual Container lets a managed override supply the value;
				// ToLocalJniHandle returns a new local reference for Java to own.
				return JNIEnv.ToLocalJniHandle (__this.Container);
			}
		}

		/// <summary>
		/// Stored delegate for the Java-to-managed setContainer callback, built once by the handler
		/// below.
		/// </summary>
		static Delegate? cb_setContainer_Lcom_valsato_app_models_outputJson_CGRect_;
		static Delegate GetSetContainer_Lcom_valsato_app_models_outputJson_CGRect_Handler ()
		{
			if (cb_setContainer_Lcom_valsato_app_models_outputJson_CGRect_ is not null)
				return cb_setContainer_Lcom_valsato_app_models_outputJson_CGRect_;
			cb_setContainer_Lcom_valsato_app_models_outputJson_CGRect_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V)n_SetContainer_Lcom_valsato_app_models_outputJson_CGRect_);
			return cb_setContainer_Lcom_valsato_app_models_outputJson_CGRect_;

			static void n_SetContainer_Lcom_valsato_app_models_outputJson_CGRect_ (IntPtr jnienv, IntPtr native__this, IntPtr native_container)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.OutputJson.ValsatoBookLayoutPhoto> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// The incoming CGRect handle is also owned by the caller, so it is wrapped without
				// transfer before being assigned through the virtual setter.
				var container = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.OutputJson.CGRect> (native_container, JniHandleOwnership.DoNotTransfer)!;
				__this.Container = container;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.models.outputJson']/class[@name='ValsatoBookLayoutPhoto']/method[@name='getContainer' and count(parameter)=0]"
		public virtual unsafe global::Com.Valsato.App.Models.OutputJson.CGRect Container {
			[Register ("getContainer", "()Lcom/valsato/app/models/outputJson/CGRect;", "GetGetContainerHandler")]
			get {
				// Java method name joined with its JNI signature; both must match the Java class
				// exactly, or the method lookup fails when this getter runs.
				const string __id = "getContainer.()Lcom/valsato/app/models/outputJson/CGRect;";
				// Yields a JNI local reference to the CGRect object Java returned.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef hands that local reference to the wrapper instead of leaving it
				// open; the ! adds no null check on the result.
				return global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.OutputJson.CGRect> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Xamarin API compatibility")]
			[Register ("setContainer", "(Lcom/valsato/app/models/outputJson/CGRect;)V", "GetSetContainer_Lcom_valsato_app_models_outputJson_CGRect_Handler")]
			set {
				const string __id = "setContainer.(Lcom/valsato/app/models/outputJson/CGRect;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// One stack slot carries the argument; a null value is passed as a zero
					// handle, which Java receives as null.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the managed CGRect reachable until the Java call returns, so its
					// handle cannot be released while Java still uses it as an argument.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Crop has the same shape as Container: a stored callback delegate, a handler that builds
		/// it, and static callbacks that resolve JNI handles without taking ownership.
		/// </summary>
		static Delegate? cb_getCrop;
		static Delegate GetGetCropHandler ()
		{
			if (cb_getCrop is not null)
				return cb_getCrop;
			cb_getCrop = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L)n_GetCrop);
			return cb_getCrop;

			static IntPtr n_GetCrop (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.OutputJson.ValsatoBookLayoutPhoto> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.Crop);
			}
		}

		static Delegate? cb_setCrop_Lcom_valsato_app_models_outputJson_CGRect_;
		static Delegate GetSetCrop_Lcom_valsato_app_models_outputJson_CGRect_Handler ()
		{
			if (cb_setCrop_Lcom_valsato_app_models_outputJson_CGRect_ is not null)
				return cb_setCrop_Lcom_valsato_app_models_outputJson_CGRect_;
			cb_setCrop_Lcom_valsato_app_models_outputJson_CGRect_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V)n_SetCrop_Lcom_valsato_app_models_outputJson_CGRect_);
			return cb_setCrop_Lcom_valsato_app_models_outputJson_CGRect_;

			static void n_SetCrop_Lcom_valsato_app_models_outputJson_CGRect_ (IntPtr jnienv, IntPtr native__this, IntPtr native_crop)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.OutputJson.ValsatoBookLayoutPhoto> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				var crop = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.OutputJson.CGRect> (native_crop, JniHandleOwnership.DoNotTransfer)!;
				__this.Crop = crop;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.models.outputJson']/class[@name='ValsatoBookLayoutPhoto']/method[@name='getCrop' and count(parameter)=0]"
		public virtual unsafe global::Com.Valsato.App.Models.OutputJson.CGRect Crop {
			[Register ("getCrop", "()Lcom/valsato/app/models/outputJson/CGRect;", "GetGetCropHandler")]
			get {
				const string __id = "getCrop.()Lcom/valsato/app/models/outputJson/CGRect;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.OutputJson.CGRect> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Xamarin API compatibility")]
			[Register ("setCrop", "(Lcom/valsato/app/models/outputJson/CGRect;)V", "GetSetCrop_Lcom_valsato_app_models_outputJson_CGRect_Handler")]
			set {
				const string __id = "setCrop.(Lcom/valsato/app/models/outputJson/CGRect;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The setter passes a null crop as a zero handle, and the finally block keeps
					// the wrapper alive through the call.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// PhotoData follows the same getter, setter and callback pattern, but its values are
		/// ValsatoBookLayoutPhotoData peers rather than CGRect.
		/// </summary>
		static Delegate? cb_getPhotoData;
		static Delegate GetGetPhotoDataHandler ()
		{
			if (cb_getPhotoData is not null)
				return cb_getPhotoData;
			cb_getPhotoData = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L)n_GetPhotoData);
			return cb_getPhotoData;

			static IntPtr n_GetPhotoData (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.OutputJson.ValsatoBookLayoutPhoto> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.PhotoData);
			}
		}

		static Delegate? cb_setPhotoData_Lcom_valsato_app_models_outputJson_ValsatoBookLayoutPhotoData_;
		static Delegate GetSetPhotoData_Lcom_valsato_app_models_outputJson_ValsatoBookLayoutPhotoData_Handler ()
		{
			if (cb_setPhotoData_Lcom_valsato_app_models_outputJson_ValsatoBookLayoutPhotoData_ is not null)
				return cb_setPhotoData_Lcom_valsato_app_models_outputJson_ValsatoBookLayoutPhotoData_;
			cb_setPhotoData_Lcom_valsato_app_models_outputJson_ValsatoBookLayoutPhotoData_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V)n_SetPhotoData_Lcom_valsato_app_models_outputJson_ValsatoBookLayoutPhotoData_);
			return cb_setPhotoData_Lcom_valsato_app_models_outputJson_ValsatoBookLayoutPhotoData_;

			static void n_SetPhotoData_Lcom_valsato_app_models_outputJson_ValsatoBookLayoutPhotoData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_photoData)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.OutputJson.ValsatoBookLayoutPhoto> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Wrapped as ValsatoBookLayoutPhotoData without transfer; the Java caller keeps
				// its reference.
				var photoData = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.OutputJson.ValsatoBookLayoutPhotoData> (native_photoData, JniHandleOwnership.DoNotTransfer)!;
				__this.PhotoData = photoData;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.models.outputJson']/class[@name='ValsatoBookLayoutPhoto']/method[@name='getPhotoData' and count(parameter)=0]"
		public virtual unsafe global::Com.Valsato.App.Models.OutputJson.ValsatoBookLayoutPhotoData PhotoData {
			[Register ("getPhotoData", "()Lcom/valsato/app/models/outputJson/ValsatoBookLayoutPhotoData;", "GetGetPhotoDataHandler")]
			get {
				const string __id = "getPhotoData.()Lcom/valsato/app/models/outputJson/ValsatoBookLayoutPhotoData;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.OutputJson.ValsatoBookLayoutPhotoData> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Xamarin API compatibility")]
			[Register ("setPhotoData", "(Lcom/valsato/app/models/outputJson/ValsatoBookLayoutPhotoData;)V", "GetSetPhotoData_Lcom_valsato_app_models_outputJson_ValsatoBookLayoutPhotoData_Handler")]
			set {
				const string __id = "setPhotoData.(Lcom/valsato/app/models/outputJson/ValsatoBookLayoutPhotoData;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Rotation is a primitive float (JNI type F), so its callbacks pass and return the value
		/// directly with no handle conversion or ownership transfer.
		/// </summary>
		static Delegate? cb_getRotation;
		static Delegate GetGetRotationHandler ()
		{
			if (cb_getRotation is not null)
				return cb_getRotation;
			cb_getRotation = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F)n_GetRotation);
			return cb_getRotation;

			static float n_GetRotation (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.OutputJson.ValsatoBookLayoutPhoto> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return __this.Rotation;
			}
		}

		static Delegate? cb_setRotation_F;
		static Delegate GetSetRotation_FHandler ()
		{
			if (cb_setRotation_F is not null)
				return cb_setRotation_F;
			cb_setRotation_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V)n_SetRotation_F);
			return cb_setRotation_F;

			static void n_SetRotation_F (IntPtr jnienv, IntPtr native__this, float rotation)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.OutputJson.ValsatoBookLayoutPhoto> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.Rotation = rotation;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.models.outputJson']/class[@name='ValsatoBookLayoutPhoto']/method[@name='getRotation' and count(parameter)=0]"
		public virtual unsafe float Rotation {
			[Register ("getRotation", "()F", "GetGetRotationHandler")]
			get {
				const string __id = "getRotation.()F";
				// InvokeVirtualSingleMethod returns the Java float as a C# float; no reference is
				// created or released.
				var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
				return __rm;
			}
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Xamarin API compatibility")]
			[Register ("setRotation", "(F)V", "GetSetRotation_FHandler")]
			set {
				const string __id = "setRotation.(F)V";
				// Primitive setters need no try/finally: there is no managed object to keep alive
				// and no local reference to delete.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// The zIndex callbacks route to the GetzIndex and SetzIndex methods, not to the ZIndex
		/// property, so a managed override of those methods is what Java sees.
		/// </summary>
		static Delegate? cb_getzIndex;
		static Delegate GetGetzIndexHandler ()
		{
			if (cb_getzIndex is not null)
				return cb_getzIndex;
			cb_getzIndex = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I)n_GetzIndex);
			return cb_getzIndex;

			static int n_GetzIndex (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.OutputJson.ValsatoBookLayoutPhoto> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return __this.GetzIndex ();
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.models.outputJson']/class[@name='ValsatoBookLayoutPhoto']/method[@name='getzIndex' and count(parameter)=0]"
		[Register ("getzIndex", "()I", "GetGetzIndexHandler")]
		public virtual unsafe int GetzIndex ()
		{
			// Goes through Java's getzIndex method, so any Java-side logic in that getter applies
			// here, unlike the direct field read in ZIndex.
			const string __id = "getzIndex.()I";
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			return __rm;
		}

		static Delegate? cb_setzIndex_I;
		static Delegate GetSetzIndex_IHandler ()
		{
			if (cb_setzIndex_I is not null)
				return cb_setzIndex_I;
			cb_setzIndex_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V)n_SetzIndex_I);
			return cb_setzIndex_I;

			static void n_SetzIndex_I (IntPtr jnienv, IntPtr native__this, int zIndex)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.OutputJson.ValsatoBookLayoutPhoto> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.SetzIndex (zIndex);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.models.outputJson']/class[@name='ValsatoBookLayoutPhoto']/method[@name='setzIndex' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setzIndex", "(I)V", "GetSetzIndex_IHandler")]
		public virtual unsafe void SetzIndex (int zIndex)
		{
			// Calls Java's setzIndex; the ZIndex setter, by contrast, writes the field without
			// calling this method.
			const string __id = "setzIndex.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (zIndex);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

	}
}
