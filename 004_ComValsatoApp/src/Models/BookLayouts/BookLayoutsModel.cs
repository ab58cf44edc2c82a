/*
 * Wraps a Java object of the JNI class com/valsato/app/models/bookLayouts/BookLayoutsModel so that
 * managed code can read and write its five properties, three strings and two ints. Each property
 * accessor calls the matching Java getter or setter by name and signature through the shared
 * static _members table, using this wrapper's handle. In the other direction, each Get...Handler
 * method lazily builds and caches a delegate to a static n_ method, which finds the managed peer
 * for a Java handle and forwards to the same virtual property. The public constructor creates the
 * Java instance, and every accessor needs that live handle.
 */
using System;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
namespace Com.Valsato.App.Models.BookLayouts {
    [global::Android.Runtime.RegisterAttribute("com/valsato/app/models/bookLayouts/BookLayoutsModel", DoNotGenerateAcw=true)]
    public partial class BookLayoutsModel : global::Java.Lang.Object {
        /// <summary>
        /// Reads the JNI class handle from _members, so it depends on that static field being
        /// initialised, which happens before any static member of the class is first used.
        /// </summary>
        internal new static nint class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }
        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            // Returns one static table for every instance, so the JNI method IDs it looks up are
            // cached once per class and not once per object.
            get { return _members; }
        }
        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override nint ThresholdClass {
            get {
                // Gives the base Java.Lang.Object this class's JNI handle; together with
                // ThresholdType it lets the runtime tell this bound class apart from managed
                // subclasses of it.
                return _members.JniPeerType.PeerReference.Handle;
            }
        }
        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType {
            get {
                return _members.ManagedPeerType;
            }
        }
        /// <summary>
        /// Used when the runtime wraps an existing Java reference. The transfer value says whether
        /// this wrapper takes over that reference or leaves it with its current owner.
        /// </summary>
        protected BookLayoutsModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
        [global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
        public unsafe BookLayoutsModel () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means a Java object is already attached to this wrapper, and
            // creating another here would leave two Java objects behind one managed peer.
            if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
                return;
            // Allocates the Java object through its no-argument ()V constructor. Passing
            // this.GetType() lets a managed subclass get its own matching Java type.
            global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
            // Adopts the new local reference as this wrapper's handle. This must happen before
            // FinishCreateInstance, which runs the Java constructor on that handle.
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }
        /// <summary>
        /// Cached callback delegates start as null and are filled on first request by the matching
        /// Get...Handler. Being static, they are shared by all instances.
        /// </summary>
        static Delegate cb_getBookId;
        static Delegate cb_setBookId_Ljava_lang_String_;
        public virtual unsafe string? BookId {
            [global::Android.Runtime.RegisterAttribute ("getBookId", "()Ljava/lang/String;", "GetGetBookIdHandler")]
            get {
                // The Java call returns a local reference to a java.lang.String. GetString copies
                // it into a managed string and, because of TransferLocalRef, releases the
                // reference; a Java null comes back as null.
                return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getBookId.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            [global::Android.Runtime.RegisterAttribute ("setBookId", "(Ljava/lang/String;)V", "GetSetBookId_Ljava_lang_String_Handler")]
            set {
                // Builds a Java string as a local reference from value; a null value becomes a
                // zero handle, which Java receives as null.
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    // One stack slot matches the single argument in the signature
                    // (Ljava/lang/String;)V.
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod ("setBookId.(Ljava/lang/String;)V", this, __args);
                } finally {
                    // Runs even if the Java call throws, so repeated sets cannot fill the JNI
                    // local reference table with leftover strings.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }
        static Delegate cb_getId;
        static Delegate cb_setId_Ljava_lang_String_;
        public virtual unsafe string? Id {
            [global::Android.Runtime.RegisterAttribute ("getId", "()Ljava/lang/String;", "GetGetIdHandler")]
            get {
                return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getId.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            [global::Android.Runtime.RegisterAttribute ("setId", "(Ljava/lang/String;)V", "GetSetId_Ljava_lang_String_Handler")]
            set {
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod ("setId.(Ljava/lang/String;)V", this, __args);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }
        static Delegate cb_getLayoutId;
        static Delegate cb_setLayoutId_Ljava_lang_String_;
        public virtual unsafe string? LayoutId {
            [global::Android.Runtime.RegisterAttribute ("getLayoutId", "()Ljava/lang/String;", "GetGetLayoutIdHandler")]
            get {
                return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getLayoutId.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            [global::Android.Runtime.RegisterAttribute ("setLayoutId", "(Ljava/lang/String;)V", "GetSetLayoutId_Ljava_lang_String_Handler")]
            set {
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod ("setLayoutId.(Ljava/lang/String;)V", this, __args);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }
        static Delegate cb_getPageNo;
        static Delegate cb_setPageNo_I;
        public virtual unsafe int PageNo {
            [global::Android.Runtime.RegisterAttribute ("getPageNo", "()I", "GetGetPageNoHandler")]
            get {
                // Ints cross JNI by value, so unlike the string properties there is no reference
                // to create or release.
                return _members.InstanceMethods.InvokeVirtualInt32Method ("getPageNo.()I", this, null);
            }
            [global::Android.Runtime.RegisterAttribute ("setPageNo", "(I)V", "GetSetPageNo_IHandler")]
            set {
                // One int slot matches the (I)V signature; no try/finally is needed because
                // nothing is allocated on the Java side.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("setPageNo.(I)V", this, __args);
            }
        }
        static Delegate cb_getType;
        static Delegate cb_setType_I;
        public virtual unsafe int Type {
            [global::Android.Runtime.RegisterAttribute ("getType", "()I", "GetGetTypeHandler")]
            get {
                return _members.InstanceMethods.InvokeVirtualInt32Method ("getType.()I", this, null);
            }
            [global::Android.Runtime.RegisterAttribute ("setType", "(I)V", "GetSetType_IHandler")]
            set {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("setType.(I)V", this, __args);
            }
        }
        static Delegate GetGetBookIdHandler ()
        {
            // Creates the delegate only on the first request and reuses it after that.
            // JNINativeWrapper.CreateDelegate wraps n_GetBookId so a managed exception is handled
            // before control returns to Java.
            if (cb_getBookId == null)
                cb_getBookId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBookId);
            return cb_getBookId;
        }
        static IntPtr n_GetBookId (IntPtr jnienv, IntPtr native__this)
        {
            // Looks up the managed peer for the Java handle. DoNotTransfer is used because the
            // caller owns native__this, and deleting it here would break the caller.
            global::Com.Valsato.App.Models.BookLayouts.BookLayoutsModel __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.BookLayouts.BookLayoutsModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Reads through the virtual property, so a managed override supplies the value. The
            // new local reference is returned to Java as the method result.
            return JNIEnv.NewString (__this.BookId);
        }
        static Delegate GetSetBookId_Ljava_lang_String_Handler ()
        {
            if (cb_setBookId_Ljava_lang_String_ == null)
                cb_setBookId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetBookId_Ljava_lang_String_);
            return cb_setBookId_Ljava_lang_String_;
        }
        static void n_SetBookId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bookId)
        {
            global::Com.Valsato.App.Models.BookLayouts.BookLayoutsModel __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.BookLayouts.BookLayoutsModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The argument reference belongs to the Java caller, so DoNotTransfer copies the text
            // without releasing it; a null reference gives a null string.
            string? bookId = JNIEnv.GetString (native_bookId, JniHandleOwnership.DoNotTransfer);
            // Assigns through the virtual property, so a managed override receives the value.
            __this.BookId = bookId;
        }
        static Delegate GetGetIdHandler ()
        {
            if (cb_getId == null)
                cb_getId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetId);
            return cb_getId;
        }
        static IntPtr n_GetId (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Valsato.App.Models.BookLayouts.BookLayoutsModel __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.BookLayouts.BookLayoutsModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Same path as n_GetBookId: find the peer, read the virtual Id, and return a new Java
            // string reference.
            return JNIEnv.NewString (__this.Id);
        }
        static Delegate GetSetId_Ljava_lang_String_Handler ()
        {
            if (cb_setId_Ljava_lang_String_ == null)
                cb_setId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetId_Ljava_lang_String_);
            return cb_setId_Ljava_lang_String_;
        }
        static void n_SetId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_id)
        {
            global::Com.Valsato.App.Models.BookLayouts.BookLayoutsModel __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.BookLayouts.BookLayoutsModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Copies the caller-owned string without releasing it, as in
            // n_SetBookId_Ljava_lang_String_.
            string? id = JNIEnv.GetString (native_id, JniHandleOwnership.DoNotTransfer);
            __this.Id = id;
        }
        static Delegate GetGetLayoutIdHandler ()
        {
            if (cb_getLayoutId == null)
                cb_getLayoutId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLayoutId);
            return cb_getLayoutId;
        }
        static IntPtr n_GetLayoutId (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Valsato.App.Models.BookLayouts.BookLayoutsModel __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.BookLayouts.BookLayoutsModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Reads the virtual LayoutId and hands Java a new local string reference.
            return JNIEnv.NewString (__this.LayoutId);
        }
        static Delegate GetSetLayoutId_Ljava_lang_String_Handler ()
        {
            if (cb_setLayoutId_Ljava_lang_String_ == null)
                cb_setLayoutId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetLayoutId_Ljava_lang_String_);
            return cb_setLayoutId_Ljava_lang_String_;
        }
        static void n_SetLayoutId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_layoutId)
        {
            global::Com.Valsato.App.Models.BookLayouts.BookLayoutsModel __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.BookLayouts.BookLayoutsModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? layoutId = JNIEnv.GetString (native_layoutId, JniHandleOwnership.DoNotTransfer);
            __this.LayoutId = layoutId;
        }
        static Delegate GetGetPageNoHandler ()
        {
            if (cb_getPageNo == null)
                cb_getPageNo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPageNo);
            return cb_getPageNo;
        }
        static int n_GetPageNo (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Valsato.App.Models.BookLayouts.BookLayoutsModel __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.BookLayouts.BookLayoutsModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The int goes back to Java unchanged, so no conversion or reference handling is
            // needed.
            return __this.PageNo;
        }
        static Delegate GetSetPageNo_IHandler ()
        {
            if (cb_setPageNo_I == null)
                cb_setPageNo_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetPageNo_I);
            return cb_setPageNo_I;
        }
        static void n_SetPageNo_I (IntPtr jnienv, IntPtr native__this, int pageNo)
        {
            global::Com.Valsato.App.Models.BookLayouts.BookLayoutsModel __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.BookLayouts.BookLayoutsModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Forwards the raw int to the virtual setter. No range check is made here, so any int
            // Java passes reaches the property.
            __this.PageNo = pageNo;
        }
        static Delegate GetGetTypeHandler ()
        {
            if (cb_getType == null)
                cb_getType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetType);
            return cb_getType;
        }
        static int n_GetType (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Valsato.App.Models.BookLayouts.BookLayoutsModel __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.BookLayouts.BookLayoutsModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Returns the virtual Type value to Java as a plain int.
            return __this.Type;
        }
        static Delegate GetSetType_IHandler ()
        {
            if (cb_setType_I == null)
                cb_setType_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetType_I);
            return cb_setType_I;
        }
        static void n_SetType_I (IntPtr jnienv, IntPtr native__this, int type)
        {
            global::Com.Valsato.App.Models.BookLayouts.BookLayoutsModel __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.BookLayouts.BookLayoutsModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Passes the int through to the virtual Type setter unchanged.
            __this.Type = type;
        }
        /// <summary>
        /// Binds the JNI class name to this managed type and caches method IDs keyed by the
        /// "name.signature" strings used above. Each of those strings must match a method the Java
        /// class really declares, or the lookup fails when that accessor is first called.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/valsato/app/models/bookLayouts/BookLayoutsModel", typeof (BookLayoutsModel));
    }
}
