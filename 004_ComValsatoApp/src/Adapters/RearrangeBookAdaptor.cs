/*
 * Exposes a Java grid adapter class to C# by passing each managed call through JNI to the Java
 * method with the same name and signature. Each static n_ method is the reverse path: Java calls
 * it through a delegate built by the matching Get…Handler connector, it finds the managed peer for
 * the Java object, and it calls the managed member, so a managed subclass override can answer
 * calls from Java. All lookups go through the shared static _members table, keyed by
 * "name.signature" strings. The static FilteredBookPageList property reads and writes a Java
 * static field on each access.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using Android.Content;
using Android.Opengl;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Com.Valsato.App.Interfaces;
using Com.Valsato.App.Models.Books;
using Com.Valsato.App.Models.PhotoLayout;
using Java.Interop;
using Java.Lang;

namespace Com.Valsato.App.Adapters
{
    [Register("com/valsato/app/adapters/RearrangeBookAdaptor", DoNotGenerateAcw = true)]
    public class RearrangeBookAdaptor : BaseAdapter, IDragAdapterInterface
    {
        /// <summary>
        /// Resolves the Java class by its JNI name and caches method and field IDs. Every call
        /// below finds its target here by a "name.signature" key, so each key must match the Java
        /// declaration exactly or the lookup fails at run time.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/valsato/app/adapters/RearrangeBookAdaptor", typeof(RearrangeBookAdaptor));

        /// <summary>
        /// Each cached callback delegate stays null until its connector first runs. After that the
        /// static field keeps the same delegate alive and reuses it for every later registration.
        /// </summary>
        private static System.Delegate cb_getCount;
        private static System.Delegate cb_enableDeleteItems_Landroid_widget_GridView_Z;
        private static System.Delegate cb_getItem_I;
        private static System.Delegate cb_getItemId_I;
        private static System.Delegate cb_getLayoutModel_Ljava_lang_String_;
        private static System.Delegate cb_getView_ILandroid_view_View_Landroid_view_ViewGroup_;
        private static System.Delegate cb_reOrder_II;
        private static System.Delegate cb_setDatas_Ljava_util_ArrayList_;

        /// <summary>
        /// JNI handle of the Java class, read from the shared peer members.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType give the base peer code this binding's Java class and
        /// managed type, so it can tell this class apart from a managed subclass.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps a Java instance that already exists instead of creating one; transfer says whether
        /// this wrapper takes ownership of the given reference.
        /// </summary>
        protected RearrangeBookAdaptor(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "(Landroid/content/Context;)V", "")]
        public unsafe RearrangeBookAdaptor(Context context) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means the Java object already exists, for instance when Java built
            // it and the runtime is now activating this managed peer, so a second Java instance
            // must not be created.
            if (Handle != IntPtr.Zero)
                return;

            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : context.Handle);
                // StartCreateInstance is given GetType() so that a managed subclass is created as
                // its own Java class. SetHandle must bind the new local reference to this wrapper
                // before FinishCreateInstance runs with it.
                JniObjectReference instance = _members.InstanceMethods.StartCreateInstance("(Landroid/content/Context;)V", GetType(), args);
                SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Landroid/content/Context;)V", this, args);
            }
            finally
            {
                // Keeps context reachable until the JNI call has used its raw handle; otherwise it
                // could be collected while args still holds that handle.
                GC.KeepAlive(context);
            }
        }

        /// <summary>
        /// Static Java field holding a list. Each get reads the field again through JNI and wraps
        /// the returned local reference, taking ownership of it.
        /// </summary>
        [Register("filteredBookPageList")]
        public static IList FilteredBookPageList
        {
            get
            {
                return JavaList.FromJniHandle(_members.StaticFields.GetObjectValue("filteredBookPageList.Ljava/util/ArrayList;").Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                // The value is converted to a Java list local reference. The reference type is
                // marked Invalid because that wrapper only passes the handle along. The finally
                // block deletes the reference, so repeated sets do not pile up local references.
                IntPtr listHandle = JavaList.ToLocalJniHandle(value);
                try
                {
                    _members.StaticFields.SetValue("filteredBookPageList.Ljava/util/ArrayList;", new JniObjectReference(listHandle, JniObjectReferenceType.Invalid));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(listHandle);
                }
            }
        }

        /// <summary>
        /// Connector named in the Register attribute on Count. It builds the native-callable
        /// delegate for n_GetCount on first use and returns the cached one afterwards.
        /// </summary>
        private static System.Delegate GetGetCountHandler()
        {
            if (cb_getCount == null)
                cb_getCount = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_I(n_GetCount));
            return cb_getCount;
        }

        /// <summary>
        /// Entry point for Java's getCount. DoNotTransfer leaves ownership of the Java this
        /// reference with the caller. Reading Count dispatches virtually, so a managed override
        /// answers; with no override, the call goes back to Java.
        /// </summary>
        private static int n_GetCount(IntPtr jnienv, IntPtr native__this)
        {
            RearrangeBookAdaptor adaptor = Java.Lang.Object.GetObject<RearrangeBookAdaptor>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return adaptor.Count;
        }

        public override unsafe int Count
        {
            [Register("getCount", "()I", "GetGetCountHandler")]
            get
            {
                // Calls Java getCount virtually with no arguments, so the Java class, or any
                // subclass, supplies the count.
                return _members.InstanceMethods.InvokeVirtualInt32Method("getCount.()I", this, null);
            }
        }

        private static System.Delegate GetEnableDeleteItems_Landroid_widget_GridView_ZHandler()
        {
            if (cb_enableDeleteItems_Landroid_widget_GridView_Z == null)
                cb_enableDeleteItems_Landroid_widget_GridView_Z = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLZ_V(n_EnableDeleteItems_Landroid_widget_GridView_Z));
            return cb_enableDeleteItems_Landroid_widget_GridView_Z;
        }

        /// <summary>
        /// Called from Java with raw handles. The grid view is wrapped without taking ownership and
        /// is passed to the virtual managed method with the flag.
        /// </summary>
        private static void n_EnableDeleteItems_Landroid_widget_GridView_Z(IntPtr jnienv, IntPtr native__this, IntPtr native_gridView, bool isDelete)
        {
            RearrangeBookAdaptor adaptor = Java.Lang.Object.GetObject<RearrangeBookAdaptor>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            GridView gridView = Java.Lang.Object.GetObject<GridView>(native_gridView, JniHandleOwnership.DoNotTransfer);
            adaptor.EnableDeleteItems(gridView, isDelete);
        }

        [Register("enableDeleteItems", "(Landroid/widget/GridView;Z)V", "GetEnableDeleteItems_Landroid_widget_GridView_ZHandler")]
        public virtual unsafe void EnableDeleteItems(GridView gridView, bool isDelete)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                // A null grid view is sent to Java as a zero handle, which arrives there as null.
                args[0] = new JniArgumentValue(gridView == null ? IntPtr.Zero : gridView.Handle);
                args[1] = new JniArgumentValue(isDelete);
                _members.InstanceMethods.InvokeVirtualVoidMethod("enableDeleteItems.(Landroid/widget/GridView;Z)V", this, args);
            }
            finally
            {
                // Keeps gridView reachable until Java has finished using its handle.
                GC.KeepAlive(gridView);
            }
        }

        private static System.Delegate GetGetItem_IHandler()
        {
            if (cb_getItem_I == null)
                cb_getItem_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPI_L(n_GetItem_I));
            return cb_getItem_I;
        }

        /// <summary>
        /// The managed result is turned into a new local reference, which is returned to Java as
        /// the call's result.
        /// </summary>
        private static IntPtr n_GetItem_I(IntPtr jnienv, IntPtr native__this, int position)
        {
            RearrangeBookAdaptor adaptor = Java.Lang.Object.GetObject<RearrangeBookAdaptor>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(adaptor.GetItem(position));
        }

        [Register("getItem", "(I)Ljava/lang/Object;", "GetGetItem_IHandler")]
        public override unsafe Java.Lang.Object GetItem(int position)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(position);
            JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("getItem.(I)Ljava/lang/Object;", this, args);
            // TransferLocalRef hands the returned local reference to the wrapper, which then
            // releases it, so nothing leaks per call.
            return Java.Lang.Object.GetObject<Java.Lang.Object>(result.Handle, JniHandleOwnership.TransferLocalRef);
        }

        private static System.Delegate GetGetItemId_IHandler()
        {
            if (cb_getItemId_I == null)
                cb_getItemId_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPI_J(n_GetItemId_I));
            return cb_getItemId_I;
        }

        /// <summary>
        /// Returns the 64-bit ID from the virtual managed GetItemId, so an override decides it when
        /// Java asks.
        /// </summary>
        private static long n_GetItemId_I(IntPtr jnienv, IntPtr native__this, int position)
        {
            RearrangeBookAdaptor adaptor = Java.Lang.Object.GetObject<RearrangeBookAdaptor>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return adaptor.GetItemId(position);
        }

        [Register("getItemId", "(I)J", "GetGetItemId_IHandler")]
        public override unsafe long GetItemId(int position)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(position);
            // Passes position to Java unchanged and returns its long result; any range checking
            // happens on the Java side.
            return _members.InstanceMethods.InvokeVirtualInt64Method("getItemId.(I)J", this, args);
        }

        private static System.Delegate GetGetLayoutModel_Ljava_lang_String_Handler()
        {
            if (cb_getLayoutModel_Ljava_lang_String_ == null)
                cb_getLayoutModel_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_GetLayoutModel_Ljava_lang_String_));
            return cb_getLayoutModel_Ljava_lang_String_;
        }

        /// <summary>
        /// Copies the Java string into a managed string before the call. The returned LayoutModel
        /// goes back to Java as a fresh local reference.
        /// </summary>
        private static IntPtr n_GetLayoutModel_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_layoutID)
        {
            RearrangeBookAdaptor adaptor = Java.Lang.Object.GetObject<RearrangeBookAdaptor>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string layoutID = JNIEnv.GetString(native_layoutID, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(adaptor.GetLayoutModel(layoutID));
        }

        [Register("getLayoutModel", "(Ljava/lang/String;)Lcom/valsato/app/models/photoLayout/LayoutModel;", "GetGetLayoutModel_Ljava_lang_String_Handler")]
        public virtual unsafe LayoutModel GetLayoutModel(string layoutID)
        {
            // Creates a Java string local reference for the argument. The finally block deletes it
            // even if the Java call throws.
            IntPtr nativeLayoutID = JNIEnv.NewString(layoutID);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeLayoutID);
                JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("getLayoutModel.(Ljava/lang/String;)Lcom/valsato/app/models/photoLayout/LayoutModel;", this, args);
                // Wraps the returned LayoutModel and takes over its local reference.
                return Java.Lang.Object.GetObject<LayoutModel>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeLayoutID);
            }
        }

        private static System.Delegate GetGetView_ILandroid_view_View_Landroid_view_ViewGroup_Handler()
        {
            if (cb_getView_ILandroid_view_View_Landroid_view_ViewGroup_ == null)
                cb_getView_ILandroid_view_View_Landroid_view_ViewGroup_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPILL_L(n_GetView_ILandroid_view_View_Landroid_view_ViewGroup_));
            return cb_getView_ILandroid_view_View_Landroid_view_ViewGroup_;
        }

        /// <summary>
        /// Entry point for Java's getView. convertView and parent are wrapped without ownership and
        /// may be null, for example when there is no recycled view.
        /// </summary>
        private static IntPtr n_GetView_ILandroid_view_View_Landroid_view_ViewGroup_(IntPtr jnienv, IntPtr native__this, int position, IntPtr native_convertView, IntPtr native_parent)
        {
            RearrangeBookAdaptor adaptor = Java.Lang.Object.GetObject<RearrangeBookAdaptor>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            View convertView = Java.Lang.Object.GetObject<View>(native_convertView, JniHandleOwnership.DoNotTransfer);
            ViewGroup parent = Java.Lang.Object.GetObject<ViewGroup>(native_parent, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(adaptor.GetView(position, convertView, parent));
        }

        [Register("getView", "(ILandroid/view/View;Landroid/view/ViewGroup;)Landroid/view/View;", "GetGetView_ILandroid_view_View_Landroid_view_ViewGroup_Handler")]
        public override unsafe View GetView(int position, View convertView, ViewGroup parent)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[3];
                args[0] = new JniArgumentValue(position);
                // Null views become zero handles, so Java receives null for a missing convertView
                // or parent.
                args[1] = new JniArgumentValue(convertView == null ? IntPtr.Zero : convertView.Handle);
                args[2] = new JniArgumentValue(parent == null ? IntPtr.Zero : parent.Handle);
                JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("getView.(ILandroid/view/View;Landroid/view/ViewGroup;)Landroid/view/View;", this, args);
                // The view Java returns is wrapped and its local reference taken over; a null
                // result gives null.
                return Java.Lang.Object.GetObject<View>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Both views must stay reachable until Java returns, since their raw handles were
                // passed in args.
                GC.KeepAlive(convertView);
                GC.KeepAlive(parent);
            }
        }

        private static System.Delegate GetReOrder_IIHandler()
        {
            if (cb_reOrder_II == null)
                cb_reOrder_II = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPII_V(n_ReOrder_II));
            return cb_reOrder_II;
        }

        /// <summary>
        /// Forwards both positions from Java unchanged to the virtual managed ReOrder.
        /// </summary>
        private static void n_ReOrder_II(IntPtr jnienv, IntPtr native__this, int startPosition, int endPosition)
        {
            RearrangeBookAdaptor adaptor = Java.Lang.Object.GetObject<RearrangeBookAdaptor>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            adaptor.ReOrder(startPosition, endPosition);
        }

        [Register("reOrder", "(II)V", "GetReOrder_IIHandler")]
        public virtual unsafe void ReOrder(int startPosition, int endPosition)
        {
            // Sends the start and end positions to Java as plain ints; nothing on the managed side
            // checks that they are in range.
            JniArgumentValue* args = stackalloc JniArgumentValue[2];
            args[0] = new JniArgumentValue(startPosition);
            args[1] = new JniArgumentValue(endPosition);
            _members.InstanceMethods.InvokeVirtualVoidMethod("reOrder.(II)V", this, args);
        }

        private static System.Delegate GetSetDatas_Ljava_util_ArrayList_Handler()
        {
            if (cb_setDatas_Ljava_util_ArrayList_ == null)
                cb_setDatas_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetDatas_Ljava_util_ArrayList_));
            return cb_setDatas_Ljava_util_ArrayList_;
        }

        /// <summary>
        /// Wraps the incoming Java ArrayList as a typed list of BookPageModel without taking over
        /// the caller's reference, then passes it to the managed SetDatas.
        /// </summary>
        private static void n_SetDatas_Ljava_util_ArrayList_(IntPtr jnienv, IntPtr native__this, IntPtr native__bookPageModelArrayList)
        {
            RearrangeBookAdaptor adaptor = Java.Lang.Object.GetObject<RearrangeBookAdaptor>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            IList<BookPageModel> bookPages = JavaList<BookPageModel>.FromJniHandle(native__bookPageModelArrayList, JniHandleOwnership.DoNotTransfer);
            adaptor.SetDatas(bookPages);
        }

        [Register("setDatas", "(Ljava/util/ArrayList;)V", "GetSetDatas_Ljava_util_ArrayList_Handler")]
        public virtual unsafe void SetDatas(System.Collections.Generic.IList<Com.Valsato.App.Models.Books.BookPageModel> _bookPageModelArrayList)
        {
            // Converts the managed list into a Java list local reference, because the Java method
            // expects a java.util.ArrayList.
            IntPtr listHandle = JavaList<BookPageModel>.ToLocalJniHandle(_bookPageModelArrayList);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(listHandle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setDatas.(Ljava/util/ArrayList;)V", this, args);
            }
            finally
            {
                // Deletes that local reference after the call, then keeps the managed list
                // reachable until then.
                JNIEnv.DeleteLocalRef(listHandle);
                GC.KeepAlive(_bookPageModelArrayList);
            }
        }
    }
}
