/*
 * Wraps a Java object that implements com/valsato/app/nowvelsdk/ValsatoDataSource so managed code
 * can call it, and also provides static entry points through which Java can call a managed
 * implementation of IValsatoDataSource. The constructor checks the handle against the interface
 * class, then keeps a global reference to the object's own runtime class. Each outgoing method
 * looks up its JNI method ID on that class on first use, packs its arguments into a stack array,
 * calls through JNIEnv and frees any local string references it made. Each incoming n_ method
 * turns raw handles back into managed objects and forwards the call to the IValsatoDataSource
 * found for the Java receiver. Its delegate is created once and cached in a static field, and
 * Dispose releases the class reference.
 */
using System;
using Android.App;
using Android.Runtime;
using Com.Valsato.App.Models.OutputJson;
using Java.Lang;
using Object = Java.Lang.Object;

namespace Com.Valsato.App.Nowvelsdk
{
    /// <summary>
    /// Invoker Class
    /// </summary>    
    [Android.Runtime.Register("com/valsato/app/nowvelsdk/ValsatoDataSource", DoNotGenerateAcw = true)]
    internal class IValsatoDataSourceInvoker : Object, IValsatoDataSource
    {
        /// <summary>
        /// jni class reference
        /// </summary>        
        IntPtr class_ref;
        /// <summary>
        /// Java class
        /// </summary>        
        static IntPtr java_class_ref
        {
            // Reads the class handle from the static _members table, which names the interface
            // class com/valsato/app/nowvelsdk/ValsatoDataSource rather than the runtime class of
            // any one object. Validate uses it for the instance-of check.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Override Jni Methods
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)][global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// All instances share the single static _members table declared at the end of the
			// class.
			get { return _members; }
		}
		[global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)][global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Returns the per-instance global reference captured in the constructor, so the base
			// class sees the wrapped object's runtime class. After Dispose it returns IntPtr.Zero.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)][global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			// The managed type registered in _members, which is this invoker type.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Cast method
		/// </summary>
		/// <returns>Object handle</returns>
		/// <param name="handle">Handle of object.</param>
		/// <param name="transfer">Transfer.</param>
		public static IValsatoDataSource GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			// Passes to the base GetObject<T>, which resolves the handle to a managed
			// IValsatoDataSource; transfer tells it whether to take over the incoming reference.
			return GetObject<IValsatoDataSource> (handle, transfer);
		}

		/// <summary>
		/// Static validate method
		/// </summary>
		/// <returns>IntPtr handle</returns>
		/// <param name="handle">Handle of object.</param>
		static IntPtr Validate (IntPtr handle)
		{
			// The check is against the interface class, so any Java class implementing
			// ValsatoDataSource passes. For a handle whose class does not implement it, the
			// InvalidCastException message names that actual class next to the expected interface
			// name.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.valsato.app.nowvelsdk.ValsatoDataSource"));
			// The handle is returned unchanged so Validate can sit inline in the constructor's
			// base call and run before the base constructor stores it.
			return handle;
		}

		/// <summary>
		/// Dispose method
		/// </summary>
		/// <param name="disposing">Whether managed resources are being disposed.</param>
		protected override void Dispose (bool disposing)
		{
			// Checking for IntPtr.Zero and clearing the field afterwards makes a second Dispose
			// skip the delete, instead of releasing the same global reference twice.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			// The class reference is released first, and only then does the base class dispose the
			// wrapped object.
			base.Dispose (disposing);
		}

		/// <summary>
		/// Constructor that takes a raw handle.
		/// </summary>
		/// <param name="handle">The raw JNI handle.</param>
		/// <param name="transfer">The JNI Handle ownership.</param>
		public IValsatoDataSourceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Validate already ran inside the base call, so Handle is set and known to implement
			// the interface before its class is read here.
			IntPtr local_ref = JNIEnv.GetObjectClass(Handle);
			// GetObjectClass returns a local reference that lives only until control returns to
			// Java. Promoting it to a global reference lets every later GetMethodID call on this
			// instance use it. The local reference is then deleted right away to free its slot.
			class_ref = JNIEnv.NewGlobalRef(local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

        /// <summary>
        /// Cached delegate for the Java-to-managed addToCart path. Because it is static, it is
        /// built at most once per process, not once per instance.
        /// </summary>
        private static Delegate cb_addToCart_Landroid_app_Activity_Lcom_valsato_app_models_outputJson_ValsatoBook_Lcom_valsato_app_nowvelsdk_ValsatoCallBack_;
#pragma warning disable 0169
        /// <summary>
        /// Returns the cached delegate, creating it on first request.
        /// JNINativeWrapper.CreateDelegate wraps n_AddToCart under the delegate type that matches
        /// its five-IntPtr, void-returning signature.
        /// </summary>
        private static Delegate GetAddToCart_Landroid_app_Activity_Lcom_valsato_app_models_outputJson_ValsatoBook_Lcom_valsato_app_nowvelsdk_ValsatoCallBack_Handler()
        {
            if (cb_addToCart_Landroid_app_Activity_Lcom_valsato_app_models_outputJson_ValsatoBook_Lcom_valsato_app_nowvelsdk_ValsatoCallBack_ == null)
                cb_addToCart_Landroid_app_Activity_Lcom_valsato_app_models_outputJson_ValsatoBook_Lcom_valsato_app_nowvelsdk_ValsatoCallBack_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLLL_V)n_AddToCart_Landroid_app_Activity_Lcom_valsato_app_models_outputJson_ValsatoBook_Lcom_valsato_app_nowvelsdk_ValsatoCallBack_);
            return cb_addToCart_Landroid_app_Activity_Lcom_valsato_app_models_outputJson_ValsatoBook_Lcom_valsato_app_nowvelsdk_ValsatoCallBack_;
        }

        /// <summary>
        /// Entry point for Java calling addToCart on an object backed by managed code. jnienv and
        /// native__this identify the call and the receiver, and the three remaining handles are the
        /// Activity, book and callback arguments.
        /// </summary>
        static void n_AddToCart_Landroid_app_Activity_Lcom_valsato_app_models_outputJson_ValsatoBook_Lcom_valsato_app_nowvelsdk_ValsatoCallBack_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
        {
            // DoNotTransfer is used for the receiver and every argument because these references
            // belong to the JNI call frame, and the wrappers must not release them.
            IValsatoDataSource __this = global::Java.Lang.Object.GetObject<Com.Valsato.App.Nowvelsdk.IValsatoDataSource>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Android.App.Activity p0 = global::Java.Lang.Object.GetObject<Android.App.Activity>(native_p0, JniHandleOwnership.DoNotTransfer);
            Com.Valsato.App.Models.OutputJson.ValsatoBook p1 = global::Java.Lang.Object.GetObject<Com.Valsato.App.Models.OutputJson.ValsatoBook>(native_p1, JniHandleOwnership.DoNotTransfer);
            Com.Valsato.App.Nowvelsdk.IValsatoCallBack p2 = global::Java.Lang.Object.GetObject<Com.Valsato.App.Nowvelsdk.IValsatoCallBack>(native_p2, JniHandleOwnership.DoNotTransfer);
            // Forwards the converted arguments to the managed implementation; addToCart returns
            // void, so nothing is passed back to Java.
            __this.AddToCart(p0, p1, p2);
        }
#pragma warning restore 0169

        /// <summary>
        /// Per-instance method ID cache; IntPtr.Zero means it has not been looked up yet.
        /// </summary>
        IntPtr id_addToCart_Landroid_app_Activity_Lcom_valsato_app_models_outputJson_ValsatoBook_Lcom_valsato_app_nowvelsdk_ValsatoCallBack_;
        /// <summary>
        /// Outgoing path: managed code calling addToCart on the wrapped Java object.
        /// </summary>
        public unsafe void AddToCart(Android.App.Activity p0, Com.Valsato.App.Models.OutputJson.ValsatoBook p1, Com.Valsato.App.Nowvelsdk.IValsatoCallBack p2)
        {
            // The ID is looked up only on the first call, by name and JNI signature, on class_ref,
            // which is the object's runtime class. The trailing V in the descriptor means a void
            // return, and the descriptor must match the Java declaration exactly or the lookup
            // fails.
            if (id_addToCart_Landroid_app_Activity_Lcom_valsato_app_models_outputJson_ValsatoBook_Lcom_valsato_app_nowvelsdk_ValsatoCallBack_ == IntPtr.Zero)
                id_addToCart_Landroid_app_Activity_Lcom_valsato_app_models_outputJson_ValsatoBook_Lcom_valsato_app_nowvelsdk_ValsatoCallBack_ = JNIEnv.GetMethodID(class_ref, "addToCart", "(Landroid/app/Activity;Lcom/valsato/app/models/outputJson/ValsatoBook;Lcom/valsato/app/nowvelsdk/ValsatoCallBack;)V");
            // stackalloc keeps the three JValue slots on the stack, so they need no freeing and
            // disappear when the method returns. Slot order must follow the parameter order in the
            // signature.
            JValue* __args = stackalloc JValue[3];
            // A null managed argument becomes a null Java reference (IntPtr.Zero); otherwise the
            // wrapper's existing handle is passed. No new reference is created here, so nothing
            // needs deleting afterwards.
            __args[0] = new JValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
            __args[1] = new JValue(p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p1).Handle);
            __args[2] = new JValue(p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p2).Handle);
            // The call goes to Handle, the Java object this invoker wraps, using the cached ID.
            JNIEnv.CallVoidMethod(Handle, id_addToCart_Landroid_app_Activity_Lcom_valsato_app_models_outputJson_ValsatoBook_Lcom_valsato_app_nowvelsdk_ValsatoCallBack_, __args);
        }

        /// <summary>
        /// Cached delegate for the incoming availablePhotoSources call, built on first request in
        /// the same way as the addToCart one.
        /// </summary>
        private static Delegate cb_availablePhotoSources;
#pragma warning disable 0169
        private static Delegate GetAvailablePhotoSourcesHandler()
        {
            if (cb_availablePhotoSources == null)
                cb_availablePhotoSources = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_AvailablePhotoSources);
            return cb_availablePhotoSources;
        }

        /// <summary>
        /// Takes only jnienv and the receiver because availablePhotoSources has no parameters. It
        /// returns a handle because the Java method returns an Object.
        /// </summary>
        static IntPtr n_AvailablePhotoSources(IntPtr jnienv, IntPtr native__this)
        {
            IValsatoDataSource __this = global::Java.Lang.Object.GetObject<Com.Valsato.App.Nowvelsdk.IValsatoDataSource>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // ToLocalJniHandle gives Java a local reference to the managed result, which becomes
            // the return value of the native call.
            return JNIEnv.ToLocalJniHandle(__this.AvailablePhotoSources());
        }
#pragma warning restore 0169

        /// <summary>
        /// Per-instance method ID cache for availablePhotoSources.
        /// </summary>
        IntPtr id_availablePhotoSources;
        public unsafe Java.Lang.Object AvailablePhotoSources()
        {
            if (id_availablePhotoSources == IntPtr.Zero)
                id_availablePhotoSources = JNIEnv.GetMethodID(class_ref, "availablePhotoSources", "()Ljava/lang/Object;");
            // CallObjectMethod returns a new local reference, and TransferLocalRef lets GetObject
            // take ownership of it. So no explicit DeleteLocalRef is needed here, unlike the
            // string arguments elsewhere.
            return global::Java.Lang.Object.GetObject<Java.Lang.Object>(JNIEnv.CallObjectMethod(Handle, id_availablePhotoSources), JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Cached delegate for the incoming getAlbums call.
        /// </summary>
        private static Delegate cb_getAlbums_Ljava_lang_String_Lcom_valsato_app_nowvelsdk_ValsatoCallBack_;
#pragma warning disable 0169
        private static Delegate GetGetAlbums_Ljava_lang_String_Lcom_valsato_app_nowvelsdk_ValsatoCallBack_Handler()
        {
            if (cb_getAlbums_Ljava_lang_String_Lcom_valsato_app_nowvelsdk_ValsatoCallBack_ == null)
                cb_getAlbums_Ljava_lang_String_Lcom_valsato_app_nowvelsdk_ValsatoCallBack_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_V)n_GetAlbums_Ljava_lang_String_Lcom_valsato_app_nowvelsdk_ValsatoCallBack_);
            return cb_getAlbums_Ljava_lang_String_Lcom_valsato_app_nowvelsdk_ValsatoCallBack_;
        }

        /// <summary>
        /// After jnienv and the receiver come a Java string handle and a callback handle.
        /// </summary>
        static void n_GetAlbums_Ljava_lang_String_Lcom_valsato_app_nowvelsdk_ValsatoCallBack_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            IValsatoDataSource __this = global::Java.Lang.Object.GetObject<Com.Valsato.App.Nowvelsdk.IValsatoDataSource>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // GetString copies the Java string into a managed string; DoNotTransfer leaves the
            // frame-owned reference alone.
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            Com.Valsato.App.Nowvelsdk.IValsatoCallBack p1 = global::Java.Lang.Object.GetObject<Com.Valsato.App.Nowvelsdk.IValsatoCallBack>(native_p1, JniHandleOwnership.DoNotTransfer);
            __this.GetAlbums(p0, p1);
        }
#pragma warning restore 0169

        /// <summary>
        /// Per-instance method ID cache for getAlbums.
        /// </summary>
        IntPtr id_getAlbums_Ljava_lang_String_Lcom_valsato_app_nowvelsdk_ValsatoCallBack_;
        public unsafe void GetAlbums(string p0, Com.Valsato.App.Nowvelsdk.IValsatoCallBack p1)
        {
            if (id_getAlbums_Ljava_lang_String_Lcom_valsato_app_nowvelsdk_ValsatoCallBack_ == IntPtr.Zero)
                id_getAlbums_Ljava_lang_String_Lcom_valsato_app_nowvelsdk_ValsatoCallBack_ = JNIEnv.GetMethodID(class_ref, "getAlbums", "(Ljava/lang/String;Lcom/valsato/app/nowvelsdk/ValsatoCallBack;)V");
            // NewString creates a local reference that this method owns, unlike the callback's
            // borrowed handle, so this method must delete it after the call.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            JValue* __args = stackalloc JValue[2];
            __args[0] = new JValue(native_p0);
            __args[1] = new JValue(p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p1).Handle);
            JNIEnv.CallVoidMethod(Handle, id_getAlbums_Ljava_lang_String_Lcom_valsato_app_nowvelsdk_ValsatoCallBack_, __args);
            // Deleting after CallVoidMethod rather than before keeps the string alive for the Java
            // call. Leaving it out would keep the reference in the local table until control
            // returns to Java, which adds up on threads that make many calls.
            JNIEnv.DeleteLocalRef (native_p0);
        }

        /// <summary>
        /// Cached delegate for the incoming getPhotos call, whose handler receives three string
        /// handles and a callback handle.
        /// </summary>
        private static Delegate cb_getPhotos_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_valsato_app_nowvelsdk_ValsatoCallBack_;
#pragma warning disable 0169
        private static Delegate GetGetPhotos_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_valsato_app_nowvelsdk_ValsatoCallBack_Handler()
        {
            if (cb_getPhotos_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_valsato_app_nowvelsdk_ValsatoCallBack_ == null)
                cb_getPhotos_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_valsato_app_nowvelsdk_ValsatoCallBack_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLLLL_V)n_GetPhotos_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_valsato_app_nowvelsdk_ValsatoCallBack_);
            return cb_getPhotos_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_valsato_app_nowvelsdk_ValsatoCallBack_;
        }

        /// <summary>
        /// After jnienv and the receiver, native_p0 to native_p2 are string handles and native_p3
        /// is the callback.
        /// </summary>
        static void n_GetPhotos_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_valsato_app_nowvelsdk_ValsatoCallBack_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
        {
            IValsatoDataSource __this = global::Java.Lang.Object.GetObject<Com.Valsato.App.Nowvelsdk.IValsatoDataSource>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            string p1 = JNIEnv.GetString(native_p1, JniHandleOwnership.DoNotTransfer);
            string p2 = JNIEnv.GetString(native_p2, JniHandleOwnership.DoNotTransfer);
            Com.Valsato.App.Nowvelsdk.IValsatoCallBack p3 = global::Java.Lang.Object.GetObject<Com.Valsato.App.Nowvelsdk.IValsatoCallBack>(native_p3, JniHandleOwnership.DoNotTransfer);
            __this.GetPhotos(p0, p1, p2, p3);
        }
#pragma warning restore 0169

        IntPtr id_getPhotos_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_valsato_app_nowvelsdk_ValsatoCallBack_;
        public unsafe void GetPhotos(string p0, string p1, string p2, Com.Valsato.App.Nowvelsdk.IValsatoCallBack p3)
        {
            if (id_getPhotos_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_valsato_app_nowvelsdk_ValsatoCallBack_ == IntPtr.Zero)
                id_getPhotos_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_valsato_app_nowvelsdk_ValsatoCallBack_ = JNIEnv.GetMethodID(class_ref, "getPhotos", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/valsato/app/nowvelsdk/ValsatoCallBack;)V");
            // One local reference is made per string argument; all three are created before the
            // call and deleted after it.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            IntPtr native_p1 = JNIEnv.NewString (p1);
            IntPtr native_p2 = JNIEnv.NewString (p2);
            // For example, GetPhotos("a", "b", "c", cb) fills slots 0 to 2 with the three new
            // string references and slot 3 with cb's existing handle.
            JValue* __args = stackalloc JValue[4];
            __args[0] = new JValue(native_p0);
            __args[1] = new JValue(native_p1);
            __args[2] = new JValue(native_p2);
            __args[3] = new JValue(p3 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p3).Handle);
            JNIEnv.CallVoidMethod(Handle, id_getPhotos_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_valsato_app_nowvelsdk_ValsatoCallBack_, __args);
            // These three deletes match the three NewString calls above, so any added string
            // parameter needs its own NewString and DeleteLocalRef pair.
            JNIEnv.DeleteLocalRef (native_p0);
            JNIEnv.DeleteLocalRef (native_p1);
            JNIEnv.DeleteLocalRef (native_p2);
        }

        /// <summary>
        /// Cached delegate for the incoming hasAccess call, which returns a boolean.
        /// </summary>
        private static Delegate cb_hasAccess_Ljava_lang_String_;
#pragma warning disable 0169
        private static Delegate GetHasAccess_Ljava_lang_String_Handler()
        {
            if (cb_hasAccess_Ljava_lang_String_ == null)
                cb_hasAccess_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_Z)n_HasAccess_Ljava_lang_String_);
            return cb_hasAccess_Ljava_lang_String_;
        }

        /// <summary>
        /// Returns bool directly, so the result needs no handle conversion, unlike the
        /// object-returning handlers.
        /// </summary>
        static bool n_HasAccess_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            IValsatoDataSource __this = global::Java.Lang.Object.GetObject<Com.Valsato.App.Nowvelsdk.IValsatoDataSource>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            return __this.HasAccess(p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Per-instance method ID cache for hasAccess.
        /// </summary>
        IntPtr id_hasAccess_Ljava_lang_String_;
        public unsafe bool HasAccess(string p0)
        {
            // The signature ends in Z, the JNI descriptor for a boolean return, which is why
            // CallBooleanMethod is used below.
            if (id_hasAccess_Ljava_lang_String_ == IntPtr.Zero)
                id_hasAccess_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "hasAccess", "(Ljava/lang/String;)Z");
            IntPtr native_p0 = JNIEnv.NewString (p0);
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(native_p0);
            // The result is stored before the string reference is deleted, so cleanup runs after
            // the Java call and before the return.
            bool __ret = JNIEnv.CallBooleanMethod(Handle, id_hasAccess_Ljava_lang_String_, __args);
            JNIEnv.DeleteLocalRef (native_p0);
            return __ret;
        }

        /// <summary>
        /// Cached delegate for the incoming requestAccess call.
        /// </summary>
        private static Delegate cb_requestAccess_Landroid_app_Activity_Ljava_lang_String_Lcom_valsato_app_nowvelsdk_ValsatoCallBack_;
#pragma warning disable 0169
        private static Delegate GetRequestAccess_Landroid_app_Activity_Ljava_lang_String_Lcom_valsato_app_nowvelsdk_ValsatoCallBack_Handler()
        {
            if (cb_requestAccess_Landroid_app_Activity_Ljava_lang_String_Lcom_valsato_app_nowvelsdk_ValsatoCallBack_ == null)
                cb_requestAccess_Landroid_app_Activity_Ljava_lang_String_Lcom_valsato_app_nowvelsdk_ValsatoCallBack_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLLL_V)n_RequestAccess_Landroid_app_Activity_Ljava_lang_String_Lcom_valsato_app_nowvelsdk_ValsatoCallBack_);
            return cb_requestAccess_Landroid_app_Activity_Ljava_lang_String_Lcom_valsato_app_nowvelsdk_ValsatoCallBack_;
        }

        /// <summary>
        /// Handles arrive in Activity, string, callback order, matching the Java signature.
        /// </summary>
        static void n_RequestAccess_Landroid_app_Activity_Ljava_lang_String_Lcom_valsato_app_nowvelsdk_ValsatoCallBack_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
        {
            IValsatoDataSource __this = global::Java.Lang.Object.GetObject<Com.Valsato.App.Nowvelsdk.IValsatoDataSource>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Android.App.Activity p0 = global::Java.Lang.Object.GetObject<Android.App.Activity>(native_p0, JniHandleOwnership.DoNotTransfer);
            string p1 = JNIEnv.GetString(native_p1, JniHandleOwnership.DoNotTransfer);
            Com.Valsato.App.Nowvelsdk.IValsatoCallBack p2 = global::Java.Lang.Object.GetObject<Com.Valsato.App.Nowvelsdk.IValsatoCallBack>(native_p2, JniHandleOwnership.DoNotTransfer);
            __this.RequestAccess(p0, p1, p2);
        }
#pragma warning restore 0169

        /// <summary>
        /// Per-instance method ID cache for requestAccess.
        /// </summary>
        IntPtr id_requestAccess_Landroid_app_Activity_Ljava_lang_String_Lcom_valsato_app_nowvelsdk_ValsatoCallBack_;
        public unsafe void RequestAccess(Android.App.Activity p0, string p1, Com.Valsato.App.Nowvelsdk.IValsatoCallBack p2)
        {
            if (id_requestAccess_Landroid_app_Activity_Ljava_lang_String_Lcom_valsato_app_nowvelsdk_ValsatoCallBack_ == IntPtr.Zero)
                id_requestAccess_Landroid_app_Activity_Ljava_lang_String_Lcom_valsato_app_nowvelsdk_ValsatoCallBack_ = JNIEnv.GetMethodID(class_ref, "requestAccess", "(Landroid/app/Activity;Ljava/lang/String;Lcom/valsato/app/nowvelsdk/ValsatoCallBack;)V");
            // Only the string argument needs a new local reference; the Activity and the callback
            // reuse their wrappers' handles.
            IntPtr native_p1 = JNIEnv.NewString (p1);
            JValue* __args = stackalloc JValue[3];
            __args[0] = new JValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
            __args[1] = new JValue(native_p1);
            __args[2] = new JValue(p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p2).Handle);
            JNIEnv.CallVoidMethod(Handle, id_requestAccess_Landroid_app_Activity_Ljava_lang_String_Lcom_valsato_app_nowvelsdk_ValsatoCallBack_, __args);
            JNIEnv.DeleteLocalRef (native_p1);
        }

        /// <summary>
        /// Cached delegate for the incoming requestImageUrl call, the only incoming handler here
        /// that returns a string.
        /// </summary>
        private static Delegate cb_requestImageUrl_Ljava_lang_String_Ljava_lang_String_Lcom_valsato_app_nowvelsdk_ValsatoCloudPhotoSize_;
#pragma warning disable 0169
        private static Delegate GetRequestImageUrl_Ljava_lang_String_Ljava_lang_String_Lcom_valsato_app_nowvelsdk_ValsatoCloudPhotoSize_Handler()
        {
            if (cb_requestImageUrl_Ljava_lang_String_Ljava_lang_String_Lcom_valsato_app_nowvelsdk_ValsatoCloudPhotoSize_ == null)
                cb_requestImageUrl_Ljava_lang_String_Ljava_lang_String_Lcom_valsato_app_nowvelsdk_ValsatoCloudPhotoSize_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLLL_L)n_RequestImageUrl_Ljava_lang_String_Ljava_lang_String_Lcom_valsato_app_nowvelsdk_ValsatoCloudPhotoSize_);
            return cb_requestImageUrl_Ljava_lang_String_Ljava_lang_String_Lcom_valsato_app_nowvelsdk_ValsatoCloudPhotoSize_;
        }

        /// <summary>
        /// Converts two string handles and a ValsatoCloudPhotoSize handle, then returns a handle
        /// for the string result.
        /// </summary>
        static IntPtr n_RequestImageUrl_Ljava_lang_String_Ljava_lang_String_Lcom_valsato_app_nowvelsdk_ValsatoCloudPhotoSize_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
        {
            IValsatoDataSource __this = global::Java.Lang.Object.GetObject<Com.Valsato.App.Nowvelsdk.IValsatoDataSource>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            string p1 = JNIEnv.GetString(native_p1, JniHandleOwnership.DoNotTransfer);
            Com.Valsato.App.Nowvelsdk.ValsatoCloudPhotoSize p2 = global::Java.Lang.Object.GetObject<Com.Valsato.App.Nowvelsdk.ValsatoCloudPhotoSize>(native_p2, JniHandleOwnership.DoNotTransfer);
            // NewString makes a new local reference from the managed result, and returning it from
            // the native call hands it to the Java caller.
            return JNIEnv.NewString (__this.RequestImageUrl(p0, p1, p2));
        }
#pragma warning restore 0169

        /// <summary>
        /// Per-instance method ID cache for requestImageUrl.
        /// </summary>
        IntPtr id_requestImageUrl_Ljava_lang_String_Ljava_lang_String_Lcom_valsato_app_nowvelsdk_ValsatoCloudPhotoSize_;
        public unsafe string RequestImageUrl(string p0, string p1, Com.Valsato.App.Nowvelsdk.ValsatoCloudPhotoSize p2)
        {
            // The signature ends in Ljava/lang/String;, an object return, so the call below goes
            // through CallObjectMethod.
            if (id_requestImageUrl_Ljava_lang_String_Ljava_lang_String_Lcom_valsato_app_nowvelsdk_ValsatoCloudPhotoSize_ == IntPtr.Zero)
                id_requestImageUrl_Ljava_lang_String_Ljava_lang_String_Lcom_valsato_app_nowvelsdk_ValsatoCloudPhotoSize_ = JNIEnv.GetMethodID(class_ref, "requestImageUrl", "(Ljava/lang/String;Ljava/lang/String;Lcom/valsato/app/nowvelsdk/ValsatoCloudPhotoSize;)Ljava/lang/String;");
            IntPtr native_p0 = JNIEnv.NewString (p0);
            IntPtr native_p1 = JNIEnv.NewString (p1);
            JValue* __args = stackalloc JValue[3];
            __args[0] = new JValue(native_p0);
            __args[1] = new JValue(native_p1);
            __args[2] = new JValue(p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p2).Handle);
            // TransferLocalRef lets GetString release the returned string reference after copying
            // it. That is why only the two argument strings are deleted explicitly below.
            string __ret = JNIEnv.GetString (JNIEnv.CallObjectMethod(Handle, id_requestImageUrl_Ljava_lang_String_Ljava_lang_String_Lcom_valsato_app_nowvelsdk_ValsatoCloudPhotoSize_, __args), JniHandleOwnership.TransferLocalRef);
            JNIEnv.DeleteLocalRef (native_p0);
            JNIEnv.DeleteLocalRef (native_p1);
            return __ret;
        }

        /// <summary>
        /// Cached delegate for the incoming requestPrice call, whose second parameter is a
        /// primitive int.
        /// </summary>
        private static Delegate cb_requestPrice_Ljava_lang_String_ILcom_valsato_app_nowvelsdk_ValsatoCallBack_;
#pragma warning disable 0169
        private static Delegate GetRequestPrice_Ljava_lang_String_ILcom_valsato_app_nowvelsdk_ValsatoCallBack_Handler()
        {
            if (cb_requestPrice_Ljava_lang_String_ILcom_valsato_app_nowvelsdk_ValsatoCallBack_ == null)
                cb_requestPrice_Ljava_lang_String_ILcom_valsato_app_nowvelsdk_ValsatoCallBack_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLIL_V)n_RequestPrice_Ljava_lang_String_ILcom_valsato_app_nowvelsdk_ValsatoCallBack_);
            return cb_requestPrice_Ljava_lang_String_ILcom_valsato_app_nowvelsdk_ValsatoCallBack_;
        }

        /// <summary>
        /// p1 arrives as an int rather than an IntPtr because Java ints are passed by value, so it
        /// needs no conversion.
        /// </summary>
        static void n_RequestPrice_Ljava_lang_String_ILcom_valsato_app_nowvelsdk_ValsatoCallBack_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2)
        {
            IValsatoDataSource __this = global::Java.Lang.Object.GetObject<Com.Valsato.App.Nowvelsdk.IValsatoDataSource>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            Com.Valsato.App.Nowvelsdk.IValsatoCallBack p2 = global::Java.Lang.Object.GetObject<Com.Valsato.App.Nowvelsdk.IValsatoCallBack>(native_p2, JniHandleOwnership.DoNotTransfer);
            __this.RequestPrice(p0, p1, p2);
        }
#pragma warning restore 0169

        /// <summary>
        /// Per-instance method ID cache for requestPrice.
        /// </summary>
        IntPtr id_requestPrice_Ljava_lang_String_ILcom_valsato_app_nowvelsdk_ValsatoCallBack_;
        public unsafe void RequestPrice(string p0, int p1, Com.Valsato.App.Nowvelsdk.IValsatoCallBack p2)
        {
            if (id_requestPrice_Ljava_lang_String_ILcom_valsato_app_nowvelsdk_ValsatoCallBack_ == IntPtr.Zero)
                id_requestPrice_Ljava_lang_String_ILcom_valsato_app_nowvelsdk_ValsatoCallBack_ = JNIEnv.GetMethodID(class_ref, "requestPrice", "(Ljava/lang/String;ILcom/valsato/app/nowvelsdk/ValsatoCallBack;)V");
            IntPtr native_p0 = JNIEnv.NewString (p0);
            JValue* __args = stackalloc JValue[3];
            __args[0] = new JValue(native_p0);
            // The int goes into the JValue by value; for example, RequestPrice("x", 3, cb) puts 3
            // in slot 1. No reference is created or freed for it.
            __args[1] = new JValue(p1);
            __args[2] = new JValue(p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p2).Handle);
            JNIEnv.CallVoidMethod(Handle, id_requestPrice_Ljava_lang_String_ILcom_valsato_app_nowvelsdk_ValsatoCallBack_, __args);
            JNIEnv.DeleteLocalRef (native_p0);
        }

        /// <summary>
        /// Cached delegate for the incoming trackEvent call.
        /// </summary>
        private static Delegate cb_trackEvent_Ljava_lang_String_;
#pragma warning disable 0169
        private static Delegate GetTrackEvent_Ljava_lang_String_Handler()
        {
            if (cb_trackEvent_Ljava_lang_String_ == null)
                cb_trackEvent_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_TrackEvent_Ljava_lang_String_);
            return cb_trackEvent_Ljava_lang_String_;
        }

        /// <summary>
        /// Converts the single string handle and forwards it to the managed implementation.
        /// </summary>
        static void n_TrackEvent_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            IValsatoDataSource __this = global::Java.Lang.Object.GetObject<Com.Valsato.App.Nowvelsdk.IValsatoDataSource>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.TrackEvent(p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Per-instance method ID cache for trackEvent.
        /// </summary>
        IntPtr id_trackEvent_Ljava_lang_String_;
        public unsafe void TrackEvent(string p0)
        {
            if (id_trackEvent_Ljava_lang_String_ == IntPtr.Zero)
                id_trackEvent_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "trackEvent", "(Ljava/lang/String;)V");
            // This local string reference is owned by the call and freed after CallVoidMethod.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(native_p0);
            JNIEnv.CallVoidMethod(Handle, id_trackEvent_Ljava_lang_String_, __args);
            JNIEnv.DeleteLocalRef (native_p0);
        }

        /// <summary>
        /// Cached delegate for the incoming viewCart call.
        /// </summary>
        private static Delegate cb_viewCart_Landroid_app_Activity_;
#pragma warning disable 0169
        private static Delegate GetViewCart_Landroid_app_Activity_Handler()
        {
            if (cb_viewCart_Landroid_app_Activity_ == null)
                cb_viewCart_Landroid_app_Activity_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_ViewCart_Landroid_app_Activity_);
            return cb_viewCart_Landroid_app_Activity_;
        }

        /// <summary>
        /// Takes one Activity handle, converted with DoNotTransfer like the other object arguments.
        /// </summary>
        static void n_ViewCart_Landroid_app_Activity_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            IValsatoDataSource __this = global::Java.Lang.Object.GetObject<Com.Valsato.App.Nowvelsdk.IValsatoDataSource>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Android.App.Activity p0 = global::Java.Lang.Object.GetObject<Android.App.Activity>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.ViewCart(p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Per-instance method ID cache for viewCart.
        /// </summary>
        IntPtr id_viewCart_Landroid_app_Activity_;
        public unsafe void ViewCart(Android.App.Activity p0)
        {
            if (id_viewCart_Landroid_app_Activity_ == IntPtr.Zero)
                id_viewCart_Landroid_app_Activity_ = JNIEnv.GetMethodID(class_ref, "viewCart", "(Landroid/app/Activity;)V");
            JValue* __args = stackalloc JValue[1];
            // As with the other object arguments, a null Activity is sent as a null reference, and
            // no cleanup follows because no new reference was made.
            __args[0] = new JValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
            JNIEnv.CallVoidMethod(Handle, id_viewCart_Landroid_app_Activity_, __args);
        }

        /// <summary>
        /// Shared table that ties the Java interface name to this invoker type; java_class_ref,
        /// JniPeerMembers and ThresholdType all read from it.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers("com/valsato/app/nowvelsdk/ValsatoDataSource", typeof(IValsatoDataSourceInvoker));
    }
}
