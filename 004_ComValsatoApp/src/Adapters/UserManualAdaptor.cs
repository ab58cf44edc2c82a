/*
 * Exposes a Java RecyclerView adapter class and its nested row holder to .NET through JNI, so
 * managed code can create them, call them and subclass them. For each managed call, the arguments
 * go into a stack array of JniArgumentValue, and strings and lists become short-lived Java local
 * references. The Java method is then invoked by name and signature through the shared _members
 * table, and those references are freed in a finally block. Calls from Java run the other way,
 * through static n_ callbacks. Each callback looks up the managed wrapper for the Java object and
 * forwards to the matching virtual member, so a managed override is what runs. Each callback
 * delegate is built on first request and cached in a static field.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valsato.App.Adapters {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.valsato.app.adapters']/class[@name='UserManualAdaptor']"
	[Register ("com/valsato/app/adapters/UserManualAdaptor", DoNotGenerateAcw=true)]
	public class UserManualAdaptor : global::AndroidX.RecyclerView.Widget.RecyclerView.Adapter, global::Com.Valsato.App.Core.BookAlertDialog.IOnAlertDialogItemClick {

		/// <summary>
		/// The runtime uses this constructor to wrap a Java object that already exists. The
		/// transfer argument says whether the wrapper takes over the given reference or only
		/// borrows it. No Java constructor runs here.
		/// </summary>
		protected UserManualAdaptor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.valsato.app.adapters']/class[@name='UserManualAdaptor']/constructor[@name='UserManualAdaptor' and count(parameter)=3 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='java.util.ArrayList&lt;com.valsato.app.models.books.BookStructure&gt;'] and parameter[3][@type='java.util.ArrayList&lt;com.valsato.app.models.photoLayout.LayoutModel&gt;']]"
		[Register (".ctor", "(Landroid/app/Activity;Ljava/util/ArrayList;Ljava/util/ArrayList;)V", "")]
		public unsafe UserManualAdaptor (global::Android.App.Activity? context, global::System.Collections.Generic.IList<global::Com.Valsato.App.Models.Books.BookStructure>? dataList, global::System.Collections.Generic.IList<global::Com.Valsato.App.Models.PhotoLayout.LayoutModel>? _layoutModels) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when the Java object exists before this body runs, for example
			// when the runtime activates a managed subclass from Java. In that case no second Java
			// instance is created.
			if (Handle != IntPtr.Zero)
				return;

			// Both managed lists are turned into Java list objects held by local references, since
			// the Java constructor expects java.util.ArrayList arguments.
			global::System.IntPtr native_dataList = global::Android.Runtime.JavaList<global::Com.Valsato.App.Models.Books.BookStructure>.ToLocalJniHandle (dataList);
			global::System.IntPtr native__layoutModels = global::Android.Runtime.JavaList<global::Com.Valsato.App.Models.PhotoLayout.LayoutModel>.ToLocalJniHandle (_layoutModels);
			try {
				// The three argument slots live on the stack, so nothing is heap allocated for the
				// call. Their order must match the Java signature: Activity, ArrayList, ArrayList.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (context);
				__args [1] = new JniArgumentValue (native_dataList);
				__args [2] = new JniArgumentValue (native__layoutModels);
				// Construction takes two steps. For an instance of exactly this class,
				// StartCreateInstance builds the Java object outright. For a managed subclass it
				// only allocates the object, and FinishCreateInstance later runs the Java
				// constructor with the same arguments.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/app/Activity;Ljava/util/ArrayList;Ljava/util/ArrayList;)V", GetType (), __args);
				// SetHandle runs between the two steps so the wrapper is already bound to the Java
				// object while the Java constructor runs. A virtual callback made from inside that
				// constructor then reaches this instance. TransferLocalRef hands ownership of the
				// local reference to the wrapper.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/app/Activity;Ljava/util/ArrayList;Ljava/util/ArrayList;)V", this, __args);
			} finally {
				// The temporary Java lists are only needed for the constructor call, so their
				// local references are released here whether or not it threw. JNI local references
				// come from a limited per-thread table.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_dataList);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native__layoutModels);
				// KeepAlive stops the garbage collector from reclaiming the managed arguments, and
				// with them their Java peers, before the JNI call above has finished with them.
				GC.KeepAlive (context);
				GC.KeepAlive (dataList);
				GC.KeepAlive (_layoutModels);
			}
		}

		/// <summary>
		/// Cached delegate for the getItemCount callback. It stays null until
		/// GetGetItemCountHandler first runs.
		/// </summary>
		static Delegate? cb_getItemCount;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on ItemCount names this method. The runtime calls it to get the
		/// native entry point when Java's getItemCount has to reach a managed override.
		/// </summary>
		static Delegate GetGetItemCountHandler ()
		{
			if (cb_getItemCount is null)
				cb_getItemCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetItemCount);
			return cb_getItemCount;
		}

		/// <summary>
		/// This is the entry point from Java for getItemCount. DoNotTransfer leaves the incoming
		/// reference owned by the Java caller. Reading the virtual ItemCount lets a subclass
		/// override decide the count.
		/// </summary>
		static int n_GetItemCount (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Adapters.UserManualAdaptor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ItemCount;
		}
#pragma warning restore 0169

		/// <summary>
		/// Member table for the Java adapter class. It resolves and caches method and field IDs
		/// from the name-plus-signature strings used below, and it holds the JNI class reference.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/valsato/app/adapters/UserManualAdaptor", typeof (UserManualAdaptor));
		/// <summary>
		/// JNI class reference for the Java adapter class, read from _members. The new modifier
		/// hides the base class member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this table makes the runtime resolve members against this Java class rather
		/// than the base adapter class.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "RS0016:Add public types and members to the declared API", Justification = "Inherited member from Adapter.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report this Java class and the managed type it maps to.
		/// They mark where this wrapper ends and any managed subclass begins.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "RS0016:Add public types and members to the declared API", Justification = "Inherited member from Adapter.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// This is the managed type that _members compares against an instance's runtime type.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "RS0016:Add public types and members to the declared API", Justification = "Inherited member from Adapter.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.adapters']/class[@name='UserManualAdaptor']/method[@name='getItemCount' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.adapters']/class[@name='UserManualAdaptor']/method[@name='getItemCount' and count(parameter)=0]/return"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "RS0016:Add public types and members to the declared API", Justification = "Inherited member from Adapter.")]
		public unsafe override int ItemCount {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.adapters']/class[@name='UserManualAdaptor']/method[@name='getItemCount' and count(parameter)=0]"
			[Register ("getItemCount", "()I", "GetGetItemCountHandler")]
			get {
				// When this object is exactly this class, the call goes to Java getItemCount
				// virtually. For a managed subclass, this Java class's implementation is called
				// non-virtually. That way an override that reads base.ItemCount gets the Java
				// count instead of calling itself again.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getItemCount.()I", this, null);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// This follows the same lazy, cached pattern as the getItemCount handler. It is named in
		/// the Register attribute on AdapterDataRefresh.
		/// </summary>
		static Delegate GetAdapterDataRefreshHandler ()
		{
			if (cb_adapterDataRefresh is null)
				cb_adapterDataRefresh = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_AdapterDataRefresh);
			return cb_adapterDataRefresh;
		}

		/// <summary>
		/// Java calls this for adapterDataRefresh, and it forwards to the virtual managed method so
		/// an override can run.
		/// </summary>
		static void n_AdapterDataRefresh (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Adapters.UserManualAdaptor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.AdapterDataRefresh ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for adapterDataRefresh. It is null until the handler above first runs.
		/// </summary>
		static Delegate? cb_adapterDataRefresh;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.adapters']/class[@name='UserManualAdaptor']/method[@name='adapterDataRefresh' and count(parameter)=0]"
		[Register ("adapterDataRefresh", "()V", "GetAdapterDataRefreshHandler")]
		public virtual unsafe void AdapterDataRefresh ()
		{
			// The method takes no parameters, so null is passed in place of an argument array.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("adapterDataRefresh.()V", this, null);
		}

#pragma warning disable 0169
		/// <summary>
		/// Builds and caches the delegate Java uses for getLayoutModel when a managed override
		/// exists.
		/// </summary>
		static Delegate GetGetLayoutModel_Ljava_lang_String_Handler ()
		{
			if (cb_getLayoutModel_Ljava_lang_String_ is null)
				cb_getLayoutModel_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetLayoutModel_Ljava_lang_String_);
			return cb_getLayoutModel_Ljava_lang_String_;
		}

		/// <summary>
		/// The Java string argument is converted to a .NET string before the call is forwarded. The
		/// returned LayoutModel becomes a new local reference, which Java receives as the return
		/// value.
		/// </summary>
		static IntPtr n_GetLayoutModel_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_layoutID)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Adapters.UserManualAdaptor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var layoutID = global::Android.Runtime.JNIEnv.GetString (native_layoutID, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetLayoutModel (layoutID!));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for getLayoutModel. It is null until first requested.
		/// </summary>
		static Delegate? cb_getLayoutModel_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.adapters']/class[@name='UserManualAdaptor']/method[@name='getLayoutModel' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getLayoutModel", "(Ljava/lang/String;)Lcom/valsato/app/models/photoLayout/LayoutModel;", "GetGetLayoutModel_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Valsato.App.Models.PhotoLayout.LayoutModel? GetLayoutModel (string? layoutID)
		{
			// NewString creates a Java string local reference for the ID. The finally block
			// deletes it after the call whether or not the call threw.
			IntPtr native_layoutID = JNIEnv.NewString (layoutID);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_layoutID);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getLayoutModel.(Ljava/lang/String;)Lcom/valsato/app/models/photoLayout/LayoutModel;", this, __args);
				// TransferLocalRef gives the returned local reference to the wrapper that
				// GetObject yields, so it is not deleted here.
				return global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.PhotoLayout.LayoutModel> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_layoutID);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Builds and caches the delegate for the onBindViewHolder overload that takes
		/// ItemRowHolder.
		/// </summary>
		static Delegate GetOnBindViewHolder_Lcom_valsato_app_adapters_UserManualAdaptor_ItemRowHolder_IHandler ()
		{
			if (cb_onBindViewHolder_Lcom_valsato_app_adapters_UserManualAdaptor_ItemRowHolder_I is null)
				cb_onBindViewHolder_Lcom_valsato_app_adapters_UserManualAdaptor_ItemRowHolder_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_OnBindViewHolder_Lcom_valsato_app_adapters_UserManualAdaptor_ItemRowHolder_I);
			return cb_onBindViewHolder_Lcom_valsato_app_adapters_UserManualAdaptor_ItemRowHolder_I;
		}

		/// <summary>
		/// Entry point for the ItemRowHolder-typed onBindViewHolder. Both object references are
		/// borrowed from the Java caller, and the int is passed through unchanged.
		/// </summary>
		static void n_OnBindViewHolder_Lcom_valsato_app_adapters_UserManualAdaptor_ItemRowHolder_I (IntPtr jnienv, IntPtr native__this, IntPtr native_itemRowHolder, int i)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Adapters.UserManualAdaptor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var itemRowHolder = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Adapters.UserManualAdaptor.ItemRowHolder> (native_itemRowHolder, JniHandleOwnership.DoNotTransfer)!;
			__this.OnBindViewHolder (itemRowHolder, i);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the ItemRowHolder-typed onBindViewHolder.
		/// </summary>
		static Delegate? cb_onBindViewHolder_Lcom_valsato_app_adapters_UserManualAdaptor_ItemRowHolder_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.adapters']/class[@name='UserManualAdaptor']/method[@name='onBindViewHolder' and count(parameter)=2 and parameter[1][@type='com.valsato.app.adapters.UserManualAdaptor.ItemRowHolder'] and parameter[2][@type='int']]"
		[Register ("onBindViewHolder", "(Lcom/valsato/app/adapters/UserManualAdaptor$ItemRowHolder;I)V", "GetOnBindViewHolder_Lcom_valsato_app_adapters_UserManualAdaptor_ItemRowHolder_IHandler")]
		public virtual unsafe void OnBindViewHolder (global::Com.Valsato.App.Adapters.UserManualAdaptor.ItemRowHolder? itemRowHolder, int i)
		{
			// This overload has its own Java signature, taking the nested ItemRowHolder. It is
			// separate from the ViewHolder-typed override further down, and Java chooses between
			// them by signature.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (itemRowHolder);
				__args [1] = new JniArgumentValue (i);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onBindViewHolder.(Lcom/valsato/app/adapters/UserManualAdaptor$ItemRowHolder;I)V", this, __args);
			} finally {
				// Keeps the holder's wrapper alive until the Java call has returned.
				GC.KeepAlive (itemRowHolder);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Builds and caches the delegate for onCreateViewHolder.
		/// </summary>
		static Delegate GetOnCreateViewHolder_Landroid_view_ViewGroup_IHandler ()
		{
			if (cb_onCreateViewHolder_Landroid_view_ViewGroup_I is null)
				cb_onCreateViewHolder_Landroid_view_ViewGroup_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_OnCreateViewHolder_Landroid_view_ViewGroup_I);
			return cb_onCreateViewHolder_Landroid_view_ViewGroup_I;
		}

		/// <summary>
		/// Entry point from Java for row creation. It borrows the parent ViewGroup and hands the
		/// managed result back as a new local reference.
		/// </summary>
		static IntPtr n_OnCreateViewHolder_Landroid_view_ViewGroup_I (IntPtr jnienv, IntPtr native__this, IntPtr native_viewGroup, int i)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Adapters.UserManualAdaptor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var viewGroup = global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup> (native_viewGroup, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.OnCreateViewHolder (viewGroup, i));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for onCreateViewHolder.
		/// </summary>
		static Delegate? cb_onCreateViewHolder_Landroid_view_ViewGroup_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.adapters']/class[@name='UserManualAdaptor']/method[@name='onCreateViewHolder' and count(parameter)=2 and parameter[1][@type='android.view.ViewGroup'] and parameter[2][@type='int']]"
		[Register ("onCreateViewHolder", "(Landroid/view/ViewGroup;I)Lcom/valsato/app/adapters/UserManualAdaptor$ItemRowHolder;", "GetOnCreateViewHolder_Landroid_view_ViewGroup_IHandler")]
		public override unsafe global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder? OnCreateViewHolder (global::Android.Views.ViewGroup? viewGroup, int i)
		{
			// The Java method returns ItemRowHolder, but this override keeps the ViewHolder return
			// type of the adapter method it overrides. The JNI signature string must still name
			// ItemRowHolder, or the Java method lookup fails.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (viewGroup);
				__args [1] = new JniArgumentValue (i);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("onCreateViewHolder.(Landroid/view/ViewGroup;I)Lcom/valsato/app/adapters/UserManualAdaptor$ItemRowHolder;", this, __args);
				// Ownership of the returned local reference moves to the wrapper that GetObject
				// creates.
				return global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (viewGroup);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Builds and caches the delegate for onNegativeButtonClick, a member of the implemented
		/// dialog callback interface.
		/// </summary>
		static Delegate GetOnNegativeButtonClick_IHandler ()
		{
			if (cb_onNegativeButtonClick_I is null)
				cb_onNegativeButtonClick_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnNegativeButtonClick_I);
			return cb_onNegativeButtonClick_I;
		}

		/// <summary>
		/// Java calls this when the dialog's negative action fires. The int argument is forwarded
		/// exactly as received.
		/// </summary>
		static void n_OnNegativeButtonClick_I (IntPtr jnienv, IntPtr native__this, int DLG_MESSAGE_DELETE_BOOK)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Adapters.UserManualAdaptor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnNegativeButtonClick (DLG_MESSAGE_DELETE_BOOK);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for onNegativeButtonClick.
		/// </summary>
		static Delegate? cb_onNegativeButtonClick_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.adapters']/class[@name='UserManualAdaptor']/method[@name='onNegativeButtonClick' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("onNegativeButtonClick", "(I)V", "GetOnNegativeButtonClick_IHandler")]
		public virtual unsafe void OnNegativeButtonClick (int DLG_MESSAGE_DELETE_BOOK)
		{
			// Only a primitive int is passed, so there is no local reference to free and no
			// finally block is needed.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (DLG_MESSAGE_DELETE_BOOK);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onNegativeButtonClick.(I)V", this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Builds and caches the delegate for onPositiveButtonClick.
		/// </summary>
		static Delegate GetOnPositiveButtonClick_ILjava_lang_String_ILjava_lang_Object_Handler ()
		{
			if (cb_onPositiveButtonClick_ILjava_lang_String_ILjava_lang_Object_ is null)
				cb_onPositiveButtonClick_ILjava_lang_String_ILjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, int, IntPtr>) n_OnPositiveButtonClick_ILjava_lang_String_ILjava_lang_Object_);
			return cb_onPositiveButtonClick_ILjava_lang_String_ILjava_lang_Object_;
		}

		/// <summary>
		/// Converts the Java book ID string and borrows the Object argument. It then forwards all
		/// four values in the Java parameter order: int, String, int, Object.
		/// </summary>
		static void n_OnPositiveButtonClick_ILjava_lang_String_ILjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, int DLG_MESSAGE_DELETE_BOOK, IntPtr native_bookId, int bookPosition, IntPtr native__object)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Adapters.UserManualAdaptor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var bookId = global::Android.Runtime.JNIEnv.GetString (native_bookId, JniHandleOwnership.DoNotTransfer);
			var _object = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native__object, JniHandleOwnership.DoNotTransfer);
			__this.OnPositiveButtonClick (DLG_MESSAGE_DELETE_BOOK, bookId, bookPosition, _object);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for onPositiveButtonClick.
		/// </summary>
		static Delegate? cb_onPositiveButtonClick_ILjava_lang_String_ILjava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.adapters']/class[@name='UserManualAdaptor']/method[@name='onPositiveButtonClick' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='java.lang.Object']]"
		[Register ("onPositiveButtonClick", "(ILjava/lang/String;ILjava/lang/Object;)V", "GetOnPositiveButtonClick_ILjava_lang_String_ILjava_lang_Object_Handler")]
		public virtual unsafe void OnPositiveButtonClick (int DLG_MESSAGE_DELETE_BOOK, string? bookId, int bookPosition, global::Java.Lang.Object? @object)
		{
			// Only bookId needs a temporary Java string. It is deleted in the finally block once
			// the call returns.
			IntPtr native_bookId = JNIEnv.NewString (bookId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (DLG_MESSAGE_DELETE_BOOK);
				__args [1] = new JniArgumentValue (native_bookId);
				__args [2] = new JniArgumentValue (bookPosition);
				// @object is passed as its existing Java peer, so it gets no extra local
				// reference. KeepAlive below holds its wrapper until the call completes.
				__args [3] = new JniArgumentValue (@object);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onPositiveButtonClick.(ILjava/lang/String;ILjava/lang/Object;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_bookId);
				GC.KeepAlive (@object);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// This handler's name mentions android.support.v7, while the registered signature uses the
		/// androidx ViewHolder. The two are linked only by the name string in the Register
		/// attribute, so renaming one requires renaming the other.
		/// </summary>
		static Delegate GetOnBindViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_IHandler ()
		{
			if (cb_onBindViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_I is null)
				cb_onBindViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_OnBindViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_I);
			return cb_onBindViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_I;
		}

		/// <summary>
		/// Entry point for Java's ViewHolder-typed onBindViewHolder. p0 is resolved as a plain
		/// ViewHolder and dispatched to the managed override.
		/// </summary>
		static void n_OnBindViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Adapters.UserManualAdaptor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OnBindViewHolder (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the ViewHolder-typed onBindViewHolder.
		/// </summary>
		static Delegate? cb_onBindViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.adapters']/class[@name='UserManualAdaptor']/method[@name='onBindViewHolder' and count(parameter)=2 and parameter[1][@type='android.support.v7.widget.RecyclerView.ViewHolder'] and parameter[2][@type='int']]"
		[Register ("onBindViewHolder", "(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;I)V", "GetOnBindViewHolder_Landroid_support_v7_widget_RecyclerView_ViewHolder_IHandler")]
		public override unsafe void OnBindViewHolder (global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder? p0, int p1)
		{
			// This override satisfies the adapter base class. It calls the Java method with the
			// androidx ViewHolder signature, which is distinct from the ItemRowHolder overload
			// above.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onBindViewHolder.(Landroidx/recyclerview/widget/RecyclerView$ViewHolder;I)V", this, __args);
			} finally {
				// Keeps p0's wrapper alive until the JNI call has finished.
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.valsato.app.adapters']/class[@name='UserManualAdaptor.ItemRowHolder']"
		[Register ("com/valsato/app/adapters/UserManualAdaptor$ItemRowHolder", DoNotGenerateAcw=true)]
		public class ItemRowHolder : global::AndroidX.RecyclerView.Widget.RecyclerView.ViewHolder {

			/// <summary>
			/// Separate member table for the nested Java class, whose binary name uses $ to mark
			/// nesting. Every field and constructor lookup in ItemRowHolder goes through this
			/// table.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/valsato/app/adapters/UserManualAdaptor$ItemRowHolder", typeof (UserManualAdaptor.ItemRowHolder));
			/// <summary>
			/// JNI class reference for the nested holder class.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Returning the holder's own table makes field and method lookups resolve against the
			/// nested Java class.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "RS0016:Add public types and members to the declared API", Justification = "Inherited member from ViewHolder.")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Reports the holder's Java class as the boundary between this wrapper and any managed
			/// subclass.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "RS0016:Add public types and members to the declared API", Justification = "Inherited member from ViewHolder.")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Managed peer type for the holder, used in the same virtual versus non-virtual choice
			/// as in the adapter.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "RS0016:Add public types and members to the declared API", Justification = "Inherited member from ViewHolder.")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.valsato.app.adapters']/class[@name='UserManualAdaptor.ItemRowHolder']/field[@name='addPlaceHolderFrame']"
			[Register ("addPlaceHolderFrame")]
			protected unsafe global::Android.Widget.FrameLayout? AddPlaceHolderFrame {
				// Reads the Java field by name and type descriptor. The local reference returned
				// by GetObjectValue is handed to the wrapper with TransferLocalRef.
				get {
					// This id must match the Java field's name and descriptor exactly. A mismatch
					// shows up only at run time, when the field is looked up.
					const string __id = "addPlaceHolderFrame.Landroid/widget/FrameLayout;";
					var __rm = _members.InstanceFields.GetObjectValue (__id, this);
					return global::Java.Lang.Object.GetObject<global::Android.Widget.FrameLayout> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
				// Writes the field through a temporary local reference that is deleted once
				// SetValue returns. From then on the Java field itself refers to the view.
				set {
					const string __id = "addPlaceHolderFrame.Landroid/widget/FrameLayout;";
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.valsato.app.adapters']/class[@name='UserManualAdaptor.ItemRowHolder']/field[@name='coverFrame']"
			[Register ("coverFrame")]
			protected unsafe global::Android.Widget.FrameLayout? CoverFrame {
				// Same read pattern as AddPlaceHolderFrame, applied to the coverFrame field.
				get {
					const string __id = "coverFrame.Landroid/widget/FrameLayout;";
					var __rm = _members.InstanceFields.GetObjectValue (__id, this);
					return global::Java.Lang.Object.GetObject<global::Android.Widget.FrameLayout> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
				// Same write pattern: the temporary local reference exists only for the duration
				// of SetValue.
				set {
					const string __id = "coverFrame.Landroid/widget/FrameLayout;";
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.valsato.app.adapters']/class[@name='UserManualAdaptor.ItemRowHolder']/field[@name='delete_book_img']"
			[Register ("delete_book_img")]
			protected unsafe global::Android.Widget.ImageView? DeleteBookImg {
				// The descriptor here names ImageView, so the Java field has to be declared with
				// that type for the lookup to succeed.
				get {
					const string __id = "delete_book_img.Landroid/widget/ImageView;";
					var __rm = _members.InstanceFields.GetObjectValue (__id, this);
					return global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
				// Stores the image view in the Java field and then releases the temporary
				// reference.
				set {
					const string __id = "delete_book_img.Landroid/widget/ImageView;";
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.valsato.app.adapters']/class[@name='UserManualAdaptor.ItemRowHolder']/field[@name='mainBookFrame']"
			[Register ("mainBookFrame")]
			protected unsafe global::Android.Widget.FrameLayout? MainBookFrame {
				// Reads mainBookFrame with the same name-plus-descriptor lookup as the other frame
				// fields.
				get {
					const string __id = "mainBookFrame.Landroid/widget/FrameLayout;";
					var __rm = _members.InstanceFields.GetObjectValue (__id, this);
					return global::Java.Lang.Object.GetObject<global::Android.Widget.FrameLayout> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
				// Assigning here changes the Java field directly. This wrapper has no managed copy
				// of the value.
				set {
					const string __id = "mainBookFrame.Landroid/widget/FrameLayout;";
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.valsato.app.adapters']/class[@name='UserManualAdaptor.ItemRowHolder']/field[@name='newBookImg']"
			[Register ("newBookImg")]
			protected unsafe global::Android.Widget.ImageView? NewBookImg {
				// Reads newBookImg, declared in Java as an ImageView.
				get {
					const string __id = "newBookImg.Landroid/widget/ImageView;";
					var __rm = _members.InstanceFields.GetObjectValue (__id, this);
					return global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
				// Writes newBookImg through a short-lived local reference.
				set {
					const string __id = "newBookImg.Landroid/widget/ImageView;";
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.valsato.app.adapters']/class[@name='UserManualAdaptor.ItemRowHolder']/field[@name='tv_book_title_below_book']"
			[Register ("tv_book_title_below_book")]
			protected unsafe global::Android.Widget.TextView? TvBookTitleBelowBook {
				// Reads the TextView field. The descriptor's type must match the Java declaration.
				get {
					const string __id = "tv_book_title_below_book.Landroid/widget/TextView;";
					var __rm = _members.InstanceFields.GetObjectValue (__id, this);
					return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
				// Writes the TextView field and then deletes the temporary reference.
				set {
					const string __id = "tv_book_title_below_book.Landroid/widget/TextView;";
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// The runtime uses this constructor to wrap an existing Java holder without running a
			/// Java constructor.
			/// </summary>
			protected ItemRowHolder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.valsato.app.adapters']/class[@name='UserManualAdaptor.ItemRowHolder']/constructor[@name='UserManualAdaptor.ItemRowHolder' and count(parameter)=2 and parameter[1][@type='com.valsato.app.adapters.UserManualAdaptor'] and parameter[2][@type='android.view.View']]"
			[Register (".ctor", "(Lcom/valsato/app/adapters/UserManualAdaptor;Landroid/view/View;)V", "")]
			public unsafe ItemRowHolder (global::Com.Valsato.App.Adapters.UserManualAdaptor? __self, global::Android.Views.View? view) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The JNI signature is built at run time because the Java holder is an inner class
				// whose constructor takes the enclosing adapter as a hidden first parameter. That
				// parameter's type name comes from the declaring type. For ItemRowHolder itself,
				// the result equals the signature in the Register attribute above.
				string __id = "(L" + global::Android.Runtime.JNIEnv.GetJniName (GetType ().DeclaringType) + ";Landroid/view/View;)V";
				// As in the adapter constructor, an existing Java object means no new one is
				// created.
				if (Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					// __self fills the hidden outer-instance slot ahead of view, matching the
					// parameter order in __id.
					__args [0] = new JniArgumentValue (__self);
					__args [1] = new JniArgumentValue (view);
					// Same two-step creation as the adapter, using the signature built at run
					// time. SetHandle binds the wrapper before any Java constructor code calls
					// back.
					var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// Keeps both managed arguments alive until the Java constructor has finished
					// with them.
					GC.KeepAlive (__self);
					GC.KeepAlive (view);
				}
			}
		}
	}
}
