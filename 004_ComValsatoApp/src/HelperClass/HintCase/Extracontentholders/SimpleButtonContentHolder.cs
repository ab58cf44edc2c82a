/*
 * Exposes a Java content-holder class to managed code: its getView call produces an Android View
 * for a given Context, HintCase and parent ViewGroup. A nested Builder configures a holder through
 * chained setters and hands back the finished object from Build. Every setter and Build crosses
 * into Java through JNI and wraps the Java object it gets back. A listener interface has two
 * helpers: an invoker, which lets managed code call a Java implementation, and an implementor,
 * which turns a Java onClick call into a .NET EventHandler invocation. Each type keeps its JNI
 * class and method lookups in a static _members field, and each native callback delegate is built
 * lazily on first request and then reused.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valsato.App.HelperClass.HintCase.Extracontentholders {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.valsato.app.helperClass.hintCase.extracontentholders']/class[@name='SimpleButtonContentHolder']"
	[global::Android.Runtime.Register ("com/valsato/app/helperClass/hintCase/extracontentholders/SimpleButtonContentHolder", DoNotGenerateAcw=true)]
	public class SimpleButtonContentHolder : global::Com.Valsato.App.HelperClass.HintCase.Extracontentholders.ExtraContentHolder {
		/// <summary>
		/// Returns the JNI handle of the Java class that _members resolved for this type; the new
		/// modifier hides the inherited member of the same name, so lookups through this type use
		/// this class and not the base holder class.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Java.Lang.Object machinery this type's _members, so instance method calls
		/// resolve against this Java class rather than against the base holder class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The base object machinery compares this class handle with an instance's own class to
		/// tell an instance of exactly this type from a managed subclass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2080:UnrecognizedReflectionPattern", Justification = "Trimmer can't infer the case where we're relying on the" +
		    " fact that we're implementing an interface which hasn't been removed, ao just happens to not have a release callback.")]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2057:Unrecognized value passed to the parameter 'typeName' of method 'System.Type.GetType(String)'. It's not possible to guarantee the availability of the target type.", Justification = "Trimmer can't infer the case where we're relying on the" +
		    " fact that we're implementing an interface which hasn't been removed, ao just happens to not have a release callback.")]
		protected override System.Type ThresholdType {
			// Managed counterpart of ThresholdClass; it comes from the same _members instance, so
			// the class handle and the managed type always describe the same peer pair.
			get { return _members.ManagedPeerType; }
		}



		// This constructor is here to make subclassing work easier.
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2080:UnrecognizedReflectionPattern", Justification = "Trimmer can't infer the case where we're relying on the" +
		    " fact that we're implementing an interface which hasn't been removed, ao just happens to not have a release callback.")]
		protected SimpleButtonContentHolder (IntPtr javaReference, JniHandleOwnership transfer)
		    : base (javaReference, transfer)
		{
			
		}
		/// <summary>
		/// Holds the delegate for the getView callback; it stays null until the handler method
		/// below is first asked for it, and after that the same delegate is reused.
		/// </summary>
		static Delegate? cb_getView_Landroid_content_Context_Lcom_valsato_app_helperClass_hintCase_HintCase_Landroid_view_ViewGroup_;
		/// <summary>
		/// Named in the Register attribute on GetView, so the runtime calls it when it binds Java's
		/// getView to managed code for a managed subclass. It wraps n_GetView with JNINativeWrapper
		/// so the callback goes through the runtime's native-call wrapping.
		/// </summary>
		static Delegate GetGetView_Landroid_content_Context_Lcom_valsato_app_helperClass_hintCase_HintCase_Landroid_view_ViewGroup_Handler ()
		{
			// Builds the delegate only on the first request; later requests return the cached one.
			if (cb_getView_Landroid_content_Context_Lcom_valsato_app_helperClass_hintCase_HintCase_Landroid_view_ViewGroup_ == null)
				cb_getView_Landroid_content_Context_Lcom_valsato_app_helperClass_hintCase_HintCase_Landroid_view_ViewGroup_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_GetView_Landroid_content_Context_Lcom_valsato_app_helperClass_hintCase_HintCase_Landroid_view_ViewGroup_);
			return cb_getView_Landroid_content_Context_Lcom_valsato_app_helperClass_hintCase_HintCase_Landroid_view_ViewGroup_;
		}

		/// <summary>
		/// Entry point used when Java calls getView on an object backed by a managed subclass. It
		/// turns each raw JNI handle into its managed wrapper, calls the virtual GetView so any
		/// override runs, and returns the result as a new local reference for Java to own.
		/// </summary>
		static IntPtr n_GetView_Landroid_content_Context_Lcom_valsato_app_helperClass_hintCase_HintCase_Landroid_view_ViewGroup_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_hintCase, IntPtr native_parent)
		{
			// DoNotTransfer is used for every argument because these local references belong to
			// the calling JNI frame; the wrapper must not free them. The null-forgiving operator
			// reflects that a callback always has a live receiver.
			global::Com.Valsato.App.HelperClass.HintCase.Extracontentholders.SimpleButtonContentHolder __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.HelperClass.HintCase.Extracontentholders.SimpleButtonContentHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null Java argument yields a null managed argument here, and the nullable
			// parameters of GetView accept that.
			global::Android.Content.Context? context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			global::Com.Valsato.App.HelperClass.HintCase.HintCase? hintCase = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.HelperClass.HintCase.HintCase> (native_hintCase, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.ViewGroup? parent = global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup> (native_parent, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View? __ret = __this.GetView (context, hintCase, parent);
			// Java expects a local reference back; ToLocalJniHandle makes one from the managed
			// View so ownership passes to the Java caller.
			return JNIEnv.ToLocalJniHandle (__ret);
		}

#pragma warning disable 0169
		/// <summary>
		/// Calls the Java getView virtually, so a Java subclass's version runs when the wrapped
		/// object is one. A null argument is sent as a null Java reference. The View that comes
		/// back takes over the returned local reference through TransferLocalRef, so no separate
		/// delete is needed.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2077:Target field 'Method' of the source method does not have matching annotations. The source value must declare at least the same requirements as those declared on the target location it is assigned to.", Justification = "The target field comes from the Java peer and has no ACW type.")]
		[global::Android.Runtime.Register ("getView", "(Landroid/content/Context;Lcom/valsato/app/helperClass/hintCase/HintCase;Landroid/view/ViewGroup;)Landroid/view/View;", "GetGetView_Landroid_content_Context_Lcom_valsato_app_helperClass_hintCase_HintCase_Landroid_view_ViewGroup_Handler")]
		public override unsafe global::Android.Views.View? GetView (global::Android.Content.Context? context, global::Com.Valsato.App.HelperClass.HintCase.HintCase? hintCase, global::Android.Views.ViewGroup? parent)
		{
			try {
				// Three slots in the order of the Java signature: Context, HintCase, ViewGroup;
				// swapping them would hand Java arguments of the wrong type.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// Only the existing handle of each argument is borrowed, so no new reference is
				// created here and nothing needs deleting afterwards.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((hintCase == null) ? IntPtr.Zero : ((global::Java.Lang.Object) hintCase).Handle);
				__args [2] = new JniArgumentValue ((parent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) parent).Handle);
				// The string key is the method name joined to its JNI signature; _members looks up
				// the method ID once per key and caches it for later calls.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getView.(Landroid/content/Context;Lcom/valsato/app/helperClass/hintCase/HintCase;Landroid/view/ViewGroup;)Landroid/view/View;", this, __args);
				// TransferLocalRef makes the returned wrapper own and later release the local
				// reference Java returned.
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the three managed wrappers reachable until the Java call has returned;
				// otherwise a collection could release a handle that was passed to Java as a raw
				// pointer.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (hintCase);
				global::System.GC.KeepAlive (parent);
			}
		}
#pragma warning restore 0169

		/// <summary>
		/// Static and shared by all instances: it pairs the JNI class name with the managed type
		/// and caches the class reference and method IDs every member above relies on. Each nested
		/// type declares its own _members, so lookups never mix classes.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/valsato/app/helperClass/hintCase/extracontentholders/SimpleButtonContentHolder", typeof (SimpleButtonContentHolder));

		// Metadata.xml XPath class reference: path="/api/package[@name='com.valsato.app.helperClass.hintCase.extracontentholders']/class[@name='SimpleButtonContentHolder']/class[@name='Builder']"
		[global::Android.Runtime.Register ("com/valsato/app/helperClass/hintCase/extracontentholders/SimpleButtonContentHolder$Builder", DoNotGenerateAcw=true)]
		public class Builder : global::Java.Lang.Object {
			/// <summary>
			/// Builder wraps the nested Java builder class; each setter returns a Builder, so calls
			/// can be chained, and Build returns the configured holder. This property returns the
			/// JNI handle of that nested class from Builder's own _members.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Points the base machinery at Builder's _members instead of the members of the outer
			/// holder class.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Class handle compared against an instance's class to tell a plain Builder from a
			/// managed subclass.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2080:UnrecognizedReflectionPattern", Justification = "Trimmer can't infer the case where we're relying on the" +
			    " fact that we're implementing an interface which hasn't been removed, ao just happens to not have a release callback.")]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Managed type paired with ThresholdClass, taken from the same _members.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2057:Unrecognized value passed to the parameter 'typeName' of method 'System.Type.GetType(String)'. It's not possible to guarantee the availability of the target type.", Justification = "Trimmer can't infer the case where we're relying on the" +
			    " fact that we're implementing an interface which hasn't been removed, ao just happens to not have a release callback.")]
			protected override System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}



			// This constructor is here to make subclassing work easier.
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2080:UnrecognizedReflectionPattern", Justification = "Trimmer can't infer the case where we're relying on the" +
			    " fact that we're implementing an interface which hasn't been removed, ao just happens to not have a release callback.")]
			protected Builder (IntPtr javaReference, JniHandleOwnership transfer)
			    : base (javaReference, transfer)
			{
				
			}
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.valsato.app.helperClass.hintCase.extracontentholders']/class[@name='SimpleButtonContentHolder']/class[@name='Builder']/constructor[@name='SimpleButtonContentHolder.Builder' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
			[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;)V", "")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2080:UnrecognizedReflectionPattern", Justification = "Trimmer can't infer the case where we're relying on the" +
			    " fact that we're implementing an interface which hasn't been removed, ao just happens to not have a release callback.")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2055:Either the type on which the MakeGenericType is called can't be statically determined, or the type parameters to be used for generic type can't be statically determined.", Justification = "Implementing interface from Java.")]
			public unsafe Builder (global::Android.Content.Context? context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The handle is already set when the Java object existed first and the runtime is
				// building its managed peer; in that case this constructor must not create a
				// second Java object, so it returns at once.
				if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
					return;

				// StartCreateInstance receives the runtime type of this object, so a managed
				// subclass gets the Java class registered for that subclass rather than the plain
				// Builder class. The handle is stored with SetHandle before FinishCreateInstance
				// runs the Java constructor, so any callback made during construction already
				// finds this managed peer. The context handle is only borrowed for the call.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
					var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", ((object) this).GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
				} finally {
					// Keeps the context wrapper alive until the Java constructor has finished with
					// its handle.
					global::System.GC.KeepAlive (context);
				}
			}

			/// <summary>
			/// Cached callback delegate for build; null until first requested.
			/// </summary>
			static Delegate? cb_build;
#pragma warning disable 0169
			/// <summary>
			/// Handler named in Build's Register attribute; creates the delegate once and then
			/// reuses it.
			/// </summary>
			static Delegate GetBuildHandler ()
			{
				if (cb_build == null)
					cb_build = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Build);
				return cb_build;
			}

			/// <summary>
			/// Java calling build on a managed subclass lands here; the managed Build result is
			/// handed back to Java as a new local reference.
			/// </summary>
			static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Valsato.App.HelperClass.HintCase.Extracontentholders.SimpleButtonContentHolder.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.HelperClass.HintCase.Extracontentholders.SimpleButtonContentHolder.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Valsato.App.HelperClass.HintCase.Extracontentholders.SimpleButtonContentHolder __ret = __this.Build ();
				return JNIEnv.ToLocalJniHandle (__ret);
			}
#pragma warning restore 0169

			/// <summary>
			/// Takes no arguments, so a null argument pointer is passed. The holder Java returns
			/// takes ownership of the local reference through TransferLocalRef, and a null Java
			/// result gives a null holder.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2077:Target field 'Method' of the source method does not have matching annotations. The source value must declare at least the same requirements as those declared on the target location it is assigned to.", Justification = "The target field comes from the Java peer and has no ACW type.")]
			[global::Android.Runtime.Register ("build", "()Lcom/valsato/app/helperClass/hintCase/extracontentholders/SimpleButtonContentHolder;", "GetBuildHandler")]
			public virtual unsafe global::Com.Valsato.App.HelperClass.HintCase.Extracontentholders.SimpleButtonContentHolder? Build ()
			{
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("build.()Lcom/valsato/app/helperClass/hintCase/extracontentholders/SimpleButtonContentHolder;", this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Valsato.App.HelperClass.HintCase.Extracontentholders.SimpleButtonContentHolder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Cached callback delegate for setButtonStyle; created on first request only.
			/// </summary>
			static Delegate? cb_setButtonStyle_I;
#pragma warning disable 0169
			/// <summary>
			/// Handler named in SetButtonStyle's Register attribute; lazily creates the delegate
			/// around n_SetButtonStyle_I.
			/// </summary>
			static Delegate GetSetButtonStyle_IHandler ()
			{
				if (cb_setButtonStyle_I == null)
					cb_setButtonStyle_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_SetButtonStyle_I);
				return cb_setButtonStyle_I;
			}

			/// <summary>
			/// Java calls into a managed subclass through this; the int arrives by value, so only
			/// the receiver needs converting, and the Builder result goes back as a new local
			/// reference.
			/// </summary>
			static IntPtr n_SetButtonStyle_I (IntPtr jnienv, IntPtr native__this, int resId)
			{
				global::Com.Valsato.App.HelperClass.HintCase.Extracontentholders.SimpleButtonContentHolder.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.HelperClass.HintCase.Extracontentholders.SimpleButtonContentHolder.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Valsato.App.HelperClass.HintCase.Extracontentholders.SimpleButtonContentHolder.Builder __ret = __this.SetButtonStyle (resId);
				return JNIEnv.ToLocalJniHandle (__ret);
			}
#pragma warning restore 0169

			/// <summary>
			/// Sends resId to Java as a plain int; this code does not check the value. The method
			/// returns whatever Builder Java returns, so chained calls continue on that object.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2077:Target field 'Method' of the source method does not have matching annotations. The source value must declare at least the same requirements as those declared on the target location it is assigned to.", Justification = "The target field comes from the Java peer and has no ACW type.")]
			[global::Android.Runtime.Register ("setButtonStyle", "(I)Lcom/valsato/app/helperClass/hintCase/extracontentholders/SimpleButtonContentHolder$Builder;", "GetSetButtonStyle_IHandler")]
			public virtual unsafe global::Com.Valsato.App.HelperClass.HintCase.Extracontentholders.SimpleButtonContentHolder.Builder? SetButtonStyle (int resId)
			{
				// Key joining name and signature; _members caches the method ID under it after the
				// first lookup.
				const string __id = "setButtonStyle.(I)Lcom/valsato/app/helperClass/hintCase/extracontentholders/SimpleButtonContentHolder$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (resId);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Valsato.App.HelperClass.HintCase.Extracontentholders.SimpleButtonContentHolder.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Cached callback delegate for the int overload of setButtonText.
			/// </summary>
			static Delegate? cb_setButtonText_I;
#pragma warning disable 0169
			/// <summary>
			/// Handler named in the int overload's Register attribute; the two setButtonText
			/// overloads keep separate delegates because their JNI signatures differ.
			/// </summary>
			static Delegate GetSetButtonText_IHandler ()
			{
				if (cb_setButtonText_I == null)
					cb_setButtonText_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_SetButtonText_I);
				return cb_setButtonText_I;
			}

			/// <summary>
			/// Entry point from Java for the int overload; it calls the managed int overload on the
			/// receiver and returns the Builder as a local reference.
			/// </summary>
			static IntPtr n_SetButtonText_I (IntPtr jnienv, IntPtr native__this, int resId)
			{
				global::Com.Valsato.App.HelperClass.HintCase.Extracontentholders.SimpleButtonContentHolder.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.HelperClass.HintCase.Extracontentholders.SimpleButtonContentHolder.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Valsato.App.HelperClass.HintCase.Extracontentholders.SimpleButtonContentHolder.Builder __ret = __this.SetButtonText (resId);
				return JNIEnv.ToLocalJniHandle (__ret);
			}
#pragma warning restore 0169

			/// <summary>
			/// The int overload of setButtonText: resId goes to Java by value, and the returned
			/// Builder owns the result reference.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2077:Target field 'Method' of the source method does not have matching annotations. The source value must declare at least the same requirements as those declared on the target location it is assigned to.", Justification = "The target field comes from the Java peer and has no ACW type.")]
			[global::Android.Runtime.Register ("setButtonText", "(I)Lcom/valsato/app/helperClass/hintCase/extracontentholders/SimpleButtonContentHolder$Builder;", "GetSetButtonText_IHandler")]
			public virtual unsafe global::Com.Valsato.App.HelperClass.HintCase.Extracontentholders.SimpleButtonContentHolder.Builder? SetButtonText (int resId)
			{
				const string __id = "setButtonText.(I)Lcom/valsato/app/helperClass/hintCase/extracontentholders/SimpleButtonContentHolder$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (resId);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Valsato.App.HelperClass.HintCase.Extracontentholders.SimpleButtonContentHolder.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Cached callback delegate for the CharSequence overload of setButtonText.
			/// </summary>
			static Delegate? cb_setButtonText_Ljava_lang_CharSequence_;
#pragma warning disable 0169
			/// <summary>
			/// Handler for the CharSequence overload; created once on first request.
			/// </summary>
			static Delegate GetSetButtonText_Ljava_lang_CharSequence_Handler ()
			{
				if (cb_setButtonText_Ljava_lang_CharSequence_ == null)
					cb_setButtonText_Ljava_lang_CharSequence_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetButtonText_Ljava_lang_CharSequence_);
				return cb_setButtonText_Ljava_lang_CharSequence_;
			}

			/// <summary>
			/// Java hands in a CharSequence handle; it becomes a managed ICharSequence, or null for
			/// a null reference, before the managed overload runs.
			/// </summary>
			static IntPtr n_SetButtonText_Ljava_lang_CharSequence_ (IntPtr jnienv, IntPtr native__this, IntPtr native_text)
			{
				global::Com.Valsato.App.HelperClass.HintCase.Extracontentholders.SimpleButtonContentHolder.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.HelperClass.HintCase.Extracontentholders.SimpleButtonContentHolder.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Java.Lang.ICharSequence? text = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (native_text, JniHandleOwnership.DoNotTransfer);
				global::Com.Valsato.App.HelperClass.HintCase.Extracontentholders.SimpleButtonContentHolder.Builder __ret = __this.SetButtonText (text);
				return JNIEnv.ToLocalJniHandle (__ret);
			}
#pragma warning restore 0169

			/// <summary>
			/// Unlike object arguments elsewhere in this file, the text is turned into a new local
			/// reference, which this method owns and must delete.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2077:Target field 'Method' of the source method does not have matching annotations. The source value must declare at least the same requirements as those declared on the target location it is assigned to.", Justification = "The target field comes from the Java peer and has no ACW type.")]
			[global::Android.Runtime.Register ("setButtonText", "(Ljava/lang/CharSequence;)Lcom/valsato/app/helperClass/hintCase/extracontentholders/SimpleButtonContentHolder$Builder;", "GetSetButtonText_Ljava_lang_CharSequence_Handler")]
			public virtual unsafe global::Com.Valsato.App.HelperClass.HintCase.Extracontentholders.SimpleButtonContentHolder.Builder? SetButtonText (global::Java.Lang.ICharSequence? text)
			{
				// Creates the local reference before the try, so the finally block can always
				// delete it, even if the Java call throws.
				IntPtr native_text = global::Android.Runtime.CharSequence.ToLocalJniHandle (text);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_text);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setButtonText.(Ljava/lang/CharSequence;)Lcom/valsato/app/helperClass/hintCase/extracontentholders/SimpleButtonContentHolder$Builder;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Valsato.App.HelperClass.HintCase.Extracontentholders.SimpleButtonContentHolder.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Deletes the local reference created above, then keeps text reachable until
					// this point so its Java object cannot be released mid-call.
					JNIEnv.DeleteLocalRef (native_text);
					global::System.GC.KeepAlive (text);
				}
			}

			/// <summary>
			/// String convenience overload: a non-null string is wrapped in a temporary Java String
			/// and passed to the CharSequence overload; a null string is passed on as null.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2072:Target parameter argument does not satisfy annotation requirements.", Justification = "The target constructor comes from the Java peer and is guaranteed to exist.")]
			public unsafe global::Com.Valsato.App.HelperClass.HintCase.Extracontentholders.SimpleButtonContentHolder.Builder? SetButtonText (string? text)
			{
				global::Java.Lang.String? jls_text = text == null ? null : new global::Java.Lang.String (text);
				global::Com.Valsato.App.HelperClass.HintCase.Extracontentholders.SimpleButtonContentHolder.Builder? __result = SetButtonText (jls_text);
				// The temporary Java String is disposed as soon as the call returns, because it
				// has no use once Java has received the text.
				jls_text?.Dispose ();
				return __result;
			}

			/// <summary>
			/// Cached callback delegate for setCloseHintCaseOnClick.
			/// </summary>
			static Delegate? cb_setCloseHintCaseOnClick_Z;
#pragma warning disable 0169
			/// <summary>
			/// Handler named in SetCloseHintCaseOnClick's Register attribute; lazily creates the
			/// delegate around n_SetCloseHintCaseOnClick_Z.
			/// </summary>
			static Delegate GetSetCloseHintCaseOnClick_ZHandler ()
			{
				if (cb_setCloseHintCaseOnClick_Z == null)
					cb_setCloseHintCaseOnClick_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_SetCloseHintCaseOnClick_Z);
				return cb_setCloseHintCaseOnClick_Z;
			}

			/// <summary>
			/// Java's boolean arrives as a managed bool and is passed straight to the managed
			/// setter.
			/// </summary>
			static IntPtr n_SetCloseHintCaseOnClick_Z (IntPtr jnienv, IntPtr native__this, bool closeHintOnClick)
			{
				global::Com.Valsato.App.HelperClass.HintCase.Extracontentholders.SimpleButtonContentHolder.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.HelperClass.HintCase.Extracontentholders.SimpleButtonContentHolder.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Valsato.App.HelperClass.HintCase.Extracontentholders.SimpleButtonContentHolder.Builder __ret = __this.SetCloseHintCaseOnClick (closeHintOnClick);
				return JNIEnv.ToLocalJniHandle (__ret);
			}
#pragma warning restore 0169

			/// <summary>
			/// Passes the flag to Java as a JNI boolean; the Z in the signature marks the boolean
			/// parameter.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2077:Target field 'Method' of the source method does not have matching annotations. The source value must declare at least the same requirements as those declared on the target location it is assigned to.", Justification = "The target field comes from the Java peer and has no ACW type.")]
			[global::Android.Runtime.Register ("setCloseHintCaseOnClick", "(Z)Lcom/valsato/app/helperClass/hintCase/extracontentholders/SimpleButtonContentHolder$Builder;", "GetSetCloseHintCaseOnClick_ZHandler")]
			public virtual unsafe global::Com.Valsato.App.HelperClass.HintCase.Extracontentholders.SimpleButtonContentHolder.Builder? SetCloseHintCaseOnClick (bool closeHintOnClick)
			{
				const string __id = "setCloseHintCaseOnClick.(Z)Lcom/valsato/app/helperClass/hintCase/extracontentholders/SimpleButtonContentHolder$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (closeHintOnClick);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Valsato.App.HelperClass.HintCase.Extracontentholders.SimpleButtonContentHolder.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Cached callback delegate for setHeight.
			/// </summary>
			static Delegate? cb_setHeight_I;
#pragma warning disable 0169
			/// <summary>
			/// Handler named in SetHeight's Register attribute; created once and reused.
			/// </summary>
			static Delegate GetSetHeight_IHandler ()
			{
				if (cb_setHeight_I == null)
					cb_setHeight_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_SetHeight_I);
				return cb_setHeight_I;
			}

			/// <summary>
			/// Entry point from Java for setHeight on a managed subclass; the int arrives by value.
			/// </summary>
			static IntPtr n_SetHeight_I (IntPtr jnienv, IntPtr native__this, int height)
			{
				global::Com.Valsato.App.HelperClass.HintCase.Extracontentholders.SimpleButtonContentHolder.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.HelperClass.HintCase.Extracontentholders.SimpleButtonContentHolder.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Valsato.App.HelperClass.HintCase.Extracontentholders.SimpleButtonContentHolder.Builder __ret = __this.SetHeight (height);
				return JNIEnv.ToLocalJniHandle (__ret);
			}
#pragma warning restore 0169

			/// <summary>
			/// Sends height to Java as an int without any range check here; the value's unit is
			/// whatever the Java setter uses.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2077:Target field 'Method' of the source method does not have matching annotations. The source value must declare at least the same requirements as those declared on the target location it is assigned to.", Justification = "The target field comes from the Java peer and has no ACW type.")]
			[global::Android.Runtime.Register ("setHeight", "(I)Lcom/valsato/app/helperClass/hintCase/extracontentholders/SimpleButtonContentHolder$Builder;", "GetSetHeight_IHandler")]
			public virtual unsafe global::Com.Valsato.App.HelperClass.HintCase.Extracontentholders.SimpleButtonContentHolder.Builder? SetHeight (int height)
			{
				const string __id = "setHeight.(I)Lcom/valsato/app/helperClass/hintCase/extracontentholders/SimpleButtonContentHolder$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (height);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Valsato.App.HelperClass.HintCase.Extracontentholders.SimpleButtonContentHolder.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Cached callback delegate for setOnClick.
			/// </summary>
			static Delegate? cb_setOnClick_Lcom_valsato_app_helperClass_hintCase_extracontentholders_SimpleButtonContentHolder_OnClickButtonListener_;
#pragma warning disable 0169
			/// <summary>
			/// Handler named in SetOnClick's Register attribute; lazily creates the delegate around
			/// n_SetOnClick.
			/// </summary>
			static Delegate GetSetOnClick_Lcom_valsato_app_helperClass_hintCase_extracontentholders_SimpleButtonContentHolder_OnClickButtonListener_Handler ()
			{
				if (cb_setOnClick_Lcom_valsato_app_helperClass_hintCase_extracontentholders_SimpleButtonContentHolder_OnClickButtonListener_ == null)
					cb_setOnClick_Lcom_valsato_app_helperClass_hintCase_extracontentholders_SimpleButtonContentHolder_OnClickButtonListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetOnClick_Lcom_valsato_app_helperClass_hintCase_extracontentholders_SimpleButtonContentHolder_OnClickButtonListener_);
				return cb_setOnClick_Lcom_valsato_app_helperClass_hintCase_extracontentholders_SimpleButtonContentHolder_OnClickButtonListener_;
			}

			/// <summary>
			/// Turns the listener handle into its managed interface form, then calls the managed
			/// setter.
			/// </summary>
			static IntPtr n_SetOnClick_Lcom_valsato_app_helperClass_hintCase_extracontentholders_SimpleButtonContentHolder_OnClickButtonListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
			{
				global::Com.Valsato.App.HelperClass.HintCase.Extracontentholders.SimpleButtonContentHolder.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.HelperClass.HintCase.Extracontentholders.SimpleButtonContentHolder.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// If the Java object has no managed peer, GetObject goes through the interface's
				// registered invoker type, which wraps the Java implementation.
				global::Com.Valsato.App.HelperClass.HintCase.Extracontentholders.SimpleButtonContentHolder.IOnClickButtonListener? listener = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.HelperClass.HintCase.Extracontentholders.SimpleButtonContentHolder.IOnClickButtonListener> (native_listener, JniHandleOwnership.DoNotTransfer);
				global::Com.Valsato.App.HelperClass.HintCase.Extracontentholders.SimpleButtonContentHolder.Builder __ret = __this.SetOnClick (listener);
				return JNIEnv.ToLocalJniHandle (__ret);
			}
#pragma warning restore 0169

			/// <summary>
			/// Passes the listener's existing handle, or a null reference when listener is null.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2077:Target field 'Method' of the source method does not have matching annotations. The source value must declare at least the same requirements as those declared on the target location it is assigned to.", Justification = "The target field comes from the Java peer and has no ACW type.")]
			[global::Android.Runtime.Register ("setOnClick", "(Lcom/valsato/app/helperClass/hintCase/extracontentholders/SimpleButtonContentHolder$OnClickButtonListener;)Lcom/valsato/app/helperClass/hintCase/extracontentholders/SimpleButtonContentHolder$Builder;", "GetSetOnClick_Lcom_valsato_app_helperClass_hintCase_extracontentholders_SimpleButtonContentHolder_OnClickButtonListener_Handler")]
			public virtual unsafe global::Com.Valsato.App.HelperClass.HintCase.Extracontentholders.SimpleButtonContentHolder.Builder? SetOnClick (global::Com.Valsato.App.HelperClass.HintCase.Extracontentholders.SimpleButtonContentHolder.IOnClickButtonListener? listener)
			{
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The explicit cast needs the listener to derive from Java.Lang.Object; an
					// IJavaObject implementation that does not will make this cast throw
					// InvalidCastException.
					__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setOnClick.(Lcom/valsato/app/helperClass/hintCase/extracontentholders/SimpleButtonContentHolder$OnClickButtonListener;)Lcom/valsato/app/helperClass/hintCase/extracontentholders/SimpleButtonContentHolder$Builder;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Valsato.App.HelperClass.HintCase.Extracontentholders.SimpleButtonContentHolder.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps the listener wrapper reachable until Java has taken its handle.
					global::System.GC.KeepAlive (listener);
				}
			}

			/// <summary>
			/// Cached callback delegate for setRules.
			/// </summary>
			static Delegate? cb_setRules_arrayI;
#pragma warning disable 0169
			/// <summary>
			/// Handler named in SetRules' Register attribute; created once on first request.
			/// </summary>
			static Delegate GetSetRules_arrayIHandler ()
			{
				if (cb_setRules_arrayI == null)
					cb_setRules_arrayI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetRules_arrayI);
				return cb_setRules_arrayI;
			}

			/// <summary>
			/// Copies Java's int array into a new managed array, runs the managed SetRules, then
			/// writes the managed contents back into the Java array, so changes an override makes
			/// are visible to the Java caller. A null Java array stays null and nothing is copied
			/// back.
			/// </summary>
			static IntPtr n_SetRules_arrayI (IntPtr jnienv, IntPtr native__this, IntPtr native_rules)
			{
				global::Com.Valsato.App.HelperClass.HintCase.Extracontentholders.SimpleButtonContentHolder.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.HelperClass.HintCase.Extracontentholders.SimpleButtonContentHolder.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				int[]? rules = (int[]?) JNIEnv.GetArray (native_rules, JniHandleOwnership.DoNotTransfer, typeof (int));
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetRules (rules));
				if (rules != null)
					JNIEnv.CopyArray (rules, native_rules);
				return __ret;
			}
#pragma warning restore 0169

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2077:Target field 'Method' of the source method does not have matching annotations. The source value must declare at least the same requirements as those declared on the target location it is assigned to.", Justification = "The target field comes from the Java peer and has no ACW type.")]
			[global::Android.Runtime.Register ("setRules", "([I)Lcom/valsato/app/helperClass/hintCase/extracontentholders/SimpleButtonContentHolder$Builder;", "GetSetRules_arrayIHandler")]
			public virtual unsafe global::Com.Valsato.App.HelperClass.HintCase.Extracontentholders.SimpleButtonContentHolder.Builder? SetRules (params int[]? rules)
			{
				// NewArray makes a Java int[] copy of rules; because of params, SetRules(4, 7)
				// sends a two-element array and SetRules() sends an empty, non-null one.
				IntPtr native_rules = JNIEnv.NewArray (rules);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_rules);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setRules.([I)Lcom/valsato/app/helperClass/hintCase/extracontentholders/SimpleButtonContentHolder$Builder;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Valsato.App.HelperClass.HintCase.Extracontentholders.SimpleButtonContentHolder.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// After the call, the Java array is copied back into the caller's array, so
					// any change Java made in place shows up there; for SetRules(4, 7) both slots
					// are rewritten, changed or not. With a null rules array there is nothing to
					// copy back.
					if (rules != null) {
						JNIEnv.CopyArray (native_rules, rules);
						JNIEnv.DeleteLocalRef (native_rules);
					}
					global::System.GC.KeepAlive (rules);
				}
			}

			/// <summary>
			/// Cached callback delegate for setWidth.
			/// </summary>
			static Delegate? cb_setWidth_I;
#pragma warning disable 0169
			/// <summary>
			/// Handler named in SetWidth's Register attribute; lazily creates the delegate around
			/// n_SetWidth_I.
			/// </summary>
			static Delegate GetSetWidth_IHandler ()
			{
				if (cb_setWidth_I == null)
					cb_setWidth_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_SetWidth_I);
				return cb_setWidth_I;
			}

			/// <summary>
			/// Entry point from Java for setWidth on a managed subclass; the int arrives by value.
			/// </summary>
			static IntPtr n_SetWidth_I (IntPtr jnienv, IntPtr native__this, int width)
			{
				global::Com.Valsato.App.HelperClass.HintCase.Extracontentholders.SimpleButtonContentHolder.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.HelperClass.HintCase.Extracontentholders.SimpleButtonContentHolder.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Valsato.App.HelperClass.HintCase.Extracontentholders.SimpleButtonContentHolder.Builder __ret = __this.SetWidth (width);
				return JNIEnv.ToLocalJniHandle (__ret);
			}
#pragma warning restore 0169

			/// <summary>
			/// Sends width to Java as an int, unchecked here; the returned Builder owns the result
			/// reference.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2077:Target field 'Method' of the source method does not have matching annotations. The source value must declare at least the same requirements as those declared on the target location it is assigned to.", Justification = "The target field comes from the Java peer and has no ACW type.")]
			[global::Android.Runtime.Register ("setWidth", "(I)Lcom/valsato/app/helperClass/hintCase/extracontentholders/SimpleButtonContentHolder$Builder;", "GetSetWidth_IHandler")]
			public virtual unsafe global::Com.Valsato.App.HelperClass.HintCase.Extracontentholders.SimpleButtonContentHolder.Builder? SetWidth (int width)
			{
				const string __id = "setWidth.(I)Lcom/valsato/app/helperClass/hintCase/extracontentholders/SimpleButtonContentHolder$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (width);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Valsato.App.HelperClass.HintCase.Extracontentholders.SimpleButtonContentHolder.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Builder's own class and method cache, keyed by the nested Java class name.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/valsato/app/helperClass/hintCase/extracontentholders/SimpleButtonContentHolder$Builder", typeof (SimpleButtonContentHolder.Builder));
		}

		/// <summary>
		/// Wraps a Java object that implements the listener interface, so managed code can call its
		/// onClick. The interface's Register attribute names this type, which is how GetObject
		/// wraps a listener handle that has no managed peer.
		/// </summary>
		[global::Android.Runtime.Register ("com/valsato/app/helperClass/hintCase/extracontentholders/SimpleButtonContentHolder$OnClickButtonListener", DoNotGenerateAcw=true)]
		internal class IOnClickButtonListenerInvoker : global::Java.Lang.Object, global::Com.Valsato.App.HelperClass.HintCase.Extracontentholders.SimpleButtonContentHolder.IOnClickButtonListener {

			/// <summary>
			/// Global reference to the wrapped object's own runtime class rather than the
			/// interface; onClick's method ID is looked up on it. This instance owns it and frees
			/// it in Dispose.
			/// </summary>
			IntPtr class_ref;

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2080:UnrecognizedReflectionPattern", Justification = "The native linker doesn't analyse native code.")] // https://github.com/xamarin/xamarin-android/issues/8724
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2080:UnrecognizedReflectionPattern", Justification = "Trimmer can't infer the case where we're relying on the" +
			    " fact that we're implementing an interface which hasn't been removed, ao just happens to not have a release callback.")]
			protected override IntPtr ThresholdClass {
				// Unlike the other types here, this returns the instance field: the runtime class
				// of the wrapped object, captured in the constructor.
				get { return class_ref; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2057:Unrecognized value passed to the parameter 'typeName' of method 'System.Type.GetType(String)'. It's not possible to guarantee the availability of the target type.", Justification = "Trimmer can't infer the case where we're relying on the" +
			    " fact that we're implementing an interface which hasn't been removed, ao just happens to not have a release callback.")]
			protected override System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Returns the interface view of a handle, with the given ownership transfer.
			/// </summary>
			public static global::Com.Valsato.App.HelperClass.HintCase.Extracontentholders.SimpleButtonContentHolder.IOnClickButtonListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Com.Valsato.App.HelperClass.HintCase.Extracontentholders.SimpleButtonContentHolder.IOnClickButtonListener> (handle, transfer);
			}

			/// <summary>
			/// Runs inside the base constructor call, so a handle whose object does not implement
			/// the interface is rejected before the wrapper takes ownership of it. The exception
			/// message names the object's actual Java class and the interface.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.valsato.app.helperClass.hintCase.extracontentholders.SimpleButtonContentHolder.OnClickButtonListener"));
				return handle;
			}

			/// <summary>
			/// Deletes the class global reference at most once: zeroing the field makes a second
			/// Dispose skip the delete. Base disposal runs afterwards and releases the object
			/// handle.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2080:UnrecognizedReflectionPattern", Justification = "Trimmer can't infer the case where we're relying on the" +
			    " fact that we're implementing an interface which hasn't been removed, ao just happens to not have a release callback.")]
			public IOnClickButtonListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass yields a local reference, which is valid only in the current JNI
				// frame; it is promoted to a global one so it outlives this call, and the local is
				// then deleted.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Cached delegate for the onClick callback; null until first requested.
			/// </summary>
			static Delegate? cb_onClick;
#pragma warning disable 0169
			/// <summary>
			/// Named in the Register attribute on the interface's OnClick, so Java calls to onClick
			/// on a managed implementation are routed through n_OnClick.
			/// </summary>
			static Delegate GetOnClickHandler ()
			{
				if (cb_onClick == null)
					cb_onClick = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnClick);
				return cb_onClick;
			}

			/// <summary>
			/// Finds the managed object behind the Java receiver and calls its OnClick; nothing is
			/// returned to Java.
			/// </summary>
			static void n_OnClick (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Valsato.App.HelperClass.HintCase.Extracontentholders.SimpleButtonContentHolder.IOnClickButtonListener __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.HelperClass.HintCase.Extracontentholders.SimpleButtonContentHolder.IOnClickButtonListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.OnClick ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID of onClick on the wrapped object's class; zero means not yet looked up,
			/// and after the first call it is reused.
			/// </summary>
			IntPtr id_onClick;
			public unsafe void OnClick ()
			{
				// Looks the ID up against the runtime class in class_ref, so it matches the object
				// that will be called.
				if (id_onClick == IntPtr.Zero)
					id_onClick = JNIEnv.GetMethodID (class_ref, "onClick", "()V");
				// Calls Java's onClick on the wrapped object; any exception comes from the Java
				// implementation.
				JNIEnv.CallVoidMethod (Handle, id_onClick);
			}

			/// <summary>
			/// Cache keyed by the interface's JNI name; java_class_ref and ThresholdType read it.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/valsato/app/helperClass/hintCase/extracontentholders/SimpleButtonContentHolder$OnClickButtonListener", typeof (SimpleButtonContentHolder.IOnClickButtonListenerInvoker));
		}

		/// <summary>
		/// Managed side of a Java class whose onClick forwards here; it turns the listener callback
		/// into a call of a .NET EventHandler.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/valsato/app/helperClass/hintCase/extracontentholders/SimpleButtonContentHolder_OnClickButtonListenerImplementor")]
		internal sealed class IOnClickButtonListenerImplementor : global::Java.Lang.Object, IOnClickButtonListener {
			/// <summary>
			/// Object passed as the sender argument every time Handler is invoked.
			/// </summary>
			object sender;
			/// <summary>
			/// Multicast delegate raised on each click; null means there are no subscribers, and a
			/// click then does nothing.
			/// </summary>
			public EventHandler? Handler;

			/// <summary>
			/// StartCreateInstance creates the Java object through its no-argument constructor, and
			/// the base takes ownership of the local reference. FinishCreateInstance then completes
			/// the Java construction before sender is stored.
			/// </summary>
			public IOnClickButtonListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/valsato/app/helperClass/hintCase/extracontentholders/SimpleButtonContentHolder_OnClickButtonListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}
			public void OnClick ()
			{
				// Copies Handler to a local first, so a subscriber removed between the null check
				// and the call cannot turn the invocation into a null call.
				var __h = Handler;
				if (__h != null)
					__h (sender, new EventArgs ());
			}

			/// <summary>
			/// Reports whether no subscribers remain; a caller can use it to decide whether the
			/// implementor still has any work to do.
			/// </summary>
			internal static bool __IsEmpty (IOnClickButtonListenerImplementor value) {
				return value.Handler == null;
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.valsato.app.helperClass.hintCase.extracontentholders']/class[@name='SimpleButtonContentHolder']/interface[@name='SimpleButtonContentHolder.OnClickButtonListener']"
		[global::Android.Runtime.Register ("com/valsato/app/helperClass/hintCase/extracontentholders/SimpleButtonContentHolder$OnClickButtonListener", "", "Com.Valsato.App.HelperClass.HintCase.Extracontentholders.SimpleButtonContentHolder/IOnClickButtonListenerInvoker")]
		public interface IOnClickButtonListener : IJavaObject {
			
			/// <summary>
			/// Names the handler method and the invoker type, with its assembly, where the runtime
			/// finds it; a managed class implementing this interface gets Java's onClick routed
			/// through n_OnClick.
			/// </summary>
			[global::Android.Runtime.Register ("onClick", "()V", "GetOnClickHandler:Com.Valsato.App.HelperClass.HintCase.Extracontentholders.SimpleButtonContentHolder/IOnClickButtonListenerInvoker, Valsato")]
			void OnClick ();

		}
	}
}
