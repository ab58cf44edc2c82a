/*
 * Wraps a Java RecyclerView adapter class so managed code can create it, read its item count,
 * create and bind rows, and refresh it with an activity and a list of tray photo models. Every
 * managed member forwards its call across JNI to the Java implementation through the shared static
 * _members table, using "name.signature" strings as keys. For each Java-callable method there is a
 * static n_ callback, which turns raw handles back into managed peers and calls the managed
 * member. There is also a lazily cached handler delegate, named in the Register attribute, which
 * the runtime uses to bind that callback. The nested ItemRowHolder wraps the Java inner row class
 * and exposes its trayImg image field.
 */
using System;
using System.Collections.Generic;

using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Widget;
using Android.Content.Res;
using Java.Util;
using Com.Valsato.App.Models.BookTrayPhotos;
using AndroidX.AppCompat.Content.Resources;
using static Android.Content.ClipData;
using Android.Provider;


namespace Com.Valsato.App.Adapters
{
    [Register("com/valsato/app/adapters/TrayAdapter", DoNotGenerateAcw = true)]
    public class TrayAdapter : AndroidX.RecyclerView.Widget.RecyclerView.Adapter
    {
        /// <summary>
        /// Peer-member table for the Java adapter class, shared by all instances. Every method call
        /// below, and the constructor, looks up its Java target here by name and JNI signature.
        /// </summary>
        private static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers("com/valsato/app/adapters/TrayAdapter", typeof(TrayAdapter));

        /// <summary>
        /// Each cached delegate stays null until its handler getter first runs. After that it is
        /// built once and reused for every later binding request.
        /// </summary>
        private static Delegate cb_getItemCount;
        private static Delegate cb_onBindViewHolder_Lcom_valsato_app_adapters_TrayAdapter_ItemRowHolder_I;
        private static Delegate cb_onCreateViewHolder_Landroid_view_ViewGroup_I;
        private static Delegate cb_refresh_Landroid_app_Activity_Ljava_util_ArrayList_;
        private static Delegate cb_onBindViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_I;

        /// <summary>
        /// JNI class handle of the Java adapter class, read from the shared peer table.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Hands the base peer machinery this class's own member table, so inherited calls resolve
        /// against the adapter's Java class.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// Both threshold members report this wrapper's own Java class and managed type to the base
        /// peer machinery.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Activation constructor, used when an existing Java object is wrapped; transfer says
        /// whether the managed peer takes over the given reference.
        /// </summary>
        protected TrayAdapter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Creates the Java adapter, passing the activity and the list converted to a Java
        /// ArrayList.
        /// </summary>
        [Register(".ctor", "(Landroid/app/Activity;Ljava/util/ArrayList;)V", "")]
        public unsafe TrayAdapter(Android.App.Activity context, IList<BookTrayPhotosModel> dataList)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string signature = "(Landroid/app/Activity;Ljava/util/ArrayList;)V";

            // A non-zero Handle means the Java object already exists and is only being wrapped.
            // Returning here keeps a second Java instance from being created.
            if (Handle != IntPtr.Zero)
                return;

            // The managed list is copied into a new local Java list reference, which the finally
            // block deletes once the constructor call is done.
            IntPtr nativeDataList = JavaList<BookTrayPhotosModel>.ToLocalJniHandle(dataList);
            try
            {
                Java.Interop.JniArgumentValue* args = stackalloc Java.Interop.JniArgumentValue[2];
                // A null context is passed to Java as a null reference (IntPtr.Zero) rather than
                // failing here.
                args[0] = new Java.Interop.JniArgumentValue(context == null ? IntPtr.Zero : context.Handle);
                args[1] = new Java.Interop.JniArgumentValue(nativeDataList);
                // The steps must run in this order. Start allocates the Java object, SetHandle
                // binds it to this peer and takes over the local ref, and Finish runs the Java
                // constructor. Binding first means any Java callback made during construction
                // finds this managed object.
                var instance = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
                SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(signature, this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeDataList);
                // KeepAlive holds the managed arguments until the native call has finished with
                // their handles, so the collector cannot reclaim them mid-call.
                GC.KeepAlive(context);
                GC.KeepAlive(dataList);
            }
        }

        /// <summary>
        /// The runtime calls this getter, named in the Register attribute on ItemCount, to get the
        /// delegate bound to Java's native getItemCount.
        /// </summary>
        private static Delegate GetGetItemCountHandler()
        {
            if (cb_getItemCount == null)
                cb_getItemCount = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_I(n_GetItemCount));
            return cb_getItemCount;
        }

        /// <summary>
        /// Entry point from Java. It looks up the existing managed peer without taking ownership of
        /// the incoming reference, then returns the managed ItemCount.
        /// </summary>
        private static int n_GetItemCount(IntPtr jnienv, IntPtr native__this)
        {
            var adapter = Java.Lang.Object.GetObject<TrayAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return adapter.ItemCount;
        }

        public override unsafe int ItemCount
        {
            [Register("getItemCount", "()I", "GetGetItemCountHandler")]
            get
            {
                // A virtual call with no arguments, so whichever getItemCount the Java object's
                // class defines is the one that runs.
                return _members.InstanceMethods.InvokeVirtualInt32Method("getItemCount.()I", this, null);
            }
        }

        /// <summary>
        /// Handler getter for the overload typed with the nested ItemRowHolder, cached the same way
        /// as the others.
        /// </summary>
        private static Delegate GetOnBindViewHolder_Lcom_valsato_app_adapters_TrayAdapter_ItemRowHolder_IHandler()
        {
            if (cb_onBindViewHolder_Lcom_valsato_app_adapters_TrayAdapter_ItemRowHolder_I == null)
                cb_onBindViewHolder_Lcom_valsato_app_adapters_TrayAdapter_ItemRowHolder_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLI_V(n_OnBindViewHolder_Lcom_valsato_app_adapters_TrayAdapter_ItemRowHolder_I));
            return cb_onBindViewHolder_Lcom_valsato_app_adapters_TrayAdapter_ItemRowHolder_I;
        }

        /// <summary>
        /// Converts both raw handles to managed peers, neither one taking ownership, and passes
        /// position through unchanged.
        /// </summary>
        private static void n_OnBindViewHolder_Lcom_valsato_app_adapters_TrayAdapter_ItemRowHolder_I(IntPtr jnienv, IntPtr native__this, IntPtr native_itemRowHolder, int position)
        {
            var adapter = Java.Lang.Object.GetObject<TrayAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var holder = Java.Lang.Object.GetObject<TrayAdapter.ItemRowHolder>(native_itemRowHolder, JniHandleOwnership.DoNotTransfer);
            adapter.OnBindViewHolder(holder, position);
        }

        /// <summary>
        /// Overload that takes the concrete ItemRowHolder. It is declared virtual rather than
        /// override, so it sits beside the base-typed overload further down.
        /// </summary>
        [Register("onBindViewHolder", "(Lcom/valsato/app/adapters/TrayAdapter$ItemRowHolder;I)V", "GetOnBindViewHolder_Lcom_valsato_app_adapters_TrayAdapter_ItemRowHolder_IHandler")]
        public virtual unsafe void OnBindViewHolder(TrayAdapter.ItemRowHolder itemRowHolder, int position)
        {
            try
            {
                Java.Interop.JniArgumentValue* args = stackalloc Java.Interop.JniArgumentValue[2];
                // A null holder is sent as a null Java reference; position goes through as a plain
                // int.
                args[0] = new Java.Interop.JniArgumentValue(itemRowHolder == null ? IntPtr.Zero : itemRowHolder.Handle);
                args[1] = new Java.Interop.JniArgumentValue(position);
                _members.InstanceMethods.InvokeVirtualVoidMethod("onBindViewHolder.(Lcom/valsato/app/adapters/TrayAdapter$ItemRowHolder;I)V", this, args);
            }
            finally
            {
                GC.KeepAlive(itemRowHolder);
            }
        }

        /// <summary>
        /// Handler getter bound to Java's onCreateViewHolder; the delegate type returns an object
        /// handle.
        /// </summary>
        private static Delegate GetOnCreateViewHolder_Landroid_view_ViewGroup_IHandler()
        {
            if (cb_onCreateViewHolder_Landroid_view_ViewGroup_I == null)
                cb_onCreateViewHolder_Landroid_view_ViewGroup_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLI_L(n_OnCreateViewHolder_Landroid_view_ViewGroup_I));
            return cb_onCreateViewHolder_Landroid_view_ViewGroup_I;
        }

        /// <summary>
        /// Returns a new local reference to the managed result, and Java receives that reference as
        /// the method's return value.
        /// </summary>
        private static IntPtr n_OnCreateViewHolder_Landroid_view_ViewGroup_I(IntPtr jnienv, IntPtr native__this, IntPtr native_viewGroup, int i)
        {
            var adapter = Java.Lang.Object.GetObject<TrayAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var viewGroup = Java.Lang.Object.GetObject<Android.Views.ViewGroup>(native_viewGroup, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(adapter.OnCreateViewHolder(viewGroup, i));
        }

        /// <summary>
        /// The Java method declares the ItemRowHolder type, but the result comes back typed as the
        /// base ViewHolder, matching the overridden signature.
        /// </summary>
        [Register("onCreateViewHolder", "(Landroid/view/ViewGroup;I)Lcom/valsato/app/adapters/TrayAdapter$ItemRowHolder;", "GetOnCreateViewHolder_Landroid_view_ViewGroup_IHandler")]
        public override unsafe AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder OnCreateViewHolder(Android.Views.ViewGroup viewGroup, int i)
        {
            try
            {
                Java.Interop.JniArgumentValue* args = stackalloc Java.Interop.JniArgumentValue[2];
                args[0] = new Java.Interop.JniArgumentValue(viewGroup == null ? IntPtr.Zero : viewGroup.Handle);
                args[1] = new Java.Interop.JniArgumentValue(i);
                // The view type i is forwarded unchanged; any choice of row layout happens on the
                // Java side.
                var result = _members.InstanceMethods.InvokeVirtualObjectMethod("onCreateViewHolder.(Landroid/view/ViewGroup;I)Lcom/valsato/app/adapters/TrayAdapter$ItemRowHolder;", this, args);
                // GetObject takes over the returned local reference through TransferLocalRef, so
                // no separate delete is needed here.
                return Java.Lang.Object.GetObject<AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(viewGroup);
            }
        }

        /// <summary>
        /// Handler getter bound to Java's refresh(Activity, ArrayList).
        /// </summary>
        private static Delegate GetRefresh_Landroid_app_Activity_Ljava_util_ArrayList_Handler()
        {
            if (cb_refresh_Landroid_app_Activity_Ljava_util_ArrayList_ == null)
                cb_refresh_Landroid_app_Activity_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLL_V(n_Refresh_Landroid_app_Activity_Ljava_util_ArrayList_));
            return cb_refresh_Landroid_app_Activity_Ljava_util_ArrayList_;
        }

        /// <summary>
        /// Wraps the incoming Java list as a managed IList view without taking ownership, then
        /// calls the managed Refresh with it.
        /// </summary>
        private static void n_Refresh_Landroid_app_Activity_Ljava_util_ArrayList_(IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_dataList)
        {
            var adapter = Java.Lang.Object.GetObject<TrayAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var context = Java.Lang.Object.GetObject<Android.App.Activity>(native_context, JniHandleOwnership.DoNotTransfer);
            IList<BookTrayPhotosModel> dataList = JavaList<BookTrayPhotosModel>.FromJniHandle(native_dataList, JniHandleOwnership.DoNotTransfer);
            adapter.Refresh(context, dataList);
        }

        /// <summary>
        /// Hands the adapter a new activity and photo list in a single Java call.
        /// </summary>
        [Register("refresh", "(Landroid/app/Activity;Ljava/util/ArrayList;)V", "GetRefresh_Landroid_app_Activity_Ljava_util_ArrayList_Handler")]
        public virtual unsafe void Refresh(Android.App.Activity context, IList<BookTrayPhotosModel> dataList)
        {
            // Each call copies the managed list into a fresh local Java list. That reference is
            // deleted in finally whether or not the call throws.
            IntPtr nativeDataList = JavaList<BookTrayPhotosModel>.ToLocalJniHandle(dataList);
            try
            {
                Java.Interop.JniArgumentValue* args = stackalloc Java.Interop.JniArgumentValue[2];
                args[0] = new Java.Interop.JniArgumentValue(context == null ? IntPtr.Zero : context.Handle);
                args[1] = new Java.Interop.JniArgumentValue(nativeDataList);
                // A virtual call, so a Java subclass's refresh takes precedence.
                _members.InstanceMethods.InvokeVirtualVoidMethod("refresh.(Landroid/app/Activity;Ljava/util/ArrayList;)V", this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeDataList);
                GC.KeepAlive(context);
                GC.KeepAlive(dataList);
            }
        }

        /// <summary>
        /// Handler for the onBindViewHolder overload typed with the base ViewHolder; it shares its
        /// delegate shape with the ItemRowHolder overload.
        /// </summary>
        private static Delegate GetOnBindViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_IHandler()
        {
            if (cb_onBindViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_I == null)
                cb_onBindViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLI_V(n_OnBindViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_I));
            return cb_onBindViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_I;
        }

        /// <summary>
        /// The holder is resolved as a base ViewHolder, so this path accepts any holder type that
        /// RecyclerView passes in.
        /// </summary>
        private static void n_OnBindViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_I(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
        {
            var adapter = Java.Lang.Object.GetObject<TrayAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var holder = Java.Lang.Object.GetObject<AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder>(native_p0, JniHandleOwnership.DoNotTransfer);
            adapter.OnBindViewHolder(holder, p1);
        }

        /// <summary>
        /// Overrides the base adapter's bind method. The Java signature uses the base ViewHolder
        /// type, which makes it a distinct Java method from the ItemRowHolder overload.
        /// </summary>
        [Register("onBindViewHolder", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;I)V", "GetOnBindViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_IHandler")]
        public override unsafe void OnBindViewHolder(AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder p0, int p1)
        {
            try
            {
                Java.Interop.JniArgumentValue* args = stackalloc Java.Interop.JniArgumentValue[2];
                args[0] = new Java.Interop.JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
                args[1] = new Java.Interop.JniArgumentValue(p1);
                _members.InstanceMethods.InvokeVirtualVoidMethod("onBindViewHolder.(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;I)V", this, args);
            }
            finally
            {
                GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Wraps the Java inner class TrayAdapter$ItemRowHolder. It keeps its own peer table,
        /// separate from the adapter's.
        /// </summary>
        [Register("com/valsato/app/adapters/TrayAdapter$ItemRowHolder", DoNotGenerateAcw = true)]
        public class ItemRowHolder : AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder
        {
            private static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers("com/valsato/app/adapters/TrayAdapter$ItemRowHolder", typeof(TrayAdapter.ItemRowHolder));

            /// <summary>
            /// Reads and writes the Java instance field trayImg directly; no managed copy of the
            /// view is held.
            /// </summary>
            [Register("trayImg")]
            protected Android.Widget.ImageView TrayImg
            {
                get
                {
                    // The field read returns a local reference, and GetObject then takes ownership
                    // of it through TransferLocalRef.
                    var field = _members.InstanceFields.GetObjectValue("trayImg.Landroid/widget/ImageView;", this);
                    return Java.Lang.Object.GetObject<Android.Widget.ImageView>(field.Handle, JniHandleOwnership.TransferLocalRef);
                }
                set
                {
                    // The setter makes a temporary local reference for the value and deletes it
                    // after the store. The Java field keeps its own reference to the object, so
                    // the view stays reachable.
                    IntPtr nativeValue = JNIEnv.ToLocalJniHandle(value);
                    try
                    {
                        _members.InstanceFields.SetValue("trayImg.Landroid/widget/ImageView;", this, new Java.Interop.JniObjectReference(nativeValue));
                    }
                    finally
                    {
                        JNIEnv.DeleteLocalRef(nativeValue);
                    }
                }
            }

            /// <summary>
            /// JNI class handle of the Java inner row class.
            /// </summary>
            internal static IntPtr class_ref
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            public override Java.Interop.JniPeerMembers JniPeerMembers
            {
                get { return _members; }
            }

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
            protected override Type ThresholdType
            {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Activation constructor for wrapping an existing Java row holder.
            /// </summary>
            protected ItemRowHolder(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            /// <summary>
            /// The Java inner class constructor takes the enclosing adapter instance as a hidden
            /// first parameter, followed by the row view.
            /// </summary>
            [Register(".ctor", "(Lcom/valsato/app/adapters/TrayAdapter;Landroid/view/View;)V", "")]
            public unsafe ItemRowHolder(TrayAdapter __self, Android.Views.View view)
                : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // The signature is built from the declaring type's JNI name. For this class that
                // gives "(Lcom/valsato/app/adapters/TrayAdapter;Landroid/view/View;)V", which
                // matches the Register attribute.
                string signature = "(L" + JNIEnv.GetJniName(GetType().DeclaringType) + ";Landroid/view/View;)V";

                // As with the adapter, an existing handle means this object is only being wrapped,
                // so no new Java instance is created.
                if (Handle != IntPtr.Zero)
                    return;

                try
                {
                    Java.Interop.JniArgumentValue* args = stackalloc Java.Interop.JniArgumentValue[2];
                    // A null outer adapter or view is passed to Java as a null reference; neither
                    // is checked here.
                    args[0] = new Java.Interop.JniArgumentValue(__self == null ? IntPtr.Zero : __self.Handle);
                    args[1] = new Java.Interop.JniArgumentValue(view == null ? IntPtr.Zero : view.Handle);
                    // Same order as the adapter: allocate, bind the handle to this peer, then run
                    // the Java constructor.
                    var instance = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
                    SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance(signature, this, args);
                }
                finally
                {
                    // Keeps the outer adapter and the view alive until the constructor call has
                    // returned.
                    GC.KeepAlive(__self);
                    GC.KeepAlive(view);
                }
            }
        }
    }
}
