/*
 * Wraps a Java preferences object, built from an Android Context, to which managed code passes a
 * boolean flag with a page name and from which it asks for a boolean by page name. StoreTipsPage
 * and ITipsPageVisited both convert the page name to a Java string, call the Java method and
 * delete that string reference afterwards. The cb_ delegates and n_ methods let Java reach managed
 * overrides of these two methods, and _members resolves every call by name and signature.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valsato.App.Storage.Database.Sharepreferences {
	[global::Android.Runtime.Register ("com/valsato/app/storage/Database/sharepreferences/TipsPreferences", DoNotGenerateAcw=true)]
	public class TipsPreferences : global::Java.Lang.Object {

		/// <summary>
		/// Marshaling delegate for Java calls of iTipsPageVisited, created on first request and
		/// then reused.
		/// </summary>
		static Delegate cb_iTipsPageVisited_Ljava_lang_String_;
		/// <summary>
		/// Marshaling delegate for Java calls of storeTipsPage, created and cached in the same way.
		/// </summary>
		static Delegate cb_storeTipsPage_ZLjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetITipsPageVisited_Ljava_lang_String_Handler ()
		{
			if (cb_iTipsPageVisited_Ljava_lang_String_ == null)
				cb_iTipsPageVisited_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_ITipsPageVisited_Ljava_lang_String_);
			return cb_iTipsPageVisited_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path. It wraps this object and reads pageName without taking ownership,
		/// calls the override, and returns the bool to Java directly as the jboolean result.
		/// </summary>
		static bool n_ITipsPageVisited_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pageName)
		{
			global::Com.Valsato.App.Storage.Database.Sharepreferences.TipsPreferences __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Storage.Database.Sharepreferences.TipsPreferences> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string pageName = JNIEnv.GetString (native_pageName, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.ITipsPageVisited (pageName);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Member table for the Java class at this path. Every "name.signature" key below must
		/// match a Java member of that class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/valsato/app/storage/Database/sharepreferences/TipsPreferences", typeof (TipsPreferences));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE1006:Naming Styles", Justification = "Naming is prescribed by Java API")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE1006:Naming Styles", Justification = "Naming is prescribed by Java API")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE1006:Naming Styles", Justification = "Naming is prescribed by Java API")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap an existing Java object, with transfer
		/// deciding ownership of the reference.
		/// </summary>
		protected TipsPreferences (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Follows the same creation sequence as InstagramSession's Context constructor.
		/// StartCreateInstance allocates the Java object and SetHandle binds it before
		/// FinishCreateInstance runs the Java constructor. A handle that is already bound skips all
		/// of this.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;)V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE1006:Naming Styles", Justification = "Naming is prescribed by Java API")]
		public unsafe TipsPreferences (global::Android.Content.Context context)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				GC.KeepAlive (context);
			}
		}
#pragma warning restore 0169

		/// <summary>
		/// The page name becomes a Java string only for this call, and its local reference is
		/// deleted in finally whether the Java method returns or throws. The boolean result comes
		/// back as is, with no conversion.
		/// </summary>
		[global::Android.Runtime.Register ("iTipsPageVisited", "(Ljava/lang/String;)Z", "GetITipsPageVisited_Ljava_lang_String_Handler")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE1006:Naming Styles", Justification = "Naming is prescribed by Java API")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "Required to properly support Java inheritance")]
		public virtual unsafe bool ITipsPageVisited (string pageName)
		{
			IntPtr native_pageName = JNIEnv.NewString (pageName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_pageName);
				const string __id = "iTipsPageVisited.(Ljava/lang/String;)Z";
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_pageName);
			}
		}
#pragma warning restore 0169

		static Delegate GetStoreTipsPage_ZLjava_lang_String_Handler ()
		{
			if (cb_storeTipsPage_ZLjava_lang_String_ == null)
				cb_storeTipsPage_ZLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZL_V) n_StoreTipsPage_ZLjava_lang_String_);
			return cb_storeTipsPage_ZLjava_lang_String_;
		}

		/// <summary>
		/// The boolean flag arrives as a plain value and needs no conversion; only the page name is
		/// turned into a managed string, without taking ownership.
		/// </summary>
		static void n_StoreTipsPage_ZLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, bool isVisited, IntPtr native_pageName)
		{
			global::Com.Valsato.App.Storage.Database.Sharepreferences.TipsPreferences __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Storage.Database.Sharepreferences.TipsPreferences> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string pageName = JNIEnv.GetString (native_pageName, JniHandleOwnership.DoNotTransfer);
			__this.StoreTipsPage (isVisited, pageName);
		}
#pragma warning restore 0169

		/// <summary>
		/// The argument slots must follow the signature (ZLjava/lang/String;)V: the boolean goes at
		/// index 0 and the page-name string at index 1. Swapping them would pass the wrong JNI
		/// value types to Java.
		/// </summary>
		[global::Android.Runtime.Register ("storeTipsPage", "(ZLjava/lang/String;)V", "GetStoreTipsPage_ZLjava_lang_String_Handler")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE1006:Naming Styles", Justification = "Naming is prescribed by Java API")]
		public virtual unsafe void StoreTipsPage (bool isVisited, string pageName)
		{
			// A null pageName becomes a JNI null. The reference is released in finally whatever
			// the Java method does.
			IntPtr native_pageName = JNIEnv.NewString (pageName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (isVisited);
				__args [1] = new JniArgumentValue (native_pageName);
				const string __id = "storeTipsPage.(ZLjava/lang/String;)V";
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_pageName);
			}
		}
#pragma warning restore 0169

	}
}
