/*
 * Exposes a Java photo-source object to managed code as a peer that holds a JNI handle, with five
 * properties: an albums count string, a selected flag, an image path, an id and a name. Each
 * managed property getter or setter calls the matching Java accessor through the shared _members
 * table and converts strings across the boundary. Each Java accessor is also registered with a
 * static handler that builds a cached delegate. That delegate lets Java call back into the managed
 * property, so a managed subclass that overrides one is reached from Java. Reads and writes all go
 * to the Java object, and no field keeps a managed copy.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valsato.App.Models.Photos {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.valsato.app.models.photos']/class[@name='PhotoSourceModel']"
	[global::Android.Runtime.Register ("com/valsato/app/models/photos/PhotoSourceModel", DoNotGenerateAcw=true)]
	public class PhotoSourceModel : global::Java.Lang.Object {
		/// <summary>
		/// Gives the JNI class handle of the bound Java type, taken from the same peer-member table
		/// that every accessor uses.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the one static member table, so the base Java.Lang.Object resolves methods
		/// against this Java class instead of looking them up again.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Using member 'Java.Interop.JniPeerMembers.get_ManagedPeerType' which has 'RequiresUnreferencedCodeAttribute' can break functionality when trimming application code.", Justification = "jnimarshalmethod-gen must preserve all members.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports this class's Java type as the threshold, so the base object can tell the
		/// declaring type apart from a managed subclass of it.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Using member 'Java.Interop.JniPeerMembers.get_ManagedPeerType' which has 'RequiresUnreferencedCodeAttribute' can break functionality when trimming application code.", Justification = "jnimarshalmethod-gen must preserve all members.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass, the type the member table was built for.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Using member 'Java.Interop.JniPeerMembers.get_ManagedPeerType' which has 'RequiresUnreferencedCodeAttribute' can break functionality when trimming application code.", Justification = "jnimarshalmethod-gen must preserve all members.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Static table shared by every instance and every accessor below, pairing the Java class
		/// path with this managed type. Method IDs are looked up through it by the signature
		/// strings in each accessor.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/valsato/app/models/photos/PhotoSourceModel", typeof (global::Com.Valsato.App.Models.Photos.PhotoSourceModel));

		/// <summary>
		/// Wraps an existing Java reference; transfer decides whether this peer takes ownership of
		/// the handle or leaves it with the caller.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Using member 'Java.Interop.JniPeerMembers.get_ManagedPeerType' which has 'RequiresUnreferencedCodeAttribute' can break functionality when trimming application code.", Justification = "jnimarshalmethod-gen must preserve all members.")]
		protected PhotoSourceModel (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java instance through its no-argument constructor and binds it to this
		/// peer.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Using member 'Java.Interop.JniPeerMembers.get_ManagedPeerType' which has 'RequiresUnreferencedCodeAttribute' can break functionality when trimming application code.", Justification = "jnimarshalmethod-gen must preserve all members.")]
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe PhotoSourceModel () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const global::System.String __id = "()V";

			// A handle may already be set before this body runs, and in that case no second Java
			// object is created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// Start allocates the Java object for the runtime type, which may be a managed
				// subclass. SetHandle takes over the returned local reference, and only then does
				// Finish run the constructor with this peer attached. Reordering these steps would
				// run the constructor on an object with no managed peer.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cache for the native callback delegate, filled on first request and reused after that.
		/// </summary>
		static Delegate cb_getAlbumsCount;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the AlbumsCount getter, it supplies the callback used
		/// when Java calls getAlbumsCount on a managed subclass.
		/// </summary>
		static Delegate GetGetAlbumsCountHandler ()
		{
			if (cb_getAlbumsCount == null)
				cb_getAlbumsCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAlbumsCount);
			return cb_getAlbumsCount;
		}

		/// <summary>
		/// Entry point for Java calls. It looks up the managed peer without taking the caller's
		/// reference, reads the virtual property and returns a new Java string.
		/// </summary>
		static IntPtr n_GetAlbumsCount (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.Photos.PhotoSourceModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.AlbumsCount);
		}
#pragma warning restore 0169

		static Delegate cb_setAlbumsCount_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetAlbumsCount_Ljava_lang_String_Handler ()
		{
			if (cb_setAlbumsCount_Ljava_lang_String_ == null)
				cb_setAlbumsCount_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAlbumsCount_Ljava_lang_String_);
			return cb_setAlbumsCount_Ljava_lang_String_;
		}

		/// <summary>
		/// The incoming string belongs to the Java caller, so it is read with DoNotTransfer and
		/// never deleted here.
		/// </summary>
		static void n_SetAlbumsCount_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_albumsCount)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.Photos.PhotoSourceModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var albumsCount = JNIEnv.GetString (native_albumsCount, JniHandleOwnership.DoNotTransfer);
			__this.AlbumsCount = albumsCount;
		}
#pragma warning restore 0169

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Using member 'Java.Interop.JniPeerMembers.get_ManagedPeerType' which has 'RequiresUnreferencedCodeAttribute' can break functionality when trimming application code.", Justification = "jnimarshalmethod-gen must preserve all members.")]
		public virtual unsafe string AlbumsCount {
			// The Java method returns a local reference. TransferLocalRef lets GetString release
			// it after the managed string is built.
			[Register ("getAlbumsCount", "()Ljava/lang/String;", "GetGetAlbumsCountHandler")]
			get {
				const global::System.String __id = "getAlbumsCount.()Ljava/lang/String;";
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setAlbumsCount", "(Ljava/lang/String;)V", "GetSetAlbumsCount_Ljava_lang_String_Handler")]
			set {
				const global::System.String __id = "setAlbumsCount.(Ljava/lang/String;)V";
				// A Java string is created for the argument and deleted in finally, so a failing
				// call does not leak the local reference.
				IntPtr native_albumsCount = JNIEnv.NewString (value);
				try {
					// One argument slot on the stack, matching the single String parameter in the
					// signature.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_albumsCount);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_albumsCount);
				}
			}
		}

		/// <summary>
		/// Cache for the isSelected callback delegate, built once.
		/// </summary>
		static Delegate cb_isSelected;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the callback named by the Register attribute on the Selected getter.
		/// </summary>
		static Delegate GetIsSelectedHandler ()
		{
			if (cb_isSelected == null)
				cb_isSelected = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsSelected);
			return cb_isSelected;
		}

		/// <summary>
		/// Java booleans arrive and return as plain values, so no string conversion or reference
		/// handling is needed.
		/// </summary>
		static bool n_IsSelected (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.Photos.PhotoSourceModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Selected;
		}
#pragma warning restore 0169

		static Delegate cb_setSelected_Z;
#pragma warning disable 0169
		static Delegate GetSetSelected_ZHandler ()
		{
			if (cb_setSelected_Z == null)
				cb_setSelected_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetSelected_Z);
			return cb_setSelected_Z;
		}

		/// <summary>
		/// Writes the flag from Java through the managed virtual setter, so an override in a
		/// subclass sees the value.
		/// </summary>
		static void n_SetSelected_Z (IntPtr jnienv, IntPtr native__this, bool selected)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.Photos.PhotoSourceModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Selected = selected;
		}
#pragma warning restore 0169

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Using member 'Java.Interop.JniPeerMembers.get_ManagedPeerType' which has 'RequiresUnreferencedCodeAttribute' can break functionality when trimming application code.", Justification = "jnimarshalmethod-gen must preserve all members.")]
		public virtual unsafe bool Selected {
			// Calls isSelected on the Java object and returns its boolean as is.
			[Register ("isSelected", "()Z", "GetIsSelectedHandler")]
			get {
				const global::System.String __id = "isSelected.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setSelected", "(Z)V", "GetSetSelected_ZHandler")]
			set {
				const global::System.String __id = "setSelected.(Z)V";
				// The boolean goes straight into the argument slot. Nothing is allocated, so this
				// setter needs no cleanup, unlike the string setters.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Cache for the getSouceImgPath callback delegate.
		/// </summary>
		static Delegate cb_getSouceImgPath;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the callback named by the Register attribute on the SouceImgPath getter.
		/// </summary>
		static Delegate GetGetSouceImgPathHandler ()
		{
			if (cb_getSouceImgPath == null)
				cb_getSouceImgPath = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSouceImgPath);
			return cb_getSouceImgPath;
		}

		/// <summary>
		/// Turns the managed path into a new Java string that is handed back to the Java caller.
		/// </summary>
		static IntPtr n_GetSouceImgPath (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.Photos.PhotoSourceModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.SouceImgPath);
		}
#pragma warning restore 0169

		static Delegate cb_setSouceImgPath_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetSouceImgPath_Ljava_lang_String_Handler ()
		{
			if (cb_setSouceImgPath_Ljava_lang_String_ == null)
				cb_setSouceImgPath_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetSouceImgPath_Ljava_lang_String_);
			return cb_setSouceImgPath_Ljava_lang_String_;
		}

		/// <summary>
		/// Reads the Java string argument without taking ownership and assigns it through the
		/// managed virtual setter.
		/// </summary>
		static void n_SetSouceImgPath_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_souceImgPath)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.Photos.PhotoSourceModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var souceImgPath = JNIEnv.GetString (native_souceImgPath, JniHandleOwnership.DoNotTransfer);
			__this.SouceImgPath = souceImgPath;
		}
#pragma warning restore 0169

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Using member 'Java.Interop.JniPeerMembers.get_ManagedPeerType' which has 'RequiresUnreferencedCodeAttribute' can break functionality when trimming application code.", Justification = "jnimarshalmethod-gen must preserve all members.")]
		public virtual unsafe string SouceImgPath {
			// Calls getSouceImgPath and converts the returned local reference, which is released
			// during conversion.
			[Register ("getSouceImgPath", "()Ljava/lang/String;", "GetGetSouceImgPathHandler")]
			get {
				const global::System.String __id = "getSouceImgPath.()Ljava/lang/String;";
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setSouceImgPath", "(Ljava/lang/String;)V", "GetSetSouceImgPath_Ljava_lang_String_Handler")]
			set {
				const global::System.String __id = "setSouceImgPath.(Ljava/lang/String;)V";
				// The local reference made here is deleted in finally once the Java setter returns
				// or throws.
				IntPtr native_souceImgPath = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_souceImgPath);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_souceImgPath);
				}
			}
		}

		/// <summary>
		/// Cache for the getSourceId callback delegate. It follows the same pattern as the other
		/// string properties.
		/// </summary>
		static Delegate cb_getSourceId;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the callback named by the Register attribute on the SourceId getter.
		/// </summary>
		static Delegate GetGetSourceIdHandler ()
		{
			if (cb_getSourceId == null)
				cb_getSourceId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSourceId);
			return cb_getSourceId;
		}

		/// <summary>
		/// Returns the managed SourceId to Java as a newly created Java string.
		/// </summary>
		static IntPtr n_GetSourceId (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.Photos.PhotoSourceModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.SourceId);
		}
#pragma warning restore 0169

		static Delegate cb_setSourceId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetSourceId_Ljava_lang_String_Handler ()
		{
			if (cb_setSourceId_Ljava_lang_String_ == null)
				cb_setSourceId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetSourceId_Ljava_lang_String_);
			return cb_setSourceId_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the Java argument into a managed string and stores it through the virtual
		/// SourceId setter.
		/// </summary>
		static void n_SetSourceId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_sourceId)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.Photos.PhotoSourceModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var sourceId = JNIEnv.GetString (native_sourceId, JniHandleOwnership.DoNotTransfer);
			__this.SourceId = sourceId;
		}
#pragma warning restore 0169

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Using member 'Java.Interop.JniPeerMembers.get_ManagedPeerType' which has 'RequiresUnreferencedCodeAttribute' can break functionality when trimming application code.", Justification = "jnimarshalmethod-gen must preserve all members.")]
		public virtual unsafe string SourceId {
			// Reads the id from the Java object. Each call crosses JNI, since no value is cached
			// on the managed side.
			[Register ("getSourceId", "()Ljava/lang/String;", "GetGetSourceIdHandler")]
			get {
				const global::System.String __id = "getSourceId.()Ljava/lang/String;";
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setSourceId", "(Ljava/lang/String;)V", "GetSetSourceId_Ljava_lang_String_Handler")]
			set {
				const global::System.String __id = "setSourceId.(Ljava/lang/String;)V";
				// The temporary Java string lives only for this call and is released in finally.
				IntPtr native_sourceId = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_sourceId);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_sourceId);
				}
			}
		}

		/// <summary>
		/// Cache for the getSourceName callback delegate.
		/// </summary>
		static Delegate cb_getSourceName;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the callback named by the Register attribute on the SourceName getter.
		/// </summary>
		static Delegate GetGetSourceNameHandler ()
		{
			if (cb_getSourceName == null)
				cb_getSourceName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSourceName);
			return cb_getSourceName;
		}

		/// <summary>
		/// Serves Java's getSourceName by reading the managed property and wrapping it in a new
		/// Java string.
		/// </summary>
		static IntPtr n_GetSourceName (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.Photos.PhotoSourceModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.SourceName);
		}
#pragma warning restore 0169

		static Delegate cb_setSourceName_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetSourceName_Ljava_lang_String_Handler ()
		{
			if (cb_setSourceName_Ljava_lang_String_ == null)
				cb_setSourceName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetSourceName_Ljava_lang_String_);
			return cb_setSourceName_Ljava_lang_String_;
		}

		/// <summary>
		/// The argument reference stays owned by Java. Only its text is copied into the managed
		/// setter.
		/// </summary>
		static void n_SetSourceName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_sourceName)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.Photos.PhotoSourceModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var sourceName = JNIEnv.GetString (native_sourceName, JniHandleOwnership.DoNotTransfer);
			__this.SourceName = sourceName;
		}
#pragma warning restore 0169

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Using member 'Java.Interop.JniPeerMembers.get_ManagedPeerType' which has 'RequiresUnreferencedCodeAttribute' can break functionality when trimming application code.", Justification = "jnimarshalmethod-gen must preserve all members.")]
		public virtual unsafe string SourceName {
			// Invokes getSourceName on the Java object and converts the result, letting the
			// conversion free the local reference.
			[Register ("getSourceName", "()Ljava/lang/String;", "GetGetSourceNameHandler")]
			get {
				const global::System.String __id = "getSourceName.()Ljava/lang/String;";
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setSourceName", "(Ljava/lang/String;)V", "GetSetSourceName_Ljava_lang_String_Handler")]
			set {
				const global::System.String __id = "setSourceName.(Ljava/lang/String;)V";
				// The argument string is created before the call and deleted in finally, keeping
				// local references balanced even when the Java setter fails.
				IntPtr native_sourceName = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_sourceName);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_sourceName);
				}
			}
		}
	}
}
