/*
 * Presents the Java activity class com/valsato/app/ui/EditPagesRearrangeActivity to managed code
 * as a peer, and every member reaches the Java side through the JNI descriptors held in _members.
 * A managed call to one of the virtual methods invokes the Java method with the same signature.
 * When a managed subclass overrides one, Java calls reach that override through a static n_
 * callback, which finds the managed peer and calls the virtual member. Each callback's delegate is
 * built on first request and cached in a static cb_ field. Two ArrayList fields, one static and
 * one per instance, are read and written directly on the Java side.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Android.Views;
using Com.Valsato.App.Core;
using Com.Valsato.App.Interfaces;
using Java.Interop;

namespace Com.Valsato.App.UI
{
    /// <summary>
    /// Binds this type to the existing Java class of that name; DoNotGenerateAcw means no Java
    /// wrapper class is produced for it, so the Java class must already exist in the app.
    /// </summary>
    [Register("com/valsato/app/ui/EditPagesRearrangeActivity", DoNotGenerateAcw = true)]
    public class EditPagesRearrangeActivity : BaseActivity, View.IOnClickListener, AlertDialogMessage.IOnAlertDialogItemClick, ITipsListener
    {
        /// <summary>
        /// Caches JNI lookups for the Java class; every field access and method call below goes
        /// through it, keyed by "name.descriptor" strings such as "getCheckedItems.()I".
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/valsato/app/ui/EditPagesRearrangeActivity", typeof(EditPagesRearrangeActivity));

        /// <summary>
        /// Delegates handed to JNI for the Java-to-managed callbacks. Each stays null until its
        /// Get...Handler first runs and is then reused. Keeping them in static fields keeps them
        /// alive while native code may still call them.
        /// </summary>
        static Delegate cb_getCheckedItems;
        static Delegate cb_deleteSelectedItem;
        static Delegate cb_eventDelay_Landroid_view_View_;
        static Delegate cb_onClick_Landroid_view_View_;
        static Delegate cb_onNegativeButtonClick_Landroid_view_View_;
        static Delegate cb_onPositiveButtonClick_Landroid_view_View_;
        static Delegate cb_onTipsButtonClick_IZ;

        /// <summary>
        /// Static Java field, so a single list is shared by every instance of the activity in the
        /// process.
        /// </summary>
        [Register("_bookPageModelArrayList")]
        public static IList BookPageModelArrayList
        {
            get
            {
                const string __id = "_bookPageModelArrayList.Ljava/util/ArrayList;";
                var __v = _members.StaticFields.GetObjectValue(__id);
                // TransferLocalRef hands the local reference returned by GetObjectValue to the
                // JavaList wrapper, which then owns it and must release it.
                return JavaList.FromJniHandle(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                const string __id = "_bookPageModelArrayList.Ljava/util/ArrayList;";
                // Converts the managed list into a local JNI handle that is valid only until it is
                // deleted below.
                IntPtr native_value = JavaList.ToLocalJniHandle(value);
                try
                {
                    _members.StaticFields.SetValue(__id, new JniObjectReference(native_value));
                }
                finally
                {
                    // Runs even if SetValue throws. The Java field holds its own reference, so
                    // deleting this local one does not clear the field, and it frees a slot in the
                    // JNI local reference table on every set.
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// Same access pattern as BookPageModelArrayList, but an instance field: each activity
        /// object has its own list, and the calls pass this as the target object.
        /// </summary>
        [Register("_prebookPageModelArrayList")]
        public IList PrebookPageModelArrayList
        {
            get
            {
                const string __id = "_prebookPageModelArrayList.Ljava/util/ArrayList;";
                var __v = _members.InstanceFields.GetObjectValue(__id, this);
                return JavaList.FromJniHandle(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                const string __id = "_prebookPageModelArrayList.Ljava/util/ArrayList;";
                IntPtr native_value = JavaList.ToLocalJniHandle(value);
                try
                {
                    _members.InstanceFields.SetValue(__id, this, new JniObjectReference(native_value));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// Raw jclass handle of the Java class, taken from the cached peer type.
        /// </summary>
        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        /// <summary>
        /// Points the inherited peer machinery at this class's member table, so inherited members
        /// resolve against this Java class.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers => _members;

        /// <summary>
        /// ThresholdClass and ThresholdType tell the base Java.Lang.Object which Java class and
        /// managed type this peer corresponds to.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Used by the runtime to wrap a Java instance that already exists; transfer says whether
        /// the new peer takes ownership of javaReference.
        /// </summary>
        protected EditPagesRearrangeActivity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe EditPagesRearrangeActivity() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "()V";

            // Handle is already set when the Java side created the object first and this
            // constructor is running for its managed peer, so returning here avoids creating a
            // second Java object.
            if (Handle != IntPtr.Zero)
                return;

            // Creation takes three ordered steps. StartCreateInstance allocates the Java object,
            // using GetType() so a managed subclass gets its own Java class. SetHandle then adopts
            // the returned local reference, and FinishCreateInstance runs the ()V constructor with
            // the peer already bound.
            var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), null);
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(__id, this, null);
        }

        /// <summary>
        /// Connector named in the Register attribute on CheckedItems: builds the delegate around
        /// n_GetCheckedItems once, then returns the cached one.
        /// </summary>
        static Delegate GetGetCheckedItemsHandler()
        {
            if (cb_getCheckedItems == null)
                cb_getCheckedItems = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_I(n_GetCheckedItems));
            return cb_getCheckedItems;
        }

        /// <summary>
        /// Java-to-managed entry point. DoNotTransfer resolves the peer for native__this without
        /// taking ownership of Java's reference, then reads the virtual property so an override
        /// runs.
        /// </summary>
        static int n_GetCheckedItems(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<EditPagesRearrangeActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.CheckedItems;
        }

        /// <summary>
        /// Returns whatever int Java's getCheckedItems() returns; no range is checked here.
        /// </summary>
        public virtual unsafe int CheckedItems
        {
            [Register("getCheckedItems", "()I", "GetGetCheckedItemsHandler")]
            get
            {
                const string __id = "getCheckedItems.()I";
                return _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, null);
            }
        }

        static Delegate GetDeleteSelectedItemHandler()
        {
            if (cb_deleteSelectedItem == null)
                cb_deleteSelectedItem = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_DeleteSelectedItem));
            return cb_deleteSelectedItem;
        }

        /// <summary>
        /// Resolves the peer the same way as n_GetCheckedItems; there are no arguments to convert.
        /// </summary>
        static void n_DeleteSelectedItem(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<EditPagesRearrangeActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.DeleteSelectedItem();
        }

        /// <summary>
        /// Invokes Java's deleteSelectedItem() on this object with no arguments, so its effects are
        /// only visible on the Java side.
        /// </summary>
        [Register("deleteSelectedItem", "()V", "GetDeleteSelectedItemHandler")]
        public virtual unsafe void DeleteSelectedItem()
        {
            const string __id = "deleteSelectedItem.()V";
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
        }

        static Delegate GetEventDelay_Landroid_view_View_Handler()
        {
            if (cb_eventDelay_Landroid_view_View_ == null)
                cb_eventDelay_Landroid_view_View_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_EventDelay_Landroid_view_View_));
            return cb_eventDelay_Landroid_view_View_;
        }

        static void n_EventDelay_Landroid_view_View_(IntPtr jnienv, IntPtr native__this, IntPtr native_v)
        {
            var __this = Java.Lang.Object.GetObject<EditPagesRearrangeActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The View argument is wrapped the same way as the activity, without taking ownership
            // of Java's reference.
            var v = Java.Lang.Object.GetObject<View>(native_v, JniHandleOwnership.DoNotTransfer);
            __this.EventDelay(v);
        }

        [Register("eventDelay", "(Landroid/view/View;)V", "GetEventDelay_Landroid_view_View_Handler")]
        public virtual unsafe void EventDelay(View v)
        {
            const string __id = "eventDelay.(Landroid/view/View;)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // A null View is sent as a zero handle, which Java receives as null.
                __args[0] = new JniArgumentValue(v == null ? IntPtr.Zero : v.Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                // Keeps v reachable until the JNI call returns, so its Java reference cannot be
                // released by a finalizer while Java is still using the handle taken from it.
                GC.KeepAlive(v);
            }
        }

        static Delegate GetOnClick_Landroid_view_View_Handler()
        {
            if (cb_onClick_Landroid_view_View_ == null)
                cb_onClick_Landroid_view_View_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_OnClick_Landroid_view_View_));
            return cb_onClick_Landroid_view_View_;
        }

        static void n_OnClick_Landroid_view_View_(IntPtr jnienv, IntPtr native__this, IntPtr native_v)
        {
            var __this = Java.Lang.Object.GetObject<EditPagesRearrangeActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var v = Java.Lang.Object.GetObject<View>(native_v, JniHandleOwnership.DoNotTransfer);
            __this.OnClick(v);
        }

        /// <summary>
        /// Implements View.IOnClickListener by forwarding to Java's onClick, with the same
        /// null-to-zero marshaling and KeepAlive as EventDelay.
        /// </summary>
        [Register("onClick", "(Landroid/view/View;)V", "GetOnClick_Landroid_view_View_Handler")]
        public virtual unsafe void OnClick(View v)
        {
            const string __id = "onClick.(Landroid/view/View;)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(v == null ? IntPtr.Zero : v.Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                GC.KeepAlive(v);
            }
        }

        static Delegate GetOnNegativeButtonClick_Landroid_view_View_Handler()
        {
            if (cb_onNegativeButtonClick_Landroid_view_View_ == null)
                cb_onNegativeButtonClick_Landroid_view_View_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_OnNegativeButtonClick_Landroid_view_View_));
            return cb_onNegativeButtonClick_Landroid_view_View_;
        }

        static void n_OnNegativeButtonClick_Landroid_view_View_(IntPtr jnienv, IntPtr native__this, IntPtr native_v)
        {
            var __this = Java.Lang.Object.GetObject<EditPagesRearrangeActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var v = Java.Lang.Object.GetObject<View>(native_v, JniHandleOwnership.DoNotTransfer);
            __this.OnNegativeButtonClick(v);
        }

        /// <summary>
        /// Negative-button callback of AlertDialogMessage.IOnAlertDialogItemClick, forwarded to
        /// Java in the same way as OnClick.
        /// </summary>
        [Register("onNegativeButtonClick", "(Landroid/view/View;)V", "GetOnNegativeButtonClick_Landroid_view_View_Handler")]
        public virtual unsafe void OnNegativeButtonClick(View v)
        {
            const string __id = "onNegativeButtonClick.(Landroid/view/View;)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(v == null ? IntPtr.Zero : v.Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                GC.KeepAlive(v);
            }
        }

        static Delegate GetOnPositiveButtonClick_Landroid_view_View_Handler()
        {
            if (cb_onPositiveButtonClick_Landroid_view_View_ == null)
                cb_onPositiveButtonClick_Landroid_view_View_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_OnPositiveButtonClick_Landroid_view_View_));
            return cb_onPositiveButtonClick_Landroid_view_View_;
        }

        static void n_OnPositiveButtonClick_Landroid_view_View_(IntPtr jnienv, IntPtr native__this, IntPtr native_v)
        {
            var __this = Java.Lang.Object.GetObject<EditPagesRearrangeActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var v = Java.Lang.Object.GetObject<View>(native_v, JniHandleOwnership.DoNotTransfer);
            __this.OnPositiveButtonClick(v);
        }

        /// <summary>
        /// Positive-button counterpart of OnNegativeButtonClick, with identical marshaling.
        /// </summary>
        [Register("onPositiveButtonClick", "(Landroid/view/View;)V", "GetOnPositiveButtonClick_Landroid_view_View_Handler")]
        public virtual unsafe void OnPositiveButtonClick(View v)
        {
            const string __id = "onPositiveButtonClick.(Landroid/view/View;)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(v == null ? IntPtr.Zero : v.Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                GC.KeepAlive(v);
            }
        }

        static Delegate GetOnTipsButtonClick_IZHandler()
        {
            if (cb_onTipsButtonClick_IZ == null)
                cb_onTipsButtonClick_IZ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPIZ_V(n_OnTipsButtonClick_IZ));
            return cb_onTipsButtonClick_IZ;
        }

        /// <summary>
        /// The int and bool arrive as primitives, so only the activity needs a peer lookup.
        /// </summary>
        static void n_OnTipsButtonClick_IZ(IntPtr jnienv, IntPtr native__this, int tipsCount, bool isPortrait)
        {
            var __this = Java.Lang.Object.GetObject<EditPagesRearrangeActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnTipsButtonClick(tipsCount, isPortrait);
        }

        [Register("onTipsButtonClick", "(IZ)V", "GetOnTipsButtonClick_IZHandler")]
        public virtual unsafe void OnTipsButtonClick(int tipsCount, bool isPortrait)
        {
            const string __id = "onTipsButtonClick.(IZ)V";
            // Arguments fill the array in the order of the (IZ) descriptor, int first and boolean
            // second. No KeepAlive is needed because neither argument is a managed object with a
            // handle.
            JniArgumentValue* __args = stackalloc JniArgumentValue[2];
            __args[0] = new JniArgumentValue(tipsCount);
            __args[1] = new JniArgumentValue(isPortrait);
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
        }
    }
}
