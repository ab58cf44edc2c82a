/*
 * Exposes a Java list-adapter class of photo models to managed code by forwarding every member
 * through JNI to the Java method or field of the same signature, found through the shared
 * `_members` lookup table. Calls go the other way through static `n_` callbacks: each turns the
 * native `this` pointer back into the managed `ImageAdapter` and calls the managed member. The
 * delegate for each callback is built on first use by its `Get...Handler` method and cached in a
 * static field. `PhotoModel` lists cross the boundary as local `java/util/ArrayList` handles,
 * which are deleted in `finally` blocks. `GC.KeepAlive` holds arguments alive until the native
 * call has returned.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using Android;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Database;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using Java.Interop;
using Java.Lang;
using Java.Util;
using Com.Valsato.App.Models.Photos;

namespace Com.Valsato.App.Adapters
{
	/// <summary>
	/// The third argument of each member `Register` below names the handler method that links the
	/// Java method to its `n_` callback, so a managed override can be reached from Java.
	/// </summary>
	[Register("com/valsato/app/adapters/ImageAdapter", DoNotGenerateAcw = true)]
	public class ImageAdapter : BaseAdapter
	{
		/// <summary>
		/// Caches the JNI class and member IDs by signature string, so each forwarding call below
		/// looks its target up by name and type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers("com/valsato/app/adapters/ImageAdapter", typeof(ImageAdapter));

		static System.Delegate cb_getCheckedItems;
		static System.Delegate cb_getCount;
		static System.Delegate cb_clearAdapter;
		static System.Delegate cb_getItem_I;
		static System.Delegate cb_getItemId_I;
		static System.Delegate cb_getView_ILandroid_view_View_Landroid_view_ViewGroup_;
		static System.Delegate cb_refreshCheckedItem;
		static System.Delegate cb_updatePhotoPiclkerList_Ljava_util_ArrayList_;

		/// <summary>
		/// Reads and writes the Java static int field on every access; nothing is cached on the
		/// managed side.
		/// </summary>
		[Register("photoCounter")]
		public static int PhotoCounter{
			get {
				return _members.StaticFields.GetInt32Value("photoCounter.I");
			}
			set {
				_members.StaticFields.SetValue("photoCounter.I", value);
			}
		}

		[Register("tempAddPhotoRequestList")]
		public static System.Collections.IList TempAddPhotoRequestList{
			get {
				// `TransferLocalRef` hands the field's local reference to the returned list
				// wrapper, which then owns and releases it.
				return JavaList.FromJniHandle(_members.StaticFields.GetObjectValue("tempAddPhotoRequestList.Ljava/util/ArrayList;").Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Copies the managed list into a new Java list, passed through a local handle that
				// must be deleted after the store.
				IntPtr listHandle = JavaList.ToLocalJniHandle(value);
				try {
					// The `Invalid` reference type keeps this wrapper from releasing the handle,
					// so its only release is the explicit `DeleteLocalRef` below.
					_members.StaticFields.SetValue("tempAddPhotoRequestList.Ljava/util/ArrayList;", new JniObjectReference(listHandle, JniObjectReferenceType.Invalid));
				}
				finally {
					JNIEnv.DeleteLocalRef(listHandle);
				}
			}
		}

		internal static IntPtr class_ref{
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers{
			get {
				return _members;
			}
		}

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass{
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override System.Type ThresholdType{
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists; no Java constructor is
		/// called.
		/// </summary>
		protected ImageAdapter(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

		[Register(".ctor", "(Landroid/content/Context;Ljava/util/ArrayList;I)V", "")]
		public unsafe ImageAdapter(Context context, IList<PhotoModel> imageList,int _serviceType)
			: base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set here means the Java object exists, so creating a second one is
			// skipped.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr listHandle = JavaList<PhotoModel>.ToLocalJniHandle(imageList);
			try {
				// Argument order must match the JNI signature: context, list, int.
				JniArgumentValue* args = stackalloc JniArgumentValue[3];
				// A null context is passed as a null JNI reference.
				args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : ((Java.Lang.Object)context).Handle);
				args[1] = new JniArgumentValue(listHandle);
				args[2] = new JniArgumentValue(_serviceType);
				JniObjectReference instance = _members.InstanceMethods.StartCreateInstance("(Landroid/content/Context;Ljava/util/ArrayList;I)V", GetType(), args);
				// The handle is attached before the Java constructor runs, so calls the Java
				// constructor makes back into managed overrides find this instance.
				SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance("(Landroid/content/Context;Ljava/util/ArrayList;I)V", this, args);
			}
			finally {
				// Runs whether or not construction throws, so the temporary list reference never
				// leaks; `KeepAlive` stops `context` and `imageList` from being collected while
				// Java still uses them.
				JNIEnv.DeleteLocalRef(listHandle);
				System.GC.KeepAlive(context);
				System.GC.KeepAlive(imageList);
			}
		}

		/// <summary>
		/// The lazily built delegate is stored once and reused on every later lookup.
		/// </summary>
		static System.Delegate GetGetCheckedItemsHandler(){
			if (cb_getCheckedItems == null)
				cb_getCheckedItems = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_I(n_GetCheckedItems));
			return cb_getCheckedItems;
		}

		static int n_GetCheckedItems(IntPtr jnienv, IntPtr native__this){
			// `DoNotTransfer` leaves the Java caller owning `native__this`; the wrapper only
			// borrows it.
			return Java.Lang.Object.GetObject<ImageAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).CheckedItems;
		}

		public virtual unsafe int CheckedItems{
			[Register("getCheckedItems", "()I", "GetGetCheckedItemsHandler")]
			get {
				// For a managed subclass, `InvokeVirtual*` dispatches to this class's own Java
				// method without virtual dispatch, so the callback and this getter do not call
				// each other endlessly.
				return _members.InstanceMethods.InvokeVirtualInt32Method("getCheckedItems.()I", this, null);
			}
		}

		static System.Delegate GetGetCountHandler(){
			if (cb_getCount == null)
				cb_getCount = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_I(n_GetCount));
			return cb_getCount;
		}

		static int n_GetCount(IntPtr jnienv, IntPtr native__this){
			return Java.Lang.Object.GetObject<ImageAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Count;
		}

		public override unsafe int Count{
			[Register("getCount", "()I", "GetGetCountHandler")]
			get {
				// Returns the count from the Java implementation; the managed side holds no copy
				// of the item list.
				return _members.InstanceMethods.InvokeVirtualInt32Method("getCount.()I", this, null);
			}
		}

		static System.Delegate GetClearAdapterHandler(){
			if (cb_clearAdapter == null)
				cb_clearAdapter = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_ClearAdapter));
			return cb_clearAdapter;
		}

		static void n_ClearAdapter(IntPtr jnienv, IntPtr native__this){
			Java.Lang.Object.GetObject<ImageAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).ClearAdapter();
		}

		[Register("clearAdapter", "()V", "GetClearAdapterHandler")]
		public virtual unsafe void ClearAdapter(){
			// Has no arguments, so `null` is passed in place of an argument array.
			_members.InstanceMethods.InvokeVirtualVoidMethod("clearAdapter.()V", this, null);
		}

		static System.Delegate GetGetItem_IHandler(){
			if (cb_getItem_I == null)
				cb_getItem_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPI_L(n_GetItem_I));
			return cb_getItem_I;
		}

		static IntPtr n_GetItem_I(IntPtr jnienv, IntPtr native__this, int position){
			// The returned object is handed back to Java as a new local reference for the JNI
			// caller to own.
			return JNIEnv.ToLocalJniHandle(Java.Lang.Object.GetObject<ImageAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetItem(position));
		}

		[Register("getItem", "(I)Ljava/lang/Object;", "GetGetItem_IHandler")]
		public override unsafe Java.Lang.Object GetItem(int position)
		{
			JniArgumentValue* args = stackalloc JniArgumentValue[1];
			args[0] = new JniArgumentValue(position);
			// The wrapper takes ownership of the returned local reference through
			// `TransferLocalRef`.
			return Java.Lang.Object.GetObject<Java.Lang.Object>(_members.InstanceMethods.InvokeVirtualObjectMethod("getItem.(I)Ljava/lang/Object;", this, args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		static System.Delegate GetGetItemId_IHandler(){
			if (cb_getItemId_I == null)
				cb_getItemId_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPI_J(n_GetItemId_I));
			return cb_getItemId_I;
		}

		static long n_GetItemId_I(IntPtr jnienv, IntPtr native__this, int position){
			return Java.Lang.Object.GetObject<ImageAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetItemId(position);
		}

		[Register("getItemId", "(I)J", "GetGetItemId_IHandler")]
		public override unsafe long GetItemId (int position) {
			JniArgumentValue* args = stackalloc JniArgumentValue[1];
			args[0] = new JniArgumentValue(position);
			// The Java `long` result comes back directly as a C# `long`.
			return _members.InstanceMethods.InvokeVirtualInt64Method("getItemId.(I)J", this, args);
		}

		static System.Delegate GetGetView_ILandroid_view_View_Landroid_view_ViewGroup_Handler(){
			if (cb_getView_ILandroid_view_View_Landroid_view_ViewGroup_ == null)
				cb_getView_ILandroid_view_View_Landroid_view_ViewGroup_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPILL_L(n_GetView_ILandroid_view_View_Landroid_view_ViewGroup_));
			return cb_getView_ILandroid_view_View_Landroid_view_ViewGroup_;
		}

		static IntPtr n_GetView_ILandroid_view_View_Landroid_view_ViewGroup_(IntPtr jnienv, IntPtr native__this, int _position, IntPtr native_convertView, IntPtr native_parent){
			ImageAdapter adapter = Java.Lang.Object.GetObject<ImageAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			View convertView = Java.Lang.Object.GetObject<View>(native_convertView, JniHandleOwnership.DoNotTransfer);
			ViewGroup parent = Java.Lang.Object.GetObject<ViewGroup>(native_parent, JniHandleOwnership.DoNotTransfer);
			// Wraps all three native arguments without taking ownership, then returns the view as
			// a fresh local reference.
			return JNIEnv.ToLocalJniHandle(adapter.GetView(_position, convertView, parent));
		}

		[Register("getView", "(ILandroid/view/View;Landroid/view/ViewGroup;)Landroid/view/View;", "GetGetView_ILandroid_view_View_Landroid_view_ViewGroup_Handler")]
		public override unsafe View GetView (int _position, View convertView, ViewGroup parent) {
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue[3];
				args[0] = new JniArgumentValue(_position);
				// A null `convertView` or `parent` reaches Java as a null reference.
				args[1] = new JniArgumentValue(convertView == null ? IntPtr.Zero : convertView.Handle);
				args[2] = new JniArgumentValue(parent == null ? IntPtr.Zero : parent.Handle);
				JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("getView.(ILandroid/view/View;Landroid/view/ViewGroup;)Landroid/view/View;", this, args);
				// Takes ownership of the local reference Java returned.
				return Java.Lang.Object.GetObject<View>(result.Handle, JniHandleOwnership.TransferLocalRef);
			}
			finally {
				// Keeps both views reachable until the JNI call has finished reading their
				// handles.
				System.GC.KeepAlive(convertView);
				System.GC.KeepAlive(parent);
			}
		}

		static System.Delegate GetRefreshCheckedItemHandler(){
			if (cb_refreshCheckedItem == null)
				cb_refreshCheckedItem = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_RefreshCheckedItem));
			return cb_refreshCheckedItem;
		}

		static void n_RefreshCheckedItem(IntPtr jnienv, IntPtr native__this){
			Java.Lang.Object.GetObject<ImageAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).RefreshCheckedItem();
		}

		[Register("refreshCheckedItem", "()V", "GetRefreshCheckedItemHandler")]
		public virtual unsafe void RefreshCheckedItem(){
			// Forwards to the Java method with no arguments and no return value.
			_members.InstanceMethods.InvokeVirtualVoidMethod("refreshCheckedItem.()V", this, null);
		}

		static System.Delegate GetUpdatePhotoPiclkerList_Ljava_util_ArrayList_Handler(){
			if (cb_updatePhotoPiclkerList_Ljava_util_ArrayList_ == null)
				cb_updatePhotoPiclkerList_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_UpdatePhotoPiclkerList_Ljava_util_ArrayList_));
			return cb_updatePhotoPiclkerList_Ljava_util_ArrayList_;
		}

		static void n_UpdatePhotoPiclkerList_Ljava_util_ArrayList_(IntPtr jnienv, IntPtr native__this, IntPtr native_photoModelsList){
			ImageAdapter adapter = Java.Lang.Object.GetObject<ImageAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Exposes the incoming Java list to managed code without taking ownership of the
			// caller's reference.
			IList<PhotoModel> photoModelsList = JavaList<PhotoModel>.FromJniHandle(native_photoModelsList, JniHandleOwnership.DoNotTransfer);
			adapter.UpdatePhotoPiclkerList(photoModelsList);
		}

		[Register("updatePhotoPiclkerList", "(Ljava/util/ArrayList;)V", "GetUpdatePhotoPiclkerList_Ljava_util_ArrayList_Handler")]
		public virtual unsafe void UpdatePhotoPiclkerList(IList<PhotoModel> photoModelsList){
			// Converts the managed list into a Java list behind a local handle that lives only for
			// this call.
			IntPtr listHandle = JavaList<PhotoModel>.ToLocalJniHandle(photoModelsList);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				args[0] = new JniArgumentValue(listHandle);
				_members.InstanceMethods.InvokeVirtualVoidMethod("updatePhotoPiclkerList.(Ljava/util/ArrayList;)V", this, args);
			}
			finally {
				// Deletes the temporary list reference even if the Java method throws.
				JNIEnv.DeleteLocalRef(listHandle);
				System.GC.KeepAlive(photoModelsList);
			}
		}
	}
}
