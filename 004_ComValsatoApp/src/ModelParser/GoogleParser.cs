/*
 * Lets C# code call the Java class com/valsato/app/modelParser/GoogleParser on Android, and lets
 * Java call back into managed overrides. Calls from C# copy each string argument into a Java
 * string, invoke the Java method by name and JNI signature, and wrap the returned ArrayList as an
 * IList. The n_ methods handle calls in the other direction: they find the managed object for the
 * Java receiver, convert the arguments, call the virtual method and hand back a Java list. The
 * static _members field holds the class reference and method lookups, and every member uses it.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Valsato.App.ModelParser {
	[global::Android.Runtime.Register ("com/valsato/app/modelParser/GoogleParser", DoNotGenerateAcw=true)]
	public class GoogleParser : global::Java.Lang.Object {

		/// <summary>
		/// Ties the Java class name to this managed type, so handle lookups and method invocations
		/// below resolve against that Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/valsato/app/modelParser/GoogleParser", typeof (GoogleParser));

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
		/// Wraps an existing Java object; transfer tells whether this wrapper takes over the given
		/// reference or leaves it with the caller.
		/// </summary>
		protected GoogleParser (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe GoogleParser (global::Android.Content.Context? _mContext)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object exists, for example when
			// construction started on the Java side, so no second Java instance is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context is sent to Java as a null reference (IntPtr.Zero) instead of
				// being dereferenced.
				__args [0] = new JniArgumentValue ((_mContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _mContext).Handle);
				// The Java object is created for the runtime type, its local reference is adopted
				// by SetHandle, and only then is FinishCreateInstance given this, which needs the
				// handle set.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				// Keeps the managed context alive until the Java constructor has finished using
				// its raw handle.
				global::System.GC.KeepAlive (_mContext);
			}
		}

		static Delegate? cb_parseFacebookAlbum_Ljava_lang_String_;

		static Delegate GetParseFacebookAlbum_Ljava_lang_String_Handler ()
		{
			// The delegate is built on first request and cached in the static field, so later
			// requests reuse the same instance.
			return cb_parseFacebookAlbum_Ljava_lang_String_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ParseFacebookAlbum_Ljava_lang_String_);
		}

		/// <summary>
		/// Entered from Java: the receiver is wrapped without taking its reference, the string is
		/// copied into managed memory, and the result list becomes a new local reference that Java
		/// takes.
		/// </summary>
		static IntPtr n_ParseFacebookAlbum_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_response)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.ModelParser.GoogleParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var response = JNIEnv.GetString (native_response, JniHandleOwnership.DoNotTransfer)!;
			var __ret = JavaList<global::Com.Valsato.App.Models.Albums.AlbumListModel>.ToLocalJniHandle (__this.ParseFacebookAlbum (response));
			return __ret;
		}

		[global::Android.Runtime.Register ("parseFacebookAlbum", "(Ljava/lang/String;)Ljava/util/ArrayList;", "GetParseFacebookAlbum_Ljava_lang_String_Handler")]
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Valsato.App.Models.Albums.AlbumListModel> ParseFacebookAlbum (string? response)
		{
			// The local Java string reference is always deleted in finally, even when the invoked
			// method throws.
			var native_response = JNIEnv.NewString (response);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_response);
				// A virtual invocation, so an override in a Java subclass runs; the lookup key is
				// the method name joined to its JNI signature.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("parseFacebookAlbum.(Ljava/lang/String;)Ljava/util/ArrayList;", this, __args);
				// TransferLocalRef makes the list wrapper own the returned reference and release
				// it.
				return JavaList<global::Com.Valsato.App.Models.Albums.AlbumListModel>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_response);
			}
		}

		static Delegate? cb_parseGoogleAlbumPhotoData_Ljava_lang_String_;

		static Delegate GetParseGoogleAlbumPhotoData_Ljava_lang_String_Handler ()
		{
			return cb_parseGoogleAlbumPhotoData_Ljava_lang_String_ ??= JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ParseGoogleAlbumPhotoData_Ljava_lang_String_);
		}

		static IntPtr n_ParseGoogleAlbumPhotoData_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_googlePhotosresponse)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.ModelParser.GoogleParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java string is copied, so the managed string stays valid after the JNI frame
			// releases the original.
			var googlePhotosresponse = JNIEnv.GetString (native_googlePhotosresponse, JniHandleOwnership.DoNotTransfer)!;
			var __ret = JavaList<global::Com.Valsato.App.Models.Photos.PhotoModel>.ToLocalJniHandle (__this.ParseGoogleAlbumPhotoData (googlePhotosresponse));
			return __ret;
		}

		[global::Android.Runtime.Register ("parseGoogleAlbumPhotoData", "(Ljava/lang/String;)Ljava/util/ArrayList;", "GetParseGoogleAlbumPhotoData_Ljava_lang_String_Handler")]
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Valsato.App.Models.Photos.PhotoModel> ParseGoogleAlbumPhotoData (string? googlePhotosresponse)
		{
			var native_googlePhotosresponse = JNIEnv.NewString (googlePhotosresponse);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_googlePhotosresponse);
				// This call works the same as the album parse above, except for the method name
				// and the element type of the returned list.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("parseGoogleAlbumPhotoData.(Ljava/lang/String;)Ljava/util/ArrayList;", this, __args);
				return JavaList<global::Com.Valsato.App.Models.Photos.PhotoModel>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_googlePhotosresponse);
			}
		}

	}
}
