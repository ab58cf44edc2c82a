/*
 * Wraps the Java CustomHintContentHolder, a HintContentHolder subclass, so managed code can read
 * and write its actionButtonText field, obtain its view and call its two static helpers over JNI.
 * Instances come from the public Context constructor or from Builder.Build on the nested builder
 * type. GetView works in both directions: managed calls reach the Java implementation, and Java
 * calls on a managed subclass come back through the n_GetView callback. Every member resolves
 * through the one _members table for this class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valsato.App.HelperClass.HintCase.CustomBlock {
	[global::Android.Runtime.Register ("com/valsato/app/helperClass/hintCase/customBlock/CustomHintContentHolder", DoNotGenerateAcw=true)]
	public partial class CustomHintContentHolder : global::Com.Valsato.App.HelperClass.HintCase.Hintcontentholders.HintContentHolder {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.valsato.app.helperClass.hintCase.customBlock']/class[@name='CustomHintContentHolder']/field[@name='actionButtonText']"
		[Register ("actionButtonText")]
		public string ActionButtonText {
			// Reads the Java instance field on every access instead of caching it, so a value
			// changed on the Java side is seen at once. GetString copies the text and frees the
			// returned local reference.
			get {
				const string __id = "actionButtonText.Ljava/lang/String;";
				var __rm = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "actionButtonText.Ljava/lang/String;";
				// Creates a temporary Java String, stores its reference in the field, then deletes
				// the local reference. The field's own reference keeps the string alive on the
				// Java side.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.valsato.app.helperClass.hintCase.customBlock']/class[@name='CustomHintContentHolder']/field[@name='BACKGROUND_COLOR_TRANSPARENT']"
		[Register ("BACKGROUND_COLOR_TRANSPARENT")]
		public const int BackgroundColorTransparent = 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.valsato.app.helperClass.hintCase.customBlock']/class[@name='CustomHintContentHolder']/field[@name='NO_IMAGE']"
		[Register ("NO_IMAGE")]
		public const int NoImage = -1;

		/// <summary>
		/// Returns the JNI class handle of the Java CustomHintContentHolder class from _members,
		/// hiding the one inherited from the base wrapper.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Used to wrap an existing Java holder. The transfer value decides whether this wrapper
		/// owns the given reference.
		/// </summary>
		protected CustomHintContentHolder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Exposes the _members table through which this class's field and method IDs are resolved.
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

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.valsato.app.helperClass.hintCase.customBlock']/class[@name='CustomHintContentHolder']/constructor[@name='CustomHintContentHolder' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe CustomHintContentHolder (global::Android.Content.Context? context)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java object is already bound, so no second Java instance is
			// created for this wrapper.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// GetType() lets a managed subclass allocate its own Java class. The handle is set
				// before FinishCreateInstance runs the Java constructor, so constructor callbacks
				// can find this wrapper.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				// Keeps context reachable until the Java constructor has used its handle.
				global::System.GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Cached delegate for the getView callback, created on first request by the connector
		/// below.
		/// </summary>
		static Delegate? cb_getView_Landroid_content_Context_Lcom_valsato_app_helperClass_hintCase_HintCase_Landroid_view_ViewGroup_;
#pragma warning disable 0169
		static Delegate GetGetView_Landroid_content_Context_Lcom_valsato_app_helperClass_hintCase_HintCase_Landroid_view_ViewGroup_Handler ()
		{
			if (cb_getView_Landroid_content_Context_Lcom_valsato_app_helperClass_hintCase_HintCase_Landroid_view_ViewGroup_ == null)
				cb_getView_Landroid_content_Context_Lcom_valsato_app_helperClass_hintCase_HintCase_Landroid_view_ViewGroup_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_GetView_Landroid_content_Context_Lcom_valsato_app_helperClass_hintCase_HintCase_Landroid_view_ViewGroup_);
			return cb_getView_Landroid_content_Context_Lcom_valsato_app_helperClass_hintCase_HintCase_Landroid_view_ViewGroup_;
		}

		/// <summary>
		/// Entry point for Java calls to getView on a managed subclass. It maps the three
		/// references to wrappers and dispatches to the GetView override.
		/// </summary>
		static IntPtr n_GetView_Landroid_content_Context_Lcom_valsato_app_helperClass_hintCase_HintCase_Landroid_view_ViewGroup_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_hintCase, IntPtr native_parent)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.HelperClass.HintCase.CustomBlock.CustomHintContentHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// All three arguments are looked up without taking their references and are forced
			// non-null, so the override receives wrappers rather than raw handles.
			var context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer)!;
			var hintCase = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.HelperClass.HintCase.HintCase> (native_hintCase, JniHandleOwnership.DoNotTransfer)!;
			var parent = global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup> (native_parent, JniHandleOwnership.DoNotTransfer)!;
			var __ret = __this.GetView (context, hintCase, parent);
			// Returns a new local reference to the view for the Java caller, or a null reference
			// when GetView returns null.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.helperClass.hintCase.customBlock']/class[@name='CustomHintContentHolder']/method[@name='getView' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.valsato.app.helperClass.hintCase.HintCase'] and parameter[3][@type='android.view.ViewGroup']]"
		[Register ("getView", "(Landroid/content/Context;Lcom/valsato/app/helperClass/hintCase/HintCase;Landroid/view/ViewGroup;)Landroid/view/View;", "GetGetView_Landroid_content_Context_Lcom_valsato_app_helperClass_hintCase_HintCase_Landroid_view_ViewGroup_Handler")]
		public override unsafe global::Android.Views.View GetView (global::Android.Content.Context? context, global::Com.Valsato.App.HelperClass.HintCase.HintCase? hintCase, global::Android.Views.ViewGroup? parent)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// hintCase passes its own Handle without a cast, while context and parent go
				// through Java.Lang.Object to reach theirs. Each null becomes a null reference.
				__args [1] = new JniArgumentValue ((hintCase == null) ? IntPtr.Zero : hintCase.Handle);
				__args [2] = new JniArgumentValue ((parent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) parent).Handle);
				// A virtual call, so a Java subclass's getView runs. When this is a managed
				// subclass, this Java class's version is called directly, so a managed override
				// calling base does not recurse.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getView.(Landroid/content/Context;Lcom/valsato/app/helperClass/hintCase/HintCase;Landroid/view/ViewGroup;)Landroid/view/View;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Keeps all three arguments reachable until the Java call has finished with their
				// handles.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (hintCase);
				global::System.GC.KeepAlive (parent);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.helperClass.hintCase.customBlock']/class[@name='CustomHintContentHolder']/method[@name='eventDelay' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register ("eventDelay", "(Landroid/view/View;)V", "")]
		public static unsafe void EventDelay (global::Android.Views.View? v)
		{
			// The static Register entry names no connector, so this cannot be overridden from
			// managed code. v's handle is passed as is, or a null reference when v is null.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((v == null) ? IntPtr.Zero : ((global::Java.Lang.Object) v).Handle);
				_members.StaticMethods.InvokeVoidMethod ("eventDelay.(Landroid/view/View;)V", __args);
			} finally {
				global::System.GC.KeepAlive (v);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.helperClass.hintCase.customBlock']/class[@name='CustomHintContentHolder']/method[@name='onTouchOutSide' and count(parameter)=0]"
		[Register ("onTouchOutSide", "()V", "")]
		public static unsafe void OnTouchOutSide ()
		{
			// The static Java method takes no arguments, so null is passed for the argument
			// pointer.
			_members.StaticMethods.InvokeVoidMethod ("onTouchOutSide.()V", null);
		}

		/// <summary>
		/// The shared lookup table for this Java class, used by the field accessors, the
		/// constructor, GetView and both static methods.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/valsato/app/helperClass/hintCase/customBlock/CustomHintContentHolder", typeof (CustomHintContentHolder));
	}
}
