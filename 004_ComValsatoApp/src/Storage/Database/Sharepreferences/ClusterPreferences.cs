/*
 * Exposes a Java preferences object to managed code and lets managed subclasses override its
 * members. Each public member forwards over JNI to the Java method named in its Register
 * attribute. Each static n_ method carries a call from Java back into the matching virtual member.
 * Every lookup goes through the shared static _members table, which is built from the Java class
 * name and this managed type. The callback delegates are created on first request and then kept in
 * the cb_ fields.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valsato.App.Storage.Database.Sharepreferences {
	/// <java-name>
	/// com/valsato/app/storage/Database/sharepreferences/ClusterPreferences
	/// </java-name>
	[global::Android.Runtime.Register ("com/valsato/app/storage/Database/sharepreferences/ClusterPreferences", DoNotGenerateAcw=true)]
	public class ClusterPreferences : global::Java.Lang.Object {


		/// <summary>
		/// Raw JNI handle of the Java class behind this type, read from _members rather than looked
		/// up again by name.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Java.Lang.Object this type's member table, so that base-class JNI calls
		/// resolve methods against this Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, this marks this class as the boundary the runtime checks
		/// when it chooses between a virtual and a non-virtual Java call for an instance whose
		/// managed type is a subclass.
		/// </summary>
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
		/// Wraps a Java object that already exists, so no new Java object is created. The transfer
		/// value says whether this wrapper takes over the given JNI reference or leaves it with the
		/// caller.
		/// </summary>
		protected ClusterPreferences (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached marshalling delegate for getAppInt; it stays null until the Java side first needs
		/// the callback.
		/// </summary>
		static Delegate cb_getAppInt;
		#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in the Register attribute on AppInt; the runtime calls it to bind
		/// Java getAppInt to n_GetAppInt for a managed subclass. The delegate type's suffix follows
		/// the JNI signature: PP stands for the environment and this pointers, and Z for the
		/// boolean result.
		/// </summary>
		static Delegate GetGetAppIntHandler ()
		{
			if (cb_getAppInt == null)
				cb_getAppInt = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetAppInt);
			return cb_getAppInt;
		}

		/// <summary>
		/// Entry point from Java. It looks up the managed peer for native__this without taking
		/// ownership of the caller's reference, then reads AppInt through the virtual property so
		/// that a subclass override supplies the value.
		/// </summary>
		static bool n_GetAppInt (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valsato.App.Storage.Database.Sharepreferences.ClusterPreferences __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Storage.Database.Sharepreferences.ClusterPreferences> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.AppInt;
		}
		#pragma warning restore 0169
	
		/// <summary>
		/// Same pattern as getAppInt, but for a Java double (D) result; the longitude callback
		/// below matches it.
		/// </summary>
		static Delegate cb_getHomeLatitude;
		#pragma warning disable 0169
		static Delegate GetGetHomeLatitudeHandler ()
		{
			if (cb_getHomeLatitude == null)
				cb_getHomeLatitude = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetHomeLatitude);
			return cb_getHomeLatitude;
		}

		static double n_GetHomeLatitude (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valsato.App.Storage.Database.Sharepreferences.ClusterPreferences __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Storage.Database.Sharepreferences.ClusterPreferences> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.HomeLatitude;
		}
		#pragma warning restore 0169
	
		static Delegate cb_getHomeLongitude;
		#pragma warning disable 0169
		static Delegate GetGetHomeLongitudeHandler ()
		{
			if (cb_getHomeLongitude == null)
				cb_getHomeLongitude = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetHomeLongitude);
			return cb_getHomeLongitude;
		}

		static double n_GetHomeLongitude (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valsato.App.Storage.Database.Sharepreferences.ClusterPreferences __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Storage.Database.Sharepreferences.ClusterPreferences> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.HomeLongitude;
		}
		#pragma warning restore 0169
	
		/// <summary>
		/// Callback for getStartVacationDate; J in the delegate type is the JNI code for a 64-bit
		/// long, matching the long property.
		/// </summary>
		static Delegate cb_getStartVacationDate;
		#pragma warning disable 0169
		static Delegate GetGetStartVacationDateHandler ()
		{
			if (cb_getStartVacationDate == null)
				cb_getStartVacationDate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetStartVacationDate);
			return cb_getStartVacationDate;
		}

		static long n_GetStartVacationDate (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valsato.App.Storage.Database.Sharepreferences.ClusterPreferences __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Storage.Database.Sharepreferences.ClusterPreferences> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.StartVacationDate;
		}
		#pragma warning restore 0169
	
		static Delegate cb_getStartWeekendDate;
		#pragma warning disable 0169
		static Delegate GetGetStartWeekendDateHandler ()
		{
			if (cb_getStartWeekendDate == null)
				cb_getStartWeekendDate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetStartWeekendDate);
			return cb_getStartWeekendDate;
		}

		/// <summary>
		/// Builds a new Java string local reference from StartWeekendDate and hands it to Java as
		/// the method's return value.
		/// </summary>
		static IntPtr n_GetStartWeekendDate (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valsato.App.Storage.Database.Sharepreferences.ClusterPreferences __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Storage.Database.Sharepreferences.ClusterPreferences> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.StartWeekendDate);
		}
		#pragma warning restore 0169
	
		/// <summary>
		/// The reset callbacks take no arguments and return nothing, which gives them the PP_V
		/// delegate shape.
		/// </summary>
		static Delegate cb_resetHomeLocation;
		#pragma warning disable 0169
		static Delegate GetResetHomeLocationHandler ()
		{
			if (cb_resetHomeLocation == null)
				cb_resetHomeLocation = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ResetHomeLocation);
			return cb_resetHomeLocation;
		}

		static void n_ResetHomeLocation (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valsato.App.Storage.Database.Sharepreferences.ClusterPreferences __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Storage.Database.Sharepreferences.ClusterPreferences> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.ResetHomeLocation ();
		}
		#pragma warning restore 0169
	
		static Delegate cb_resetStartVacationDate;
		#pragma warning disable 0169
		static Delegate GetResetStartVacationDateHandler ()
		{
			if (cb_resetStartVacationDate == null)
				cb_resetStartVacationDate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ResetStartVacationDate);
			return cb_resetStartVacationDate;
		}

		static void n_ResetStartVacationDate (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valsato.App.Storage.Database.Sharepreferences.ClusterPreferences __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Storage.Database.Sharepreferences.ClusterPreferences> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.ResetStartVacationDate ();
		}
		#pragma warning restore 0169
	
		static Delegate cb_resetStartWeekendDate;
		#pragma warning disable 0169
		static Delegate GetResetStartWeekendDateHandler ()
		{
			if (cb_resetStartWeekendDate == null)
				cb_resetStartWeekendDate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ResetStartWeekendDate);
			return cb_resetStartWeekendDate;
		}

		static void n_ResetStartWeekendDate (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valsato.App.Storage.Database.Sharepreferences.ClusterPreferences __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Storage.Database.Sharepreferences.ClusterPreferences> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.ResetStartWeekendDate ();
		}
		#pragma warning restore 0169
	
		/// <summary>
		/// PPDD_V: the two doubles arrive as plain JNI values, latitude first and then longitude,
		/// and need no conversion.
		/// </summary>
		static Delegate cb_storeHomeLocation_DD;
		#pragma warning disable 0169
		static Delegate GetStoreHomeLocation_DDHandler ()
		{
			if (cb_storeHomeLocation_DD == null)
				cb_storeHomeLocation_DD = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPDD_V) n_StoreHomeLocation_DD);
			return cb_storeHomeLocation_DD;
		}

		static void n_StoreHomeLocation_DD (IntPtr jnienv, IntPtr native__this, double latitude, double longitude)
		{
			global::Com.Valsato.App.Storage.Database.Sharepreferences.ClusterPreferences __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Storage.Database.Sharepreferences.ClusterPreferences> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.StoreHomeLocation (latitude, longitude);
		}
		#pragma warning restore 0169
	
		static Delegate cb_storeInIt_Z;
		#pragma warning disable 0169
		static Delegate GetStoreInIt_ZHandler ()
		{
			if (cb_storeInIt_Z == null)
				cb_storeInIt_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_StoreInIt_Z);
			return cb_storeInIt_Z;
		}

		/// <summary>
		/// The JNI boolean parameter is passed straight through as a managed bool.
		/// </summary>
		static void n_StoreInIt_Z (IntPtr jnienv, IntPtr native__this, bool isAppInit)
		{
			global::Com.Valsato.App.Storage.Database.Sharepreferences.ClusterPreferences __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Storage.Database.Sharepreferences.ClusterPreferences> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.StoreInIt (isAppInit);
		}
		#pragma warning restore 0169
	
		static Delegate cb_storeStartVacationDate_Ljava_lang_String_;
		#pragma warning disable 0169
		static Delegate GetStoreStartVacationDate_Ljava_lang_String_Handler ()
		{
			if (cb_storeStartVacationDate_Ljava_lang_String_ == null)
				cb_storeStartVacationDate_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_StoreStartVacationDate_Ljava_lang_String_);
			return cb_storeStartVacationDate_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the Java string into a managed one without releasing native_startdate, which
		/// stays owned by the Java caller for the whole call.
		/// </summary>
		static void n_StoreStartVacationDate_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_startdate)
		{
			global::Com.Valsato.App.Storage.Database.Sharepreferences.ClusterPreferences __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Storage.Database.Sharepreferences.ClusterPreferences> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string startdate = JNIEnv.GetString (native_startdate, JniHandleOwnership.DoNotTransfer);
			__this.StoreStartVacationDate (startdate);
		}
		#pragma warning restore 0169
	
		static Delegate cb_storeStartWeekendDate_Ljava_lang_String_;
		#pragma warning disable 0169
		static Delegate GetStoreStartWeekendDate_Ljava_lang_String_Handler ()
		{
			if (cb_storeStartWeekendDate_Ljava_lang_String_ == null)
				cb_storeStartWeekendDate_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_StoreStartWeekendDate_Ljava_lang_String_);
			return cb_storeStartWeekendDate_Ljava_lang_String_;
		}

		/// <summary>
		/// Mirrors the vacation-date callback; only the target method differs.
		/// </summary>
		static void n_StoreStartWeekendDate_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_startdate)
		{
			global::Com.Valsato.App.Storage.Database.Sharepreferences.ClusterPreferences __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Storage.Database.Sharepreferences.ClusterPreferences> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string startdate = JNIEnv.GetString (native_startdate, JniHandleOwnership.DoNotTransfer);
			__this.StoreStartWeekendDate (startdate);
		}
		#pragma warning restore 0169
	
		/// <summary>
		/// Member table shared by every instance and callback. Its method lookups are keyed by the
		/// name.signature strings passed to InstanceMethods, so a string that does not match the
		/// Java class fails only when that call is made.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/valsato/app/storage/Database/sharepreferences/ClusterPreferences", typeof (ClusterPreferences));

		/// <java-name>
		/// android/content/Context
		/// </java-name>
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe ClusterPreferences (global::Android.Content.Context context)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle here means a peer is already attached, for example when Java
			// created the object and the runtime activated this managed peer, so no second Java
			// instance is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context is passed to Java as a null reference rather than failing here.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// Creates the Java instance using the runtime type from GetType(), so a managed
				// subclass is built as its own Java class. FinishCreateInstance then completes
				// construction with the same signature and arguments.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
				// Takes over the local reference from StartCreateInstance. The handle is set
				// before FinishCreateInstance so that this object is already the registered peer
				// while the Java constructor runs.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				// Keeps the context wrapper reachable until the JNI calls finish; otherwise it
				// could be collected, and its handle released, while Java still uses the raw
				// pointer taken from it.
				global::System.GC.KeepAlive (context);
			}
		}

		/// <java-name>
		/// storeHomeLocation
		/// </java-name>
		[global::Android.Runtime.Register ("storeHomeLocation", "(DD)V", "GetStoreHomeLocation_DDHandler")]
		public virtual unsafe void StoreHomeLocation (double latitude, double longitude)
		{
			// Arguments go into a stack buffer in the order of the (DD)V signature; swapping them
			// would store the longitude as the latitude.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (latitude);
			__args [1] = new JniArgumentValue (longitude);
			// Uses a virtual call for a plain instance and a non-virtual call on this class for a
			// managed subclass. This keeps an override that calls base from looping back into
			// itself.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("storeHomeLocation.(DD)V", this, __args);
		}

		/// <java-name>
		/// storeInIt
		/// </java-name>
		[global::Android.Runtime.Register ("storeInIt", "(Z)V", "GetStoreInIt_ZHandler")]
		public virtual unsafe void StoreInIt (bool isAppInit)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (isAppInit);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("storeInIt.(Z)V", this, __args);
		}

		/// <java-name>
		/// storeStartVacationDate
		/// </java-name>
		[global::Android.Runtime.Register ("storeStartVacationDate", "(Ljava/lang/String;)V", "GetStoreStartVacationDate_Ljava_lang_String_Handler")]
		public virtual unsafe void StoreStartVacationDate (string startdate)
		{
			// Creates a Java local reference for the string. The finally block deletes it even if
			// the Java method throws, so repeated calls do not fill the JNI local reference table.
			IntPtr native_startdate = JNIEnv.NewString (startdate);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_startdate);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("storeStartVacationDate.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_startdate);
			}
		}

		/// <java-name>
		/// storeStartWeekendDate
		/// </java-name>
		[global::Android.Runtime.Register ("storeStartWeekendDate", "(Ljava/lang/String;)V", "GetStoreStartWeekendDate_Ljava_lang_String_Handler")]
		public virtual unsafe void StoreStartWeekendDate (string startdate)
		{
			// Same string ownership as StoreStartVacationDate: the local reference is created here
			// and freed in finally.
			IntPtr native_startdate = JNIEnv.NewString (startdate);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_startdate);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("storeStartWeekendDate.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_startdate);
			}
		}

		public virtual unsafe bool AppInt {
			/// <java-name>
			/// getAppInt
			/// </java-name>
			[global::Android.Runtime.Register ("getAppInt", "()Z", "GetGetAppIntHandler")]
			get {
				// A call with no arguments passes null in place of an argument buffer.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("getAppInt.()Z", this, null);
			}
		}

		public virtual unsafe double HomeLatitude {
			/// <java-name>
			/// getHomeLatitude
			/// </java-name>
			[global::Android.Runtime.Register ("getHomeLatitude", "()D", "GetGetHomeLatitudeHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualDoubleMethod ("getHomeLatitude.()D", this, null);
			}
		}

		public virtual unsafe double HomeLongitude {
			/// <java-name>
			/// getHomeLongitude
			/// </java-name>
			[global::Android.Runtime.Register ("getHomeLongitude", "()D", "GetGetHomeLongitudeHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualDoubleMethod ("getHomeLongitude.()D", this, null);
			}
		}

		public virtual unsafe long StartVacationDate {
			/// <java-name>
			/// getStartVacationDate
			/// </java-name>
			[global::Android.Runtime.Register ("getStartVacationDate", "()J", "GetGetStartVacationDateHandler")]
			get {
				// Reads a Java long (signature ()J), while StoreStartVacationDate takes a string,
				// so the value stored and the value read back have different types.
				return _members.InstanceMethods.InvokeVirtualInt64Method ("getStartVacationDate.()J", this, null);
			}
		}

		public virtual unsafe string StartWeekendDate {
			/// <java-name>
			/// getStartWeekendDate
			/// </java-name>
			[global::Android.Runtime.Register ("getStartWeekendDate", "()Ljava/lang/String;", "GetGetStartWeekendDateHandler")]
			get {
				// The returned Java string is a local reference. TransferLocalRef lets GetString
				// delete that reference after copying it, and a Java null comes back as null.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getStartWeekendDate.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// resetHomeLocation
		/// </java-name>
		[global::Android.Runtime.Register ("resetHomeLocation", "()V", "GetResetHomeLocationHandler")]
		public virtual unsafe void ResetHomeLocation ()
		{
			// Each reset passes null as its argument buffer because the Java methods take no
			// arguments.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("resetHomeLocation.()V", this, null);
		}

		/// <java-name>
		/// resetStartVacationDate
		/// </java-name>
		[global::Android.Runtime.Register ("resetStartVacationDate", "()V", "GetResetStartVacationDateHandler")]
		public virtual unsafe void ResetStartVacationDate ()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod ("resetStartVacationDate.()V", this, null);
		}

		/// <java-name>
		/// resetStartWeekendDate
		/// </java-name>
		[global::Android.Runtime.Register ("resetStartWeekendDate", "()V", "GetResetStartWeekendDateHandler")]
		public virtual unsafe void ResetStartWeekendDate ()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod ("resetStartWeekendDate.()V", this, null);
		}
	}
}
