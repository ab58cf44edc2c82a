/*
 * Wraps the Java builder class nested in CustomHintContentHolder so that managed code can
 * configure and create a hint content holder through JNI. Each setter packs its arguments into a
 * stack-allocated JniArgumentValue array and calls the Java method through the shared _members
 * table, using the method's name and JNI signature. It then maps the returned object back to a
 * managed Builder, so calls can be chained before Build produces the holder. Each Java method also
 * has a static n_ callback and a lazily cached delegate, which let Java reach a managed override
 * when the instance belongs to a managed subclass.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valsato.App.HelperClass.HintCase.CustomBlock {
	public partial class CustomHintContentHolder {
		// Metadata.xml XPath class reference: path="/api/package[@name='com.valsato.app.helperClass.hintCase.customBlock']/class[@name='CustomHintContentHolder.Builder']"
		[global::Android.Runtime.Register ("com/valsato/app/helperClass/hintCase/customBlock/CustomHintContentHolder$Builder", DoNotGenerateAcw=true)]
		public partial class Builder : global::Java.Lang.Object {

			/// <summary>
			/// Returns the JNI class handle of the Java Builder class held by _members. The new
			/// modifier hides any inherited class_ref, so code that names Builder.class_ref gets
			/// this class.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Used to wrap a Java Builder that already exists. The transfer value says whether
			/// this wrapper takes over the given JNI reference or only borrows it.
			/// </summary>
			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Exposes the shared _members table. Every field access and method call on this
			/// wrapper is resolved through it to the Java class named in that table.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Handle of the Java class this wrapper binds. Together with ThresholdType, it marks
			/// the boundary used to decide how calls on managed subclasses are dispatched.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// The managed type registered with _members, which is Builder itself. A subclass
			/// instance has a different GetType(), and that is how the invoke helpers tell the two
			/// apart.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.valsato.app.helperClass.hintCase.customBlock']/class[@name='CustomHintContentHolder.Builder']/constructor[@name='CustomHintContentHolder.Builder' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
			[Register (".ctor", "(Landroid/content/Context;)V", "")]
			public unsafe Builder (global::Android.Content.Context? context)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A non-zero Handle here means a Java object is already bound to this wrapper.
				// Creating another Java instance would leave two peers, so the constructor returns
				// early and keeps the existing one.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// The argument buffer lives on the stack, so it needs no freeing but is valid
					// only until this constructor returns. Its one slot matches the single Context
					// parameter in the (Landroid/content/Context;)V signature.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null context is passed to Java as a null reference (IntPtr.Zero). The cast
					// to Java.Lang.Object reaches the Handle of the Java peer behind the Context.
					__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
					// Passing GetType() rather than typeof(Builder) lets a managed subclass get an
					// instance of its own Java class. This step only allocates the object; the
					// Java constructor has not run yet.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
					// The wrapper takes ownership of the new local reference and binds itself to
					// the Java object before the constructor runs. Any callback the Java
					// constructor makes into managed code can therefore already find this
					// instance.
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					// Runs the Java constructor with the same signature on the object bound above,
					// reusing the same argument buffer, which is still valid inside this try
					// block.
					_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
				} finally {
					// Keeps the managed Context reachable until the JNI calls that use its handle
					// have finished. Without this, a collection during the call could release the
					// Java object behind it.
					global::System.GC.KeepAlive (context);
				}
			}

			/// <summary>
			/// Cached delegate for the Java build callback. It stays null until GetBuildHandler
			/// first runs and afterwards returns that same delegate.
			/// </summary>
			static Delegate? cb_build;
#pragma warning disable 0169
			/// <summary>
			/// Connector named in the Register attribute on Build. It is reached by that name, not
			/// by a direct call, when native methods are registered for a managed subclass.
			/// </summary>
			static Delegate GetBuildHandler ()
			{
				// _JniMarshal_PP_L describes a callback that takes the JNIEnv and this pointers
				// and returns an object reference. JNINativeWrapper.CreateDelegate wraps n_Build
				// with the runtime's handling for calls that arrive from Java.
				if (cb_build == null)
					cb_build = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Build);
				return cb_build;
			}

			/// <summary>
			/// Entry point Java calls when build runs on an instance whose Java class is a managed
			/// subclass. It finds the managed peer and dispatches to Build, which may be
			/// overridden.
			/// </summary>
			static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
			{
				// Uses DoNotTransfer because the this reference belongs to the calling JNI frame.
				// The wrapper only borrows it to look up the managed object.
				var __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.HelperClass.HintCase.CustomBlock.CustomHintContentHolder.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				var __ret = __this.Build ();
				// Hands the Java caller a new local reference to the result; a null result becomes
				// a null reference.
				return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.helperClass.hintCase.customBlock']/class[@name='CustomHintContentHolder.Builder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Lcom/valsato/app/helperClass/hintCase/customBlock/CustomHintContentHolder;", "GetBuildHandler")]
			public virtual unsafe global::Com.Valsato.App.HelperClass.HintCase.CustomBlock.CustomHintContentHolder Build ()
			{
				// The member key has the form name.signature. _members resolves the Java method ID
				// from this key and reuses it, so the text must match the Java declaration exactly
				// or the lookup fails at run time.
				const string __id = "build.()Lcom/valsato/app/helperClass/hintCase/customBlock/CustomHintContentHolder;";
				// Passes null for the argument pointer because build takes no parameters. For a
				// plain Builder the call is virtual, so a Java subclass override runs. For a
				// managed subclass it goes non-virtually to this Java class's implementation, so a
				// managed override that calls base.Build does not loop back into itself.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef gives the returned local reference to GetObject, which releases
				// it after finding or creating the managed CustomHintContentHolder wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Valsato.App.HelperClass.HintCase.CustomBlock.CustomHintContentHolder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}

			/// <summary>
			/// Cached delegate for the setActionButtonText callback, created on first request by
			/// the connector below.
			/// </summary>
			static Delegate? cb_setActionButtonText_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSetActionButtonText_Ljava_lang_String_Handler ()
			{
				// _JniMarshal_PPL_L adds one object-reference parameter, the Java String, to the
				// env and this pointers.
				if (cb_setActionButtonText_Ljava_lang_String_ == null)
					cb_setActionButtonText_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetActionButtonText_Ljava_lang_String_);
				return cb_setActionButtonText_Ljava_lang_String_;
			}

			/// <summary>
			/// Callback for Java calls to setActionButtonText on a managed subclass. It converts
			/// the Java String to a managed string before dispatching.
			/// </summary>
			static IntPtr n_SetActionButtonText_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_actionButtonText)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.HelperClass.HintCase.CustomBlock.CustomHintContentHolder.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Copies the Java string into a managed string without taking its reference; that
				// reference stays owned by the Java caller.
				var actionButtonText = global::Android.Runtime.JNIEnv.GetString (native_actionButtonText, JniHandleOwnership.DoNotTransfer)!;
				var __ret = __this.SetActionButtonText (actionButtonText);
				return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.helperClass.hintCase.customBlock']/class[@name='CustomHintContentHolder.Builder']/method[@name='setActionButtonText' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setActionButtonText", "(Ljava/lang/String;)Lcom/valsato/app/helperClass/hintCase/customBlock/CustomHintContentHolder$Builder;", "GetSetActionButtonText_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Valsato.App.HelperClass.HintCase.CustomBlock.CustomHintContentHolder.Builder? SetActionButtonText (string? actionButtonText)
			{
				const string __id = "setActionButtonText.(Ljava/lang/String;)Lcom/valsato/app/helperClass/hintCase/customBlock/CustomHintContentHolder$Builder;";
				// Creates a new Java String holding a copy of the text as a local reference.
				// Nothing else owns that reference, so the finally block must delete it.
				IntPtr native_actionButtonText = global::Android.Runtime.JNIEnv.NewString (actionButtonText);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_actionButtonText);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					// Unlike the other setters, this result is not marked non-null, so the
					// declared return type Builder? leaves it to callers to check before chaining.
					return global::Java.Lang.Object.GetObject<global::Com.Valsato.App.HelperClass.HintCase.CustomBlock.CustomHintContentHolder.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Deleting in finally frees the local String reference even when the Java call
					// throws. JNI frames hold a limited number of local references, and one left
					// behind on every call could use them up in a long-running callback.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_actionButtonText);
				}
			}

			/// <summary>
			/// Cached delegate for the two-int setArrowSize callback.
			/// </summary>
			static Delegate? cb_setArrowSize_II;
#pragma warning disable 0169
			static Delegate GetSetArrowSize_IIHandler ()
			{
				// _JniMarshal_PPII_L takes the env and this pointers plus two ints and returns an
				// object reference.
				if (cb_setArrowSize_II == null)
					cb_setArrowSize_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_L) n_SetArrowSize_II);
				return cb_setArrowSize_II;
			}

			/// <summary>
			/// Ints arrive by value from Java. Unlike object parameters, they need no lookup and no
			/// reference handling.
			/// </summary>
			static IntPtr n_SetArrowSize_II (IntPtr jnienv, IntPtr native__this, int widthResId, int heightResId)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.HelperClass.HintCase.CustomBlock.CustomHintContentHolder.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				var __ret = __this.SetArrowSize (widthResId, heightResId);
				return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.helperClass.hintCase.customBlock']/class[@name='CustomHintContentHolder.Builder']/method[@name='setArrowSize' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
			[Register ("setArrowSize", "(II)Lcom/valsato/app/helperClass/hintCase/customBlock/CustomHintContentHolder$Builder;", "GetSetArrowSize_IIHandler")]
			public virtual unsafe global::Com.Valsato.App.HelperClass.HintCase.CustomBlock.CustomHintContentHolder.Builder SetArrowSize (int widthResId, int heightResId)
			{
				const string __id = "setArrowSize.(II)Lcom/valsato/app/helperClass/hintCase/customBlock/CustomHintContentHolder$Builder;";
				// Two slots in parameter order: widthResId goes to slot 0 and heightResId to slot
				// 1, matching the (II) signature. Both are plain ints, so a call with the two
				// swapped still compiles and sends them swapped.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (widthResId);
				__args [1] = new JniArgumentValue (heightResId);
				// No try/finally is needed here: there are no local references to delete and no
				// managed arguments to keep alive.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Valsato.App.HelperClass.HintCase.CustomBlock.CustomHintContentHolder.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}

			/// <summary>
			/// Cached delegate for the setBackgroundColor callback.
			/// </summary>
			static Delegate? cb_setBackgroundColor_I;
#pragma warning disable 0169
			static Delegate GetSetBackgroundColor_IHandler ()
			{
				if (cb_setBackgroundColor_I == null)
					cb_setBackgroundColor_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_SetBackgroundColor_I);
				return cb_setBackgroundColor_I;
			}

			/// <summary>
			/// Callback that forwards the int from Java to SetBackgroundColor on the managed peer
			/// without change.
			/// </summary>
			static IntPtr n_SetBackgroundColor_I (IntPtr jnienv, IntPtr native__this, int color)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.HelperClass.HintCase.CustomBlock.CustomHintContentHolder.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				var __ret = __this.SetBackgroundColor (color);
				return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.helperClass.hintCase.customBlock']/class[@name='CustomHintContentHolder.Builder']/method[@name='setBackgroundColor' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setBackgroundColor", "(I)Lcom/valsato/app/helperClass/hintCase/customBlock/CustomHintContentHolder$Builder;", "GetSetBackgroundColor_IHandler")]
			public virtual unsafe global::Com.Valsato.App.HelperClass.HintCase.CustomBlock.CustomHintContentHolder.Builder SetBackgroundColor (int color)
			{
				// The color int reaches Java unchanged, with no conversion from a managed color
				// type. For example, 0, which equals the outer class's BackgroundColorTransparent,
				// is sent as 0.
				const string __id = "setBackgroundColor.(I)Lcom/valsato/app/helperClass/hintCase/customBlock/CustomHintContentHolder$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (color);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Valsato.App.HelperClass.HintCase.CustomBlock.CustomHintContentHolder.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}

			/// <summary>
			/// Cached delegate for the setBackgroundColorFromResource callback.
			/// </summary>
			static Delegate? cb_setBackgroundColorFromResource_I;
#pragma warning disable 0169
			static Delegate GetSetBackgroundColorFromResource_IHandler ()
			{
				if (cb_setBackgroundColorFromResource_I == null)
					cb_setBackgroundColorFromResource_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_SetBackgroundColorFromResource_I);
				return cb_setBackgroundColorFromResource_I;
			}

			/// <summary>
			/// Callback that forwards the resource id from Java to the managed peer's
			/// SetBackgroundColorFromResource.
			/// </summary>
			static IntPtr n_SetBackgroundColorFromResource_I (IntPtr jnienv, IntPtr native__this, int resId)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.HelperClass.HintCase.CustomBlock.CustomHintContentHolder.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				var __ret = __this.SetBackgroundColorFromResource (resId);
				return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.helperClass.hintCase.customBlock']/class[@name='CustomHintContentHolder.Builder']/method[@name='setBackgroundColorFromResource' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setBackgroundColorFromResource", "(I)Lcom/valsato/app/helperClass/hintCase/customBlock/CustomHintContentHolder$Builder;", "GetSetBackgroundColorFromResource_IHandler")]
			public virtual unsafe global::Com.Valsato.App.HelperClass.HintCase.CustomBlock.CustomHintContentHolder.Builder SetBackgroundColorFromResource (int resId)
			{
				const string __id = "setBackgroundColorFromResource.(I)Lcom/valsato/app/helperClass/hintCase/customBlock/CustomHintContentHolder$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// resId is passed as a plain int. This wrapper does no checking of the id, so
				// whatever Java does with it decides what an invalid id leads to.
				__args [0] = new JniArgumentValue (resId);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Valsato.App.HelperClass.HintCase.CustomBlock.CustomHintContentHolder.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}

			/// <summary>
			/// Cached delegate for the two-int setBorder callback.
			/// </summary>
			static Delegate? cb_setBorder_II;
#pragma warning disable 0169
			static Delegate GetSetBorder_IIHandler ()
			{
				if (cb_setBorder_II == null)
					cb_setBorder_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_L) n_SetBorder_II);
				return cb_setBorder_II;
			}

			/// <summary>
			/// Keeps the Java parameter order, forwarding resourceId first and resId second.
			/// </summary>
			static IntPtr n_SetBorder_II (IntPtr jnienv, IntPtr native__this, int resourceId, int resId)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.HelperClass.HintCase.CustomBlock.CustomHintContentHolder.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				var __ret = __this.SetBorder (resourceId, resId);
				return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.helperClass.hintCase.customBlock']/class[@name='CustomHintContentHolder.Builder']/method[@name='setBorder' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
			[Register ("setBorder", "(II)Lcom/valsato/app/helperClass/hintCase/customBlock/CustomHintContentHolder$Builder;", "GetSetBorder_IIHandler")]
			public virtual unsafe global::Com.Valsato.App.HelperClass.HintCase.CustomBlock.CustomHintContentHolder.Builder SetBorder (int resourceId, int resId)
			{
				const string __id = "setBorder.(II)Lcom/valsato/app/helperClass/hintCase/customBlock/CustomHintContentHolder$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// resourceId fills slot 0 and resId fills slot 1. Both are plain ints, so only
				// their position tells them apart and a transposed call still compiles.
				__args [0] = new JniArgumentValue (resourceId);
				__args [1] = new JniArgumentValue (resId);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Valsato.App.HelperClass.HintCase.CustomBlock.CustomHintContentHolder.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}

			/// <summary>
			/// Cached delegate for the setContentPadding callback.
			/// </summary>
			static Delegate? cb_setContentPadding_IIII;
#pragma warning disable 0169
			static Delegate GetSetContentPadding_IIIIHandler ()
			{
				if (cb_setContentPadding_IIII == null)
					cb_setContentPadding_IIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIII_L) n_SetContentPadding_IIII);
				return cb_setContentPadding_IIII;
			}

			/// <summary>
			/// Callback that passes left, top, right and bottom to the managed peer in the same
			/// order Java supplied them.
			/// </summary>
			static IntPtr n_SetContentPadding_IIII (IntPtr jnienv, IntPtr native__this, int left, int top, int right, int bottom)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.HelperClass.HintCase.CustomBlock.CustomHintContentHolder.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				var __ret = __this.SetContentPadding (left, top, right, bottom);
				return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.helperClass.hintCase.customBlock']/class[@name='CustomHintContentHolder.Builder']/method[@name='setContentPadding' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
			[Register ("setContentPadding", "(IIII)Lcom/valsato/app/helperClass/hintCase/customBlock/CustomHintContentHolder$Builder;", "GetSetContentPadding_IIIIHandler")]
			public virtual unsafe global::Com.Valsato.App.HelperClass.HintCase.CustomBlock.CustomHintContentHolder.Builder SetContentPadding (int left, int top, int right, int bottom)
			{
				const string __id = "setContentPadding.(IIII)Lcom/valsato/app/helperClass/hintCase/customBlock/CustomHintContentHolder$Builder;";
				// Four slots in left, top, right, bottom order. For SetContentPadding(8, 4, 8, 4)
				// the buffer holds 8, 4, 8, 4, and Java receives left 8, top 4, right 8 and bottom
				// 4.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (left);
				__args [1] = new JniArgumentValue (top);
				__args [2] = new JniArgumentValue (right);
				__args [3] = new JniArgumentValue (bottom);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Valsato.App.HelperClass.HintCase.CustomBlock.CustomHintContentHolder.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}

			/// <summary>
			/// Cached delegate for the setContentPaddingByResourcesId callback.
			/// </summary>
			static Delegate? cb_setContentPaddingByResourcesId_IIII;
#pragma warning disable 0169
			static Delegate GetSetContentPaddingByResourcesId_IIIIHandler ()
			{
				if (cb_setContentPaddingByResourcesId_IIII == null)
					cb_setContentPaddingByResourcesId_IIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIII_L) n_SetContentPaddingByResourcesId_IIII);
				return cb_setContentPaddingByResourcesId_IIII;
			}

			/// <summary>
			/// Callback that forwards the four ints unchanged to SetContentPaddingByResourcesId.
			/// </summary>
			static IntPtr n_SetContentPaddingByResourcesId_IIII (IntPtr jnienv, IntPtr native__this, int left, int top, int right, int bottom)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.HelperClass.HintCase.CustomBlock.CustomHintContentHolder.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				var __ret = __this.SetContentPaddingByResourcesId (left, top, right, bottom);
				return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.helperClass.hintCase.customBlock']/class[@name='CustomHintContentHolder.Builder']/method[@name='setContentPaddingByResourcesId' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
			[Register ("setContentPaddingByResourcesId", "(IIII)Lcom/valsato/app/helperClass/hintCase/customBlock/CustomHintContentHolder$Builder;", "GetSetContentPaddingByResourcesId_IIIIHandler")]
			public virtual unsafe global::Com.Valsato.App.HelperClass.HintCase.CustomBlock.CustomHintContentHolder.Builder SetContentPaddingByResourcesId (int left, int top, int right, int bottom)
			{
				const string __id = "setContentPaddingByResourcesId.(IIII)Lcom/valsato/app/helperClass/hintCase/customBlock/CustomHintContentHolder$Builder;";
				// Uses the same four-slot layout as SetContentPadding; only the Java method named
				// in __id differs. Passing raw values here instead of resource ids is therefore
				// not caught by this wrapper.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (left);
				__args [1] = new JniArgumentValue (top);
				__args [2] = new JniArgumentValue (right);
				__args [3] = new JniArgumentValue (bottom);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Valsato.App.HelperClass.HintCase.CustomBlock.CustomHintContentHolder.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}

			/// <summary>
			/// Cached delegate for the setContentStyle callback.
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
			/// Callback that forwards the style resource id to the managed peer's SetContentStyle.
			/// </summary>
			static IntPtr n_SetContentStyle_I (IntPtr jnienv, IntPtr native__this, int resId)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.HelperClass.HintCase.CustomBlock.CustomHintContentHolder.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				var __ret = __this.SetContentStyle (resId);
				return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.helperClass.hintCase.customBlock']/class[@name='CustomHintContentHolder.Builder']/method[@name='setContentStyle' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setContentStyle", "(I)Lcom/valsato/app/helperClass/hintCase/customBlock/CustomHintContentHolder$Builder;", "GetSetContentStyle_IHandler")]
			public virtual unsafe global::Com.Valsato.App.HelperClass.HintCase.CustomBlock.CustomHintContentHolder.Builder SetContentStyle (int resId)
			{
				const string __id = "setContentStyle.(I)Lcom/valsato/app/helperClass/hintCase/customBlock/CustomHintContentHolder$Builder;";
				// One slot for the style id, matching the (I) signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (resId);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Valsato.App.HelperClass.HintCase.CustomBlock.CustomHintContentHolder.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}

			/// <summary>
			/// Cached delegate for the int overload of setContentText.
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
			/// Callback for the int overload. A separate callback exists for the CharSequence
			/// overload because each Java signature is registered on its own.
			/// </summary>
			static IntPtr n_SetContentText_I (IntPtr jnienv, IntPtr native__this, int resId)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.HelperClass.HintCase.CustomBlock.CustomHintContentHolder.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				var __ret = __this.SetContentText (resId);
				return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.helperClass.hintCase.customBlock']/class[@name='CustomHintContentHolder.Builder']/method[@name='setContentText' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setContentText", "(I)Lcom/valsato/app/helperClass/hintCase/customBlock/CustomHintContentHolder$Builder;", "GetSetContentText_IHandler")]
			public virtual unsafe global::Com.Valsato.App.HelperClass.HintCase.CustomBlock.CustomHintContentHolder.Builder SetContentText (int resId)
			{
				// This overload and the CharSequence one share the Java name setContentText. The
				// signature after the dot, (I) here, is what selects the int version.
				const string __id = "setContentText.(I)Lcom/valsato/app/helperClass/hintCase/customBlock/CustomHintContentHolder$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (resId);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Valsato.App.HelperClass.HintCase.CustomBlock.CustomHintContentHolder.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}

			/// <summary>
			/// Cached delegate for the CharSequence overload of setContentText.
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
			/// Callback for the CharSequence overload on a managed subclass.
			/// </summary>
			static IntPtr n_SetContentText_Ljava_lang_CharSequence_ (IntPtr jnienv, IntPtr native__this, IntPtr native_text)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.HelperClass.HintCase.CustomBlock.CustomHintContentHolder.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Looks up the text as an ICharSequence wrapper without taking its reference. A
				// Java String arrives as its managed wrapper, not as a System.String.
				var text = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (native_text, JniHandleOwnership.DoNotTransfer)!;
				var __ret = __this.SetContentText (text);
				return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.helperClass.hintCase.customBlock']/class[@name='CustomHintContentHolder.Builder']/method[@name='setContentText' and count(parameter)=1 and parameter[1][@type='java.lang.CharSequence']]"
			[Register ("setContentText", "(Ljava/lang/CharSequence;)Lcom/valsato/app/helperClass/hintCase/customBlock/CustomHintContentHolder$Builder;", "GetSetContentText_Ljava_lang_CharSequence_Handler")]
			public virtual unsafe global::Com.Valsato.App.HelperClass.HintCase.CustomBlock.CustomHintContentHolder.Builder SetContentText (global::Java.Lang.ICharSequence? text)
			{
				const string __id = "setContentText.(Ljava/lang/CharSequence;)Lcom/valsato/app/helperClass/hintCase/customBlock/CustomHintContentHolder$Builder;";
				// CharSequence.ToLocalJniHandle makes a new local reference for the text, which
				// the finally block deletes.
				IntPtr native_text = CharSequence.ToLocalJniHandle (text);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_text);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Valsato.App.HelperClass.HintCase.CustomBlock.CustomHintContentHolder.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					// The local reference is deleted first. KeepAlive after it only needs the
					// managed text to stay reachable until this point.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_text);
					global::System.GC.KeepAlive (text);
				}
			}

			/// <summary>
			/// Overload for managed strings. It wraps text in a Java.Lang.String, calls the
			/// ICharSequence overload, then disposes the temporary wrapper. A null text stays null
			/// rather than becoming an empty Java string.
			/// </summary>
			public global::Com.Valsato.App.HelperClass.HintCase.CustomBlock.CustomHintContentHolder.Builder SetContentText (string? text)
			{
				global::Java.Lang.String? jls_text = text == null ? null : new global::Java.Lang.String (text);
				global::Com.Valsato.App.HelperClass.HintCase.CustomBlock.CustomHintContentHolder.Builder __result = this.SetContentText ((global::Java.Lang.ICharSequence?) jls_text);
				// Disposing frees only the managed wrapper's reference. If Java kept the same
				// string, its own reference holds it alive independently.
				jls_text?.Dispose ();
				return __result;
			}
			/// <summary>
			/// Cached delegate for the int overload of setContentTitle.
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
			/// Callback that forwards the title resource id to the managed peer.
			/// </summary>
			static IntPtr n_SetContentTitle_I (IntPtr jnienv, IntPtr native__this, int resId)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.HelperClass.HintCase.CustomBlock.CustomHintContentHolder.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				var __ret = __this.SetContentTitle (resId);
				return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.helperClass.hintCase.customBlock']/class[@name='CustomHintContentHolder.Builder']/method[@name='setContentTitle' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setContentTitle", "(I)Lcom/valsato/app/helperClass/hintCase/customBlock/CustomHintContentHolder$Builder;", "GetSetContentTitle_IHandler")]
			public virtual unsafe global::Com.Valsato.App.HelperClass.HintCase.CustomBlock.CustomHintContentHolder.Builder SetContentTitle (int resId)
			{
				// The (I) signature in __id selects the int overload over the CharSequence one
				// with the same Java name.
				const string __id = "setContentTitle.(I)Lcom/valsato/app/helperClass/hintCase/customBlock/CustomHintContentHolder$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (resId);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Valsato.App.HelperClass.HintCase.CustomBlock.CustomHintContentHolder.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}

			/// <summary>
			/// Cached delegate for the CharSequence overload of setContentTitle.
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
			/// Callback for the CharSequence overload of setContentTitle.
			/// </summary>
			static IntPtr n_SetContentTitle_Ljava_lang_CharSequence_ (IntPtr jnienv, IntPtr native__this, IntPtr native_title)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.HelperClass.HintCase.CustomBlock.CustomHintContentHolder.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// The title is looked up without taking its reference and is forced non-null
				// before dispatch.
				var title = global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (native_title, JniHandleOwnership.DoNotTransfer)!;
				var __ret = __this.SetContentTitle (title);
				return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.helperClass.hintCase.customBlock']/class[@name='CustomHintContentHolder.Builder']/method[@name='setContentTitle' and count(parameter)=1 and parameter[1][@type='java.lang.CharSequence']]"
			[Register ("setContentTitle", "(Ljava/lang/CharSequence;)Lcom/valsato/app/helperClass/hintCase/customBlock/CustomHintContentHolder$Builder;", "GetSetContentTitle_Ljava_lang_CharSequence_Handler")]
			public virtual unsafe global::Com.Valsato.App.HelperClass.HintCase.CustomBlock.CustomHintContentHolder.Builder SetContentTitle (global::Java.Lang.ICharSequence? title)
			{
				const string __id = "setContentTitle.(Ljava/lang/CharSequence;)Lcom/valsato/app/helperClass/hintCase/customBlock/CustomHintContentHolder$Builder;";
				// Makes a local reference for the title that the finally block releases.
				IntPtr native_title = CharSequence.ToLocalJniHandle (title);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_title);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Valsato.App.HelperClass.HintCase.CustomBlock.CustomHintContentHolder.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					// The local reference is deleted even if the call throws, and title is kept
					// reachable until after the call.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_title);
					global::System.GC.KeepAlive (title);
				}
			}

			/// <summary>
			/// Follows the same pattern as the string SetContentText: a temporary Java.Lang.String
			/// is built for a non-null title and disposed after the call.
			/// </summary>
			public global::Com.Valsato.App.HelperClass.HintCase.CustomBlock.CustomHintContentHolder.Builder SetContentTitle (string? title)
			{
				global::Java.Lang.String? jls_title = title == null ? null : new global::Java.Lang.String (title);
				global::Com.Valsato.App.HelperClass.HintCase.CustomBlock.CustomHintContentHolder.Builder __result = this.SetContentTitle ((global::Java.Lang.ICharSequence?) jls_title);
				jls_title?.Dispose ();
				return __result;
			}
			/// <summary>
			/// Cached delegate for the setImageDrawableId callback.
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
			/// Callback that forwards the drawable resource id to the managed peer.
			/// </summary>
			static IntPtr n_SetImageDrawableId_I (IntPtr jnienv, IntPtr native__this, int resourceId)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.HelperClass.HintCase.CustomBlock.CustomHintContentHolder.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				var __ret = __this.SetImageDrawableId (resourceId);
				return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.helperClass.hintCase.customBlock']/class[@name='CustomHintContentHolder.Builder']/method[@name='setImageDrawableId' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setImageDrawableId", "(I)Lcom/valsato/app/helperClass/hintCase/customBlock/CustomHintContentHolder$Builder;", "GetSetImageDrawableId_IHandler")]
			public virtual unsafe global::Com.Valsato.App.HelperClass.HintCase.CustomBlock.CustomHintContentHolder.Builder SetImageDrawableId (int resourceId)
			{
				const string __id = "setImageDrawableId.(I)Lcom/valsato/app/helperClass/hintCase/customBlock/CustomHintContentHolder$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// One slot for the resource id, passed to Java as is.
				__args [0] = new JniArgumentValue (resourceId);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Valsato.App.HelperClass.HintCase.CustomBlock.CustomHintContentHolder.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}

			/// <summary>
			/// Cached delegate for the setImageView callback.
			/// </summary>
			static Delegate? cb_setImageView_Landroid_widget_ImageView_;
#pragma warning disable 0169
			static Delegate GetSetImageView_Landroid_widget_ImageView_Handler ()
			{
				if (cb_setImageView_Landroid_widget_ImageView_ == null)
					cb_setImageView_Landroid_widget_ImageView_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetImageView_Landroid_widget_ImageView_);
				return cb_setImageView_Landroid_widget_ImageView_;
			}

			/// <summary>
			/// Callback that maps the Java ImageView reference to its managed wrapper before
			/// dispatching.
			/// </summary>
			static IntPtr n_SetImageView_Landroid_widget_ImageView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_imageView)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.HelperClass.HintCase.CustomBlock.CustomHintContentHolder.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Unlike the CharSequence callbacks, the looked-up ImageView is not forced
				// non-null, so a null from Java reaches SetImageView as null.
				var imageView = global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView> (native_imageView, JniHandleOwnership.DoNotTransfer);
				var __ret = __this.SetImageView (imageView);
				return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.helperClass.hintCase.customBlock']/class[@name='CustomHintContentHolder.Builder']/method[@name='setImageView' and count(parameter)=1 and parameter[1][@type='android.widget.ImageView']]"
			[Register ("setImageView", "(Landroid/widget/ImageView;)Lcom/valsato/app/helperClass/hintCase/customBlock/CustomHintContentHolder$Builder;", "GetSetImageView_Landroid_widget_ImageView_Handler")]
			public virtual unsafe global::Com.Valsato.App.HelperClass.HintCase.CustomBlock.CustomHintContentHolder.Builder SetImageView (global::Android.Widget.ImageView? imageView)
			{
				const string __id = "setImageView.(Landroid/widget/ImageView;)Lcom/valsato/app/helperClass/hintCase/customBlock/CustomHintContentHolder$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null imageView is sent as a null reference. Otherwise the view's existing
					// handle is passed without creating a new reference, which is why the finally
					// block only needs KeepAlive.
					__args [0] = new JniArgumentValue ((imageView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) imageView).Handle);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Valsato.App.HelperClass.HintCase.CustomBlock.CustomHintContentHolder.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					global::System.GC.KeepAlive (imageView);
				}
			}

			/// <summary>
			/// Cached delegate for the setMargin callback.
			/// </summary>
			static Delegate? cb_setMargin_IIII;
#pragma warning disable 0169
			static Delegate GetSetMargin_IIIIHandler ()
			{
				if (cb_setMargin_IIII == null)
					cb_setMargin_IIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIII_L) n_SetMargin_IIII);
				return cb_setMargin_IIII;
			}

			/// <summary>
			/// Callback that forwards left, top, right and bottom unchanged to SetMargin.
			/// </summary>
			static IntPtr n_SetMargin_IIII (IntPtr jnienv, IntPtr native__this, int left, int top, int right, int bottom)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.HelperClass.HintCase.CustomBlock.CustomHintContentHolder.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				var __ret = __this.SetMargin (left, top, right, bottom);
				return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.helperClass.hintCase.customBlock']/class[@name='CustomHintContentHolder.Builder']/method[@name='setMargin' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
			[Register ("setMargin", "(IIII)Lcom/valsato/app/helperClass/hintCase/customBlock/CustomHintContentHolder$Builder;", "GetSetMargin_IIIIHandler")]
			public virtual unsafe global::Com.Valsato.App.HelperClass.HintCase.CustomBlock.CustomHintContentHolder.Builder SetMargin (int left, int top, int right, int bottom)
			{
				const string __id = "setMargin.(IIII)Lcom/valsato/app/helperClass/hintCase/customBlock/CustomHintContentHolder$Builder;";
				// Four slots in left, top, right, bottom order, as in SetContentPadding.
				// SetMargin(0, 16, 0, 16) sends 16 for top and bottom and 0 for both sides.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (left);
				__args [1] = new JniArgumentValue (top);
				__args [2] = new JniArgumentValue (right);
				__args [3] = new JniArgumentValue (bottom);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Valsato.App.HelperClass.HintCase.CustomBlock.CustomHintContentHolder.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}

			/// <summary>
			/// Cached delegate for the setMargingByResourcesId callback. The field name carries the
			/// Java name and its (IIII) signature.
			/// </summary>
			static Delegate? cb_setMargingByResourcesId_IIII;
#pragma warning disable 0169
			static Delegate GetSetMargingByResourcesId_IIIIHandler ()
			{
				if (cb_setMargingByResourcesId_IIII == null)
					cb_setMargingByResourcesId_IIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIII_L) n_SetMargingByResourcesId_IIII);
				return cb_setMargingByResourcesId_IIII;
			}

			/// <summary>
			/// Callback that forwards the four resource ids to SetMargingByResourcesId.
			/// </summary>
			static IntPtr n_SetMargingByResourcesId_IIII (IntPtr jnienv, IntPtr native__this, int left, int top, int right, int bottom)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.HelperClass.HintCase.CustomBlock.CustomHintContentHolder.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				var __ret = __this.SetMargingByResourcesId (left, top, right, bottom);
				return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.helperClass.hintCase.customBlock']/class[@name='CustomHintContentHolder.Builder']/method[@name='setMargingByResourcesId' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
			[Register ("setMargingByResourcesId", "(IIII)Lcom/valsato/app/helperClass/hintCase/customBlock/CustomHintContentHolder$Builder;", "GetSetMargingByResourcesId_IIIIHandler")]
			public virtual unsafe global::Com.Valsato.App.HelperClass.HintCase.CustomBlock.CustomHintContentHolder.Builder SetMargingByResourcesId (int left, int top, int right, int bottom)
			{
				// __id must keep the Java method name exactly as written. A name that differs from
				// the Java declaration only shows up as a lookup failure at the first call.
				const string __id = "setMargingByResourcesId.(IIII)Lcom/valsato/app/helperClass/hintCase/customBlock/CustomHintContentHolder$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (left);
				__args [1] = new JniArgumentValue (top);
				__args [2] = new JniArgumentValue (right);
				__args [3] = new JniArgumentValue (bottom);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Valsato.App.HelperClass.HintCase.CustomBlock.CustomHintContentHolder.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}

			/// <summary>
			/// Cached delegate for the setTitleStyle callback.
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
			/// Callback that forwards the title style resource id to the managed peer.
			/// </summary>
			static IntPtr n_SetTitleStyle_I (IntPtr jnienv, IntPtr native__this, int resId)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.HelperClass.HintCase.CustomBlock.CustomHintContentHolder.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				var __ret = __this.SetTitleStyle (resId);
				return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.helperClass.hintCase.customBlock']/class[@name='CustomHintContentHolder.Builder']/method[@name='setTitleStyle' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setTitleStyle", "(I)Lcom/valsato/app/helperClass/hintCase/customBlock/CustomHintContentHolder$Builder;", "GetSetTitleStyle_IHandler")]
			public virtual unsafe global::Com.Valsato.App.HelperClass.HintCase.CustomBlock.CustomHintContentHolder.Builder SetTitleStyle (int resId)
			{
				const string __id = "setTitleStyle.(I)Lcom/valsato/app/helperClass/hintCase/customBlock/CustomHintContentHolder$Builder;";
				// One slot for the style id, matching the (I) signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (resId);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Valsato.App.HelperClass.HintCase.CustomBlock.CustomHintContentHolder.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}

			/// <summary>
			/// The single lookup table for the Java class at this JNI path, shared by all members
			/// and every instance. Method IDs are resolved through it on first use and reused
			/// afterwards.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/valsato/app/helperClass/hintCase/customBlock/CustomHintContentHolder$Builder", typeof (Builder));
		}
	}
}
