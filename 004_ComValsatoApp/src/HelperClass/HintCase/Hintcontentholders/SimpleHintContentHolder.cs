/*
 * Lets C# code use a Java hint-content holder class and its nested builder through JNI. C# code
 * can configure a builder with title and content text or resource ids, styles, an image, gravity
 * and margins, call Build to get a SimpleHintContentHolder, and ask that holder for its view.
 * Calls into Java pack their arguments into a stack-allocated JNI argument array, look up the Java
 * method by a name-plus-signature id in the class's shared _members table, and wrap the returned
 * handle as a managed object. Calls in the other direction go through the static n_ methods: when
 * Java calls a registered method on a managed subclass, the handler delegate, built once by the
 * matching Get...Handler, turns the raw handles into managed objects and calls the C# virtual
 * method. Builder setters return a Builder, so calls can be chained before Build.
 */
using System;
using Android.Content;
using Java.Interop;
using Android.Runtime;
using Java.Lang;
using Android.Widget;
using Android.Views;

namespace Com.Valsato.App.HelperClass.HintCase.Hintcontentholders {

	[global::Android.Runtime.Register("com/valsato/app/helperClass/hintCase/hintcontentholders/SimpleHintContentHolder", DoNotGenerateAcw=true)]
	public partial class SimpleHintContentHolder : HintContentHolder {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.valsato.app.helperClass.hintCase.hintcontentholders']/class[@name='SimpleHintContentHolder']/field[@name='NO_IMAGE']"
		[Register ("NO_IMAGE")]
		public const int NoImage = (int) -1;

		/// <summary>
		/// Returns the JNI handle of the Java class resolved through _members. The new modifier
		/// hides the base class's class_ref, so this member reports this class and not
		/// HintContentHolder.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		/// managed type this binding stands for. Both come from the same _members table, so they
		/// always name the same class pair.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists. The transfer value decides whether this wrapper
		/// takes over the given JNI reference or leaves it with the caller.
		/// </summary>
		protected SimpleHintContentHolder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.valsato.app.helperClass.hintCase.hintcontentholders']/class[@name='SimpleHintContentHolder']/constructor[@name='SimpleHintContentHolder' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe SimpleHintContentHolder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when the Java side created the object first and is now
			// activating this managed peer. Returning early keeps a second Java object from being
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// The empty finally matches the shape of the other constructors, which use it to keep
			// arguments alive. This constructor takes no arguments, so it has nothing to keep
			// alive.
			try {
				// Passing this.GetType() lets a managed subclass be created as its own Java type
				// and not as the base Java class.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				// Binding the handle between StartCreateInstance and FinishCreateInstance ties the
				// Java object to this peer before construction finishes. TransferLocalRef makes
				// the wrapper own the local reference and release it.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Caches the delegate that Java calls for getView on a managed subclass. It stays null
		/// until the runtime first asks for the handler.
		/// </summary>
		static Delegate cb_getView_Landroid_content_Context_Lcom_valsato_app_helperClass_hintCase_HintCase_Landroid_view_ViewGroup_;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on GetView names this method, and the runtime finds the handler
		/// through that name. The delegate is kept in a static field so it stays reachable while
		/// Java holds the native function pointer made from it.
		/// </summary>
		static Delegate GetGetView_Landroid_content_Context_Lcom_valsato_app_helperClass_hintCase_HintCase_Landroid_view_ViewGroup_Handler ()
		{
			if (cb_getView_Landroid_content_Context_Lcom_valsato_app_helperClass_hintCase_HintCase_Landroid_view_ViewGroup_ == null)
				cb_getView_Landroid_content_Context_Lcom_valsato_app_helperClass_hintCase_HintCase_Landroid_view_ViewGroup_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_GetView_Landroid_content_Context_Lcom_valsato_app_helperClass_hintCase_HintCase_Landroid_view_ViewGroup_);
			return cb_getView_Landroid_content_Context_Lcom_valsato_app_helperClass_hintCase_HintCase_Landroid_view_ViewGroup_;
		}

		/// <summary>
		/// Runs when Java calls getView on an object whose peer is managed. The incoming JNI
		/// references belong to the Java caller, so each one is wrapped with DoNotTransfer and
		/// never released here. A null reference becomes a null managed argument.
		/// </summary>
		static IntPtr n_GetView_Landroid_content_Context_Lcom_valsato_app_helperClass_hintCase_HintCase_Landroid_view_ViewGroup_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_hintCase, IntPtr native_parent)
		{
			// The null-forgiving operator is used because Java calls this only on an instance
			// whose managed peer is registered.
			SimpleHintContentHolder __this = global::Java.Lang.Object.GetObject<SimpleHintContentHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			global::Com.Valsato.App.HelperClass.HintCase.HintCase? hintCase = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.HelperClass.HintCase.HintCase> (native_hintCase, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.ViewGroup? parent = global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup> (native_parent, JniHandleOwnership.DoNotTransfer);
			// The returned view becomes a new local reference that Java takes as the method
			// result. A null view becomes IntPtr.Zero, which Java reads as null.
			return JNIEnv.ToLocalJniHandle (__this.GetView (context, hintCase, parent));
		}
#pragma warning restore 0169

		[Register ("getView", "(Landroid/content/Context;Lcom/valsato/app/helperClass/hintCase/HintCase;Landroid/view/ViewGroup;)Landroid/view/View;", "GetGetView_Landroid_content_Context_Lcom_valsato_app_helperClass_hintCase_HintCase_Landroid_view_ViewGroup_Handler")]
		public override unsafe global::Android.Views.View? GetView (global::Android.Content.Context? context, global::Com.Valsato.App.HelperClass.HintCase.HintCase? hintCase, global::Android.Views.ViewGroup? parent)
		{
			// The id joins the Java method name with its JNI signature. _members uses it to find
			// and cache the method ID, so the id must match the Java declaration character for
			// character.
			const string __id = "getView.(Landroid/content/Context;Lcom/valsato/app/helperClass/hintCase/HintCase;Landroid/view/ViewGroup;)Landroid/view/View;";
			try {
				// One slot for each Java parameter, in declaration order. A null managed argument
				// is passed as IntPtr.Zero, which Java receives as null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (hintCase == null ? IntPtr.Zero : ((global::Java.Lang.Object) hintCase).Handle);
				__args [2] = new JniArgumentValue (parent == null ? IntPtr.Zero : ((global::Java.Lang.Object) parent).Handle);
				// When the runtime type is exactly SimpleHintContentHolder, this call is a normal
				// virtual call. When a managed subclass overrides GetView and calls base,
				// Java.Interop makes a non-virtual call to the Java implementation instead, so the
				// call does not loop back into the override.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef lets the wrapper take over the local reference that the call
				// returned. If a managed peer is already registered for that Java object, that
				// peer is returned. A null handle gives null.
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The argument array holds only raw handles, and these do not keep the managed
				// wrappers alive. Without these calls, the GC could finalize a wrapper and release
				// its handle while Java is still using it.
				GC.KeepAlive (context);
				GC.KeepAlive (hintCase);
				GC.KeepAlive (parent);
			}
		}

		/// <summary>
		/// One lookup table for this class. It maps the managed type to the Java class name and
		/// caches the class and method lookups that every call and constructor above goes through.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/valsato/app/helperClass/hintCase/hintcontentholders/SimpleHintContentHolder", typeof (SimpleHintContentHolder));

		/// <summary>
		/// Returns this class's table, so base-class code resolves members against
		/// SimpleHintContentHolder and not against HintContentHolder.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		/// <summary>
		/// Builder for hint content.</summary>
		[global::Android.Runtime.Register ("com/valsato/app/helperClass/hintCase/hintcontentholders/SimpleHintContentHolder$Builder", DoNotGenerateAcw=true)]
		public partial class Builder : global::Java.Lang.Object {

			/// <summary>
			/// Works like the outer class_ref, but resolves the nested Java class through the
			/// Builder's own _members table.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Points the base class at the Builder's Java class and managed type, so Builder calls
			/// use the same virtual or non-virtual choice as the outer class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps a Builder that already exists on the Java side. The transfer value decides who
			/// owns the incoming reference.
			/// </summary>
			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.valsato.app.helperClass.hintCase.hintcontentholders']/class[@name='SimpleHintContentHolder.Builder']/constructor[@name='SimpleHintContentHolder.Builder' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
			[Register (".ctor", "(Landroid/content/Context;)V", "")]
			public unsafe Builder (global::Android.Content.Context? context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Returns early when Java created the object first, so no second Java Builder is
				// created.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// The single slot carries the context handle. A null context is passed to the
					// Java constructor as a null reference.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
					// The signature string must match the Java constructor that takes a Context.
					// Start and Finish use the same signature and arguments, and the handle is
					// bound to this peer between the two calls.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", this.GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
				} finally {
					// Keeps the context wrapper alive until the Java constructor has returned,
					// because the argument array held only its raw handle.
					GC.KeepAlive (context);
				}
			}

			/// <summary>
			/// Cached handler delegate for build. It is created on first request by
			/// GetBuildHandler.
			/// </summary>
			static Delegate cb_build;
#pragma warning disable 0169
			static Delegate GetBuildHandler ()
			{
				if (cb_build == null)
					cb_build = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Build);
				return cb_build;
			}

			/// <summary>
			/// Java calls this when build runs on a managed subclass. It wraps the receiver without
			/// taking ownership and returns the result as a new local reference, or IntPtr.Zero for
			/// null.
			/// </summary>
			static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Valsato.App.HelperClass.HintCase.Hintcontentholders.SimpleHintContentHolder.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.HelperClass.HintCase.Hintcontentholders.SimpleHintContentHolder.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.Build ());
			}
#pragma warning restore 0169

			[Register ("build", "()Lcom/valsato/app/helperClass/hintCase/hintcontentholders/SimpleHintContentHolder;", "GetBuildHandler")]
			public virtual unsafe global::Com.Valsato.App.HelperClass.HintCase.Hintcontentholders.SimpleHintContentHolder? Build ()
			{
				// The id has no parameters, so the Java method is called with a null argument
				// array.
				const string __id = "build.()Lcom/valsato/app/helperClass/hintCase/hintcontentholders/SimpleHintContentHolder;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Wraps the returned holder and takes over its local reference. If Java
					// returns null, the result is null.
					return global::Java.Lang.Object.GetObject<global::Com.Valsato.App.HelperClass.HintCase.Hintcontentholders.SimpleHintContentHolder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Cached handler for setContentStyle. It stays null until the runtime asks for it.
			/// </summary>
			static Delegate? cb_setContentStyle_I;
#pragma warning disable 0169
			static Delegate GetSetContentStyle_IHandler ()
			{
				if (cb_setContentStyle_I == null)
					cb_setContentStyle_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_SetContentStyle_I);
				return cb_setContentStyle_I;
			}

			/// <summary>
			/// Java passes the int by value, so only the receiver needs wrapping before the C#
			/// override is called.
			/// </summary>
			static IntPtr n_SetContentStyle_I (IntPtr jnienv, IntPtr native__this, int resId)
			{
				global::Com.Valsato.App.HelperClass.HintCase.Hintcontentholders.SimpleHintContentHolder.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.HelperClass.HintCase.Hintcontentholders.SimpleHintContentHolder.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.SetContentStyle (resId));
			}
#pragma warning restore 0169

			[Register ("setContentStyle", "(I)Lcom/valsato/app/helperClass/hintCase/hintcontentholders/SimpleHintContentHolder$Builder;", "GetSetContentStyle_IHandler")]
			public virtual unsafe global::Com.Valsato.App.HelperClass.HintCase.Hintcontentholders.SimpleHintContentHolder.Builder? SetContentStyle (int resId)
			{
				const string __id = "setContentStyle.(I)Lcom/valsato/app/helperClass/hintCase/hintcontentholders/SimpleHintContentHolder$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The resource id is passed through unchecked. Any range check happens on the
					// Java side or not at all.
					__args [0] = new JniArgumentValue (resId);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					// Wraps the Builder that Java returns, which the caller can chain into further
					// setters.
					return global::Java.Lang.Object.GetObject<global::Com.Valsato.App.HelperClass.HintCase.Hintcontentholders.SimpleHintContentHolder.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Cached handler for the int overload of setContentText. It is kept apart from the
			/// CharSequence overload's handler because the JNI signatures differ.
			/// </summary>
			static Delegate? cb_setContentText_I;
#pragma warning disable 0169
			static Delegate GetSetContentText_IHandler ()
			{
				if (cb_setContentText_I == null)
					cb_setContentText_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_SetContentText_I);
				return cb_setContentText_I;
			}

			/// <summary>
			/// Java calls this for setContentText with a resource id. It forwards the raw int to
			/// the C# override.
			/// </summary>
			static IntPtr n_SetContentText_I (IntPtr jnienv, IntPtr native__this, int resId)
			{
				global::Com.Valsato.App.HelperClass.HintCase.Hintcontentholders.SimpleHintContentHolder.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.HelperClass.HintCase.Hintcontentholders.SimpleHintContentHolder.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.SetContentText (resId));
			}
#pragma warning restore 0169

			[Register ("setContentText", "(I)Lcom/valsato/app/helperClass/hintCase/hintcontentholders/SimpleHintContentHolder$Builder;", "GetSetContentText_IHandler")]
			public virtual unsafe global::Com.Valsato.App.HelperClass.HintCase.Hintcontentholders.SimpleHintContentHolder.Builder? SetContentText (int resId)
			{
				// The (I) signature picks the int overload. A wrong signature here would resolve
				// to a different Java method or fail the lookup.
				const string __id = "setContentText.(I)Lcom/valsato/app/helperClass/hintCase/hintcontentholders/SimpleHintContentHolder$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (resId);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Valsato.App.HelperClass.HintCase.Hintcontentholders.SimpleHintContentHolder.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Cached handler for the CharSequence overload of setContentText.
			/// </summary>
			static Delegate? cb_setContentText_Ljava_lang_CharSequence_;
#pragma warning disable 0169
			static Delegate GetSetContentText_Ljava_lang_CharSequence_Handler ()
			{
				if (cb_setContentText_Ljava_lang_CharSequence_ == null)
					cb_setContentText_Ljava_lang_CharSequence_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetContentText_Ljava_lang_CharSequence_);
				return cb_setContentText_Ljava_lang_CharSequence_;
			}

			/// <summary>
			/// The text reference belongs to the Java caller, so it is wrapped with DoNotTransfer.
			/// A null text is passed on as null.
			/// </summary>
			static IntPtr n_SetContentText_Ljava_lang_CharSequence_ (IntPtr jnienv, IntPtr native__this, IntPtr native_text)
			{
				global::Com.Valsato.App.HelperClass.HintCase.Hintcontentholders.SimpleHintContentHolder.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.HelperClass.HintCase.Hintcontentholders.SimpleHintContentHolder.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Java.Lang.ICharSequence? text = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (native_text, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetContentText (text));
			}
#pragma warning restore 0169
		
			// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.helperClass.hintCase.hintcontentholders']/class[@name='SimpleHintContentHolder.Builder']/method[@name='setContentText' and count(parameter)=1 and parameter[1][@type='java.lang.CharSequence']]"
			[Register ("setContentText", "(Ljava/lang/CharSequence;)Lcom/valsato/app/helperClass/hintCase/hintcontentholders/SimpleHintContentHolder$Builder;", "GetSetContentText_Ljava_lang_CharSequence_Handler")]
			public virtual unsafe global::Com.Valsato.App.HelperClass.HintCase.Hintcontentholders.SimpleHintContentHolder.Builder? SetContentText (global::Java.Lang.ICharSequence? text)
			{
				// Creates a local reference for the text. A null text gives IntPtr.Zero.
				IntPtr native_text = CharSequence.ToLocalJniHandle (text);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_text);
					// The id is written inline and not in a const, but it plays the same role as
					// __id in the other methods.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setContentText.(Ljava/lang/CharSequence;)Lcom/valsato/app/helperClass/hintCase/hintcontentholders/SimpleHintContentHolder$Builder;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Valsato.App.HelperClass.HintCase.Hintcontentholders.SimpleHintContentHolder.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// The local reference made above must be deleted here. JNI local references
					// are limited, and repeated calls without this would use them up.
					JNIEnv.DeleteLocalRef (native_text);
					// Keeps the managed text alive until the Java call has returned.
					GC.KeepAlive (text);
				}
			}
			
			/// <summary>
			/// Convenience overload for C# strings. It wraps the string in a Java.Lang.String,
			/// calls the CharSequence overload and then disposes the wrapper. A null string reaches
			/// Java as null.
			/// </summary>
			public global::Com.Valsato.App.HelperClass.HintCase.Hintcontentholders.SimpleHintContentHolder.Builder? SetContentText (string? text)
			{
				var jls_text = text == null ? null : new Java.Lang.String (text);
				var __ret = SetContentText (jls_text);
				// Disposing releases the temporary Java string right away and does not wait for
				// the GC. The Java side has already received its own reference during the call.
				if (jls_text != null)
					jls_text.Dispose ();
				return __ret;
			}

			/// <summary>
			/// Cached handler for the int overload of setContentTitle.
			/// </summary>
			static Delegate? cb_setContentTitle_I;
#pragma warning disable 0169
			static Delegate GetSetContentTitle_IHandler ()
			{
				if (cb_setContentTitle_I == null)
					cb_setContentTitle_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_SetContentTitle_I);
				return cb_setContentTitle_I;
			}

			/// <summary>
			/// Java calls this for setContentTitle with a resource id. It forwards the int
			/// unchanged to the C# override.
			/// </summary>
			static IntPtr n_SetContentTitle_I (IntPtr jnienv, IntPtr native__this, int resId)
			{
				global::Com.Valsato.App.HelperClass.HintCase.Hintcontentholders.SimpleHintContentHolder.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.HelperClass.HintCase.Hintcontentholders.SimpleHintContentHolder.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.SetContentTitle (resId));
			}
#pragma warning restore 0169

			[Register ("setContentTitle", "(I)Lcom/valsato/app/helperClass/hintCase/hintcontentholders/SimpleHintContentHolder$Builder;", "GetSetContentTitle_IHandler")]
			public virtual unsafe global::Com.Valsato.App.HelperClass.HintCase.Hintcontentholders.SimpleHintContentHolder.Builder? SetContentTitle (int resId)
			{
				// The (I) signature ties this method to the resource-id overload of
				// setContentTitle.
				const string __id = "setContentTitle.(I)Lcom/valsato/app/helperClass/hintCase/hintcontentholders/SimpleHintContentHolder$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (resId);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Valsato.App.HelperClass.HintCase.Hintcontentholders.SimpleHintContentHolder.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Cached handler for the CharSequence overload of setContentTitle.
			/// </summary>
			static Delegate? cb_setContentTitle_Ljava_lang_CharSequence_;
#pragma warning disable 0169
			static Delegate GetSetContentTitle_Ljava_lang_CharSequence_Handler ()
			{
				if (cb_setContentTitle_Ljava_lang_CharSequence_ == null)
					cb_setContentTitle_Ljava_lang_CharSequence_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetContentTitle_Ljava_lang_CharSequence_);
				return cb_setContentTitle_Ljava_lang_CharSequence_;
			}

			/// <summary>
			/// Wraps the receiver and the title without taking ownership. A null title is passed on
			/// as null.
			/// </summary>
			static IntPtr n_SetContentTitle_Ljava_lang_CharSequence_ (IntPtr jnienv, IntPtr native__this, IntPtr native_title)
			{
				global::Com.Valsato.App.HelperClass.HintCase.Hintcontentholders.SimpleHintContentHolder.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.HelperClass.HintCase.Hintcontentholders.SimpleHintContentHolder.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Java.Lang.ICharSequence? title = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (native_title, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetContentTitle (title));
			}
#pragma warning restore 0169
		
			// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.helperClass.hintCase.hintcontentholders']/class[@name='SimpleHintContentHolder.Builder']/method[@name='setContentTitle' and count(parameter)=1 and parameter[1][@type='java.lang.CharSequence']]"
			[Register ("setContentTitle", "(Ljava/lang/CharSequence;)Lcom/valsato/app/helperClass/hintCase/hintcontentholders/SimpleHintContentHolder$Builder;", "GetSetContentTitle_Ljava_lang_CharSequence_Handler")]
			public virtual unsafe global::Com.Valsato.App.HelperClass.HintCase.Hintcontentholders.SimpleHintContentHolder.Builder? SetContentTitle (global::Java.Lang.ICharSequence? title)
			{
				// Makes a local reference for the title, or IntPtr.Zero for null. The finally
				// block below deletes it.
				IntPtr native_title = CharSequence.ToLocalJniHandle (title);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_title);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setContentTitle.(Ljava/lang/CharSequence;)Lcom/valsato/app/helperClass/hintCase/hintcontentholders/SimpleHintContentHolder$Builder;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Valsato.App.HelperClass.HintCase.Hintcontentholders.SimpleHintContentHolder.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Deleting the reference here keeps repeated title updates from filling the
					// JNI local reference table.
					JNIEnv.DeleteLocalRef (native_title);
					GC.KeepAlive (title);
				}
			}
			
			/// <summary>
			/// Wraps the string in a Java.Lang.String, calls the CharSequence overload, then
			/// disposes the temporary wrapper. A null title stays null.
			/// </summary>
			public global::Com.Valsato.App.HelperClass.HintCase.Hintcontentholders.SimpleHintContentHolder.Builder? SetContentTitle (string? title)
			{
				var jls_title = title == null ? null : new Java.Lang.String (title);
				var __ret = SetContentTitle (jls_title);
				if (jls_title != null)
					jls_title.Dispose ();
				return __ret;
			}

			/// <summary>
			/// Cached handler for setGravity.
			/// </summary>
			static Delegate? cb_setGravity_I;
#pragma warning disable 0169
			static Delegate GetSetGravity_IHandler ()
			{
				if (cb_setGravity_I == null)
					cb_setGravity_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_SetGravity_I);
				return cb_setGravity_I;
			}

			/// <summary>
			/// Java passes gravity as a plain int. It is forwarded without conversion.
			/// </summary>
			static IntPtr n_SetGravity_I (IntPtr jnienv, IntPtr native__this, int gravity)
			{
				global::Com.Valsato.App.HelperClass.HintCase.Hintcontentholders.SimpleHintContentHolder.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.HelperClass.HintCase.Hintcontentholders.SimpleHintContentHolder.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.SetGravity (gravity));
			}
#pragma warning restore 0169

			[Register ("setGravity", "(I)Lcom/valsato/app/helperClass/hintCase/hintcontentholders/SimpleHintContentHolder$Builder;", "GetSetGravity_IHandler")]
			public virtual unsafe global::Com.Valsato.App.HelperClass.HintCase.Hintcontentholders.SimpleHintContentHolder.Builder? SetGravity (int gravity)
			{
				const string __id = "setGravity.(I)Lcom/valsato/app/helperClass/hintCase/hintcontentholders/SimpleHintContentHolder$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The gravity value is passed to Java unchanged and is not checked on the C#
					// side.
					__args [0] = new JniArgumentValue (gravity);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Valsato.App.HelperClass.HintCase.Hintcontentholders.SimpleHintContentHolder.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Cached handler for setImageDrawableId.
			/// </summary>
			static Delegate? cb_setImageDrawableId_I;
#pragma warning disable 0169
			static Delegate GetSetImageDrawableId_IHandler ()
			{
				if (cb_setImageDrawableId_I == null)
					cb_setImageDrawableId_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_SetImageDrawableId_I);
				return cb_setImageDrawableId_I;
			}

			/// <summary>
			/// Forwards the drawable resource id from Java to the C# override.
			/// </summary>
			static IntPtr n_SetImageDrawableId_I (IntPtr jnienv, IntPtr native__this, int resourceId)
			{
				global::Com.Valsato.App.HelperClass.HintCase.Hintcontentholders.SimpleHintContentHolder.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.HelperClass.HintCase.Hintcontentholders.SimpleHintContentHolder.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.SetImageDrawableId (resourceId));
			}
#pragma warning restore 0169

			[Register ("setImageDrawableId", "(I)Lcom/valsato/app/helperClass/hintCase/hintcontentholders/SimpleHintContentHolder$Builder;", "GetSetImageDrawableId_IHandler")]
			public virtual unsafe global::Com.Valsato.App.HelperClass.HintCase.Hintcontentholders.SimpleHintContentHolder.Builder? SetImageDrawableId (int resourceId)
			{
				const string __id = "setImageDrawableId.(I)Lcom/valsato/app/helperClass/hintCase/hintcontentholders/SimpleHintContentHolder$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The id is passed as a raw int. Java decides how the value is used.
					__args [0] = new JniArgumentValue (resourceId);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Valsato.App.HelperClass.HintCase.Hintcontentholders.SimpleHintContentHolder.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Cached handler for setImageView. It is created on first request.
			/// </summary>
			static Delegate cb_setImageView_Landroid_widget_ImageView_;
#pragma warning disable 0169
			static Delegate GetSetImageView_Landroid_widget_ImageView_Handler ()
			{
				if (cb_setImageView_Landroid_widget_ImageView_ == null)
					cb_setImageView_Landroid_widget_ImageView_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetImageView_Landroid_widget_ImageView_);
				return cb_setImageView_Landroid_widget_ImageView_;
			}

			/// <summary>
			/// Wraps the incoming image view without taking ownership. A null view is passed on as
			/// null.
			/// </summary>
			static IntPtr n_SetImageView_Landroid_widget_ImageView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_imageView)
			{
				global::Com.Valsato.App.HelperClass.HintCase.Hintcontentholders.SimpleHintContentHolder.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.HelperClass.HintCase.Hintcontentholders.SimpleHintContentHolder.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Android.Widget.ImageView? imageView = global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView> (native_imageView, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetImageView (imageView));
			}
#pragma warning restore 0169
		
			// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.helperClass.hintCase.hintcontentholders']/class[@name='SimpleHintContentHolder.Builder']/method[@name='setImageView' and count(parameter)=1 and parameter[1][@type='android.widget.ImageView']]"
			[Register ("setImageView", "(Landroid/widget/ImageView;)Lcom/valsato/app/helperClass/hintCase/hintcontentholders/SimpleHintContentHolder$Builder;", "GetSetImageView_Landroid_widget_ImageView_Handler")]
			public virtual unsafe global::Com.Valsato.App.HelperClass.HintCase.Hintcontentholders.SimpleHintContentHolder.Builder? SetImageView (global::Android.Widget.ImageView? imageView)
			{
				const string __id = "setImageView.(Landroid/widget/ImageView;)Lcom/valsato/app/helperClass/hintCase/hintcontentholders/SimpleHintContentHolder$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null image view is passed as IntPtr.Zero, so Java receives null.
					__args [0] = new JniArgumentValue (imageView == null ? IntPtr.Zero : ((global::Java.Lang.Object) imageView).Handle);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Valsato.App.HelperClass.HintCase.Hintcontentholders.SimpleHintContentHolder.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps the image view wrapper alive while Java uses its raw handle.
					GC.KeepAlive (imageView);
				}
			}
			
			/// <summary>
			/// Cached handler for setMargin with four int parameters.
			/// </summary>
			static Delegate cb_setMargin_IIII;
#pragma warning disable 0169
			static Delegate GetSetMargin_IIIIHandler ()
			{
				if (cb_setMargin_IIII == null)
					cb_setMargin_IIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIII_L) n_SetMargin_IIII);
				return cb_setMargin_IIII;
			}

			/// <summary>
			/// Java passes the four margins in left, top, right, bottom order, and they are
			/// forwarded in that same order.
			/// </summary>
			static IntPtr n_SetMargin_IIII (IntPtr jnienv, IntPtr native__this, int left, int top, int right, int bottom)
			{
				global::Com.Valsato.App.HelperClass.HintCase.Hintcontentholders.SimpleHintContentHolder.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.HelperClass.HintCase.Hintcontentholders.SimpleHintContentHolder.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.SetMargin (left, top, right, bottom));
			}
#pragma warning restore 0169
		
			// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.helperClass.hintCase.hintcontentholders']/class[@name='SimpleHintContentHolder.Builder']/method[@name='setMargin' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
			[Register ("setMargin", "(IIII)Lcom/valsato/app/helperClass/hintCase/hintcontentholders/SimpleHintContentHolder$Builder;", "GetSetMargin_IIIIHandler")]
			public virtual unsafe global::Com.Valsato.App.HelperClass.HintCase.Hintcontentholders.SimpleHintContentHolder.Builder? SetMargin (int left, int top, int right, int bottom)
			{
				const string __id = "setMargin.(IIII)Lcom/valsato/app/helperClass/hintCase/hintcontentholders/SimpleHintContentHolder$Builder;";
				try {
					// JNI arguments are positional. The slots must stay in left, top, right,
					// bottom order to match (IIII), or margins would be applied to the wrong sides
					// with no error.
					JniArgumentValue* __args = stackalloc JniArgumentValue [4];
					__args [0] = new JniArgumentValue (left);
					__args [1] = new JniArgumentValue (top);
					__args [2] = new JniArgumentValue (right);
					__args [3] = new JniArgumentValue (bottom);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Valsato.App.HelperClass.HintCase.Hintcontentholders.SimpleHintContentHolder.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			
			/// <summary>
			/// Cached handler for setMarginByResourcesId. It has the same shape as setMargin but is
			/// registered under a different Java name.
			/// </summary>
			static Delegate cb_setMarginByResourcesId_IIII;
#pragma warning disable 0169
			static Delegate GetSetMarginByResourcesId_IIIIHandler ()
			{
				if (cb_setMarginByResourcesId_IIII == null)
					cb_setMarginByResourcesId_IIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIII_L) n_SetMarginByResourcesId_IIII);
				return cb_setMarginByResourcesId_IIII;
			}

			/// <summary>
			/// Forwards the four resource ids from Java in left, top, right, bottom order.
			/// </summary>
			static IntPtr n_SetMarginByResourcesId_IIII (IntPtr jnienv, IntPtr native__this, int left, int top, int right, int bottom)
			{
				global::Com.Valsato.App.HelperClass.HintCase.Hintcontentholders.SimpleHintContentHolder.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.HelperClass.HintCase.Hintcontentholders.SimpleHintContentHolder.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.SetMarginByResourcesId (left, top, right, bottom));
			}
#pragma warning restore 0169
		
			// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.helperClass.hintCase.hintcontentholders']/class[@name='SimpleHintContentHolder.Builder']/method[@name='setMarginByResourcesId' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
			[Register ("setMarginByResourcesId", "(IIII)Lcom/valsato/app/helperClass/hintCase/hintcontentholders/SimpleHintContentHolder$Builder;", "GetSetMarginByResourcesId_IIIIHandler")]
			public virtual unsafe global::Com.Valsato.App.HelperClass.HintCase.Hintcontentholders.SimpleHintContentHolder.Builder? SetMarginByResourcesId (int left, int top, int right, int bottom)
			{
				// This has the same (IIII) signature as setMargin, so only the method name in the
				// id tells the two apart.
				const string __id = "setMarginByResourcesId.(IIII)Lcom/valsato/app/helperClass/hintCase/hintcontentholders/SimpleHintContentHolder$Builder;";
				try {
					// The slot order must match setMarginByResourcesId's parameter order, just as
					// in setMargin.
					JniArgumentValue* __args = stackalloc JniArgumentValue [4];
					__args [0] = new JniArgumentValue (left);
					__args [1] = new JniArgumentValue (top);
					__args [2] = new JniArgumentValue (right);
					__args [3] = new JniArgumentValue (bottom);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Valsato.App.HelperClass.HintCase.Hintcontentholders.SimpleHintContentHolder.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			
			/// <summary>
			/// Cached handler for setTitleStyle.
			/// </summary>
			static Delegate? cb_setTitleStyle_I;
#pragma warning disable 0169
			static Delegate GetSetTitleStyle_IHandler ()
			{
				if (cb_setTitleStyle_I == null)
					cb_setTitleStyle_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_SetTitleStyle_I);
				return cb_setTitleStyle_I;
			}

			/// <summary>
			/// Forwards the style resource id from Java to the C# override.
			/// </summary>
			static IntPtr n_SetTitleStyle_I (IntPtr jnienv, IntPtr native__this, int resId)
			{
				global::Com.Valsato.App.HelperClass.HintCase.Hintcontentholders.SimpleHintContentHolder.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.HelperClass.HintCase.Hintcontentholders.SimpleHintContentHolder.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.SetTitleStyle (resId));
			}
#pragma warning restore 0169

			[Register ("setTitleStyle", "(I)Lcom/valsato/app/helperClass/hintCase/hintcontentholders/SimpleHintContentHolder$Builder;", "GetSetTitleStyle_IHandler")]
			public virtual unsafe global::Com.Valsato.App.HelperClass.HintCase.Hintcontentholders.SimpleHintContentHolder.Builder? SetTitleStyle (int resId)
			{
				const string __id = "setTitleStyle.(I)Lcom/valsato/app/helperClass/hintCase/hintcontentholders/SimpleHintContentHolder$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The style resource id is passed to Java without any C# check.
					__args [0] = new JniArgumentValue (resId);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Valsato.App.HelperClass.HintCase.Hintcontentholders.SimpleHintContentHolder.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// The Builder's own lookup table for the nested Java class. It is separate from the
			/// outer class's table, so each class's method ids are resolved against the right Java
			/// class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/valsato/app/helperClass/hintCase/hintcontentholders/SimpleHintContentHolder$Builder", typeof (SimpleHintContentHolder.Builder));

			/// <summary>
			/// Returns the Builder's table, so base-class code resolves members against the nested
			/// Java class.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}
		}
	}
}
