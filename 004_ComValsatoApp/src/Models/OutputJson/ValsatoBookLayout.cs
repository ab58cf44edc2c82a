/*
 * Exposes a Java object that holds one layout's background colour, layout number, width, height
 * and three lists (photos, statics, texts) as C# properties. The C# instance stores none of these
 * values itself: it holds a handle to the Java object, and each property accessor calls the
 * matching Java getX or setX method through the shared _members lookup table. The calls also run
 * the other way. Each Register attribute on an accessor names a GetXHandler method, which supplies
 * a cached delegate to an n_ callback, so Java calls to those methods can reach overrides in
 * managed subclasses. Strings are converted with JNIEnv, and lists are wrapped with JavaList<T>.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valsato.App.Models.OutputJson {
	/// <summary>
	/// Ties this C# type to the Java class with this exact name, so the runtime uses that class
	/// directly instead of emitting a Java wrapper type for it.
	/// </summary>
	[global::Android.Runtime.Register ("com/valsato/app/models/outputJson/ValsatoBookLayout", DoNotGenerateAcw=true)]
	public class ValsatoBookLayout : global::Java.Lang.Object {
		/// <summary>
		/// Shared by every member below: it resolves the Java class once and caches method lookups
		/// keyed by the "name.signature" ids in each accessor. An id must match the Java method's
		/// name and JNI signature exactly, or the lookup fails when the accessor is first called.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/valsato/app/models/outputJson/ValsatoBookLayout", typeof (ValsatoBookLayout));

		/// <summary>
		/// Raw JNI handle of the Java class, taken from the same cached peer type that _members
		/// holds.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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
		/// Used when a C# object is needed for a Java object that already exists; transfer says
		/// whether this wrapper takes over the given reference or leaves the caller owning it.
		/// </summary>
		protected ValsatoBookLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ValsatoBookLayout () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// A handle can already be set when the Java object came first and this constructor
			// runs to attach its managed peer; returning here avoids creating a second Java
			// object.
			if (Handle != IntPtr.Zero)
				return;

			// GetType() is passed rather than this class, so a managed subclass gets an instance
			// of its own Java type, built with the no-argument constructor "()V".
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// The returned local reference is handed to this wrapper, which takes ownership of it;
			// FinishCreateInstance must run after this because it works on the handle just set.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Stays null until the runtime first asks for the getBgColor handler, then holds the one
		/// delegate reused for later requests.
		/// </summary>
		static Delegate? cb_getBgColor;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the BgColor getter; the runtime calls it when it
		/// binds Java's getBgColor to a managed override.
		/// </summary>
		static Delegate GetGetBgColorHandler ()
		{
			if (cb_getBgColor == null)
				cb_getBgColor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBgColor);
			return cb_getBgColor;
		}

		/// <summary>
		/// Entry point when Java calls getBgColor on an object with a managed peer: it finds that
		/// peer without taking over native__this, reads BgColor (which may be an override), and
		/// returns a new local Java string to the caller.
		/// </summary>
		static IntPtr n_GetBgColor (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Valsato.App.Models.OutputJson.ValsatoBookLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.BgColor);
		}
#pragma warning restore 0169

		static Delegate? cb_setBgColor_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetBgColor_Ljava_lang_String_Handler ()
		{
			if (cb_setBgColor_Ljava_lang_String_ == null)
				cb_setBgColor_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetBgColor_Ljava_lang_String_);
			return cb_setBgColor_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the incoming Java string to a .NET string without releasing native_bgColor,
		/// since the Java caller still owns that reference, then assigns it through the property.
		/// </summary>
		static void n_SetBgColor_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bgColor)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Valsato.App.Models.OutputJson.ValsatoBookLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var bgColor = JNIEnv.GetString (native_bgColor, JniHandleOwnership.DoNotTransfer);
			__this.BgColor = bgColor;
		}
#pragma warning restore 0169

		/// <summary>
		/// Background colour kept as free text; nothing here parses or checks it.
		/// </summary>
		public virtual unsafe string? BgColor {
			[global::Android.Runtime.Register ("getBgColor", "()Ljava/lang/String;", "GetGetBgColorHandler")] get {
				const string __id = "getBgColor.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef lets GetString release the local reference returned by Java
					// once the text has been copied out.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setBgColor", "(Ljava/lang/String;)V", "GetSetBgColor_Ljava_lang_String_Handler")] set {
				const string __id = "setBgColor.(Ljava/lang/String;)V";
				// Creates a Java string holding a local reference; the finally block deletes it
				// even if the Java call throws, so repeated sets do not pile up local references.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Same lazy caching as the BgColor delegates, here for getHeight.
		/// </summary>
		static Delegate? cb_getHeight;
#pragma warning disable 0169
		static Delegate GetGetHeightHandler ()
		{
			if (cb_getHeight == null)
				cb_getHeight = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetHeight);
			return cb_getHeight;
		}

		/// <summary>
		/// Doubles cross JNI as plain values, so this callback returns Height directly with no
		/// references to create or release.
		/// </summary>
		static double n_GetHeight (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Valsato.App.Models.OutputJson.ValsatoBookLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Height;
		}
#pragma warning restore 0169

		static Delegate? cb_setHeight_D;
#pragma warning disable 0169
		static Delegate GetSetHeight_DHandler ()
		{
			if (cb_setHeight_D == null)
				cb_setHeight_D = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPD_V) n_SetHeight_D);
			return cb_setHeight_D;
		}

		/// <summary>
		/// Writes the double that Java passed in straight to Height, which runs a managed override
		/// if one exists.
		/// </summary>
		static void n_SetHeight_D (IntPtr jnienv, IntPtr native__this, double height)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Valsato.App.Models.OutputJson.ValsatoBookLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Height = height;
		}
#pragma warning restore 0169

		/// <summary>
		/// Height as a double; no range or sign is checked on either side of the call.
		/// </summary>
		public virtual unsafe double Height {
			[global::Android.Runtime.Register ("getHeight", "()D", "GetGetHeightHandler")] get {
				const string __id = "getHeight.()D";
				try {
					return _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setHeight", "(D)V", "GetSetHeight_DHandler")] set {
				const string __id = "setHeight.(D)V";
				try {
					var __args = stackalloc JniArgumentValue [1];
					// The value goes into the single argument slot as a primitive, so the finally
					// block has nothing to clean up, unlike the string and list setters.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getLayoutNumber callback, created on first request like the
		/// others.
		/// </summary>
		static Delegate? cb_getLayoutNumber;
#pragma warning disable 0169
		static Delegate GetGetLayoutNumberHandler ()
		{
			if (cb_getLayoutNumber == null)
				cb_getLayoutNumber = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLayoutNumber);
			return cb_getLayoutNumber;
		}

		/// <summary>
		/// Marshals LayoutNumber out as a new Java string, in the same way n_GetBgColor does.
		/// </summary>
		static IntPtr n_GetLayoutNumber (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Valsato.App.Models.OutputJson.ValsatoBookLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.LayoutNumber);
		}
#pragma warning restore 0169

		static Delegate? cb_setLayoutNumber_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetLayoutNumber_Ljava_lang_String_Handler ()
		{
			if (cb_setLayoutNumber_Ljava_lang_String_ == null)
				cb_setLayoutNumber_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetLayoutNumber_Ljava_lang_String_);
			return cb_setLayoutNumber_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the Java string into .NET without taking over native_layoutNumber and assigns it
		/// through the property.
		/// </summary>
		static void n_SetLayoutNumber_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_layoutNumber)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Valsato.App.Models.OutputJson.ValsatoBookLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var layoutNumber = JNIEnv.GetString (native_layoutNumber, JniHandleOwnership.DoNotTransfer);
			__this.LayoutNumber = layoutNumber;
		}
#pragma warning restore 0169

		/// <summary>
		/// The layout number is kept as a string, so a value such as "3" stays text and is never
		/// parsed into a number here.
		/// </summary>
		public virtual unsafe string? LayoutNumber {
			[global::Android.Runtime.Register ("getLayoutNumber", "()Ljava/lang/String;", "GetGetLayoutNumberHandler")] get {
				const string __id = "getLayoutNumber.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setLayoutNumber", "(Ljava/lang/String;)V", "GetSetLayoutNumber_Ljava_lang_String_Handler")] set {
				const string __id = "setLayoutNumber.(Ljava/lang/String;)V";
				// Local reference for the outgoing string, deleted in the finally block below once
				// setLayoutNumber returns or throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getPhotos callback.
		/// </summary>
		static Delegate? cb_getPhotos;
#pragma warning disable 0169
		static Delegate GetGetPhotosHandler ()
		{
			if (cb_getPhotos == null)
				cb_getPhotos = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPhotos);
			return cb_getPhotos;
		}

		/// <summary>
		/// Turns the Photos list into a local Java list reference and returns it to the Java
		/// caller, which owns that reference from then on.
		/// </summary>
		static IntPtr n_GetPhotos (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Valsato.App.Models.OutputJson.ValsatoBookLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<global::Com.Valsato.App.Models.OutputJson.ValsatoBookLayoutPhoto>.ToLocalJniHandle (__this.Photos);
		}
#pragma warning restore 0169

		static Delegate? cb_setPhotos_Ljava_util_ArrayList_;
#pragma warning disable 0169
		static Delegate GetSetPhotos_Ljava_util_ArrayList_Handler ()
		{
			if (cb_setPhotos_Ljava_util_ArrayList_ == null)
				cb_setPhotos_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPhotos_Ljava_util_ArrayList_);
			return cb_setPhotos_Ljava_util_ArrayList_;
		}

		/// <summary>
		/// Wraps the Java ArrayList as a JavaList of photo entries without taking over
		/// native_photos, then assigns it to Photos.
		/// </summary>
		static void n_SetPhotos_Ljava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_photos)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Valsato.App.Models.OutputJson.ValsatoBookLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var photos = global::Android.Runtime.JavaList<global::Com.Valsato.App.Models.OutputJson.ValsatoBookLayoutPhoto>.FromJniHandle (native_photos, JniHandleOwnership.DoNotTransfer);
			__this.Photos = photos;
		}
#pragma warning restore 0169

		/// <summary>
		/// The Java methods use java.util.ArrayList in their signatures, while C# sees an IList of
		/// ValsatoBookLayoutPhoto.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Valsato.App.Models.OutputJson.ValsatoBookLayoutPhoto>? Photos {
			[global::Android.Runtime.Register ("getPhotos", "()Ljava/util/ArrayList;", "GetGetPhotosHandler")] get {
				const string __id = "getPhotos.()Ljava/util/ArrayList;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The list returned is a JavaList wrapper over the Java list and owns the
					// local reference it was given, so reads and writes on it go through JNI to
					// the Java object.
					return global::Android.Runtime.JavaList<global::Com.Valsato.App.Models.OutputJson.ValsatoBookLayoutPhoto>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setPhotos", "(Ljava/util/ArrayList;)V", "GetSetPhotos_Ljava_util_ArrayList_Handler")] set {
				const string __id = "setPhotos.(Ljava/util/ArrayList;)V";
				// Produces a local Java list reference for value, which must be deleted after the
				// call.
				IntPtr native_value = global::Android.Runtime.JavaList<global::Com.Valsato.App.Models.OutputJson.ValsatoBookLayoutPhoto>.ToLocalJniHandle (value);
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
					// Keeps the managed list reachable until the Java call and the reference
					// cleanup have finished, so it cannot be collected while Java still uses a
					// handle derived from it.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getStatics callback.
		/// </summary>
		static Delegate? cb_getStatics;
#pragma warning disable 0169
		static Delegate GetGetStaticsHandler ()
		{
			if (cb_getStatics == null)
				cb_getStatics = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetStatics);
			return cb_getStatics;
		}

		/// <summary>
		/// Same list marshalling as n_GetPhotos, with ValsatoBookLayoutStatic elements.
		/// </summary>
		static IntPtr n_GetStatics (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Valsato.App.Models.OutputJson.ValsatoBookLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<global::Com.Valsato.App.Models.OutputJson.ValsatoBookLayoutStatic>.ToLocalJniHandle (__this.Statics);
		}
#pragma warning restore 0169

		static Delegate? cb_setStatics_Ljava_util_ArrayList_;
#pragma warning disable 0169
		static Delegate GetSetStatics_Ljava_util_ArrayList_Handler ()
		{
			if (cb_setStatics_Ljava_util_ArrayList_ == null)
				cb_setStatics_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetStatics_Ljava_util_ArrayList_);
			return cb_setStatics_Ljava_util_ArrayList_;
		}

		/// <summary>
		/// Wraps the incoming ArrayList without taking it over and stores it through Statics.
		/// </summary>
		static void n_SetStatics_Ljava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_statics)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Valsato.App.Models.OutputJson.ValsatoBookLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var statics = global::Android.Runtime.JavaList<global::Com.Valsato.App.Models.OutputJson.ValsatoBookLayoutStatic>.FromJniHandle (native_statics, JniHandleOwnership.DoNotTransfer);
			__this.Statics = statics;
		}
#pragma warning restore 0169

		/// <summary>
		/// List of static entries, exposed as an IList of ValsatoBookLayoutStatic, read and written
		/// like Photos.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Valsato.App.Models.OutputJson.ValsatoBookLayoutStatic>? Statics {
			[global::Android.Runtime.Register ("getStatics", "()Ljava/util/ArrayList;", "GetGetStaticsHandler")] get {
				const string __id = "getStatics.()Ljava/util/ArrayList;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JavaList<global::Com.Valsato.App.Models.OutputJson.ValsatoBookLayoutStatic>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setStatics", "(Ljava/util/ArrayList;)V", "GetSetStatics_Ljava_util_ArrayList_Handler")] set {
				const string __id = "setStatics.(Ljava/util/ArrayList;)V";
				// Converts the managed list to a local Java reference, which the finally block
				// deletes after setStatics returns.
				IntPtr native_value = global::Android.Runtime.JavaList<global::Com.Valsato.App.Models.OutputJson.ValsatoBookLayoutStatic>.ToLocalJniHandle (value);
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
					// Keeps value alive until after the JNI call, for the same reason as in the
					// Photos setter.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getTexts callback.
		/// </summary>
		static Delegate? cb_getTexts;
#pragma warning disable 0169
		static Delegate GetGetTextsHandler ()
		{
			if (cb_getTexts == null)
				cb_getTexts = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTexts);
			return cb_getTexts;
		}

		/// <summary>
		/// Returns Texts to Java as a new local list reference.
		/// </summary>
		static IntPtr n_GetTexts (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Valsato.App.Models.OutputJson.ValsatoBookLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<global::Com.Valsato.App.Models.OutputJson.ValsatoBookLayoutText>.ToLocalJniHandle (__this.Texts);
		}
#pragma warning restore 0169

		static Delegate? cb_setTexts_Ljava_util_ArrayList_;
#pragma warning disable 0169
		static Delegate GetSetTexts_Ljava_util_ArrayList_Handler ()
		{
			if (cb_setTexts_Ljava_util_ArrayList_ == null)
				cb_setTexts_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetTexts_Ljava_util_ArrayList_);
			return cb_setTexts_Ljava_util_ArrayList_;
		}

		/// <summary>
		/// Wraps the Java list of text entries without taking it over and assigns it through Texts.
		/// </summary>
		static void n_SetTexts_Ljava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_texts)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Valsato.App.Models.OutputJson.ValsatoBookLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var texts = global::Android.Runtime.JavaList<global::Com.Valsato.App.Models.OutputJson.ValsatoBookLayoutText>.FromJniHandle (native_texts, JniHandleOwnership.DoNotTransfer);
			__this.Texts = texts;
		}
#pragma warning restore 0169

		/// <summary>
		/// List of text entries, exposed as an IList of ValsatoBookLayoutText with the same
		/// ArrayList signatures as Photos and Statics.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Valsato.App.Models.OutputJson.ValsatoBookLayoutText>? Texts {
			[global::Android.Runtime.Register ("getTexts", "()Ljava/util/ArrayList;", "GetGetTextsHandler")] get {
				const string __id = "getTexts.()Ljava/util/ArrayList;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JavaList<global::Com.Valsato.App.Models.OutputJson.ValsatoBookLayoutText>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setTexts", "(Ljava/util/ArrayList;)V", "GetSetTexts_Ljava_util_ArrayList_Handler")] set {
				const string __id = "setTexts.(Ljava/util/ArrayList;)V";
				// The local reference made here is released in the finally block, and GC.KeepAlive
				// holds value until then.
				IntPtr native_value = global::Android.Runtime.JavaList<global::Com.Valsato.App.Models.OutputJson.ValsatoBookLayoutText>.ToLocalJniHandle (value);
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getWidth callback.
		/// </summary>
		static Delegate? cb_getWidth;
#pragma warning disable 0169
		static Delegate GetGetWidthHandler ()
		{
			if (cb_getWidth == null)
				cb_getWidth = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetWidth);
			return cb_getWidth;
		}

		/// <summary>
		/// Returns Width straight to Java as a primitive double.
		/// </summary>
		static double n_GetWidth (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Valsato.App.Models.OutputJson.ValsatoBookLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Width;
		}
#pragma warning restore 0169

		static Delegate? cb_setWidth_D;
#pragma warning disable 0169
		static Delegate GetSetWidth_DHandler ()
		{
			if (cb_setWidth_D == null)
				cb_setWidth_D = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPD_V) n_SetWidth_D);
			return cb_setWidth_D;
		}

		/// <summary>
		/// Assigns the double from Java through Width, reaching a managed override when one exists.
		/// </summary>
		static void n_SetWidth_D (IntPtr jnienv, IntPtr native__this, double width)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Valsato.App.Models.OutputJson.ValsatoBookLayout> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Width = width;
		}
#pragma warning restore 0169

		/// <summary>
		/// Width as a double, passed as a primitive in the same way as Height and not checked
		/// against it.
		/// </summary>
		public virtual unsafe double Width {
			[global::Android.Runtime.Register ("getWidth", "()D", "GetGetWidthHandler")] get {
				const string __id = "getWidth.()D";
				try {
					return _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setWidth", "(D)V", "GetSetWidth_DHandler")] set {
				const string __id = "setWidth.(D)V";
				try {
					var __args = stackalloc JniArgumentValue [1];
					// A single primitive argument, so no JNI reference needs releasing afterwards.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}
	}
}
