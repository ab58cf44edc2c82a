/*
 * Gives managed code JNI access to a Java object that takes an access token and a selected-account
 * string, and routes Java calls back into managed subclasses that override its members.
 * StoreAccessToken passes both strings in a single call, the AccessToken and GoogleSelectedAccount
 * properties read them back, and ResetAccessToken invokes the Java method of that name. Every call
 * is resolved through the static _members table keyed by the Java class name. The callback
 * delegates are created on first use and kept in the cb_ fields.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valsato.App.Storage.Database.Sharepreferences {
	/// <java-name>
	/// com/valsato/app/storage/Database/sharepreferences/GoogleSession
	/// </java-name>
	[global::Android.Runtime.Register ("com/valsato/app/storage/Database/sharepreferences/GoogleSession", DoNotGenerateAcw=true)]
	public class GoogleSession : global::Java.Lang.Object {


		/// <summary>
		/// JNI class handle, read from _members in the same way as in ClusterPreferences.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Supplies this type's member table to the base class so that its JNI calls target this
		/// Java class.
		/// </summary>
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
		/// Wraps an existing Java reference; transfer decides whether this wrapper takes ownership
		/// of it.
		/// </summary>
		protected GoogleSession (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate cb_getAccessToken;
		#pragma warning disable 0169
		/// <summary>
		/// Connector named by the Register attribute on AccessToken; L in the delegate type means
		/// the Java side gets an object reference back.
		/// </summary>
		static Delegate GetGetAccessTokenHandler ()
		{
			if (cb_getAccessToken == null)
				cb_getAccessToken = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAccessToken);
			return cb_getAccessToken;
		}

		static IntPtr n_GetAccessToken (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valsato.App.Storage.Database.Sharepreferences.GoogleSession __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Storage.Database.Sharepreferences.GoogleSession> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Returns a new Java string local reference each time the property is read; the
			// managed string is converted on every call rather than cached.
			return JNIEnv.NewString (__this.AccessToken);
		}
		#pragma warning restore 0169
	
		static Delegate cb_getGoogleSelectedAccount;
		#pragma warning disable 0169
		static Delegate GetGetGoogleSelectedAccountHandler ()
		{
			if (cb_getGoogleSelectedAccount == null)
				cb_getGoogleSelectedAccount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetGoogleSelectedAccount);
			return cb_getGoogleSelectedAccount;
		}

		static IntPtr n_GetGoogleSelectedAccount (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valsato.App.Storage.Database.Sharepreferences.GoogleSession __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Storage.Database.Sharepreferences.GoogleSession> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GoogleSelectedAccount);
		}
		#pragma warning restore 0169
	
		static Delegate cb_resetAccessToken;
		#pragma warning disable 0169
		static Delegate GetResetAccessTokenHandler ()
		{
			if (cb_resetAccessToken == null)
				cb_resetAccessToken = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ResetAccessToken);
			return cb_resetAccessToken;
		}

		static void n_ResetAccessToken (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valsato.App.Storage.Database.Sharepreferences.GoogleSession __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Storage.Database.Sharepreferences.GoogleSession> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.ResetAccessToken ();
		}
		#pragma warning restore 0169
	
		/// <summary>
		/// PPLL_V: two object references come in and nothing is returned, matching the two String
		/// parameters of storeAccessToken.
		/// </summary>
		static Delegate cb_storeAccessToken_Ljava_lang_String_Ljava_lang_String_;
		#pragma warning disable 0169
		static Delegate GetStoreAccessToken_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_storeAccessToken_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_storeAccessToken_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_StoreAccessToken_Ljava_lang_String_Ljava_lang_String_);
			return cb_storeAccessToken_Ljava_lang_String_Ljava_lang_String_;
		}

		static void n_StoreAccessToken_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_accessToken, IntPtr native_googleSelectedAccount)
		{
			global::Com.Valsato.App.Storage.Database.Sharepreferences.GoogleSession __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Storage.Database.Sharepreferences.GoogleSession> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Both Java strings are copied with DoNotTransfer, which leaves their references with
			// the Java caller; they are passed on in parameter order.
			string accessToken = JNIEnv.GetString (native_accessToken, JniHandleOwnership.DoNotTransfer);
			string googleSelectedAccount = JNIEnv.GetString (native_googleSelectedAccount, JniHandleOwnership.DoNotTransfer);
			__this.StoreAccessToken (accessToken, googleSelectedAccount);
		}
		#pragma warning restore 0169
	
		/// <summary>
		/// Member table shared by all instances and callbacks; method IDs are resolved from the
		/// name.signature strings given to InstanceMethods.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/valsato/app/storage/Database/sharepreferences/GoogleSession", typeof (GoogleSession));

		/// <java-name>
		/// android/content/Context
		/// </java-name>
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe GoogleSession (global::Android.Content.Context context)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the runtime attached this peer to a Java-created
			// object, so construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context becomes a Java null reference.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				// Keeps the context wrapper alive until the JNI calls that use its raw handle have
				// returned.
				global::System.GC.KeepAlive (context);
			}
		}

		/// <java-name>
		/// storeAccessToken
		/// </java-name>
		[global::Android.Runtime.Register ("storeAccessToken", "(Ljava/lang/String;Ljava/lang/String;)V", "GetStoreAccessToken_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void StoreAccessToken (string accessToken, string googleSelectedAccount)
		{
			// Both strings become Java local references before the try block, and the finally
			// block deletes both after the call, whether or not it throws.
			IntPtr native_accessToken = JNIEnv.NewString (accessToken);
			IntPtr native_googleSelectedAccount = JNIEnv.NewString (googleSelectedAccount);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_accessToken);
				__args [1] = new JniArgumentValue (native_googleSelectedAccount);
				// A plain instance uses virtual dispatch; a managed subclass gets a non-virtual
				// call on this class, so an override that calls base does not recurse.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("storeAccessToken.(Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_accessToken);
				JNIEnv.DeleteLocalRef (native_googleSelectedAccount);
			}
		}

		public virtual unsafe string AccessToken {
			/// <java-name>
			/// getAccessToken
			/// </java-name>
			[global::Android.Runtime.Register ("getAccessToken", "()Ljava/lang/String;", "GetGetAccessTokenHandler")]
			get {
				// TransferLocalRef lets GetString free the returned local reference after copying
				// it; a Java null comes back as null.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getAccessToken.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public virtual unsafe string GoogleSelectedAccount {
			/// <java-name>
			/// getGoogleSelectedAccount
			/// </java-name>
			[global::Android.Runtime.Register ("getGoogleSelectedAccount", "()Ljava/lang/String;", "GetGetGoogleSelectedAccountHandler")]
			get {
				// Same conversion and reference cleanup as AccessToken.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getGoogleSelectedAccount.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// resetAccessToken
		/// </java-name>
		[global::Android.Runtime.Register ("resetAccessToken", "()V", "GetResetAccessTokenHandler")]
		public virtual unsafe void ResetAccessToken ()
		{
			// No arguments, so null is passed in place of an argument buffer.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("resetAccessToken.()V", this, null);
		}
	}
}
