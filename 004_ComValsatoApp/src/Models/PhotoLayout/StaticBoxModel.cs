/*
 * Wraps a Java object of class com/valsato/app/models/photoLayout/StaticBoxModel, which also
 * implements java.io.Serializable, so managed code can read and write its Height, Width, Thumburl,
 * Url, Xcoordinate, Ycoordinate and id values. Every managed accessor forwards to the Java method
 * through the shared _members table, passing its one argument in a stack buffer and turning
 * strings into JNI local references and back. Calls also run the other way: each Register
 * attribute names a static Get…Handler method, which builds a delegate around an n_… method on
 * first use and caches it. When Java calls such a method on an object whose managed type overrides
 * it, the n_… method finds the managed peer and calls the matching virtual member. Height and
 * Width each have a float setter and a separate int setter, and these reach different Java
 * overloads.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valsato.App.Models.PhotoLayout {
	/// <java-name>
	/// com/valsato/app/models/photoLayout/StaticBoxModel
	/// </java-name>
	[global::Android.Runtime.Register ("com/valsato/app/models/photoLayout/StaticBoxModel", DoNotGenerateAcw=true)]
	public class StaticBoxModel : global::Java.Lang.Object, global::Java.IO.ISerializable {

		/// <summary>
		/// Raw JNI class handle taken from the shared peer-member table, so every access resolves
		/// the same Java class "com/valsato/app/models/photoLayout/StaticBoxModel".
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the shared member table to the Java.Lang.Object base, so base-class machinery
		/// resolves methods against this Java class and not a parent's.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the base which Java class and managed type count
		/// as this class itself when it chooses between a virtual and a non-virtual Java call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference without constructing a new Java object; transfer
		/// decides whether this wrapper takes over the JNI reference or leaves it with the caller.
		/// </summary>
		protected StaticBoxModel (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// One cached connector delegate per Java method the Register attributes expose. Each stays
		/// null until its Get…Handler runs for the first time. The suffix after the method name
		/// keeps the Java overloads apart, so setHeight(F) and setHeight(I) get separate slots.
		/// </summary>
		static Delegate cb_getHeight;
		static Delegate cb_setHeight_F;
		static Delegate cb_getThumburl;
		static Delegate cb_setThumburl_Ljava_lang_String_;
		static Delegate cb_getUrl;
		static Delegate cb_setUrl_Ljava_lang_String_;
		static Delegate cb_getWidth;
		static Delegate cb_setWidth_F;
		static Delegate cb_getXcoordinate;
		static Delegate cb_setXcoordinate_I;
		static Delegate cb_getYcoordinate;
		static Delegate cb_setYcoordinate_I;
		static Delegate cb_get_id;
		static Delegate cb_setHeight_I;
		static Delegate cb_setWidth_I;
		static Delegate cb_set_id_Ljava_lang_String_;

		static IntPtr id_ctor;

		/// <summary>
		/// Builds a new Java object with the no-argument Java constructor and binds this wrapper to
		/// it.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe StaticBoxModel () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already bound, which happens when the Java object exists before this
			// wrapper, so creating a second Java object is skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// GetType() is passed rather than typeof(StaticBoxModel), so a managed subclass
				// gets a Java object of its own peer class and its overrides can be reached from
				// Java.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// TransferLocalRef lets the wrapper take over the local reference from
				// StartCreateInstance and manage its lifetime, so it is not released separately
				// here.
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				// Runs the ()V constructor only after SetHandle, so the managed peer is already
				// linked to its handle while the Java constructor runs.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Java-to-managed path for getHeight. The delegate is made once and reused, and
		/// JNINativeWrapper.CreateDelegate wraps n_GetHeight so that a managed exception is passed
		/// to the Java side rather than leaving the native frame.
		/// </summary>
		static Delegate GetGetHeightHandler ()
		{
			if (cb_getHeight == null)
				cb_getHeight = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetHeight);
			return cb_getHeight;
		}

		/// <summary>
		/// Java calls this with its env pointer and its own object reference. The managed peer for
		/// that reference is looked up, and its virtual Height getter returns the value.
		/// </summary>
		static float n_GetHeight (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because native__this belongs to the Java caller for the length
			// of the call; the lookup must not delete it.
			global::Com.Valsato.App.Models.PhotoLayout.StaticBoxModel __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.PhotoLayout.StaticBoxModel> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.Height;
		}

		static Delegate GetSetHeight_FHandler ()
		{
			if (cb_setHeight_F == null)
				cb_setHeight_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetHeight_F);
			return cb_setHeight_F;
		}

		static void n_SetHeight_F (IntPtr jnienv, IntPtr native__this, float height)
		{
			global::Com.Valsato.App.Models.PhotoLayout.StaticBoxModel __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.PhotoLayout.StaticBoxModel> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Height = height;
		}

		/// <summary>
		/// Reads and writes go to Java's getHeight and setHeight(float). The int overload is
		/// SetHeight(int) below, so Height = 3f and SetHeight(3) call two different Java methods.
		/// </summary>
		public virtual unsafe float Height {
			[global::Android.Runtime.Register ("getHeight", "()F", "GetGetHeightHandler")]
			get {
						// The key "getHeight.()F" joins the Java name and JNI signature; _members
						// uses it to find the method ID and reuse it on later calls. For a managed
						// subclass the call is made non-virtually on this Java class, which keeps
						// a base.Height from inside an override from looping back into that
						// override.
						return _members.InstanceMethods.InvokeVirtualSingleMethod ("getHeight.()F", this, null);
			}
			[global::Android.Runtime.Register ("setHeight", "(F)V", "GetSetHeight_FHandler")]
			set {
				const string __id = "setHeight.(F)V";
				try {
					// A single stack slot holds the argument. Nothing on the heap is allocated,
					// and the slot is gone as soon as the setter returns.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		static Delegate GetGetThumburlHandler ()
		{
			if (cb_getThumburl == null)
				cb_getThumburl = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetThumburl);
			return cb_getThumburl;
		}

		/// <summary>
		/// Returns a fresh Java string as a local reference for the Java caller to take. A null
		/// Thumburl becomes a null reference.
		/// </summary>
		static IntPtr n_GetThumburl (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valsato.App.Models.PhotoLayout.StaticBoxModel __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.PhotoLayout.StaticBoxModel> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.NewString (__this.Thumburl);
		}

		static Delegate GetSetThumburl_Ljava_lang_String_Handler ()
		{
			if (cb_setThumburl_Ljava_lang_String_ == null)
				cb_setThumburl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetThumburl_Ljava_lang_String_);
			return cb_setThumburl_Ljava_lang_String_;
		}

		static void n_SetThumburl_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_thumburl)
		{
			global::Com.Valsato.App.Models.PhotoLayout.StaticBoxModel __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.PhotoLayout.StaticBoxModel> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a managed string. DoNotTransfer leaves the caller's
			// reference alone.
			string thumburl = global::Android.Runtime.JNIEnv.GetString (native_thumburl, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Thumburl = thumburl;
		}

		public virtual unsafe string Thumburl {
			[global::Android.Runtime.Register ("getThumburl", "()Ljava/lang/String;", "GetGetThumburlHandler")]
			get {
						// The returned object's local reference is handed to GetString with
						// TransferLocalRef, so the reference is released once the text has been
						// copied.
						return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getThumburl.()Ljava/lang/String;", this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setThumburl", "(Ljava/lang/String;)V", "GetSetThumburl_Ljava_lang_String_Handler")]
			set {
				const string __id = "setThumburl.(Ljava/lang/String;)V";
				// The Java string is made before the call so it can go in as a JNI argument. The
				// finally block deletes this local reference even when the Java setter throws, so
				// repeated sets do not pile up local references.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate GetGetUrlHandler ()
		{
			if (cb_getUrl == null)
				cb_getUrl = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetUrl);
			return cb_getUrl;
		}

		static IntPtr n_GetUrl (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valsato.App.Models.PhotoLayout.StaticBoxModel __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.PhotoLayout.StaticBoxModel> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.NewString (__this.Url);
		}

		static Delegate GetSetUrl_Ljava_lang_String_Handler ()
		{
			if (cb_setUrl_Ljava_lang_String_ == null)
				cb_setUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetUrl_Ljava_lang_String_);
			return cb_setUrl_Ljava_lang_String_;
		}

		static void n_SetUrl_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_url)
		{
			global::Com.Valsato.App.Models.PhotoLayout.StaticBoxModel __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.PhotoLayout.StaticBoxModel> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string url = global::Android.Runtime.JNIEnv.GetString (native_url, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Url = url;
		}

		/// <summary>
		/// Url follows the same string-marshalling and reference-release steps as Thumburl, but
		/// against getUrl and setUrl.
		/// </summary>
		public virtual unsafe string Url {
			[global::Android.Runtime.Register ("getUrl", "()Ljava/lang/String;", "GetGetUrlHandler")]
			get {
						return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getUrl.()Ljava/lang/String;", this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setUrl", "(Ljava/lang/String;)V", "GetSetUrl_Ljava_lang_String_Handler")]
			set {
				const string __id = "setUrl.(Ljava/lang/String;)V";
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate GetGetWidthHandler ()
		{
			if (cb_getWidth == null)
				cb_getWidth = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetWidth);
			return cb_getWidth;
		}

		static float n_GetWidth (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valsato.App.Models.PhotoLayout.StaticBoxModel __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.PhotoLayout.StaticBoxModel> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.Width;
		}

		static Delegate GetSetWidth_FHandler ()
		{
			if (cb_setWidth_F == null)
				cb_setWidth_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetWidth_F);
			return cb_setWidth_F;
		}

		static void n_SetWidth_F (IntPtr jnienv, IntPtr native__this, float width)
		{
			global::Com.Valsato.App.Models.PhotoLayout.StaticBoxModel __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.PhotoLayout.StaticBoxModel> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Width = width;
		}

		/// <summary>
		/// Width pairs Java's getWidth with setWidth(float). SetWidth(int) below reaches the
		/// separate int overload.
		/// </summary>
		public virtual unsafe float Width {
			[global::Android.Runtime.Register ("getWidth", "()F", "GetGetWidthHandler")]
			get {
						return _members.InstanceMethods.InvokeVirtualSingleMethod ("getWidth.()F", this, null);
			}
			[global::Android.Runtime.Register ("setWidth", "(F)V", "GetSetWidth_FHandler")]
			set {
				const string __id = "setWidth.(F)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		static Delegate GetGetXcoordinateHandler ()
		{
			if (cb_getXcoordinate == null)
				cb_getXcoordinate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetXcoordinate);
			return cb_getXcoordinate;
		}

		static int n_GetXcoordinate (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valsato.App.Models.PhotoLayout.StaticBoxModel __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.PhotoLayout.StaticBoxModel> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.Xcoordinate;
		}

		static Delegate GetSetXcoordinate_IHandler ()
		{
			if (cb_setXcoordinate_I == null)
				cb_setXcoordinate_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetXcoordinate_I);
			return cb_setXcoordinate_I;
		}

		static void n_SetXcoordinate_I (IntPtr jnienv, IntPtr native__this, int xcoordinate)
		{
			global::Com.Valsato.App.Models.PhotoLayout.StaticBoxModel __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.PhotoLayout.StaticBoxModel> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Xcoordinate = xcoordinate;
		}

		/// <summary>
		/// Xcoordinate is a Java int both ways, so values pass through unchanged and no narrowing
		/// or conversion takes place.
		/// </summary>
		public virtual unsafe int Xcoordinate {
			[global::Android.Runtime.Register ("getXcoordinate", "()I", "GetGetXcoordinateHandler")]
			get {
						return _members.InstanceMethods.InvokeVirtualInt32Method ("getXcoordinate.()I", this, null);
			}
			[global::Android.Runtime.Register ("setXcoordinate", "(I)V", "GetSetXcoordinate_IHandler")]
			set {
				const string __id = "setXcoordinate.(I)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		static Delegate GetGetYcoordinateHandler ()
		{
			if (cb_getYcoordinate == null)
				cb_getYcoordinate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetYcoordinate);
			return cb_getYcoordinate;
		}

		static int n_GetYcoordinate (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valsato.App.Models.PhotoLayout.StaticBoxModel __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.PhotoLayout.StaticBoxModel> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.Ycoordinate;
		}

		static Delegate GetSetYcoordinate_IHandler ()
		{
			if (cb_setYcoordinate_I == null)
				cb_setYcoordinate_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetYcoordinate_I);
			return cb_setYcoordinate_I;
		}

		static void n_SetYcoordinate_I (IntPtr jnienv, IntPtr native__this, int ycoordinate)
		{
			global::Com.Valsato.App.Models.PhotoLayout.StaticBoxModel __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.PhotoLayout.StaticBoxModel> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Ycoordinate = ycoordinate;
		}

		/// <summary>
		/// Ycoordinate goes through the same int pairing as Xcoordinate, against getYcoordinate and
		/// setYcoordinate.
		/// </summary>
		public virtual unsafe int Ycoordinate {
			[global::Android.Runtime.Register ("getYcoordinate", "()I", "GetGetYcoordinateHandler")]
			get {
						return _members.InstanceMethods.InvokeVirtualInt32Method ("getYcoordinate.()I", this, null);
			}
			[global::Android.Runtime.Register ("setYcoordinate", "(I)V", "GetSetYcoordinate_IHandler")]
			set {
				const string __id = "setYcoordinate.(I)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		static Delegate GetGet_idHandler ()
		{
			if (cb_get_id == null)
				cb_get_id = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Get_id);
			return cb_get_id;
		}

		static IntPtr n_Get_id (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valsato.App.Models.PhotoLayout.StaticBoxModel __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.PhotoLayout.StaticBoxModel> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The id is read through the virtual Get_id method, so an override in a managed
			// subclass decides what Java receives.
			return global::Android.Runtime.JNIEnv.NewString (__this.Get_id ());
		}

		/// <summary>
		/// The id is exposed as a Get_id/Set_id method pair, not as a property. Get_id asks the
		/// Java get_id method and copies the result into a managed string.
		/// </summary>
		[global::Android.Runtime.Register ("get_id", "()Ljava/lang/String;", "GetGet_idHandler")]
		public virtual unsafe string Get_id ()
		{
			const string __id = "get_id.()Ljava/lang/String;";
			try {
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Connector for Java's setHeight(int). It gets its own delegate cache because its JNI
		/// signature (I)V differs from the float setter's (F)V.
		/// </summary>
		static Delegate GetSetHeight_IHandler ()
		{
			if (cb_setHeight_I == null)
				cb_setHeight_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetHeight_I);
			return cb_setHeight_I;
		}

		/// <summary>
		/// Sends an int height from Java to the managed SetHeight method, leaving the float Height
		/// setter out of it.
		/// </summary>
		static void n_SetHeight_I (IntPtr jnienv, IntPtr native__this, int height)
		{
			global::Com.Valsato.App.Models.PhotoLayout.StaticBoxModel __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.PhotoLayout.StaticBoxModel> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetHeight (height);
		}

		/// <summary>
		/// Calls the int overload of Java's setHeight. Whether that Java method stores the value
		/// the same way as the float setter depends on the Java class.
		/// </summary>
		[global::Android.Runtime.Register ("setHeight", "(I)V", "GetSetHeight_IHandler")]
		public virtual unsafe void SetHeight (int height)
		{
			const string __id = "setHeight.(I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (height);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Connector for Java's setWidth(int). Its (I)V signature keeps its delegate apart from the
		/// float setter's (F)V one.
		/// </summary>
		static Delegate GetSetWidth_IHandler ()
		{
			if (cb_setWidth_I == null)
				cb_setWidth_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetWidth_I);
			return cb_setWidth_I;
		}

		static void n_SetWidth_I (IntPtr jnienv, IntPtr native__this, int width)
		{
			global::Com.Valsato.App.Models.PhotoLayout.StaticBoxModel __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.PhotoLayout.StaticBoxModel> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetWidth (width);
		}

		/// <summary>
		/// Calls the int overload of Java's setWidth. This is the counterpart of SetHeight(int) and
		/// stays separate from the float Width setter.
		/// </summary>
		[global::Android.Runtime.Register ("setWidth", "(I)V", "GetSetWidth_IHandler")]
		public virtual unsafe void SetWidth (int width)
		{
			const string __id = "setWidth.(I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (width);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate GetSet_id_Ljava_lang_String_Handler ()
		{
			if (cb_set_id_Ljava_lang_String_ == null)
				cb_set_id_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Set_id_Ljava_lang_String_);
			return cb_set_id_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the Java id string without taking over its reference, then hands it to the
		/// virtual Set_id so a managed override receives it.
		/// </summary>
		static void n_Set_id_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native__id)
		{
			global::Com.Valsato.App.Models.PhotoLayout.StaticBoxModel __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.PhotoLayout.StaticBoxModel> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string _id = global::Android.Runtime.JNIEnv.GetString (native__id, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Set_id (_id);
		}

		[global::Android.Runtime.Register ("set_id", "(Ljava/lang/String;)V", "GetSet_id_Ljava_lang_String_Handler")]
		public virtual unsafe void Set_id (string _id)
		{
			const string __id = "set_id.(Ljava/lang/String;)V";
			// The id string becomes a local reference that lasts only for this call. The finally
			// block releases it on both the normal path and the exception path.
			IntPtr native__id = global::Android.Runtime.JNIEnv.NewString (_id);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native__id);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native__id);
			}
		}

		/// <summary>
		/// One member table keyed by the Java class name serves every instance and accessor. It is
		/// declared last, but every use sits inside a method or accessor that runs after type
		/// initialization, so it is always set when read.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/valsato/app/models/photoLayout/StaticBoxModel", typeof (StaticBoxModel));
	}
}
