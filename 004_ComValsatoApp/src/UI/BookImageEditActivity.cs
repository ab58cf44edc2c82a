/*
 * Exposes an existing Java activity class to managed code. Every member forwards to the Java
 * implementation through JNI, in one of two directions. Managed calls to a public virtual member
 * pack the arguments into a stack array and invoke the Java method by its name and signature.
 * Calls from Java arrive at a static n_ method, which finds the managed peer for the Java object
 * and calls the same virtual member, so a managed override receives it. Each n_ method is reached
 * through a delegate from its Get…Handler method, named in the Register attribute, created once
 * and cached in a static field. Each class keeps its own shared _members metadata.
 */
using System;
using Android.Content.Res;
using Android.Graphics;
using Android.Opengl;
using Android.Runtime;
using Android.Views;
using Com.Valsato.App.Interfaces;
using Java.Interop;
using Javax.Microedition.Khronos.Opengles;
using Exception = Java.Lang.Exception;
using Object = Java.Lang.Object;
using Thread = Java.Lang.Thread;

namespace Com.Valsato.App.UI
{
    /// <summary>
    /// DoNotGenerateAcw = true means no Java callable wrapper is produced for this type. It binds
    /// to the Java class registered under this name, which must already exist in the app.
    /// </summary>
    [Register("com/valsato/app/ui/BookImageEditActivity", DoNotGenerateAcw = true)]
    public class BookImageEditActivity : BaseActivity, GLSurfaceView.IRenderer, View.IOnClickListener,
        ITipsListener
    {
        /// <summary>
        /// Per-class JNI metadata that pairs the Java class name with this managed type. Every
        /// invoke, create and type lookup in this class goes through it.
        /// </summary>
        private static readonly JniPeerMembers _members =
            new XAPeerMembers("com/valsato/app/ui/BookImageEditActivity", typeof(BookImageEditActivity));

        /// <summary>
        /// One cached marshalling delegate per Java-callable method. Each starts as null and is
        /// filled by its Get…Handler method on first request.
        /// </summary>
        private static Delegate cb_getMaxRenderSize;
        private static Delegate cb_BITMAP_RESIZER_Landroid_graphics_Bitmap_II;
        private static Delegate cb_LockRotation;
        private static Delegate cb_onClick_Landroid_view_View_;
        private static Delegate cb_onDrawFrame_Ljavax_microedition_khronos_opengles_GL10_;
        private static Delegate cb_onSaveFailed_Ljava_lang_Exception_;
        private static Delegate cb_onSurfaceChanged_Ljavax_microedition_khronos_opengles_GL10_II;
        private static Delegate cb_onSurfaceCreated_Ljavax_microedition_khronos_opengles_GL10_Ljavax_microedition_khronos_egl_EGLConfig_;
        private static Delegate cb_onTipsButtonClick_IZ;
        private static Delegate cb_setViewForOrentation_Landroid_content_res_Configuration_;
        private static Delegate cb_unlockRotation;

        /// <summary>
        /// Handle of the Java class reference held by _members. Every instance shares it.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// These two overrides report this binding's Java class and managed type to the base
        /// runtime, which uses them to tell which level of the class hierarchy it is dealing with.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used by the runtime to wrap a Java object that already exists. Transfer says whether the
        /// given reference is copied, or taken over and released.
        /// </summary>
        protected BookImageEditActivity(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Default constructor for managed callers. It creates the matching Java object through the
        /// Java no-argument constructor.
        /// </summary>
        [Register(".ctor", "()V", "")]
        public unsafe BookImageEditActivity()
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The handle is already set when the Java side created the object first and the
            // runtime runs this constructor to attach the managed peer. Returning here keeps a
            // second Java instance from being made.
            if (Handle != IntPtr.Zero)
            {
                return;
            }

            // Passing GetType() lets a managed subclass get an instance of its own Java type.
            // Creation is split into a start and a finish so the peer is bound before the Java
            // constructor runs.
            JniObjectReference reference = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            // TransferLocalRef hands the local reference from StartCreateInstance to this object,
            // which then owns and releases it.
            SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
            // Runs the Java constructor on the object bound above, so any callback made during
            // construction can already find this managed peer.
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        /// <summary>
        /// Creates the delegate for n_GetMaxRenderSize on first call and returns the cached one
        /// after that.
        /// </summary>
        private static Delegate GetGetMaxRenderSizeHandler()
        {
            if (cb_getMaxRenderSize == null)
            {
                cb_getMaxRenderSize = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_I(n_GetMaxRenderSize));
            }
            return cb_getMaxRenderSize;
        }

        /// <summary>
        /// Java-to-managed entry for getMaxRenderSize. It finds the managed peer without taking
        /// ownership of the reference and reads the virtual property, so an override is honoured.
        /// </summary>
        private static int n_GetMaxRenderSize(IntPtr jnienv, IntPtr native__this)
        {
            return Object.GetObject<BookImageEditActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)
                .MaxRenderSize;
        }

        /// <summary>
        /// Binds the Java getter getMaxRenderSize, signature ()I, as a read-only int property.
        /// </summary>
        public virtual unsafe int MaxRenderSize
        {
            [Register("getMaxRenderSize", "()I", "GetGetMaxRenderSizeHandler")]
            get { return _members.InstanceMethods.InvokeVirtualInt32Method("getMaxRenderSize.()I", this, null); }
        }

        /// <summary>
        /// Lazily creates and caches the marshalling delegate for the bitmap-returning
        /// BITMAP_RESIZER callback.
        /// </summary>
        private static Delegate GetBITMAP_RESIZER_Landroid_graphics_Bitmap_IIHandler()
        {
            if (cb_BITMAP_RESIZER_Landroid_graphics_Bitmap_II == null)
            {
                cb_BITMAP_RESIZER_Landroid_graphics_Bitmap_II =
                    JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLII_L(n_BITMAP_RESIZER_Landroid_graphics_Bitmap_II));
            }
            return cb_BITMAP_RESIZER_Landroid_graphics_Bitmap_II;
        }

        /// <summary>
        /// Java-to-managed entry for BITMAP_RESIZER. A zero native_bm becomes a null Bitmap. The
        /// two sizes pass through unchanged as ints.
        /// </summary>
        private static IntPtr n_BITMAP_RESIZER_Landroid_graphics_Bitmap_II(IntPtr jnienv, IntPtr native__this,
            IntPtr native_bm, int newWidth, int newHeight)
        {
            BookImageEditActivity self =
                Object.GetObject<BookImageEditActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Bitmap bm = Object.GetObject<Bitmap>(native_bm, JniHandleOwnership.DoNotTransfer);
            // Java expects a JNI reference back, so the managed result is turned into a new local
            // reference. A null result is returned as a zero handle.
            return JNIEnv.ToLocalJniHandle(self.BITMAP_RESIZER(bm, newWidth, newHeight));
        }

        /// <summary>
        /// Calls the Java BITMAP_RESIZER with a Bitmap and two int sizes and wraps the Bitmap it
        /// returns.
        /// </summary>
        [Register("BITMAP_RESIZER", "(Landroid/graphics/Bitmap;II)Landroid/graphics/Bitmap;",
            "GetBITMAP_RESIZER_Landroid_graphics_Bitmap_IIHandler")]
        public virtual unsafe Bitmap BITMAP_RESIZER(Bitmap bm, int newWidth, int newHeight)
        {
            try
            {
                // Three slots, in the order of the JNI signature: the bitmap, then newWidth, then
                // newHeight.
                JniArgumentValue* args = stackalloc JniArgumentValue[3];
                args[0] = new JniArgumentValue(bm == null ? IntPtr.Zero : bm.Handle);
                args[1] = new JniArgumentValue(newWidth);
                args[2] = new JniArgumentValue(newHeight);
                JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod(
                    "BITMAP_RESIZER.(Landroid/graphics/Bitmap;II)Landroid/graphics/Bitmap;", this, args);
                // TransferLocalRef makes the returned wrapper own the local reference from the
                // call. A null Java result gives null.
                return Object.GetObject<Bitmap>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Keeps bm reachable until the JNI call has finished, so its Java reference cannot
                // be released while the call is still using the raw handle.
                GC.KeepAlive(bm);
            }
        }

        /// <summary>
        /// Creates the no-argument void callback delegate for LockRotation once, then reuses it.
        /// </summary>
        private static Delegate GetLockRotationHandler()
        {
            if (cb_LockRotation == null)
            {
                cb_LockRotation = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_LockRotation));
            }
            return cb_LockRotation;
        }

        private static void n_LockRotation(IntPtr jnienv, IntPtr native__this)
        {
            Object.GetObject<BookImageEditActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)
                .LockRotation();
        }

        /// <summary>
        /// Invokes the Java LockRotation()V on this object. No arguments are passed, so no stack
        /// array or KeepAlive is needed.
        /// </summary>
        [Register("LockRotation", "()V", "GetLockRotationHandler")]
        public virtual unsafe void LockRotation()
        {
            _members.InstanceMethods.InvokeVirtualVoidMethod("LockRotation.()V", this, null);
        }

        /// <summary>
        /// Lazily builds and caches the delegate through which Java click callbacks enter managed
        /// code.
        /// </summary>
        private static Delegate GetOnClick_Landroid_view_View_Handler()
        {
            if (cb_onClick_Landroid_view_View_ == null)
            {
                cb_onClick_Landroid_view_View_ =
                    JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_OnClick_Landroid_view_View_));
            }
            return cb_onClick_Landroid_view_View_;
        }

        /// <summary>
        /// Java-to-managed entry for View.OnClickListener.onClick. The view reference belongs to
        /// the caller, so it is wrapped without taking ownership.
        /// </summary>
        private static void n_OnClick_Landroid_view_View_(IntPtr jnienv, IntPtr native__this, IntPtr native_v)
        {
            BookImageEditActivity self =
                Object.GetObject<BookImageEditActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            View v = Object.GetObject<View>(native_v, JniHandleOwnership.DoNotTransfer);
            self.OnClick(v);
        }

        /// <summary>
        /// Implements View.IOnClickListener by invoking the Java onClick of this activity.
        /// </summary>
        [Register("onClick", "(Landroid/view/View;)V", "GetOnClick_Landroid_view_View_Handler")]
        public virtual unsafe void OnClick(View v)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                // A null view is sent as a zero handle, which is a Java null. The same mapping is
                // used for every reference argument in this file.
                args[0] = new JniArgumentValue(v == null ? IntPtr.Zero : v.Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("onClick.(Landroid/view/View;)V", this, args);
            }
            finally
            {
                GC.KeepAlive(v);
            }
        }

        /// <summary>
        /// Lazily creates and caches the delegate for the renderer's per-frame callback.
        /// </summary>
        private static Delegate GetOnDrawFrame_Ljavax_microedition_khronos_opengles_GL10_Handler()
        {
            if (cb_onDrawFrame_Ljavax_microedition_khronos_opengles_GL10_ == null)
            {
                cb_onDrawFrame_Ljavax_microedition_khronos_opengles_GL10_ =
                    JNINativeWrapper.CreateDelegate(
                        new _JniMarshal_PPL_V(n_OnDrawFrame_Ljavax_microedition_khronos_opengles_GL10_));
            }
            return cb_onDrawFrame_Ljavax_microedition_khronos_opengles_GL10_;
        }

        /// <summary>
        /// Java-to-managed entry for GLSurfaceView.Renderer.onDrawFrame. It wraps the GL10
        /// interface reference without owning it and calls the virtual OnDrawFrame.
        /// </summary>
        private static void n_OnDrawFrame_Ljavax_microedition_khronos_opengles_GL10_(IntPtr jnienv,
            IntPtr native__this, IntPtr native_gl)
        {
            BookImageEditActivity self =
                Object.GetObject<BookImageEditActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            IGL10 gl = Object.GetObject<IGL10>(native_gl, JniHandleOwnership.DoNotTransfer);
            self.OnDrawFrame(gl);
        }

        /// <summary>
        /// Part of the GLSurfaceView.IRenderer implementation. It forwards the frame callback to
        /// the Java onDrawFrame.
        /// </summary>
        [Register("onDrawFrame", "(Ljavax/microedition/khronos/opengles/GL10;)V",
            "GetOnDrawFrame_Ljavax_microedition_khronos_opengles_GL10_Handler")]
        public virtual unsafe void OnDrawFrame(IGL10 gl)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(gl == null ? IntPtr.Zero : gl.Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod(
                    "onDrawFrame.(Ljavax/microedition/khronos/opengles/GL10;)V", this, args);
            }
            finally
            {
                GC.KeepAlive(gl);
            }
        }

        /// <summary>
        /// Lazily creates and caches the delegate for the onSaveFailed callback.
        /// </summary>
        private static Delegate GetOnSaveFailed_Ljava_lang_Exception_Handler()
        {
            if (cb_onSaveFailed_Ljava_lang_Exception_ == null)
            {
                cb_onSaveFailed_Ljava_lang_Exception_ =
                    JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_OnSaveFailed_Ljava_lang_Exception_));
            }
            return cb_onSaveFailed_Ljava_lang_Exception_;
        }

        /// <summary>
        /// Java-to-managed entry for onSaveFailed. The Java exception is wrapped as
        /// Java.Lang.Exception, because of the alias at the top of the file, not as
        /// System.Exception.
        /// </summary>
        private static void n_OnSaveFailed_Ljava_lang_Exception_(IntPtr jnienv, IntPtr native__this, IntPtr native_e)
        {
            BookImageEditActivity self =
                Object.GetObject<BookImageEditActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Exception e = Object.GetObject<Exception>(native_e, JniHandleOwnership.DoNotTransfer);
            self.OnSaveFailed(e);
        }

        /// <summary>
        /// Forwards a Java exception object to the Java onSaveFailed(Exception). Nothing is thrown
        /// here. The exception is passed as an argument.
        /// </summary>
        [Register("onSaveFailed", "(Ljava/lang/Exception;)V", "GetOnSaveFailed_Ljava_lang_Exception_Handler")]
        public virtual unsafe void OnSaveFailed(Exception e)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(e == null ? IntPtr.Zero : e.Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("onSaveFailed.(Ljava/lang/Exception;)V", this, args);
            }
            finally
            {
                GC.KeepAlive(e);
            }
        }

        /// <summary>
        /// Lazily creates and caches the delegate for the surface-size callback.
        /// </summary>
        private static Delegate GetOnSurfaceChanged_Ljavax_microedition_khronos_opengles_GL10_IIHandler()
        {
            if (cb_onSurfaceChanged_Ljavax_microedition_khronos_opengles_GL10_II == null)
            {
                cb_onSurfaceChanged_Ljavax_microedition_khronos_opengles_GL10_II =
                    JNINativeWrapper.CreateDelegate(
                        new _JniMarshal_PPLII_V(n_OnSurfaceChanged_Ljavax_microedition_khronos_opengles_GL10_II));
            }
            return cb_onSurfaceChanged_Ljavax_microedition_khronos_opengles_GL10_II;
        }

        /// <summary>
        /// Java-to-managed entry for onSurfaceChanged. The width and height ints are passed
        /// straight through, and only the GL10 reference is wrapped.
        /// </summary>
        private static void n_OnSurfaceChanged_Ljavax_microedition_khronos_opengles_GL10_II(IntPtr jnienv,
            IntPtr native__this, IntPtr native_gl, int width, int height)
        {
            BookImageEditActivity self =
                Object.GetObject<BookImageEditActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            IGL10 gl = Object.GetObject<IGL10>(native_gl, JniHandleOwnership.DoNotTransfer);
            self.OnSurfaceChanged(gl, width, height);
        }

        /// <summary>
        /// Renderer callback forwarded to the Java onSurfaceChanged(GL10, int, int).
        /// </summary>
        [Register("onSurfaceChanged", "(Ljavax/microedition/khronos/opengles/GL10;II)V",
            "GetOnSurfaceChanged_Ljavax_microedition_khronos_opengles_GL10_IIHandler")]
        public virtual unsafe void OnSurfaceChanged(IGL10 gl, int width, int height)
        {
            try
            {
                // Slot order must match the signature: the GL reference first, then width, then
                // height.
                JniArgumentValue* args = stackalloc JniArgumentValue[3];
                args[0] = new JniArgumentValue(gl == null ? IntPtr.Zero : gl.Handle);
                args[1] = new JniArgumentValue(width);
                args[2] = new JniArgumentValue(height);
                _members.InstanceMethods.InvokeVirtualVoidMethod(
                    "onSurfaceChanged.(Ljavax/microedition/khronos/opengles/GL10;II)V", this, args);
            }
            finally
            {
                GC.KeepAlive(gl);
            }
        }

        /// <summary>
        /// Lazily creates and caches the delegate for the surface-creation callback, which takes
        /// two references.
        /// </summary>
        private static Delegate
            GetOnSurfaceCreated_Ljavax_microedition_khronos_opengles_GL10_Ljavax_microedition_khronos_egl_EGLConfig_Handler()
        {
            if (cb_onSurfaceCreated_Ljavax_microedition_khronos_opengles_GL10_Ljavax_microedition_khronos_egl_EGLConfig_ == null)
            {
                cb_onSurfaceCreated_Ljavax_microedition_khronos_opengles_GL10_Ljavax_microedition_khronos_egl_EGLConfig_ =
                    JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLL_V(
                        n_OnSurfaceCreated_Ljavax_microedition_khronos_opengles_GL10_Ljavax_microedition_khronos_egl_EGLConfig_));
            }
            return cb_onSurfaceCreated_Ljavax_microedition_khronos_opengles_GL10_Ljavax_microedition_khronos_egl_EGLConfig_;
        }

        /// <summary>
        /// Java-to-managed entry for onSurfaceCreated. It wraps both the GL10 and the EGLConfig
        /// references without taking ownership, then calls the virtual method.
        /// </summary>
        private static void
            n_OnSurfaceCreated_Ljavax_microedition_khronos_opengles_GL10_Ljavax_microedition_khronos_egl_EGLConfig_(
                IntPtr jnienv, IntPtr native__this, IntPtr native_gl, IntPtr native_config)
        {
            BookImageEditActivity self =
                Object.GetObject<BookImageEditActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            IGL10 gl = Object.GetObject<IGL10>(native_gl, JniHandleOwnership.DoNotTransfer);
            Javax.Microedition.Khronos.Egl.EGLConfig config =
                Object.GetObject<Javax.Microedition.Khronos.Egl.EGLConfig>(native_config,
                    JniHandleOwnership.DoNotTransfer);
            self.OnSurfaceCreated(gl, config);
        }

        /// <summary>
        /// Renderer callback forwarded to the Java onSurfaceCreated(GL10, EGLConfig).
        /// </summary>
        [Register("onSurfaceCreated",
            "(Ljavax/microedition/khronos/opengles/GL10;Ljavax/microedition/khronos/egl/EGLConfig;)V",
            "GetOnSurfaceCreated_Ljavax_microedition_khronos_opengles_GL10_Ljavax_microedition_khronos_egl_EGLConfig_Handler")]
        public virtual unsafe void OnSurfaceCreated(IGL10 gl, Javax.Microedition.Khronos.Egl.EGLConfig config)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(gl == null ? IntPtr.Zero : gl.Handle);
                args[1] = new JniArgumentValue(config == null ? IntPtr.Zero : config.Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod(
                    "onSurfaceCreated.(Ljavax/microedition/khronos/opengles/GL10;Ljavax/microedition/khronos/egl/EGLConfig;)V",
                    this, args);
            }
            finally
            {
                // Both reference arguments are kept alive until the call returns, since each was
                // passed only as a raw handle.
                GC.KeepAlive(gl);
                GC.KeepAlive(config);
            }
        }

        /// <summary>
        /// Lazily creates and caches the delegate for the ITipsListener tips-button callback.
        /// </summary>
        private static Delegate GetOnTipsButtonClick_IZHandler()
        {
            if (cb_onTipsButtonClick_IZ == null)
            {
                cb_onTipsButtonClick_IZ =
                    JNINativeWrapper.CreateDelegate(new _JniMarshal_PPIZ_V(n_OnTipsButtonClick_IZ));
            }
            return cb_onTipsButtonClick_IZ;
        }

        /// <summary>
        /// Java-to-managed entry for onTipsButtonClick. The int and the JNI boolean arrive as value
        /// types, so only the peer lookup is needed.
        /// </summary>
        private static void n_OnTipsButtonClick_IZ(IntPtr jnienv, IntPtr native__this, int tipsCount, bool isPortarit)
        {
            Object.GetObject<BookImageEditActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)
                .OnTipsButtonClick(tipsCount, isPortarit);
        }

        /// <summary>
        /// Implements ITipsListener by forwarding to the Java onTipsButtonClick(int, boolean).
        /// </summary>
        [Register("onTipsButtonClick", "(IZ)V", "GetOnTipsButtonClick_IZHandler")]
        public virtual unsafe void OnTipsButtonClick(int tipsCount, bool isPortarit)
        {
            // Both arguments are value types, so there is no handle to keep alive and no
            // try/finally.
            JniArgumentValue* args = stackalloc JniArgumentValue[2];
            args[0] = new JniArgumentValue(tipsCount);
            args[1] = new JniArgumentValue(isPortarit);
            _members.InstanceMethods.InvokeVirtualVoidMethod("onTipsButtonClick.(IZ)V", this, args);
        }

        /// <summary>
        /// Lazily creates and caches the delegate for the setViewForOrentation callback.
        /// </summary>
        private static Delegate GetSetViewForOrentation_Landroid_content_res_Configuration_Handler()
        {
            if (cb_setViewForOrentation_Landroid_content_res_Configuration_ == null)
            {
                cb_setViewForOrentation_Landroid_content_res_Configuration_ =
                    JNINativeWrapper.CreateDelegate(
                        new _JniMarshal_PPL_V(n_SetViewForOrentation_Landroid_content_res_Configuration_));
            }
            return cb_setViewForOrentation_Landroid_content_res_Configuration_;
        }

        /// <summary>
        /// Java-to-managed entry for setViewForOrentation. It wraps the Configuration reference
        /// without owning it and calls the virtual method.
        /// </summary>
        private static void n_SetViewForOrentation_Landroid_content_res_Configuration_(IntPtr jnienv,
            IntPtr native__this, IntPtr native_newConfig)
        {
            BookImageEditActivity self =
                Object.GetObject<BookImageEditActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Configuration newConfig = Object.GetObject<Configuration>(native_newConfig, JniHandleOwnership.DoNotTransfer);
            self.SetViewForOrentation(newConfig);
        }

        /// <summary>
        /// Invokes the Java setViewForOrentation with an android.content.res.Configuration. A null
        /// configuration is passed as a Java null.
        /// </summary>
        [Register("setViewForOrentation", "(Landroid/content/res/Configuration;)V",
            "GetSetViewForOrentation_Landroid_content_res_Configuration_Handler")]
        public virtual unsafe void SetViewForOrentation(Configuration newConfig)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(newConfig == null ? IntPtr.Zero : newConfig.Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod(
                    "setViewForOrentation.(Landroid/content/res/Configuration;)V", this, args);
            }
            finally
            {
                GC.KeepAlive(newConfig);
            }
        }

        /// <summary>
        /// Creates the no-argument delegate for unlockRotation once, then reuses it.
        /// </summary>
        private static Delegate GetUnlockRotationHandler()
        {
            if (cb_unlockRotation == null)
            {
                cb_unlockRotation = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_UnlockRotation));
            }
            return cb_unlockRotation;
        }

        private static void n_UnlockRotation(IntPtr jnienv, IntPtr native__this)
        {
            Object.GetObject<BookImageEditActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)
                .UnlockRotation();
        }

        /// <summary>
        /// Invokes the Java unlockRotation()V. The Java name starts in lower case, unlike
        /// LockRotation above, and each string must match its Java method exactly.
        /// </summary>
        [Register("unlockRotation", "()V", "GetUnlockRotationHandler")]
        public virtual unsafe void UnlockRotation()
        {
            _members.InstanceMethods.InvokeVirtualVoidMethod("unlockRotation.()V", this, null);
        }

        /// <summary>
        /// Binds the Java inner class BookImageEditActivity$MyUncaughtExceptionHandler, which
        /// implements Thread.UncaughtExceptionHandler. Like the outer class, it has no generated
        /// wrapper of its own.
        /// </summary>
        [Register("com/valsato/app/ui/BookImageEditActivity$MyUncaughtExceptionHandler", DoNotGenerateAcw = true)]
        public class MyUncaughtExceptionHandler : Object, Thread.IUncaughtExceptionHandler
        {
            /// <summary>
            /// Metadata of the nested class. It is separate from the outer _members, so calls from
            /// here resolve against the inner Java class.
            /// </summary>
            private static readonly JniPeerMembers _members = new XAPeerMembers(
                "com/valsato/app/ui/BookImageEditActivity$MyUncaughtExceptionHandler",
                typeof(MyUncaughtExceptionHandler));

            /// <summary>
            /// Cached delegate for the one Java-callable method of this class, filled on first
            /// request.
            /// </summary>
            private static Delegate cb_uncaughtException_Ljava_lang_Thread_Ljava_lang_Throwable_;

            internal static IntPtr class_ref
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            public override JniPeerMembers JniPeerMembers
            {
                get { return _members; }
            }

            protected override IntPtr ThresholdClass
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            protected override Type ThresholdType
            {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Wraps an existing Java handler object for the runtime. Transfer decides who owns the
            /// given reference.
            /// </summary>
            protected MyUncaughtExceptionHandler(IntPtr javaReference, JniHandleOwnership transfer)
                : base(javaReference, transfer)
            {
            }

            /// <summary>
            /// The Java constructor of this inner class takes the enclosing activity instance as
            /// its one argument.
            /// </summary>
            [Register(".ctor", "(Lcom/valsato/app/ui/BookImageEditActivity;)V", "")]
            public unsafe MyUncaughtExceptionHandler(BookImageEditActivity __self)
                : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // The signature is built from the declaring type's JNI name, so it equals
                // "(Lcom/valsato/app/ui/BookImageEditActivity;)V" for this type.
                string signature = "(L" + JNIEnv.GetJniName(GetType().DeclaringType) + ";)V";
                // The handle is already set when the Java side created the handler and the runtime
                // is attaching the managed peer. In that case no new Java object is made.
                if (Handle != IntPtr.Zero)
                {
                    return;
                }

                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    // The enclosing activity's handle is passed as the constructor argument. A
                    // null __self is sent as a Java null.
                    args[0] = new JniArgumentValue(__self == null ? IntPtr.Zero : __self.Handle);
                    // Allocates the Java object for the runtime type, which allows managed
                    // subclasses. The handle is then bound before FinishCreateInstance runs the
                    // Java constructor.
                    JniObjectReference reference =
                        _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
                    SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
                    // Runs the constructor with the same signature and arguments as
                    // StartCreateInstance. The two calls must agree.
                    _members.InstanceMethods.FinishCreateInstance(signature, this, args);
                }
                finally
                {
                    GC.KeepAlive(__self);
                }
            }

            /// <summary>
            /// Lazily creates and caches the delegate through which the Java runtime delivers
            /// uncaught exceptions.
            /// </summary>
            private static Delegate GetUncaughtException_Ljava_lang_Thread_Ljava_lang_Throwable_Handler()
            {
                if (cb_uncaughtException_Ljava_lang_Thread_Ljava_lang_Throwable_ == null)
                {
                    cb_uncaughtException_Ljava_lang_Thread_Ljava_lang_Throwable_ =
                        JNINativeWrapper.CreateDelegate(
                            new _JniMarshal_PPLL_V(n_UncaughtException_Ljava_lang_Thread_Ljava_lang_Throwable_));
                }
                return cb_uncaughtException_Ljava_lang_Thread_Ljava_lang_Throwable_;
            }

            /// <summary>
            /// Java-to-managed entry for uncaughtException. It wraps the thread and the Throwable
            /// without taking ownership, then calls the virtual method so a managed override
            /// receives them.
            /// </summary>
            private static void n_UncaughtException_Ljava_lang_Thread_Ljava_lang_Throwable_(IntPtr jnienv,
                IntPtr native__this, IntPtr native_thread, IntPtr native_ex)
            {
                MyUncaughtExceptionHandler self =
                    Object.GetObject<MyUncaughtExceptionHandler>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                Thread thread = Object.GetObject<Thread>(native_thread, JniHandleOwnership.DoNotTransfer);
                Java.Lang.Throwable ex = Object.GetObject<Java.Lang.Throwable>(native_ex, JniHandleOwnership.DoNotTransfer);
                self.UncaughtException(thread, ex);
            }

            /// <summary>
            /// Forwards the thread and the throwable to the Java uncaughtException of this handler.
            /// </summary>
            [Register("uncaughtException", "(Ljava/lang/Thread;Ljava/lang/Throwable;)V",
                "GetUncaughtException_Ljava_lang_Thread_Ljava_lang_Throwable_Handler")]
            public virtual unsafe void UncaughtException(Thread thread, Java.Lang.Throwable ex)
            {
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[2];
                    args[0] = new JniArgumentValue(thread == null ? IntPtr.Zero : thread.Handle);
                    args[1] = new JniArgumentValue(ex == null ? IntPtr.Zero : ex.Handle);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(
                        "uncaughtException.(Ljava/lang/Thread;Ljava/lang/Throwable;)V", this, args);
                }
                finally
                {
                    // Both references stay reachable until the Java call returns, so neither
                    // handle is released while still in use.
                    GC.KeepAlive(thread);
                    GC.KeepAlive(ex);
                }
            }
        }
    }
}
