/*
 * Wraps a Java session object, built from an Android Context, that holds an access token together
 * with an id and a name; managed code can store, read and reset them. StoreAccessToken turns the
 * three managed strings into Java strings, calls the Java method and then deletes those
 * references. The AccessToken, Id and Name getters each call a Java getter and convert the Java
 * string it returns. All calls go through the shared _members table by name and signature, and the
 * cb_ delegates and n_ methods carry Java calls back into managed overrides.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valsato.App.Storage.Database.Sharepreferences {
	[global::Android.Runtime.Register ("com/valsato/app/storage/Database/sharepreferences/InstagramSession", DoNotGenerateAcw=true)]
	public class InstagramSession : global::Java.Lang.Object {

		/// <summary>
		/// Holds one marshaling delegate per overridable Java method. Each is filled lazily by its
		/// Get...Handler method on first request and reused after that.
		/// </summary>
		static Delegate cb_getAccessToken;
		static Delegate cb_getId;
		static Delegate cb_getName;
		static Delegate cb_resetAccessToken;
		static Delegate cb_storeAccessToken_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetAccessTokenHandler ()
		{
			if (cb_getAccessToken == null)
				cb_getAccessToken = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAccessToken);
			return cb_getAccessToken;
		}

		/// <summary>
		/// Java calls this when a managed subclass overrides AccessToken. The managed string result
		/// becomes a new Java string, and its local reference is handed back to the Java caller as
		/// the return value.
		/// </summary>
		static IntPtr n_GetAccessToken (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valsato.App.Storage.Database.Sharepreferences.InstagramSession __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Storage.Database.Sharepreferences.InstagramSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.AccessToken);
		}
#pragma warning restore 0169

		static Delegate GetGetIdHandler ()
		{
			if (cb_getId == null)
				cb_getId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetId);
			return cb_getId;
		}

		/// <summary>
		/// Follows the same path as n_GetAccessToken, using the Id property.
		/// </summary>
		static IntPtr n_GetId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valsato.App.Storage.Database.Sharepreferences.InstagramSession __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Storage.Database.Sharepreferences.InstagramSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Id);
		}
#pragma warning restore 0169

		static Delegate GetGetNameHandler ()
		{
			if (cb_getName == null)
				cb_getName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetName);
			return cb_getName;
		}

		/// <summary>
		/// Follows the same path as n_GetAccessToken, using the Name property.
		/// </summary>
		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valsato.App.Storage.Database.Sharepreferences.InstagramSession __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Storage.Database.Sharepreferences.InstagramSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Name);
		}
#pragma warning restore 0169

		static Delegate GetResetAccessTokenHandler ()
		{
			if (cb_resetAccessToken == null)
				cb_resetAccessToken = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ResetAccessToken);
			return cb_resetAccessToken;
		}

		/// <summary>
		/// Forwards a Java call of resetAccessToken to the managed override; there are no arguments
		/// or result to convert.
		/// </summary>
		static void n_ResetAccessToken (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valsato.App.Storage.Database.Sharepreferences.InstagramSession __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Storage.Database.Sharepreferences.InstagramSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ResetAccessToken ();
		}
#pragma warning restore 0169

		static Delegate GetStoreAccessToken_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_storeAccessToken_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_storeAccessToken_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_StoreAccessToken_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_storeAccessToken_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Each Java string argument is read into a managed string with DoNotTransfer, because the
		/// calling JNI frame owns those references. A JNI null arrives as a null string. The order
		/// accessToken, id, name follows the Java signature.
		/// </summary>
		static void n_StoreAccessToken_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_accessToken, IntPtr native_id, IntPtr native_name)
		{
			global::Com.Valsato.App.Storage.Database.Sharepreferences.InstagramSession __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Storage.Database.Sharepreferences.InstagramSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string accessToken = JNIEnv.GetString (native_accessToken, JniHandleOwnership.DoNotTransfer);
			string id = JNIEnv.GetString (native_id, JniHandleOwnership.DoNotTransfer);
			string name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			__this.StoreAccessToken (accessToken, id, name);
		}
#pragma warning restore 0169

		/// <summary>
		/// Member table for the Java class at this path. The mixed-case "Database" segment must
		/// match the Java package exactly, or class lookup fails.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/valsato/app/storage/Database/sharepreferences/InstagramSession", typeof (InstagramSession));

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
		protected InstagramSession (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The base call leaves the handle empty, and the early return skips creation if a handle
		/// is already bound. Otherwise StartCreateInstance allocates the Java object for GetType(),
		/// so a managed subclass gets its own Java type, and SetHandle binds this wrapper to it.
		/// FinishCreateInstance then runs the Java (Context) constructor. The handle must be bound
		/// before that step so that any Java callbacks during construction reach this object.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;)V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE1006:Naming Styles", Justification = "Naming is prescribed by Java API")]
		public unsafe InstagramSession (global::Android.Content.Context context)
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
		/// Calls the Java getter on every read; nothing is cached on the managed side.
		/// TransferLocalRef converts the returned reference and releases it, and a Java null gives
		/// a null string.
		/// </summary>
		public virtual unsafe string AccessToken {
			[global::Android.Runtime.Register ("getAccessToken", "()Ljava/lang/String;", "GetGetAccessTokenHandler")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE1006:Naming Styles", Justification = "Naming is prescribed by Java API")]
			get {
				const string __id = "getAccessToken.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads the id through the Java getter in the same way as AccessToken, with no managed
		/// caching.
		/// </summary>
		public virtual unsafe string Id {
			[global::Android.Runtime.Register ("getId", "()Ljava/lang/String;", "GetGetIdHandler")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE1006:Naming Styles", Justification = "Naming is prescribed by Java API")]
			get {
				const string __id = "getId.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads the name through the Java getter in the same way as AccessToken, with no managed
		/// caching.
		/// </summary>
		public virtual unsafe string Name {
			[global::Android.Runtime.Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE1006:Naming Styles", Justification = "Naming is prescribed by Java API")]
			get {
				const string __id = "getName.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("resetAccessToken", "()V", "GetResetAccessTokenHandler")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE1006:Naming Styles", Justification = "Naming is prescribed by Java API")]
		public virtual unsafe void ResetAccessToken ()
		{
			const string __id = "resetAccessToken.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}
#pragma warning restore 0169

		/// <summary>
		/// Creates a Java string for each argument before the call; a null argument becomes a JNI
		/// null. All three local references are deleted in finally, even when the Java method
		/// throws, so repeated calls don't fill the JNI local reference table. The argument slots
		/// follow the Java signature: token, then id, then name.
		/// </summary>
		[global::Android.Runtime.Register ("storeAccessToken", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetStoreAccessToken_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE1006:Naming Styles", Justification = "Naming is prescribed by Java API")]
		public virtual unsafe void StoreAccessToken (string accessToken, string id, string name)
		{
			IntPtr native_accessToken = JNIEnv.NewString (accessToken);
			IntPtr native_id = JNIEnv.NewString (id);
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_accessToken);
				__args [1] = new JniArgumentValue (native_id);
				__args [2] = new JniArgumentValue (native_name);
				const string __id = "storeAccessToken.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V";
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_accessToken);
				JNIEnv.DeleteLocalRef (native_id);
				JNIEnv.DeleteLocalRef (native_name);
			}
		}
#pragma warning restore 0169

	}
}
