/*
 * Exposes a Java expandable-list adapter class to .NET as a managed peer. Each override forwards
 * its call through JNI to the Java method with the same signature, and a matching static callback
 * lets Java reach a managed override. The constructor converts the context, the header list and
 * the child map to JNI handles, has the Java runtime create the object, binds the new handle to
 * this peer, and then frees its temporary references. Every call packs its arguments into a
 * stack-allocated array and invokes a cached "name.signature" id through the shared _members
 * table. Callback delegates are built on first request and then kept in static fields.
 */
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Com.Valsato.App.Models.Albums;
using Com.Valsato.App.Models.Photos;
using Java.Interop;
using System;
using System.Collections.Generic;

namespace Com.Valsato.App.Adapters
{
    /// <summary>
    /// DoNotGenerateAcw = true maps this type onto the named Java class without producing a Java
    /// callable wrapper, so the adapter behavior comes from that Java class.
    /// </summary>
    [Register("com/valsato/app/adapters/AlbumPickerAdapter", DoNotGenerateAcw = true)]
    public class AlbumPickerAdapter : BaseExpandableListAdapter
    {
        /// <summary>
        /// Returns the JNI class handle for the Java peer type held in _members; "new" hides the
        /// base adapter's member of the same name.
        /// </summary>
        internal static new IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Points the runtime at this type's member table, so method lookups resolve against the
        /// AlbumPickerAdapter Java class rather than the base adapter.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        /// <summary>
        /// The runtime compares this class handle with the instance's actual class to tell an exact
        /// AlbumPickerAdapter from a managed subclass.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// This is the managed counterpart of ThresholdClass, used in the same exact-type check.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// The runtime uses this to wrap a Java object that already exists; transfer states whether
        /// this peer takes ownership of javaReference.
        /// </summary>
        protected AlbumPickerAdapter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// The constructor binds to the Java constructor (Context, ArrayList, HashMap). The base
        /// call passes IntPtr.Zero so the real handle can be attached below.
        /// </summary>
        [Register(".ctor", "(Landroid/content/Context;Ljava/util/ArrayList;Ljava/util/HashMap;)V", "")]
        public unsafe AlbumPickerAdapter(global::Android.Content.Context context, IList<PhotoSourceModel>? listDataHeader, IDictionary<string, IList<AlbumListModel>?>? listChildData) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero handle means a Java object is already bound to this peer, so creating a
            // second one would orphan it.
            if (((global::Java.Lang.Object)this).Handle != IntPtr.Zero)
                return;

            // Copies the managed collections into Java collections as local references that this
            // constructor owns and must delete in the finally block.
            global::System.IntPtr local_listDataHeader = global::Android.Runtime.JavaList<global::Com.Valsato.App.Models.Photos.PhotoSourceModel>.ToLocalJniHandle(listDataHeader);
            global::System.IntPtr local_listChildData = global::Android.Runtime.JavaDictionary<string, global::System.Collections.Generic.IList<global::Com.Valsato.App.Models.Albums.AlbumListModel?>?>.ToLocalJniHandle(listChildData);
            try
            {
                // There are three slots, in the same order as the parameters in the JNI signature.
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                // A null context is passed to Java as a null reference instead of dereferencing a
                // missing handle.
                __args[0] = new JniArgumentValue((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object)context).Handle);
                __args[1] = new JniArgumentValue(local_listDataHeader);
                __args[2] = new JniArgumentValue(local_listChildData);
                // Passing this.GetType() lets the runtime create the instance to match the actual
                // managed class, including a subclass.
                var __r = _members.InstanceMethods.StartCreateInstance("(Landroid/content/Context;Ljava/util/ArrayList;Ljava/util/HashMap;)V", this.GetType(), __args);
                // The handle is attached before FinishCreateInstance, so any Java calls back into
                // this object during construction find this peer.
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Landroid/content/Context;Ljava/util/ArrayList;Ljava/util/HashMap;)V", this, __args);
            }
            finally
            {
                // Both local references are released even if construction throws; otherwise they
                // would stay in the thread's limited local reference table.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(local_listDataHeader);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(local_listChildData);
                // Keeps the managed arguments reachable until the JNI calls finish, so their Java
                // peers stay valid while raw handles are in use.
                GC.KeepAlive(context);
                GC.KeepAlive(listDataHeader);
                GC.KeepAlive(listChildData);
            }
        }

        /// <summary>
        /// This holds the cached callback for getGroupCount. It stays null until the handler below
        /// first runs.
        /// </summary>
        static Delegate? cb_getGroupCount;
        /// <summary>
        /// This handler is named in the Register attribute on GroupCount and supplies the native
        /// callback. It creates the wrapped delegate once and returns the same instance on later
        /// calls.
        /// </summary>
        static Delegate GetGetGroupCountHandler()
        {
            if (cb_getGroupCount == null)
                cb_getGroupCount = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_GetGroupCount);
            return cb_getGroupCount;
        }

        /// <summary>
        /// Java calls this entry point. It finds the managed peer for the Java "this" without
        /// taking ownership of that borrowed reference and reads GroupCount, which a managed
        /// subclass may override.
        /// </summary>
        static int n_GetGroupCount(IntPtr jnienv, IntPtr native__this)
        {
            return global::Java.Lang.Object.GetObject<AlbumPickerAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.GroupCount;
        }

        public override unsafe int GroupCount
        {
            [Register("getGroupCount", "()I", "GetGetGroupCountHandler")]
            get
            {
                // The id is the Java method name plus its JNI signature: "()I" means no arguments
                // and an int result.
                const string __id = "getGroupCount.()I";
                // Passing null as the argument array matches the empty parameter list.
                return _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, null);
            }
        }

        static Delegate? cb_hasStableIds;
        /// <summary>
        /// This handler is referenced by the Register attribute on HasStableIds and follows the
        /// same create-once pattern as the other handlers.
        /// </summary>
        static Delegate GetHasStableIdsHandler()
        {
            if (cb_hasStableIds == null)
                cb_hasStableIds = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool>)n_HasStableIds);
            return cb_hasStableIds;
        }

        /// <summary>
        /// Forwards the Java query to the managed HasStableIds property of the peer.
        /// </summary>
        static bool n_HasStableIds(IntPtr jnienv, IntPtr native__this)
        {
            return global::Java.Lang.Object.GetObject<AlbumPickerAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.HasStableIds;
        }

        public override unsafe bool HasStableIds
        {
            [Register("hasStableIds", "()Z", "GetHasStableIdsHandler")]
            get
            {
                const string __id = "hasStableIds.()Z";
                return _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, null);
            }
        }

        static Delegate? cb_getChild_II;
        /// <summary>
        /// Provides the native callback for getChild and reuses it after the first call.
        /// </summary>
        static Delegate GetGetChild_IIHandler()
        {
            if (cb_getChild_II == null)
                cb_getChild_II = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int, int, IntPtr>)n_GetChild_II);
            return cb_getChild_II;
        }

        /// <summary>
        /// The parameter name childPosititon is as declared. The returned object is turned into a
        /// new local reference, which Java receives and then owns.
        /// </summary>
        static IntPtr n_GetChild_II(IntPtr jnienv, IntPtr native__this, int groupPosition, int childPosititon)
        {
            return JNIEnv.ToLocalJniHandle(global::Java.Lang.Object.GetObject<AlbumPickerAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.GetChild(groupPosition, childPosititon));
        }

        /// <summary>
        /// The result is a raw Java object, and callers must cast it to whatever the Java side
        /// stores for the child.
        /// </summary>
        [Register("getChild", "(II)Ljava/lang/Object;", "GetGetChild_IIHandler")]
        public override unsafe global::Java.Lang.Object? GetChild(int groupPosition, int childPosititon)
        {
            const string __id = "getChild.(II)Ljava/lang/Object;";
            JniArgumentValue* __args = stackalloc JniArgumentValue[2];
            __args[0] = new JniArgumentValue(groupPosition);
            __args[1] = new JniArgumentValue(childPosititon);
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
            // TransferLocalRef hands the returned local reference to the wrapper, which then
            // releases it, so no reference is left over per call.
            return global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        static Delegate? cb_getChildId_II;
        static Delegate GetGetChildId_IIHandler()
        {
            if (cb_getChildId_II == null)
                cb_getChildId_II = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int, int, long>)n_GetChildId_II);
            return cb_getChildId_II;
        }

        /// <summary>
        /// Returns the long child id computed by the peer's GetChildId for the given group and
        /// child positions.
        /// </summary>
        static long n_GetChildId_II(IntPtr jnienv, IntPtr native__this, int groupPosition, int childPosition)
        {
            return global::Java.Lang.Object.GetObject<AlbumPickerAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.GetChildId(groupPosition, childPosition);
        }

        [Register("getChildId", "(II)J", "GetGetChildId_IIHandler")]
        public override unsafe long GetChildId(int groupPosition, int childPosition)
        {
            // In "(II)J", the two I's are the int group and child positions and J is the long
            // result.
            const string __id = "getChildId.(II)J";
            JniArgumentValue* __args = stackalloc JniArgumentValue[2];
            __args[0] = new JniArgumentValue(groupPosition);
            __args[1] = new JniArgumentValue(childPosition);
            return _members.InstanceMethods.InvokeVirtualInt64Method(__id, this, __args);
        }

        static Delegate? cb_getChildView_IIZLandroid_view_View_Landroid_view_ViewGroup_;
        /// <summary>
        /// Provides the native callback for getChildView and builds it only once.
        /// </summary>
        static Delegate GetGetChildView_IIZLandroid_view_View_Landroid_view_ViewGroup_Handler()
        {
            if (cb_getChildView_IIZLandroid_view_View_Landroid_view_ViewGroup_ == null)
                cb_getChildView_IIZLandroid_view_View_Landroid_view_ViewGroup_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int, int, bool, IntPtr, IntPtr, IntPtr>)n_GetChildView_IIZLandroid_view_View_Landroid_view_ViewGroup_);
            return cb_getChildView_IIZLandroid_view_View_Landroid_view_ViewGroup_;
        }

        /// <summary>
        /// The callback wraps both view handles as managed objects without owning them, calls the
        /// peer's GetChildView, and returns its view as a new local reference.
        /// </summary>
        static IntPtr n_GetChildView_IIZLandroid_view_View_Landroid_view_ViewGroup_(IntPtr jnienv, IntPtr native__this, int groupPosition, int childPosition, bool isLastChild, IntPtr native_convertView, IntPtr native_parent)
        {
            var __this = global::Java.Lang.Object.GetObject<AlbumPickerAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // convertView is the row view Java offers for reuse; it is wrapped as-is and passed on
            // unchanged.
            var convertView = global::Java.Lang.Object.GetObject<global::Android.Views.View>(native_convertView, JniHandleOwnership.DoNotTransfer);
            var parent = global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup>(native_parent, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.GetChildView(groupPosition, childPosition, isLastChild, convertView, parent));
        }

        [Register("getChildView", "(IIZLandroid/view/View;Landroid/view/ViewGroup;)Landroid/view/View;", "GetGetChildView_IIZLandroid_view_View_Landroid_view_ViewGroup_Handler")]
        public override unsafe global::Android.Views.View? GetChildView(int groupPosition, int childPosition, bool isLastChild, global::Android.Views.View? convertView, global::Android.Views.ViewGroup? parent)
        {
            // The try/finally block exists only so that both views stay reachable until Java has
            // used their handles.
            try
            {
                const string __id = "getChildView.(IIZLandroid/view/View;Landroid/view/ViewGroup;)Landroid/view/View;";
                // There are five slots, in JNI order: int, int, boolean, View and ViewGroup.
                JniArgumentValue* __args = stackalloc JniArgumentValue[5];
                __args[0] = new JniArgumentValue(groupPosition);
                __args[1] = new JniArgumentValue(childPosition);
                __args[2] = new JniArgumentValue(isLastChild);
                // A null convertView or parent becomes a null Java reference.
                __args[3] = new JniArgumentValue((convertView == null) ? IntPtr.Zero : ((global::Java.Lang.Object)convertView).Handle);
                __args[4] = new JniArgumentValue((parent == null) ? IntPtr.Zero : ((global::Java.Lang.Object)parent).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Android.Views.View>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Without these KeepAlive calls, the collector could finalize a view peer while
                // its raw handle is still inside the JNI call.
                GC.KeepAlive(convertView);
                GC.KeepAlive(parent);
            }
        }

        static Delegate? cb_getChildrenCount_I;
        /// <summary>
        /// Provides the native callback for getChildrenCount and caches it after creation.
        /// </summary>
        static Delegate GetGetChildrenCount_IHandler()
        {
            if (cb_getChildrenCount_I == null)
                cb_getChildrenCount_I = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int, int>)n_GetChildrenCount_I);
            return cb_getChildrenCount_I;
        }

        /// <summary>
        /// Returns the peer's child count for the given group. This result, together with
        /// GroupCount, determines which positions the list will request.
        /// </summary>
        static int n_GetChildrenCount_I(IntPtr jnienv, IntPtr native__this, int groupPosition)
        {
            return global::Java.Lang.Object.GetObject<AlbumPickerAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.GetChildrenCount(groupPosition);
        }

        [Register("getChildrenCount", "(I)I", "GetGetChildrenCount_IHandler")]
        public override unsafe int GetChildrenCount(int groupPosition)
        {
            // "(I)I" takes the int group position and returns an int count.
            const string __id = "getChildrenCount.(I)I";
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(groupPosition);
            return _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, __args);
        }

        static Delegate? cb_getGroup_I;
        /// <summary>
        /// Provides the native callback for getGroup, created once.
        /// </summary>
        static Delegate GetGetGroup_IHandler()
        {
            if (cb_getGroup_I == null)
                cb_getGroup_I = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int, IntPtr>)n_GetGroup_I);
            return cb_getGroup_I;
        }

        /// <summary>
        /// Converts the group object from the peer into a local reference owned by the Java caller.
        /// </summary>
        static IntPtr n_GetGroup_I(IntPtr jnienv, IntPtr native__this, int groupPosition)
        {
            return JNIEnv.ToLocalJniHandle(global::Java.Lang.Object.GetObject<AlbumPickerAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.GetGroup(groupPosition));
        }

        [Register("getGroup", "(I)Ljava/lang/Object;", "GetGetGroup_IHandler")]
        public override unsafe global::Java.Lang.Object? GetGroup(int groupPosition)
        {
            // Java declares a plain Object here, so the value is wrapped as Java.Lang.Object
            // instead of a model type.
            const string __id = "getGroup.(I)Ljava/lang/Object;";
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(groupPosition);
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
            return global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        static Delegate? cb_getGroupId_I;
        /// <summary>
        /// Provides the native callback for getGroupId and reuses it after creation.
        /// </summary>
        static Delegate GetGetGroupId_IHandler()
        {
            if (cb_getGroupId_I == null)
                cb_getGroupId_I = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int, long>)n_GetGroupId_I);
            return cb_getGroupId_I;
        }

        /// <summary>
        /// Returns the long group id from the peer's GetGroupId for the given position.
        /// </summary>
        static long n_GetGroupId_I(IntPtr jnienv, IntPtr native__this, int groupPosition)
        {
            return global::Java.Lang.Object.GetObject<AlbumPickerAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.GetGroupId(groupPosition);
        }

        [Register("getGroupId", "(I)J", "GetGetGroupId_IHandler")]
        public override unsafe long GetGroupId(int groupPosition)
        {
            // "(I)J" takes an int group position and returns a long id.
            const string __id = "getGroupId.(I)J";
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(groupPosition);
            return _members.InstanceMethods.InvokeVirtualInt64Method(__id, this, __args);
        }

        static Delegate? cb_getGroupView_IZLandroid_view_View_Landroid_view_ViewGroup_;
        /// <summary>
        /// Provides the native callback for getGroupView, created on the first request.
        /// </summary>
        static Delegate GetGetGroupView_IZLandroid_view_View_Landroid_view_ViewGroup_Handler()
        {
            if (cb_getGroupView_IZLandroid_view_View_Landroid_view_ViewGroup_ == null)
                cb_getGroupView_IZLandroid_view_View_Landroid_view_ViewGroup_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int, bool, IntPtr, IntPtr, IntPtr>)n_GetGroupView_IZLandroid_view_View_Landroid_view_ViewGroup_);
            return cb_getGroupView_IZLandroid_view_View_Landroid_view_ViewGroup_;
        }

        /// <summary>
        /// Wraps the borrowed view handles, calls the peer's GetGroupView with the expansion state,
        /// and returns the result as a new local reference.
        /// </summary>
        static IntPtr n_GetGroupView_IZLandroid_view_View_Landroid_view_ViewGroup_(IntPtr jnienv, IntPtr native__this, int groupPosition, bool isExpanded, IntPtr native_convertView, IntPtr native_parent)
        {
            var __this = global::Java.Lang.Object.GetObject<AlbumPickerAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var convertView = global::Java.Lang.Object.GetObject<global::Android.Views.View>(native_convertView, JniHandleOwnership.DoNotTransfer);
            var parent = global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup>(native_parent, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.GetGroupView(groupPosition, isExpanded, convertView, parent));
        }

        [Register("getGroupView", "(IZLandroid/view/View;Landroid/view/ViewGroup;)Landroid/view/View;", "GetGetGroupView_IZLandroid_view_View_Landroid_view_ViewGroup_Handler")]
        public override unsafe global::Android.Views.View? GetGroupView(int groupPosition, bool isExpanded, global::Android.Views.View? convertView, global::Android.Views.ViewGroup? parent)
        {
            try
            {
                const string __id = "getGroupView.(IZLandroid/view/View;Landroid/view/ViewGroup;)Landroid/view/View;";
                // There are four slots: the int position, the boolean isExpanded, and the two view
                // handles, in signature order.
                JniArgumentValue* __args = stackalloc JniArgumentValue[4];
                __args[0] = new JniArgumentValue(groupPosition);
                __args[1] = new JniArgumentValue(isExpanded);
                __args[2] = new JniArgumentValue((convertView == null) ? IntPtr.Zero : ((global::Java.Lang.Object)convertView).Handle);
                __args[3] = new JniArgumentValue((parent == null) ? IntPtr.Zero : ((global::Java.Lang.Object)parent).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Android.Views.View>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Keeps both views alive until the JNI call has returned.
                GC.KeepAlive(convertView);
                GC.KeepAlive(parent);
            }
        }

        static Delegate? cb_isChildSelectable_II;
        /// <summary>
        /// Provides the native callback for isChildSelectable and builds it once.
        /// </summary>
        static Delegate GetIsChildSelectable_IIHandler()
        {
            if (cb_isChildSelectable_II == null)
                cb_isChildSelectable_II = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int, int, bool>)n_IsChildSelectable_II);
            return cb_isChildSelectable_II;
        }

        /// <summary>
        /// Java calls this to ask whether a child row can be selected, and it answers with the
        /// peer's IsChildSelectable result.
        /// </summary>
        static bool n_IsChildSelectable_II(IntPtr jnienv, IntPtr native__this, int groupPosition, int childPosition)
        {
            return global::Java.Lang.Object.GetObject<AlbumPickerAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.IsChildSelectable(groupPosition, childPosition);
        }

        [Register("isChildSelectable", "(II)Z", "GetIsChildSelectable_IIHandler")]
        public override unsafe bool IsChildSelectable(int groupPosition, int childPosition)
        {
            // "(II)Z" takes two int positions and returns a boolean.
            const string __id = "isChildSelectable.(II)Z";
            JniArgumentValue* __args = stackalloc JniArgumentValue[2];
            __args[0] = new JniArgumentValue(groupPosition);
            __args[1] = new JniArgumentValue(childPosition);
            return _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, __args);
        }

        /// <summary>
        /// This is the single member table for the type, built from the Java class name and the
        /// managed type. It is declared last, but as a static field initializer it runs before any
        /// member above can use it.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/valsato/app/adapters/AlbumPickerAdapter", typeof(AlbumPickerAdapter));
    }
}
