/*
 * Lets managed code create and drive a Java RecyclerView adapter class. Each public member packs
 * its arguments into a JNI argument array and calls the Java method of the same name through the
 * shared peer-member table. The static n_ methods work in the other direction: they turn calls
 * arriving from Java into calls on the matching managed object. Each handler getter builds its
 * callback delegate once and caches it in a static field, so all instances share it. The nested
 * holder exposes the Java holder's view fields as properties, read and written through JNI field
 * access. Every instance member routes through the handle set by a constructor, so one must have
 * run first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;

using Android.App;
using Android.Runtime;
using Android.Views;
using Android.Widget;

using Java.Interop;
using AndroidX.RecyclerView.Widget;
using Com.Valsato.App.Models.PhotoLayout;
using Com.Valsato.App.Models.Books;
using static Com.Valsato.App.Core.BookAlertDialog;

namespace Com.Valsato.App.Adapters
{
    /// <summary>
    /// Register binds this type to the named Java class. DoNotGenerateAcw = true means no Android
    /// callable wrapper is produced for it, so a Java class with exactly this name must already be
    /// present in the app.
    /// </summary>
    [Register("com/valsato/app/adapters/AutoBookAdaptor", DoNotGenerateAcw = true)]
    public class AutoBookAdaptor : RecyclerView.Adapter, IOnAlertDialogItemClick
    {
        /// <summary>
        /// Resolves the Java class by name and caches its method and field IDs. All members of the
        /// outer class share this one table; the nested holder keeps its own.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/valsato/app/adapters/AutoBookAdaptor", typeof(AutoBookAdaptor));

        /// <summary>
        /// Cached callback delegates, one per Java method that Java can call back into. Each stays
        /// null until its handler getter first runs, and is then reused for every instance.
        /// </summary>
        static Delegate cb_getItemCount;
        static Delegate cb_adapterDataRefresh;
        static Delegate cb_getLayoutModel_Ljava_lang_String_;
        static Delegate cb_onBindViewHolder_Lcom_valsato_app_adapters_AutoBookAdaptor_ItemRowHolder_I;
        static Delegate cb_onCreateViewHolder_Landroid_view_ViewGroup_I;
        static Delegate cb_onNegativeButtonClick_I;
        static Delegate cb_onPositiveButtonClick_ILjava_lang_String_ILjava_lang_Object_;
        static Delegate cb_onBindViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_I;

        /// <summary>
        /// JNI handle of the resolved Java class, exposed for code in the same assembly that needs
        /// the raw class reference.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Overridden so that calls made through base-class bindings look up methods in this
        /// class's table rather than in RecyclerView.Adapter's.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// Together with ThresholdType, reports this class's Java handle and managed type as the
        /// dispatch threshold that the base bindings compare against.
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
        /// Wraps an existing Java instance without creating a new one. The transfer value tells the
        /// base class whether this wrapper takes over the given reference.
        /// </summary>
        protected AutoBookAdaptor(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Creates the Java adapter from an activity and two lists. The lists are converted to Java
        /// ArrayLists, which is why the JNI signature names java/util/ArrayList rather than IList.
        /// </summary>
        [Register(".ctor", "(Landroid/app/Activity;Ljava/util/ArrayList;Ljava/util/ArrayList;)V", "")]
        public unsafe AutoBookAdaptor(global::Android.App.Activity context, IList<BookStructure> dataList, IList<LayoutModel> _layoutModels) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string signature = "(Landroid/app/Activity;Ljava/util/ArrayList;Ljava/util/ArrayList;)V";

            // A non-zero handle means the Java object already exists, for example when Java
            // activated this wrapper. Returning here keeps a second Java object from being
            // created.
            if (Handle != IntPtr.Zero)
                return;

            // Each call returns a new local reference to a Java list holding the elements. Both
            // references are deleted in the finally block, because JNI local-reference slots are
            // limited.
            IntPtr nativeDataList = JavaList<BookStructure>.ToLocalJniHandle(dataList);
            IntPtr nativeLayoutModels = JavaList<LayoutModel>.ToLocalJniHandle(_layoutModels);
            try
            {
                // The three arguments must appear in the same order as the signature string: the
                // activity, the data list, then the layout-model list. A null activity is passed
                // as a null Java reference.
                JniArgumentValue* args = stackalloc JniArgumentValue[3];
                args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : context.Handle);
                args[1] = new JniArgumentValue(nativeDataList);
                args[2] = new JniArgumentValue(nativeLayoutModels);
                // Creation happens in two steps around SetHandle. The wrapper is registered with
                // its handle before FinishCreateInstance completes construction, so a callback
                // Java makes during its constructor can already find this managed instance.
                JniObjectReference instance = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
                SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(signature, this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeDataList);
                JNIEnv.DeleteLocalRef(nativeLayoutModels);
                // Keeps the managed arguments reachable until the native calls have returned, so
                // their Java peers are not released while Java is still using their handles.
                GC.KeepAlive(context);
                GC.KeepAlive(dataList);
                GC.KeepAlive(_layoutModels);
            }
        }

        /// <summary>
        /// Named in the Register attribute below. The runtime calls it when it binds the Java
        /// method to managed code, and it returns the same cached delegate every time after the
        /// first call.
        /// </summary>
        static Delegate GetOnNegativeButtonClick_IHandler()
        {
            if (cb_onNegativeButtonClick_I == null)
                cb_onNegativeButtonClick_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPI_V(n_OnNegativeButtonClick_I));
            return cb_onNegativeButtonClick_I;
        }

        /// <summary>
        /// Entry point from Java. It finds the managed wrapper for the Java object without taking
        /// ownership of the reference, then makes a virtual call, so a managed subclass override
        /// runs if there is one.
        /// </summary>
        static void n_OnNegativeButtonClick_I(IntPtr jnienv, IntPtr native__this, int DLG_MESSAGE_DELETE_BOOK)
        {
            Java.Lang.Object.GetObject<AutoBookAdaptor>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).OnNegativeButtonClick(DLG_MESSAGE_DELETE_BOOK);
        }

        /// <summary>
        /// Forwards to Java's onNegativeButtonClick with the single int passed by value, so there
        /// are no local references to release afterwards.
        /// </summary>
        [Register("onNegativeButtonClick", "(I)V", "GetOnNegativeButtonClick_IHandler")]
        public virtual unsafe void OnNegativeButtonClick(int DLG_MESSAGE_DELETE_BOOK)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(DLG_MESSAGE_DELETE_BOOK);
            _members.InstanceMethods.InvokeVirtualVoidMethod("onNegativeButtonClick.(I)V", this, args);
        }

        static Delegate GetOnPositiveButtonClick_ILjava_lang_String_ILjava_lang_Object_Handler()
        {
            if (cb_onPositiveButtonClick_ILjava_lang_String_ILjava_lang_Object_ == null)
                cb_onPositiveButtonClick_ILjava_lang_String_ILjava_lang_Object_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPILIL_V(n_OnPositiveButtonClick_ILjava_lang_String_ILjava_lang_Object_));
            return cb_onPositiveButtonClick_ILjava_lang_String_ILjava_lang_Object_;
        }

        /// <summary>
        /// Converts the Java string into a managed string and the Java object into its managed
        /// wrapper before forwarding. The two ints cross unchanged.
        /// </summary>
        static void n_OnPositiveButtonClick_ILjava_lang_String_ILjava_lang_Object_(IntPtr jnienv, IntPtr native__this, int DLG_MESSAGE_DELETE_BOOK, IntPtr native_bookId, int bookPosition, IntPtr native__object)
        {
            AutoBookAdaptor adaptor = Java.Lang.Object.GetObject<AutoBookAdaptor>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string bookId = JNIEnv.GetString(native_bookId, JniHandleOwnership.DoNotTransfer);
            Java.Lang.Object @object = Java.Lang.Object.GetObject<Java.Lang.Object>(native__object, JniHandleOwnership.DoNotTransfer);
            adaptor.OnPositiveButtonClick(DLG_MESSAGE_DELETE_BOOK, bookId, bookPosition, @object);
        }

        [Register("onPositiveButtonClick", "(ILjava/lang/String;ILjava/lang/Object;)V", "GetOnPositiveButtonClick_ILjava_lang_String_ILjava_lang_Object_Handler")]
        public virtual unsafe void OnPositiveButtonClick(int DLG_MESSAGE_DELETE_BOOK, string bookId, int bookPosition, Java.Lang.Object @object)
        {
            // NewString returns a local reference that has to be released in the finally block
            // whether or not the Java call throws.
            IntPtr nativeBookId = JNIEnv.NewString(bookId);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[4];
                args[0] = new JniArgumentValue(DLG_MESSAGE_DELETE_BOOK);
                args[1] = new JniArgumentValue(nativeBookId);
                args[2] = new JniArgumentValue(bookPosition);
                // The four slots follow the signature order: int, String, int, Object. A null
                // object is sent as a null Java reference.
                args[3] = new JniArgumentValue(@object == null ? IntPtr.Zero : @object.Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("onPositiveButtonClick.(ILjava/lang/String;ILjava/lang/Object;)V", this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeBookId);
                GC.KeepAlive(@object);
            }
        }

        /// <summary>
        /// Caches the delegate through which Java's getItemCount reaches the managed ItemCount.
        /// </summary>
        static Delegate GetGetItemCountHandler()
        {
            if (cb_getItemCount == null)
                cb_getItemCount = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_I(n_GetItemCount));
            return cb_getItemCount;
        }

        static int n_GetItemCount(IntPtr jnienv, IntPtr native__this)
        {
            return Java.Lang.Object.GetObject<AutoBookAdaptor>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).ItemCount;
        }

        /// <summary>
        /// The Java method takes no arguments, so no argument array is allocated and null is
        /// passed. The count is whatever the Java implementation returns.
        /// </summary>
        public override unsafe int ItemCount
        {
            [Register("getItemCount", "()I", "GetGetItemCountHandler")]
            get { return _members.InstanceMethods.InvokeVirtualInt32Method("getItemCount.()I", this, null); }
        }

        static Delegate GetAdapterDataRefreshHandler()
        {
            if (cb_adapterDataRefresh == null)
                cb_adapterDataRefresh = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_AdapterDataRefresh));
            return cb_adapterDataRefresh;
        }

        /// <summary>
        /// Java-side entry that forwards adapterDataRefresh to the managed virtual method.
        /// </summary>
        static void n_AdapterDataRefresh(IntPtr jnienv, IntPtr native__this)
        {
            Java.Lang.Object.GetObject<AutoBookAdaptor>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).AdapterDataRefresh();
        }

        /// <summary>
        /// Calls the Java adapterDataRefresh with no arguments. Whatever refreshing happens is done
        /// by the Java implementation.
        /// </summary>
        [Register("adapterDataRefresh", "()V", "GetAdapterDataRefreshHandler")]
        public virtual unsafe void AdapterDataRefresh()
        {
            _members.InstanceMethods.InvokeVirtualVoidMethod("adapterDataRefresh.()V", this, null);
        }

        static Delegate GetGetLayoutModel_Ljava_lang_String_Handler()
        {
            if (cb_getLayoutModel_Ljava_lang_String_ == null)
                cb_getLayoutModel_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_GetLayoutModel_Ljava_lang_String_));
            return cb_getLayoutModel_Ljava_lang_String_;
        }

        /// <summary>
        /// Returns a new local reference to the model's Java object. JNI frees that reference when
        /// this native call returns to Java.
        /// </summary>
        static IntPtr n_GetLayoutModel_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_layoutID)
        {
            AutoBookAdaptor adaptor = Java.Lang.Object.GetObject<AutoBookAdaptor>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string layoutID = JNIEnv.GetString(native_layoutID, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(adaptor.GetLayoutModel(layoutID));
        }

        /// <summary>
        /// Looks up a LayoutModel by its string ID by calling the Java method.
        /// </summary>
        [Register("getLayoutModel", "(Ljava/lang/String;)Lcom/valsato/app/models/photoLayout/LayoutModel;", "GetGetLayoutModel_Ljava_lang_String_Handler")]
        public virtual unsafe LayoutModel GetLayoutModel(string layoutID)
        {
            IntPtr nativeLayoutID = JNIEnv.NewString(layoutID);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeLayoutID);
                // The result comes back as a local reference. TransferLocalRef hands it to the
                // managed wrapper, which releases it, and a null Java result yields null.
                JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("getLayoutModel.(Ljava/lang/String;)Lcom/valsato/app/models/photoLayout/LayoutModel;", this, args);
                return Java.Lang.Object.GetObject<LayoutModel>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeLayoutID);
            }
        }

        /// <summary>
        /// Handler for the onBindViewHolder overload that takes the nested holder type. It is kept
        /// apart from the generic overload further down because the two have different JNI
        /// signatures.
        /// </summary>
        static Delegate GetOnBindViewHolder_Lcom_valsato_app_adapters_AutoBookAdaptor_ItemRowHolder_IHandler()
        {
            if (cb_onBindViewHolder_Lcom_valsato_app_adapters_AutoBookAdaptor_ItemRowHolder_I == null)
                cb_onBindViewHolder_Lcom_valsato_app_adapters_AutoBookAdaptor_ItemRowHolder_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLI_V(n_OnBindViewHolder_Lcom_valsato_app_adapters_AutoBookAdaptor_ItemRowHolder_I));
            return cb_onBindViewHolder_Lcom_valsato_app_adapters_AutoBookAdaptor_ItemRowHolder_I;
        }

        /// <summary>
        /// Wraps both Java references without taking ownership, then dispatches to the
        /// ItemRowHolder overload.
        /// </summary>
        static void n_OnBindViewHolder_Lcom_valsato_app_adapters_AutoBookAdaptor_ItemRowHolder_I(IntPtr jnienv, IntPtr native__this, IntPtr native_itemRowHolder, int i)
        {
            AutoBookAdaptor adaptor = Java.Lang.Object.GetObject<AutoBookAdaptor>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            ItemRowHolder itemRowHolder = Java.Lang.Object.GetObject<ItemRowHolder>(native_itemRowHolder, JniHandleOwnership.DoNotTransfer);
            adaptor.OnBindViewHolder(itemRowHolder, i);
        }

        /// <summary>
        /// Binds the given row position into the holder by calling the Java overload. Which Java
        /// method runs is chosen by the ItemRowHolder signature string, not by the managed
        /// parameter type.
        /// </summary>
        [Register("onBindViewHolder", "(Lcom/valsato/app/adapters/AutoBookAdaptor$ItemRowHolder;I)V", "GetOnBindViewHolder_Lcom_valsato_app_adapters_AutoBookAdaptor_ItemRowHolder_IHandler")]
        public virtual unsafe void OnBindViewHolder(ItemRowHolder itemRowHolder, int i)
		{
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(itemRowHolder == null ? IntPtr.Zero : itemRowHolder.Handle);
                args[1] = new JniArgumentValue(i);
                _members.InstanceMethods.InvokeVirtualVoidMethod("onBindViewHolder.(Lcom/valsato/app/adapters/AutoBookAdaptor$ItemRowHolder;I)V", this, args);
            }
            finally
            {
                // Keeps the holder alive across the JNI call. There is no local reference to
                // delete here, because the handle belongs to the holder wrapper.
                GC.KeepAlive(itemRowHolder);
            }
		}

        static Delegate GetOnCreateViewHolder_Landroid_view_ViewGroup_IHandler()
        {
            if (cb_onCreateViewHolder_Landroid_view_ViewGroup_I == null)
                cb_onCreateViewHolder_Landroid_view_ViewGroup_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLI_L(n_OnCreateViewHolder_Landroid_view_ViewGroup_I));
            return cb_onCreateViewHolder_Landroid_view_ViewGroup_I;
        }

        /// <summary>
        /// The holder returned by the managed call is converted to a new local reference and handed
        /// back to Java as the result.
        /// </summary>
        static IntPtr n_OnCreateViewHolder_Landroid_view_ViewGroup_I(IntPtr jnienv, IntPtr native__this, IntPtr native_viewGroup, int i)
        {
            AutoBookAdaptor adaptor = Java.Lang.Object.GetObject<AutoBookAdaptor>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            ViewGroup viewGroup = Java.Lang.Object.GetObject<ViewGroup>(native_viewGroup, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(adaptor.OnCreateViewHolder(viewGroup, i));
        }

        [Register("onCreateViewHolder", "(Landroid/view/ViewGroup;I)Lcom/valsato/app/adapters/AutoBookAdaptor$ItemRowHolder;", "GetOnCreateViewHolder_Landroid_view_ViewGroup_IHandler")]
        public override unsafe RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup viewGroup, int i)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(viewGroup == null ? IntPtr.Zero : viewGroup.Handle);
                args[1] = new JniArgumentValue(i);
                JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("onCreateViewHolder.(Landroid/view/ViewGroup;I)Lcom/valsato/app/adapters/AutoBookAdaptor$ItemRowHolder;", this, args);
                // Takes ownership of the returned local reference. The managed type of the wrapper
                // depends on how the runtime maps the Java class.
                return Java.Lang.Object.GetObject<RecyclerView.ViewHolder>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(viewGroup);
            }
        }

        /// <summary>
        /// Handler for the generic onBindViewHolder that RecyclerView itself calls with a base
        /// ViewHolder.
        /// </summary>
        static Delegate GetOnBindViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_IHandler()
        {
            if (cb_onBindViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_I == null)
                cb_onBindViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLI_V(n_OnBindViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_I));
            return cb_onBindViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_I;
        }

        static void n_OnBindViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_I(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
        {
            AutoBookAdaptor adaptor = Java.Lang.Object.GetObject<AutoBookAdaptor>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            RecyclerView.ViewHolder holder = Java.Lang.Object.GetObject<RecyclerView.ViewHolder>(native_p0, JniHandleOwnership.DoNotTransfer);
            adaptor.OnBindViewHolder(holder, p1);
        }

        /// <summary>
        /// Overrides the base adapter method and calls the Java method with the generic androidx
        /// ViewHolder signature.
        /// </summary>
        [Register("onBindViewHolder", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;I)V", "GetOnBindViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_IHandler")]
        public override unsafe void OnBindViewHolder(RecyclerView.ViewHolder p0, int p1)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
                args[1] = new JniArgumentValue(p1);
                _members.InstanceMethods.InvokeVirtualVoidMethod("onBindViewHolder.(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;I)V", this, args);
            }
            finally
            {
                GC.KeepAlive(p0);
            }
        }

        #region VIEWHODLER

        /// <summary>
        /// Row holder whose view references live in fields of the Java inner class. Each property
        /// reads or writes one of those fields directly.
        /// </summary>
        [Register("com/valsato/app/adapters/AutoBookAdaptor$ItemRowHolder", DoNotGenerateAcw = true)]
        public class ItemRowHolder : RecyclerView.ViewHolder
        {
            /// <summary>
            /// A separate table for the inner Java class, so its field IDs are resolved against
            /// AutoBookAdaptor$ItemRowHolder.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers("com/valsato/app/adapters/AutoBookAdaptor$ItemRowHolder", typeof(ItemRowHolder));

            /// <summary>
            /// Backed by the Java field mainBookFrame. Each get or set crosses JNI, so code that
            /// uses the value several times should read it into a local variable.
            /// </summary>
            [Register("mainBookFrame")]
            protected FrameLayout MainBookFrame
            {
                get
                {
                    // The field read returns a local reference, which the returned wrapper takes
                    // over. A null field gives null.
                    JniObjectReference value = _members.InstanceFields.GetObjectValue("mainBookFrame.Landroid/widget/FrameLayout;", this);
                    return Java.Lang.Object.GetObject<FrameLayout>(value.Handle, JniHandleOwnership.TransferLocalRef);
                }
                set
                {
                    // Makes a temporary local reference to the new value, writes the field, then
                    // deletes the temporary reference. The Java field keeps the object alive from
                    // then on.
                    IntPtr nativeValue = JNIEnv.ToLocalJniHandle(value);
                    try
                    {
                        _members.InstanceFields.SetValue("mainBookFrame.Landroid/widget/FrameLayout;", this, new JniObjectReference(nativeValue, JniObjectReferenceType.Invalid));
                    }
                    finally
                    {
                        JNIEnv.DeleteLocalRef(nativeValue);
                    }
                }
            }

            /// <summary>
            /// Same read/write pattern as MainBookFrame, for the Java field addPlaceHolderFrame.
            /// </summary>
            [Register("addPlaceHolderFrame")]
            protected FrameLayout AddPlaceHolderFrame
            {
                get
                {
                    JniObjectReference value = _members.InstanceFields.GetObjectValue("addPlaceHolderFrame.Landroid/widget/FrameLayout;", this);
                    return Java.Lang.Object.GetObject<FrameLayout>(value.Handle, JniHandleOwnership.TransferLocalRef);
                }
                set
                {
                    IntPtr nativeValue = JNIEnv.ToLocalJniHandle(value);
                    try
                    {
                        _members.InstanceFields.SetValue("addPlaceHolderFrame.Landroid/widget/FrameLayout;", this, new JniObjectReference(nativeValue, JniObjectReferenceType.Invalid));
                    }
                    finally
                    {
                        JNIEnv.DeleteLocalRef(nativeValue);
                    }
                }
            }

            /// <summary>
            /// Same pattern, typed as ImageView, for the Java field newBookImg.
            /// </summary>
            [Register("newBookImg")]
            protected ImageView NewBookImg
            {
                get
                {
                    JniObjectReference value = _members.InstanceFields.GetObjectValue("newBookImg.Landroid/widget/ImageView;", this);
                    return Java.Lang.Object.GetObject<ImageView>(value.Handle, JniHandleOwnership.TransferLocalRef);
                }
                set
                {
                    IntPtr nativeValue = JNIEnv.ToLocalJniHandle(value);
                    try
                    {
                        _members.InstanceFields.SetValue("newBookImg.Landroid/widget/ImageView;", this, new JniObjectReference(nativeValue, JniObjectReferenceType.Invalid));
                    }
                    finally
                    {
                        JNIEnv.DeleteLocalRef(nativeValue);
                    }
                }
            }

            /// <summary>
            /// Same pattern, typed as TextView, for the Java field bookTitle.
            /// </summary>
            [Register("bookTitle")]
            protected TextView BookTitle
            {
                get
                {
                    JniObjectReference value = _members.InstanceFields.GetObjectValue("bookTitle.Landroid/widget/TextView;", this);
                    return Java.Lang.Object.GetObject<TextView>(value.Handle, JniHandleOwnership.TransferLocalRef);
                }
                set
                {
                    IntPtr nativeValue = JNIEnv.ToLocalJniHandle(value);
                    try
                    {
                        _members.InstanceFields.SetValue("bookTitle.Landroid/widget/TextView;", this, new JniObjectReference(nativeValue, JniObjectReferenceType.Invalid));
                    }
                    finally
                    {
                        JNIEnv.DeleteLocalRef(nativeValue);
                    }
                }
            }

            /// <summary>
            /// Same pattern for the TextView field tv_book_title_below_book.
            /// </summary>
            [Register("tv_book_title_below_book")]
            protected TextView TvBookTitleBelowBook
            {
                get
                {
                    JniObjectReference value = _members.InstanceFields.GetObjectValue("tv_book_title_below_book.Landroid/widget/TextView;", this);
                    return Java.Lang.Object.GetObject<TextView>(value.Handle, JniHandleOwnership.TransferLocalRef);
                }
                set
                {
                    IntPtr nativeValue = JNIEnv.ToLocalJniHandle(value);
                    try
                    {
                        _members.InstanceFields.SetValue("tv_book_title_below_book.Landroid/widget/TextView;", this, new JniObjectReference(nativeValue, JniObjectReferenceType.Invalid));
                    }
                    finally
                    {
                        JNIEnv.DeleteLocalRef(nativeValue);
                    }
                }
            }

            /// <summary>
            /// Same pattern for the ImageView field delete_book_img.
            /// </summary>
            [Register("delete_book_img")]
            protected ImageView DeleteBookImg
            {
                get
                {
                    JniObjectReference value = _members.InstanceFields.GetObjectValue("delete_book_img.Landroid/widget/ImageView;", this);
                    return Java.Lang.Object.GetObject<ImageView>(value.Handle, JniHandleOwnership.TransferLocalRef);
                }
                set
                {
                    IntPtr nativeValue = JNIEnv.ToLocalJniHandle(value);
                    try
                    {
                        _members.InstanceFields.SetValue("delete_book_img.Landroid/widget/ImageView;", this, new JniObjectReference(nativeValue, JniObjectReferenceType.Invalid));
                    }
                    finally
                    {
                        JNIEnv.DeleteLocalRef(nativeValue);
                    }
                }
            }

            /// <summary>
            /// JNI handle of the inner Java class.
            /// </summary>
            internal static IntPtr class_ref
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            /// <summary>
            /// Overridden so that base ViewHolder bindings use this holder's own table.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public override JniPeerMembers JniPeerMembers
            {
                get { return _members; }
            }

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
            /// Wraps an existing Java holder instance, for example the one getObject finds for a
            /// holder passed in from Java.
            /// </summary>
            protected ItemRowHolder(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            /// <summary>
            /// Creates a Java holder for the given row view. A non-static Java inner class receives
            /// its outer instance as the first constructor argument, which is why the adapter comes
            /// first.
            /// </summary>
            [Register(".ctor", "(Lcom/valsato/app/adapters/AutoBookAdaptor;Landroid/view/View;)V", "")]
            public unsafe ItemRowHolder(AutoBookAdaptor __self, View view) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // Built at run time from the JNI name of the declaring type, so the outer-class
                // part of the signature is always this holder's enclosing adapter class.
                string signature = "(L" + JNIEnv.GetJniName(GetType().DeclaringType) + ";Landroid/view/View;)V";

                if (Handle != IntPtr.Zero)
                    return;

                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[2];
                    // The outer adapter and the row view, in signature order. A null adapter or
                    // view is passed as a null Java reference.
                    args[0] = new JniArgumentValue(__self == null ? IntPtr.Zero : __self.Handle);
                    args[1] = new JniArgumentValue(view == null ? IntPtr.Zero : view.Handle);
                    JniObjectReference instance = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
                    SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance(signature, this, args);
                }
                finally
                {
                    // Keeps the adapter and view alive until Java construction has finished using
                    // their handles.
                    GC.KeepAlive(__self);
                    GC.KeepAlive(view);
                }
            }
        }

        #endregion
    }
}
