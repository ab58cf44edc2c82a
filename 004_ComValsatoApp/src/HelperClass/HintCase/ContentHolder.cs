using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valsato.App.HelperClass.HintCase
{
	/// <summary>
	/// The content a HintCase shows around its highlighted view. HintContentHolder and ExtraContentHolder are its two kinds.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.valsato.app.helperClass.hintCase']/class[@name='ContentHolder']"
	[global::Android.Runtime.Register ("com/valsato/app/helperClass/hintCase/ContentHolder", DoNotGenerateAcw=true)]
	public abstract partial class ContentHolder : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/valsato/app/helperClass/hintCase/ContentHolder", typeof (ContentHolder));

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
		/// Wraps a Java object that already exists; the runtime calls this, it creates nothing.
		/// </summary>
		protected ContentHolder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate cb_getView_Landroid_content_Context_Lcom_valsato_app_helperClass_hintCase_HintCase_Landroid_view_ViewGroup_;
#pragma warning disable 0169
		static Delegate GetGetView_Landroid_content_Context_Lcom_valsato_app_helperClass_hintCase_HintCase_Landroid_view_ViewGroup_Handler ()
		{
			if (cb_getView_Landroid_content_Context_Lcom_valsato_app_helperClass_hintCase_HintCase_Landroid_view_ViewGroup_ == null)
				cb_getView_Landroid_content_Context_Lcom_valsato_app_helperClass_hintCase_HintCase_Landroid_view_ViewGroup_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_GetView_Landroid_content_Context_Lcom_valsato_app_helperClass_hintCase_HintCase_Landroid_view_ViewGroup_);
			return cb_getView_Landroid_content_Context_Lcom_valsato_app_helperClass_hintCase_HintCase_Landroid_view_ViewGroup_;
		}

		static IntPtr n_GetView_Landroid_content_Context_Lcom_valsato_app_helperClass_hintCase_HintCase_Landroid_view_ViewGroup_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_hintCase, IntPtr native_parent)
		{
			// Java calls in here when the Java method runs on an object whose class is managed; the
			// references stay the caller's, so nothing is taken over.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.HelperClass.HintCase.ContentHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			var hintCase = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.HelperClass.HintCase.HintCase> (native_hintCase, JniHandleOwnership.DoNotTransfer);
			var parent = global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup> (native_parent, JniHandleOwnership.DoNotTransfer);
			// The view goes back to Java as a new local reference, which Java then owns.
			return JNIEnv.ToLocalJniHandle (__this.GetView (context, hintCase, parent));
		}
#pragma warning restore 0169

		/// <summary>
		/// Builds the view the hint shows in parent; each content holder (simple, custom, button) builds its own.
		/// </summary>
		[global::Android.Runtime.Register ("getView", "(Landroid/content/Context;Lcom/valsato/app/helperClass/hintCase/HintCase;Landroid/view/ViewGroup;)Landroid/view/View;", "GetGetView_Landroid_content_Context_Lcom_valsato_app_helperClass_hintCase_HintCase_Landroid_view_ViewGroup_Handler")]
		public abstract global::Android.Views.View? GetView (global::Android.Content.Context? context, global::Com.Valsato.App.HelperClass.HintCase.HintCase? hintCase, global::Android.Views.ViewGroup? parent);
	}
}
