/*
 * Binds an existing Java book-record class to .NET as a managed peer. C# code can read and write
 * its thirteen properties while the values stay in the Java object. Every property getter and
 * setter forwards to the matching Java bean method through the shared _members cache, turning
 * strings into JNI references and back. The reverse path runs the other way: each accessor's
 * Register attribute names a handler method that builds and caches a delegate on first use. When a
 * managed subclass overrides a property, Java calls reach the matching n_ method through that
 * delegate. The n_ method finds the managed peer and runs the override.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;


namespace Com.Valsato.App.Models.Books
{
    /// <summary>
    /// DoNotGenerateAcw stops the build from emitting a Java callable wrapper for this type, so the
    /// Java class named here must already exist in the app's Java code; this type only binds to it.
    /// Implementing Java.IO.ISerializable mirrors that Java class being Serializable and lets
    /// instances be passed where Java expects the interface.
    /// </summary>
    [Register("com/valsato/app/models/books/BooksModel", DoNotGenerateAcw = true)]
    public class BooksModel : Java.Lang.Object, Java.IO.ISerializable
    {
        /// <summary>
        /// Cached marshaling delegates, one per Java accessor. Each starts null and is filled on
        /// first request by the matching Get...Handler method. They are static so all instances
        /// share them, and the fields keep each delegate reachable while native code may still call
        /// through it.
        /// </summary>
        static Delegate cb_getClusterID;
        static Delegate cb_setClusterID_Ljava_lang_String_;
        static Delegate cb_getCreatedAt;
        static Delegate cb_setCreatedAt_Ljava_lang_String_;
        static Delegate cb_getCreatedBy;
        /// <summary>
        /// The suffix mirrors the Java parameter type in the Register signature: _I for int, _Z for
        /// boolean and _Ljava_lang_String_ for String.
        /// </summary>
        static Delegate cb_setCreatedBy_I;
        static Delegate cb_getCreatedtime;
        static Delegate cb_setCreatedtime_Ljava_lang_String_;
        static Delegate cb_getId;
        static Delegate cb_setId_Ljava_lang_String_;
        static Delegate cb_getPhotosSource;
        static Delegate cb_setPhotosSource_Ljava_lang_String_;
        static Delegate cb_getPhotosSourceId;
        static Delegate cb_setPhotosSourceId_Ljava_lang_String_;
        static Delegate cb_getRegion;
        static Delegate cb_setRegion_Ljava_lang_String_;
        static Delegate cb_getServiceType;
        static Delegate cb_setServiceType_I;
        static Delegate cb_getSku;
        static Delegate cb_setSku_Ljava_lang_String_;
        static Delegate cb_getTitle;
        static Delegate cb_setTitle_Ljava_lang_String_;
        static Delegate cb_getUpdatedAt;
        static Delegate cb_setUpdatedAt_Ljava_lang_String_;
        /// <summary>
        /// Named isViewed rather than getViewed because the Java class follows the bean convention
        /// for boolean getters.
        /// </summary>
        static Delegate cb_isViewed;
        static Delegate cb_setViewed_Z;

        /// <summary>
        /// Holds the JNI class reference and caches method IDs under the "name.signature" keys
        /// passed to InstanceMethods, so each Java method is resolved once and then reused. The
        /// constructor and every accessor below go through this single instance.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/valsato/app/models/books/BooksModel", typeof(BooksModel));

        /// <summary>
        /// Raw JNI handle of the bound Java class, read through _members. It is internal, so other
        /// binding code in the assembly can use it without a separate class lookup.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Gives the Java.Lang.Object base and the runtime access to this class's member cache. It
        /// is hidden from the debugger and the editor because it is plumbing, not part of the
        /// model.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType report the Java class and managed type this wrapper
        /// binds. The base class uses them to tell an instance of exactly this type from one of a
        /// managed subclass.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used by the runtime to wrap a Java instance that already exists; it creates no new Java
        /// object. transfer says whether the wrapper takes over the JNI reference in javaReference
        /// or only borrows it.
        /// </summary>
        protected BooksModel(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>
        /// Creates a fresh Java object when the wrapper is constructed from C#, using the
        /// no-argument Java constructor.
        /// </summary>
        [Register(".ctor", "()V", "")]
        public unsafe BooksModel() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Handle is already set when Java created the object first and the runtime is now
            // activating its managed peer through this constructor; in that case no second Java
            // instance is made.
            if (Handle != IntPtr.Zero)
                return;

            // Passing GetType() rather than typeof(BooksModel) lets a managed subclass be
            // instantiated as its own Java class. At this point the Java object is allocated, but
            // its constructor has not run yet.
            JniObjectReference reference = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            // TransferLocalRef makes the wrapper own the local reference, swapping it for a global
            // one so the handle outlives this call. The handle must be set before
            // FinishCreateInstance, which runs the constructor on it.
            SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
            // Runs the Java constructor with signature ()V, which takes no arguments, so the
            // argument pointer is null.
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        // ClusterID

        static Delegate GetGetClusterIDHandler()
        {
            // The runtime calls this handler, by the name given in the getter's Register
            // attribute, only when it registers native methods for a managed subclass.
            // JNINativeWrapper.CreateDelegate wraps n_GetClusterID so that managed exceptions are
            // handled at the JNI boundary instead of unwinding into Java frames.
            if (cb_getClusterID == null)
                cb_getClusterID = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetClusterID));
            return cb_getClusterID;
        }

        /// <summary>
        /// Java reaches this method for getClusterID once a managed override is registered. Its
        /// delegate type _JniMarshal_PP_L describes the shape: two pointers (the JNI environment
        /// and the Java this) and a reference as the result.
        /// </summary>
        static IntPtr n_GetClusterID(IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer, because native__this belongs to the calling Java frame. GetObject
            // only finds or creates the managed peer and must not delete the caller's reference.
            BooksModel model = GetObject<BooksModel>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Reads through the virtual property, so a subclass override supplies the value.
            // NewString creates a new local reference, which JNI returns to the Java caller.
            return JNIEnv.NewString(model.ClusterID);
        }

        /// <summary>
        /// Same lazy caching as the getter handler. _JniMarshal_PPL_V adds one reference argument
        /// and returns nothing.
        /// </summary>
        static Delegate GetSetClusterID_Ljava_lang_String_Handler()
        {
            if (cb_setClusterID_Ljava_lang_String_ == null)
                cb_setClusterID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetClusterID_Ljava_lang_String_));
            return cb_setClusterID_Ljava_lang_String_;
        }

        static void n_SetClusterID_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_clusterID)
        {
            BooksModel model = GetObject<BooksModel>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // GetString copies the Java string into a .NET string. DoNotTransfer leaves
            // native_clusterID undeleted, since Java owns it.
            model.ClusterID = JNIEnv.GetString(native_clusterID, JniHandleOwnership.DoNotTransfer);
        }

        /// <summary>
        /// Virtual so that subclasses can override it. The Register attribute on each accessor ties
        /// an override to the Java method of the same name and to its handler.
        /// </summary>
        public virtual unsafe string ClusterID
        {
            [Register("getClusterID", "()Ljava/lang/String;", "GetGetClusterIDHandler")]
            get
            {
                // The key is the Java method name, a dot, then its JNI signature;
                // "()Ljava/lang/String;" means no arguments and a String result. The call returns
                // a local reference to that String.
                JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("getClusterID.()Ljava/lang/String;", this, null);
                // TransferLocalRef lets GetString delete the local reference after copying it, so
                // repeated reads do not pile up references in the current JNI frame.
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setClusterID", "(Ljava/lang/String;)V", "GetSetClusterID_Ljava_lang_String_Handler")]
            set
            {
                // Turns the managed string into a new local reference, which this setter owns and
                // must free.
                IntPtr nativeValue = JNIEnv.NewString(value);
                try
                {
                    // Reserves one argument slot on the stack, which avoids a heap allocation for
                    // the call.
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    args[0] = new JniArgumentValue(nativeValue);
                    _members.InstanceMethods.InvokeVirtualVoidMethod("setClusterID.(Ljava/lang/String;)V", this, args);
                }
                finally
                {
                    // Placed in finally so the local reference is released even when the Java
                    // setter throws. JNI local reference slots are limited, so a setter called
                    // many times in one native frame would otherwise use them up.
                    JNIEnv.DeleteLocalRef(nativeValue);
                }
            }
        }

        // CreatedAt

        static Delegate GetGetCreatedAtHandler()
        {
            // Follows the ClusterID pattern; only the method names and the cached field differ.
            if (cb_getCreatedAt == null)
                cb_getCreatedAt = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetCreatedAt));
            return cb_getCreatedAt;
        }

        /// <summary>
        /// Called for Java's getCreatedAt only when a managed override has been registered.
        /// Otherwise Java runs its own implementation and never enters this code.
        /// </summary>
        static IntPtr n_GetCreatedAt(IntPtr jnienv, IntPtr native__this)
        {
            BooksModel model = GetObject<BooksModel>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(model.CreatedAt);
        }

        static Delegate GetSetCreatedAt_Ljava_lang_String_Handler()
        {
            if (cb_setCreatedAt_Ljava_lang_String_ == null)
                cb_setCreatedAt_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetCreatedAt_Ljava_lang_String_));
            return cb_setCreatedAt_Ljava_lang_String_;
        }

        static void n_SetCreatedAt_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_createdAt)
        {
            BooksModel model = GetObject<BooksModel>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The setter callback converts first and then assigns, so a subclass override of
            // CreatedAt receives an ordinary .NET string.
            model.CreatedAt = JNIEnv.GetString(native_createdAt, JniHandleOwnership.DoNotTransfer);
        }

        public virtual unsafe string CreatedAt
        {
            [Register("getCreatedAt", "()Ljava/lang/String;", "GetGetCreatedAtHandler")]
            get
            {
                // The key "getCreatedAt.()Ljava/lang/String;" must match the Java declaration
                // exactly. A wrong name or signature fails the method lookup at run time, the
                // first time this getter runs, not at build time.
                JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("getCreatedAt.()Ljava/lang/String;", this, null);
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setCreatedAt", "(Ljava/lang/String;)V", "GetSetCreatedAt_Ljava_lang_String_Handler")]
            set
            {
                // Same ownership rule as ClusterID: the reference is created here and deleted in
                // the finally block below.
                IntPtr nativeValue = JNIEnv.NewString(value);
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    args[0] = new JniArgumentValue(nativeValue);
                    _members.InstanceMethods.InvokeVirtualVoidMethod("setCreatedAt.(Ljava/lang/String;)V", this, args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(nativeValue);
                }
            }
        }

        // CreatedBy

        static Delegate GetGetCreatedByHandler()
        {
            // The int accessors use _JniMarshal_PP_I delegates, which return a Java int directly,
            // so there is no reference to create or free.
            if (cb_getCreatedBy == null)
                cb_getCreatedBy = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_I(n_GetCreatedBy));
            return cb_getCreatedBy;
        }

        static int n_GetCreatedBy(IntPtr jnienv, IntPtr native__this)
        {
            BooksModel model = GetObject<BooksModel>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Returned by value: JNI copies the int back to Java, so nothing needs releasing.
            return model.CreatedBy;
        }

        static Delegate GetSetCreatedBy_IHandler()
        {
            if (cb_setCreatedBy_I == null)
                cb_setCreatedBy_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPI_V(n_SetCreatedBy_I));
            return cb_setCreatedBy_I;
        }

        /// <summary>
        /// createdBy arrives as a plain int, so unlike the string callbacks no GetString conversion
        /// is needed.
        /// </summary>
        static void n_SetCreatedBy_I(IntPtr jnienv, IntPtr native__this, int createdBy)
        {
            BooksModel model = GetObject<BooksModel>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            model.CreatedBy = createdBy;
        }

        public virtual unsafe int CreatedBy
        {
            [Register("getCreatedBy", "()I", "GetGetCreatedByHandler")]
            get
            {
                // Signature "()I" means no arguments and an int result. InvokeVirtualInt32Method
                // returns that value directly, so no cleanup follows.
                return _members.InstanceMethods.InvokeVirtualInt32Method("getCreatedBy.()I", this, null);
            }
            [Register("setCreatedBy", "(I)V", "GetSetCreatedBy_IHandler")]
            set
            {
                // The primitive value goes straight into the argument slot, which is why this
                // setter needs no try/finally.
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setCreatedBy.(I)V", this, args);
            }
        }

        // Createdtime

        static Delegate GetGetCreatedtimeHandler()
        {
            // Createdtime and CreatedAt are separate Java methods with separate caches. The
            // binding must keep the Java spelling exactly, getCreatedtime here.
            if (cb_getCreatedtime == null)
                cb_getCreatedtime = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetCreatedtime));
            return cb_getCreatedtime;
        }

        static IntPtr n_GetCreatedtime(IntPtr jnienv, IntPtr native__this)
        {
            BooksModel model = GetObject<BooksModel>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Creates a fresh Java string on every call, even when the same value is read twice.
            return JNIEnv.NewString(model.Createdtime);
        }

        static Delegate GetSetCreatedtime_Ljava_lang_String_Handler()
        {
            if (cb_setCreatedtime_Ljava_lang_String_ == null)
                cb_setCreatedtime_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetCreatedtime_Ljava_lang_String_));
            return cb_setCreatedtime_Ljava_lang_String_;
        }

        static void n_SetCreatedtime_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_createdtime)
        {
            BooksModel model = GetObject<BooksModel>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The value is copied before the assignment, so the override never holds a JNI handle.
            model.Createdtime = JNIEnv.GetString(native_createdtime, JniHandleOwnership.DoNotTransfer);
        }

        public virtual unsafe string Createdtime
        {
            [Register("getCreatedtime", "()Ljava/lang/String;", "GetGetCreatedtimeHandler")]
            get
            {
                // Resolved through _members on first use under its own key, independent of the
                // CreatedAt entry.
                JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("getCreatedtime.()Ljava/lang/String;", this, null);
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setCreatedtime", "(Ljava/lang/String;)V", "GetSetCreatedtime_Ljava_lang_String_Handler")]
            set
            {
                IntPtr nativeValue = JNIEnv.NewString(value);
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    args[0] = new JniArgumentValue(nativeValue);
                    _members.InstanceMethods.InvokeVirtualVoidMethod("setCreatedtime.(Ljava/lang/String;)V", this, args);
                }
                finally
                {
                    // Frees the setter's reference on every path, including when the Java call
                    // throws.
                    JNIEnv.DeleteLocalRef(nativeValue);
                }
            }
        }

        // Id

        static Delegate GetGetIdHandler()
        {
            // Handler for getId, built once and then returned from cb_getId on later calls.
            if (cb_getId == null)
                cb_getId = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetId));
            return cb_getId;
        }

        static IntPtr n_GetId(IntPtr jnienv, IntPtr native__this)
        {
            BooksModel model = GetObject<BooksModel>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The caller receives a local reference, which JNI cleans up when the native call
            // returns to Java.
            return JNIEnv.NewString(model.Id);
        }

        static Delegate GetSetId_Ljava_lang_String_Handler()
        {
            if (cb_setId_Ljava_lang_String_ == null)
                cb_setId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetId_Ljava_lang_String_));
            return cb_setId_Ljava_lang_String_;
        }

        static void n_SetId_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_id)
        {
            BooksModel model = GetObject<BooksModel>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Delegates to the property setter, so a subclass override of Id sees every value that
            // Java assigns.
            model.Id = JNIEnv.GetString(native_id, JniHandleOwnership.DoNotTransfer);
        }

        public virtual unsafe string Id
        {
            [Register("getId", "()Ljava/lang/String;", "GetGetIdHandler")]
            get
            {
                // The key must match Java's getId with a String result, or the lookup fails at run
                // time.
                JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("getId.()Ljava/lang/String;", this, null);
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setId", "(Ljava/lang/String;)V", "GetSetId_Ljava_lang_String_Handler")]
            set
            {
                IntPtr nativeValue = JNIEnv.NewString(value);
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    args[0] = new JniArgumentValue(nativeValue);
                    // The argument slot holds only the handle; the string data stays in the Java
                    // object that nativeValue refers to.
                    _members.InstanceMethods.InvokeVirtualVoidMethod("setId.(Ljava/lang/String;)V", this, args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(nativeValue);
                }
            }
        }

        // PhotosSource

        static Delegate GetGetPhotosSourceHandler()
        {
            // PhotosSource and PhotosSourceId are bound as two independent Java methods, each with
            // its own delegate cache.
            if (cb_getPhotosSource == null)
                cb_getPhotosSource = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetPhotosSource));
            return cb_getPhotosSource;
        }

        static IntPtr n_GetPhotosSource(IntPtr jnienv, IntPtr native__this)
        {
            BooksModel model = GetObject<BooksModel>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Read through the virtual property, so a managed override decides what Java sees.
            return JNIEnv.NewString(model.PhotosSource);
        }

        static Delegate GetSetPhotosSource_Ljava_lang_String_Handler()
        {
            if (cb_setPhotosSource_Ljava_lang_String_ == null)
                cb_setPhotosSource_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetPhotosSource_Ljava_lang_String_));
            return cb_setPhotosSource_Ljava_lang_String_;
        }

        static void n_SetPhotosSource_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_photosSource)
        {
            BooksModel model = GetObject<BooksModel>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // DoNotTransfer keeps the Java caller's reference alive after the copy.
            model.PhotosSource = JNIEnv.GetString(native_photosSource, JniHandleOwnership.DoNotTransfer);
        }

        public virtual unsafe string PhotosSource
        {
            [Register("getPhotosSource", "()Ljava/lang/String;", "GetGetPhotosSourceHandler")]
            get
            {
                JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("getPhotosSource.()Ljava/lang/String;", this, null);
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setPhotosSource", "(Ljava/lang/String;)V", "GetSetPhotosSource_Ljava_lang_String_Handler")]
            set
            {
                IntPtr nativeValue = JNIEnv.NewString(value);
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    args[0] = new JniArgumentValue(nativeValue);
                    // Dispatches to setPhotosSource; the JNI signature "(Ljava/lang/String;)V"
                    // means one String parameter and a void return.
                    _members.InstanceMethods.InvokeVirtualVoidMethod("setPhotosSource.(Ljava/lang/String;)V", this, args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(nativeValue);
                }
            }
        }

        // PhotosSourceId

        static Delegate GetGetPhotosSourceIdHandler()
        {
            if (cb_getPhotosSourceId == null)
                cb_getPhotosSourceId = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetPhotosSourceId));
            return cb_getPhotosSourceId;
        }

        static IntPtr n_GetPhotosSourceId(IntPtr jnienv, IntPtr native__this)
        {
            BooksModel model = GetObject<BooksModel>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Returns a new local reference built from the managed value of PhotosSourceId.
            return JNIEnv.NewString(model.PhotosSourceId);
        }

        static Delegate GetSetPhotosSourceId_Ljava_lang_String_Handler()
        {
            if (cb_setPhotosSourceId_Ljava_lang_String_ == null)
                cb_setPhotosSourceId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetPhotosSourceId_Ljava_lang_String_));
            return cb_setPhotosSourceId_Ljava_lang_String_;
        }

        static void n_SetPhotosSourceId_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_photosSourceId)
        {
            BooksModel model = GetObject<BooksModel>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Converts the Java argument before storing it through the virtual setter.
            model.PhotosSourceId = JNIEnv.GetString(native_photosSourceId, JniHandleOwnership.DoNotTransfer);
        }

        public virtual unsafe string PhotosSourceId
        {
            [Register("getPhotosSourceId", "()Ljava/lang/String;", "GetGetPhotosSourceIdHandler")]
            get
            {
                // Fetches the String result as a local reference; the next line converts it and
                // frees it.
                JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("getPhotosSourceId.()Ljava/lang/String;", this, null);
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setPhotosSourceId", "(Ljava/lang/String;)V", "GetSetPhotosSourceId_Ljava_lang_String_Handler")]
            set
            {
                IntPtr nativeValue = JNIEnv.NewString(value);
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    args[0] = new JniArgumentValue(nativeValue);
                    _members.InstanceMethods.InvokeVirtualVoidMethod("setPhotosSourceId.(Ljava/lang/String;)V", this, args);
                }
                finally
                {
                    // Released in finally for the same reason as the other string setters.
                    JNIEnv.DeleteLocalRef(nativeValue);
                }
            }
        }

        // Region

        static Delegate GetGetRegionHandler()
        {
            // Lazily creates and caches the getRegion callback.
            if (cb_getRegion == null)
                cb_getRegion = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetRegion));
            return cb_getRegion;
        }

        static IntPtr n_GetRegion(IntPtr jnienv, IntPtr native__this)
        {
            BooksModel model = GetObject<BooksModel>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // NewString produces the reference that Java receives as getRegion's result.
            return JNIEnv.NewString(model.Region);
        }

        static Delegate GetSetRegion_Ljava_lang_String_Handler()
        {
            if (cb_setRegion_Ljava_lang_String_ == null)
                cb_setRegion_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetRegion_Ljava_lang_String_));
            return cb_setRegion_Ljava_lang_String_;
        }

        static void n_SetRegion_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_region)
        {
            BooksModel model = GetObject<BooksModel>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Copies native_region without taking ownership of it.
            model.Region = JNIEnv.GetString(native_region, JniHandleOwnership.DoNotTransfer);
        }

        public virtual unsafe string Region
        {
            [Register("getRegion", "()Ljava/lang/String;", "GetGetRegionHandler")]
            get
            {
                // Invokes Java's getRegion through the cached method ID.
                JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("getRegion.()Ljava/lang/String;", this, null);
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setRegion", "(Ljava/lang/String;)V", "GetSetRegion_Ljava_lang_String_Handler")]
            set
            {
                IntPtr nativeValue = JNIEnv.NewString(value);
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    args[0] = new JniArgumentValue(nativeValue);
                    _members.InstanceMethods.InvokeVirtualVoidMethod("setRegion.(Ljava/lang/String;)V", this, args);
                }
                finally
                {
                    // Deletes the local reference that NewString created above.
                    JNIEnv.DeleteLocalRef(nativeValue);
                }
            }
        }

        // ServiceType

        static Delegate GetGetServiceTypeHandler()
        {
            // ServiceType is an int property, so it uses the same primitive delegate shapes as
            // CreatedBy.
            if (cb_getServiceType == null)
                cb_getServiceType = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_I(n_GetServiceType));
            return cb_getServiceType;
        }

        static int n_GetServiceType(IntPtr jnienv, IntPtr native__this)
        {
            BooksModel model = GetObject<BooksModel>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Passes the int back to Java by value.
            return model.ServiceType;
        }

        static Delegate GetSetServiceType_IHandler()
        {
            if (cb_setServiceType_I == null)
                cb_setServiceType_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPI_V(n_SetServiceType_I));
            return cb_setServiceType_I;
        }

        static void n_SetServiceType_I(IntPtr jnienv, IntPtr native__this, int serviceType)
        {
            BooksModel model = GetObject<BooksModel>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Stores the raw int from Java with no conversion or range check.
            model.ServiceType = serviceType;
        }

        public virtual unsafe int ServiceType
        {
            [Register("getServiceType", "()I", "GetGetServiceTypeHandler")]
            get
            {
                // Reads the int directly through "getServiceType.()I".
                return _members.InstanceMethods.InvokeVirtualInt32Method("getServiceType.()I", this, null);
            }
            [Register("setServiceType", "(I)V", "GetSetServiceType_IHandler")]
            set
            {
                // The int fills the single argument slot for the "(I)V" setter.
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setServiceType.(I)V", this, args);
            }
        }

        // Sku

        static Delegate GetGetSkuHandler()
        {
            // Caches the getSku callback on first request.
            if (cb_getSku == null)
                cb_getSku = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetSku));
            return cb_getSku;
        }

        static IntPtr n_GetSku(IntPtr jnienv, IntPtr native__this)
        {
            BooksModel model = GetObject<BooksModel>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Converts the managed Sku into a new Java string for the caller.
            return JNIEnv.NewString(model.Sku);
        }

        static Delegate GetSetSku_Ljava_lang_String_Handler()
        {
            if (cb_setSku_Ljava_lang_String_ == null)
                cb_setSku_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetSku_Ljava_lang_String_));
            return cb_setSku_Ljava_lang_String_;
        }

        static void n_SetSku_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_sku)
        {
            BooksModel model = GetObject<BooksModel>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Copies the Java string, leaving native_sku to its owner.
            model.Sku = JNIEnv.GetString(native_sku, JniHandleOwnership.DoNotTransfer);
        }

        public virtual unsafe string Sku
        {
            [Register("getSku", "()Ljava/lang/String;", "GetGetSkuHandler")]
            get
            {
                // Looks up and calls getSku, getting back a local reference.
                JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("getSku.()Ljava/lang/String;", this, null);
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setSku", "(Ljava/lang/String;)V", "GetSetSku_Ljava_lang_String_Handler")]
            set
            {
                IntPtr nativeValue = JNIEnv.NewString(value);
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    args[0] = new JniArgumentValue(nativeValue);
                    _members.InstanceMethods.InvokeVirtualVoidMethod("setSku.(Ljava/lang/String;)V", this, args);
                }
                finally
                {
                    // Frees the String argument after the Java call, whether or not it threw.
                    JNIEnv.DeleteLocalRef(nativeValue);
                }
            }
        }

        // Title

        static Delegate GetGetTitleHandler()
        {
            // Handler for getTitle, built once per process and shared by all instances.
            if (cb_getTitle == null)
                cb_getTitle = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetTitle));
            return cb_getTitle;
        }

        static IntPtr n_GetTitle(IntPtr jnienv, IntPtr native__this)
        {
            BooksModel model = GetObject<BooksModel>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Reads Title through the virtual property, so overrides apply.
            return JNIEnv.NewString(model.Title);
        }

        static Delegate GetSetTitle_Ljava_lang_String_Handler()
        {
            if (cb_setTitle_Ljava_lang_String_ == null)
                cb_setTitle_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetTitle_Ljava_lang_String_));
            return cb_setTitle_Ljava_lang_String_;
        }

        static void n_SetTitle_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_title)
        {
            BooksModel model = GetObject<BooksModel>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Converts native_title before handing it to the property setter.
            model.Title = JNIEnv.GetString(native_title, JniHandleOwnership.DoNotTransfer);
        }

        public virtual unsafe string Title
        {
            [Register("getTitle", "()Ljava/lang/String;", "GetGetTitleHandler")]
            get
            {
                // Calls Java's getTitle; GetString then converts and frees the result.
                JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("getTitle.()Ljava/lang/String;", this, null);
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setTitle", "(Ljava/lang/String;)V", "GetSetTitle_Ljava_lang_String_Handler")]
            set
            {
                IntPtr nativeValue = JNIEnv.NewString(value);
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    args[0] = new JniArgumentValue(nativeValue);
                    _members.InstanceMethods.InvokeVirtualVoidMethod("setTitle.(Ljava/lang/String;)V", this, args);
                }
                finally
                {
                    // Releases the reference created for the setTitle argument.
                    JNIEnv.DeleteLocalRef(nativeValue);
                }
            }
        }

        // UpdatedAt

        static Delegate GetGetUpdatedAtHandler()
        {
            // Caches the getUpdatedAt callback.
            if (cb_getUpdatedAt == null)
                cb_getUpdatedAt = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetUpdatedAt));
            return cb_getUpdatedAt;
        }

        static IntPtr n_GetUpdatedAt(IntPtr jnienv, IntPtr native__this)
        {
            BooksModel model = GetObject<BooksModel>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Returns a new local Java string built from UpdatedAt.
            return JNIEnv.NewString(model.UpdatedAt);
        }

        static Delegate GetSetUpdatedAt_Ljava_lang_String_Handler()
        {
            if (cb_setUpdatedAt_Ljava_lang_String_ == null)
                cb_setUpdatedAt_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetUpdatedAt_Ljava_lang_String_));
            return cb_setUpdatedAt_Ljava_lang_String_;
        }

        static void n_SetUpdatedAt_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_updatedAt)
        {
            BooksModel model = GetObject<BooksModel>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Copies the Java value into a .NET string without deleting the caller's reference.
            model.UpdatedAt = JNIEnv.GetString(native_updatedAt, JniHandleOwnership.DoNotTransfer);
        }

        public virtual unsafe string UpdatedAt
        {
            [Register("getUpdatedAt", "()Ljava/lang/String;", "GetGetUpdatedAtHandler")]
            get
            {
                // Reads UpdatedAt from the Java object through its cached getter.
                JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("getUpdatedAt.()Ljava/lang/String;", this, null);
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setUpdatedAt", "(Ljava/lang/String;)V", "GetSetUpdatedAt_Ljava_lang_String_Handler")]
            set
            {
                IntPtr nativeValue = JNIEnv.NewString(value);
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    args[0] = new JniArgumentValue(nativeValue);
                    _members.InstanceMethods.InvokeVirtualVoidMethod("setUpdatedAt.(Ljava/lang/String;)V", this, args);
                }
                finally
                {
                    // Deletes the setter's local reference on every exit path.
                    JNIEnv.DeleteLocalRef(nativeValue);
                }
            }
        }

        // Viewed

        static Delegate GetIsViewedHandler()
        {
            // Boolean accessors use _JniMarshal_PP_Z and _JniMarshal_PPZ_V, since Z is JNI's type
            // code for boolean.
            if (cb_isViewed == null)
                cb_isViewed = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_Z(n_IsViewed));
            return cb_isViewed;
        }

        static bool n_IsViewed(IntPtr jnienv, IntPtr native__this)
        {
            BooksModel model = GetObject<BooksModel>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Returns the managed override's value to Java's isViewed caller.
            return model.Viewed;
        }

        static Delegate GetSetViewed_ZHandler()
        {
            if (cb_setViewed_Z == null)
                cb_setViewed_Z = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPZ_V(n_SetViewed_Z));
            return cb_setViewed_Z;
        }

        static void n_SetViewed_Z(IntPtr jnienv, IntPtr native__this, bool viewed)
        {
            BooksModel model = GetObject<BooksModel>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Stores the flag Java passed through the virtual setter.
            model.Viewed = viewed;
        }

        public virtual unsafe bool Viewed
        {
            [Register("isViewed", "()Z", "GetIsViewedHandler")]
            get
            {
                // The key uses isViewed, the name the Java class declares. "()Z" yields a boolean
                // that is read directly, with no reference handling.
                return _members.InstanceMethods.InvokeVirtualBooleanMethod("isViewed.()Z", this, null);
            }
            [Register("setViewed", "(Z)V", "GetSetViewed_ZHandler")]
            set
            {
                // A primitive boolean argument, so as with the int setters there is no reference
                // to free afterwards.
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setViewed.(Z)V", this, args);
            }
        }
    }
}
