/*
 * Wraps a Java class that implements Glide's IGlideModule, so Glide can call applyOptions with a
 * GlideBuilder and registerComponents with the Glide instance. Managed calls to ApplyOptions and
 * RegisterComponents convert their arguments to JNI handles and invoke the Java methods virtually.
 * In the other direction the n_ callbacks let Java reach managed overrides: each looks up the
 * managed peers of its arguments and calls the virtual method. The cached delegates and the
 * _members table are static and shared by every instance.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valsato.App.HelperClass {
	[global::Android.Runtime.Register ("com/valsato/app/helperClass/GlideConfiguration", DoNotGenerateAcw=true)]
	public partial class GlideConfiguration : global::Java.Lang.Object, global::Bumptech.Module.IGlideModule {

		/// <summary>
		/// These members expose _members to the runtime; ThresholdClass and ThresholdType let it
		/// tell this class from managed subclasses when dispatching virtual calls.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		/// <summary>
		/// Wraps an existing Java object; transfer says whether the wrapper takes over that
		/// reference.
		/// </summary>
		protected GlideConfiguration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Every field and method lookup in this class is resolved against this Java class name.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/valsato/app/helperClass/GlideConfiguration", typeof (GlideConfiguration));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.valsato.app.helperClass']/class[@name='GlideConfiguration']/constructor[@name='GlideConfiguration' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe GlideConfiguration () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An existing handle means the Java object was made first and this peer is only being
			// attached, so no second one is created.
			if (Handle != IntPtr.Zero)
				return;

			// Creates the Java instance for the runtime type, adopts its local reference, then
			// runs the ()V constructor; Finish needs the handle set by the step before.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Built once on first request and kept in a static field so the delegate stays referenced
		/// while native code can call it.
		/// </summary>
		static Delegate? cb_applyOptions_Landroid_content_Context_Lcom_bumptech_glide_GlideBuilder_;
#pragma warning disable 0169
		static Delegate GetApplyOptions_Landroid_content_Context_Lcom_bumptech_glide_GlideBuilder_Handler ()
		{
			if (cb_applyOptions_Landroid_content_Context_Lcom_bumptech_glide_GlideBuilder_ == null)
				cb_applyOptions_Landroid_content_Context_Lcom_bumptech_glide_GlideBuilder_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_ApplyOptions_Landroid_content_Context_Lcom_bumptech_glide_GlideBuilder_);
			return cb_applyOptions_Landroid_content_Context_Lcom_bumptech_glide_GlideBuilder_;
		}

		/// <summary>
		/// Java-to-managed path for applyOptions: finds the managed peers of this object, the
		/// context and the builder without taking over their references, then calls the virtual
		/// ApplyOptions.
		/// </summary>
		static void n_ApplyOptions_Landroid_content_Context_Lcom_bumptech_glide_GlideBuilder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_builder)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Valsato.App.HelperClass.GlideConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer)!;
			var builder = global::Java.Lang.Object.GetObject<global::Bumptech.GlideBuilder> (native_builder, JniHandleOwnership.DoNotTransfer)!;
			__this.ApplyOptions (context, builder);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.helperClass']/class[@name='GlideConfiguration']/method[@name='applyOptions' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.bumptech.glide.GlideBuilder']]"
		[Register ("applyOptions", "(Landroid/content/Context;Lcom/bumptech/glide/GlideBuilder;)V", "GetApplyOptions_Landroid_content_Context_Lcom_bumptech_glide_GlideBuilder_Handler")]
		public virtual unsafe void ApplyOptions (global::Android.Content.Context context, global::Bumptech.GlideBuilder builder)
		{
			try {
				var __args = stackalloc JniArgumentValue [2];
				// A null context or builder is passed as Java null despite the non-nullable
				// parameter types.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				// Calls the Java applyOptions virtually on this object's handle; what it does to
				// the builder is decided on the Java side.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("applyOptions.(Landroid/content/Context;Lcom/bumptech/glide/GlideBuilder;)V", this, __args);
			} finally {
				// KeepAlive holds context and builder until the Java call returns, so their Java
				// objects stay valid during it.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (builder);
			}
		}

		/// <summary>
		/// Same once-built, statically held delegate as for applyOptions, here for
		/// registerComponents.
		/// </summary>
		static Delegate? cb_registerComponents_Landroid_content_Context_Lcom_bumptech_glide_Glide_;
#pragma warning disable 0169
		static Delegate GetRegisterComponents_Landroid_content_Context_Lcom_bumptech_glide_Glide_Handler ()
		{
			if (cb_registerComponents_Landroid_content_Context_Lcom_bumptech_glide_Glide_ == null)
				cb_registerComponents_Landroid_content_Context_Lcom_bumptech_glide_Glide_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_RegisterComponents_Landroid_content_Context_Lcom_bumptech_glide_Glide_);
			return cb_registerComponents_Landroid_content_Context_Lcom_bumptech_glide_Glide_;
		}

		/// <summary>
		/// Java-to-managed path for registerComponents: wraps this object, the context and the
		/// Glide instance with DoNotTransfer, so the references stay owned by the caller, and calls
		/// the virtual RegisterComponents.
		/// </summary>
		static void n_RegisterComponents_Landroid_content_Context_Lcom_bumptech_glide_Glide_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_glide)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Valsato.App.HelperClass.GlideConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer)!;
			var glide = global::Java.Lang.Object.GetObject<global::Bumptech.Glide> (native_glide, JniHandleOwnership.DoNotTransfer)!;
			__this.RegisterComponents (context, glide);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.helperClass']/class[@name='GlideConfiguration']/method[@name='registerComponents' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.bumptech.glide.Glide']]"
		[Register ("registerComponents", "(Landroid/content/Context;Lcom/bumptech/glide/Glide;)V", "GetRegisterComponents_Landroid_content_Context_Lcom_bumptech_glide_Glide_Handler")]
		public virtual unsafe void RegisterComponents (global::Android.Content.Context context, global::Bumptech.Glide glide)
		{
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((glide == null) ? IntPtr.Zero : ((global::Java.Lang.Object) glide).Handle);
				// Passes both handles to the Java registerComponents, with context and glide kept
				// alive until it returns.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("registerComponents.(Landroid/content/Context;Lcom/bumptech/glide/Glide;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (glide);
			}
		}

	}
}
