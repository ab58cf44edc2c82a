/*
 * Exposes the Java class com/valsato/app/tip/MaterialShowcaseSequence to managed code over JNI.
 * Each public method converts its arguments to JNI values and calls the Java method with the same
 * signature through the shared _members table. Any object reference the call returns is wrapped as
 * a managed peer. The static n_ methods carry calls the other way: the delegate that the matching
 * Get...Handler builds (named in each Register attribute) unpacks the JNI handles and calls the
 * managed virtual member, so a managed override can run. A constructor must create the Java
 * instance first, because every other call passes this object's handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valsato.App.Tip {

	[global::Android.Runtime.Register ("com/valsato/app/tip/MaterialShowcaseSequence", DoNotGenerateAcw=true)]
	public class MaterialShowcaseSequence : global::Java.Lang.Object {
		/// <summary>
		/// Holds the hasFired callback delegate; it stays null until GetHasFiredHandler first runs
		/// and is reused after that.
		/// </summary>
		static Delegate cb_hasFired;
		/// <summary>
		/// Pairs the Java class name with this managed type; every method lookup below, and the
		/// class handle, go through this one table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/valsato/app/tip/MaterialShowcaseSequence", typeof (MaterialShowcaseSequence));
		static Delegate cb_start;
		/// <summary>
		/// Raw JNI handle of the Java class, the same value that ThresholdClass returns.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java reference that already exists instead of creating a new instance; transfer
		/// says whether this wrapper takes over that reference.
		/// </summary>
		protected MaterialShowcaseSequence (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate cb_addSequenceItem_Landroid_view_View_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the marshalling delegate on first request and caches it in the field above, so
		/// later lookups of the handler reuse the same delegate.
		/// </summary>
		static Delegate GetAddSequenceItem_Landroid_view_View_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_addSequenceItem_Landroid_view_View_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_addSequenceItem_Landroid_view_View_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_AddSequenceItem_Landroid_view_View_Ljava_lang_String_Ljava_lang_String_);
			return cb_addSequenceItem_Landroid_view_View_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point when Java calls the three-argument addSequenceItem. The incoming handles
		/// belong to the caller, so they are read with DoNotTransfer. The managed result goes back
		/// through ToLocalJniHandle so Java receives a local reference of its own.
		/// </summary>
		static IntPtr n_AddSequenceItem_Landroid_view_View_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_targetView, IntPtr native_content, IntPtr native_dismissText)
		{
			global::Com.Valsato.App.Tip.MaterialShowcaseSequence __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Tip.MaterialShowcaseSequence> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.View? targetView = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_targetView, JniHandleOwnership.DoNotTransfer);
			string? content = JNIEnv.GetString (native_content, JniHandleOwnership.DoNotTransfer);
			string? dismissText = JNIEnv.GetString (native_dismissText, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AddSequenceItem (targetView!, content!, dismissText!));
			return __ret;
		}
#pragma warning restore 0169

		[Register ("addSequenceItem", "(Landroid/view/View;Ljava/lang/String;Ljava/lang/String;)Lcom/valsato/app/tip/MaterialShowcaseSequence;", "GetAddSequenceItem_Landroid_view_View_Ljava_lang_String_Ljava_lang_String_Handler")]
		public unsafe virtual global::Com.Valsato.App.Tip.MaterialShowcaseSequence? AddSequenceItem (global::Android.Views.View? targetView, string? content, string? dismissText)
		{
			// Each NewString makes a JNI local reference. The finally block deletes it whether the
			// call succeeds or throws, so references do not build up in the local reference table.
			IntPtr native_content = JNIEnv.NewString (content);
			IntPtr native_dismissText = JNIEnv.NewString (dismissText);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null view is sent as IntPtr.Zero, which Java receives as null.
				__args [0] = new JniArgumentValue ((global::Java.Lang.Object?) targetView == null ? IntPtr.Zero : ((global::Java.Lang.Object) targetView).Handle);
				__args [1] = new JniArgumentValue (native_content);
				__args [2] = new JniArgumentValue (native_dismissText);
				// The method is found by name plus signature, and this string must match the
				// Register signature exactly. For example, adding a parameter to one without the
				// other makes the lookup fail at run time.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("addSequenceItem.(Landroid/view/View;Ljava/lang/String;Ljava/lang/String;)Lcom/valsato/app/tip/MaterialShowcaseSequence;", this, __args);
				// TransferLocalRef lets the returned wrapper take over the local reference that
				// the call produced, so it is not deleted here.
				return global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Tip.MaterialShowcaseSequence> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_content);
				JNIEnv.DeleteLocalRef (native_dismissText);
				// Keeps the view's managed peer reachable until the Java call returns, so its
				// handle stays valid while Java uses it.
				global::System.GC.KeepAlive (targetView);
			}
		}

		static Delegate cb_addSequenceItem_Landroid_view_View_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetAddSequenceItem_Landroid_view_View_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_addSequenceItem_Landroid_view_View_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_addSequenceItem_Landroid_view_View_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_L) n_AddSequenceItem_Landroid_view_View_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_addSequenceItem_Landroid_view_View_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for the four-argument overload; it follows the same steps as the three-argument
		/// one, with title read as an extra string.
		/// </summary>
		static IntPtr n_AddSequenceItem_Landroid_view_View_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_targetView, IntPtr native_title, IntPtr native_content, IntPtr native_dismissText)
		{
			global::Com.Valsato.App.Tip.MaterialShowcaseSequence __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Tip.MaterialShowcaseSequence> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.View? targetView = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_targetView, JniHandleOwnership.DoNotTransfer);
			string? title = JNIEnv.GetString (native_title, JniHandleOwnership.DoNotTransfer);
			string? content = JNIEnv.GetString (native_content, JniHandleOwnership.DoNotTransfer);
			string? dismissText = JNIEnv.GetString (native_dismissText, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AddSequenceItem (targetView!, title!, content!, dismissText!));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same as the three-argument overload, but title is inserted at argument index 1, which
		/// moves content and dismissText to indexes 2 and 3.
		/// </summary>
		[Register ("addSequenceItem", "(Landroid/view/View;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/valsato/app/tip/MaterialShowcaseSequence;", "GetAddSequenceItem_Landroid_view_View_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public unsafe virtual global::Com.Valsato.App.Tip.MaterialShowcaseSequence? AddSequenceItem (global::Android.Views.View? targetView, string? title, string? content, string? dismissText)
		{
			IntPtr native_title = JNIEnv.NewString (title);
			IntPtr native_content = JNIEnv.NewString (content);
			IntPtr native_dismissText = JNIEnv.NewString (dismissText);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((global::Java.Lang.Object?) targetView == null ? IntPtr.Zero : ((global::Java.Lang.Object) targetView).Handle);
				__args [1] = new JniArgumentValue (native_title);
				__args [2] = new JniArgumentValue (native_content);
				__args [3] = new JniArgumentValue (native_dismissText);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("addSequenceItem.(Landroid/view/View;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/valsato/app/tip/MaterialShowcaseSequence;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Tip.MaterialShowcaseSequence> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// All three string references are released here, including on exceptions;
				// targetView is not a new reference, so it is only kept alive.
				JNIEnv.DeleteLocalRef (native_title);
				JNIEnv.DeleteLocalRef (native_content);
				JNIEnv.DeleteLocalRef (native_dismissText);
				global::System.GC.KeepAlive (targetView);
			}
		}

		/// <summary>
		/// Creates a new Java instance from an activity; the empty third Register value means Java
		/// has no managed callback to route for a constructor.
		/// </summary>
		[Register (".ctor", "(Landroid/app/Activity;)V", "")]
		public unsafe MaterialShowcaseSequence (global::Android.App.Activity? activity) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already attached to this peer, so creating
			// a second one is skipped.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((global::Java.Lang.Object?) activity == null ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				// StartCreateInstance receives the runtime type of this object, so a managed
				// subclass is created as its own type rather than as the base class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/app/Activity;)V", ((object) this).GetType (), __args);
				// The handle is attached between the start and finish steps, so this object owns
				// the new reference before creation completes.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/app/Activity;)V", this, __args);
			} finally {
				// Holds the activity's peer until creation finishes, so the handle in __args stays
				// valid.
				global::System.GC.KeepAlive (activity);
			}
		}

		/// <summary>
		/// Same creation steps as the activity-only constructor, with sequenceID passed as a second
		/// Java string argument.
		/// </summary>
		[Register (".ctor", "(Landroid/app/Activity;Ljava/lang/String;)V", "")]
		public unsafe MaterialShowcaseSequence (global::Android.App.Activity? activity, string? sequenceID) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Created after the handle check, so when that check returns early no string reference
			// is allocated that would need freeing.
			IntPtr native_sequenceID = JNIEnv.NewString (sequenceID);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((global::Java.Lang.Object?) activity == null ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				__args [1] = new JniArgumentValue (native_sequenceID);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/app/Activity;Ljava/lang/String;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/app/Activity;Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_sequenceID);
				global::System.GC.KeepAlive (activity);
			}
		}

		static Delegate cb_setConfig_Lcom_valsato_app_tip_ShowcaseConfig_;
#pragma warning disable 0169
		static Delegate GetSetConfig_Lcom_valsato_app_tip_ShowcaseConfig_Handler ()
		{
			if (cb_setConfig_Lcom_valsato_app_tip_ShowcaseConfig_ == null)
				cb_setConfig_Lcom_valsato_app_tip_ShowcaseConfig_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetConfig_Lcom_valsato_app_tip_ShowcaseConfig_);
			return cb_setConfig_Lcom_valsato_app_tip_ShowcaseConfig_;
		}

		/// <summary>
		/// Callback for setConfig; the config handle is wrapped without taking ownership and passed
		/// to the managed override.
		/// </summary>
		static void n_SetConfig_Lcom_valsato_app_tip_ShowcaseConfig_ (IntPtr jnienv, IntPtr native__this, IntPtr native_config)
		{
			global::Com.Valsato.App.Tip.MaterialShowcaseSequence __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Tip.MaterialShowcaseSequence> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Valsato.App.Tip.ShowcaseConfig? config = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Tip.ShowcaseConfig> (native_config, JniHandleOwnership.DoNotTransfer);
			__this.SetConfig (config!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns nothing, so there is no result to convert; only the config handle is passed, as
		/// null when config is null.
		/// </summary>
		[Register ("setConfig", "(Lcom/valsato/app/tip/ShowcaseConfig;)V", "GetSetConfig_Lcom_valsato_app_tip_ShowcaseConfig_Handler")]
		public unsafe virtual void SetConfig (global::Com.Valsato.App.Tip.ShowcaseConfig? config)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((global::Java.Lang.Object?) config == null ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setConfig.(Lcom/valsato/app/tip/ShowcaseConfig;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (config);
			}
		}

		static Delegate cb_singleUse_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSingleUse_Ljava_lang_String_Handler ()
		{
			if (cb_singleUse_Ljava_lang_String_ == null)
				cb_singleUse_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SingleUse_Ljava_lang_String_);
			return cb_singleUse_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for singleUse: it reads the Java string into a managed string and returns the
		/// managed result to Java as a fresh local reference.
		/// </summary>
		static IntPtr n_SingleUse_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_sequenceID)
		{
			global::Com.Valsato.App.Tip.MaterialShowcaseSequence __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Tip.MaterialShowcaseSequence> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? sequenceID = JNIEnv.GetString (native_sequenceID, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SingleUse (sequenceID!));
			return __ret;
		}
#pragma warning restore 0169

		[Register ("singleUse", "(Ljava/lang/String;)Lcom/valsato/app/tip/MaterialShowcaseSequence;", "GetSingleUse_Ljava_lang_String_Handler")]
		public unsafe virtual global::Com.Valsato.App.Tip.MaterialShowcaseSequence? SingleUse (string? sequenceID)
		{
			// The string reference is freed in finally; the returned sequence is wrapped with
			// TransferLocalRef like the other object-returning calls.
			IntPtr native_sequenceID = JNIEnv.NewString (sequenceID);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_sequenceID);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("singleUse.(Ljava/lang/String;)Lcom/valsato/app/tip/MaterialShowcaseSequence;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Tip.MaterialShowcaseSequence> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_sequenceID);
			}
		}

#pragma warning disable 0169
		static Delegate GetHasFiredHandler ()
		{
			if (cb_hasFired == null)
				cb_hasFired = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_HasFired);
			return cb_hasFired;
		}

		/// <summary>
		/// Callback that reads the managed HasFired property, so an override can answer Java's
		/// hasFired call.
		/// </summary>
		static bool n_HasFired (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valsato.App.Tip.MaterialShowcaseSequence __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Tip.MaterialShowcaseSequence> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.HasFired;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only property bound to Java's hasFired. The call takes no arguments, so null is
		/// passed in place of an argument buffer.
		/// </summary>
		public virtual unsafe bool HasFired {
			[Register ("hasFired", "()Z", "GetHasFiredHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("hasFired.()Z", this, null);
			}
		}

		/// <summary>
		/// Lazily builds and caches the start callback delegate, the same way the other handlers
		/// do.
		/// </summary>
		static Delegate GetStartHandler ()
		{
			if (cb_start == null)
				cb_start = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Start);
			return cb_start;
		}

		/// <summary>
		/// Callback for start: it resolves the managed peer for the Java object and calls its Start
		/// override.
		/// </summary>
		static void n_Start (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Tip.MaterialShowcaseSequence> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Start ();
		}

		[Register ("start", "()V", "GetStartHandler")]
		public unsafe virtual void Start ()
		{
			// A call with no arguments and no return value, so null is passed for the argument
			// buffer and there is nothing to release afterwards.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("start.()V", this, null);
		}

	}
}
