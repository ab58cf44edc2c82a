/*
 * Exposes a Java paging view, a FrameLayout subclass, to C#, and lets Java call back into C#. Each
 * property and method packs its arguments into a stack-allocated JNI argument array and calls the
 * Java member through the shared static _members cache, keyed by "name.signature" strings. For the
 * reverse direction, each registered member has a static n_ handler and a lazily cached delegate,
 * so Java calls on a managed subclass reach the C# virtual member, which that subclass may
 * override. Both listener interfaces get an invoker that wraps Java-side listeners and an
 * implementor that turns Java callbacks into the Flip and OverFlip events. Each event creates one
 * implementor per view on first subscription and clears the Java listener when its last handler is
 * removed.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valsato.App.Animation {
	/// <summary>
	/// This binds the Java class com/valsato/app/animation/FlipView. DoNotGenerateAcw means no
	/// Java wrapper class is produced for this type, because the Java class already exists.
	/// </summary>
	[global::Android.Runtime.Register ("com/valsato/app/animation/FlipView", DoNotGenerateAcw=true)]
	public class FlipView : global::Android.Widget.FrameLayout {
		/// <summary>
		/// Shared by every member of this class: it holds the Java class handle and caches method
		/// and field IDs under "name.signature" keys, so each Java member is looked up once per
		/// process and then reused.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/valsato/app/animation/FlipView", typeof (FlipView));

		/// <summary>
		/// Returns the class handle that _members already owns; no new JNI reference is created, so
		/// code using it must not delete it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The base Java.Lang.Object machinery reads this to find the class and member cache for
		/// instances of this type.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The runtime compares an instance's type with ThresholdType (and uses ThresholdClass) to
		/// choose between virtual and non-virtual Java calls. This keeps a managed subclass that
		/// overrides a member from calling back into itself endlessly.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this to wrap a Java instance that already exists. transfer decides
		/// whether the wrapper takes over the JNI reference (a Transfer value) or leaves it with
		/// the caller (DoNotTransfer).
		/// </summary>
		protected FlipView (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe FlipView (global::Android.Content.Context context)
			: base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// The base call passes IntPtr.Zero, so Handle is normally zero here. It is non-zero
			// only when a Java object already backs this instance, for example a managed subclass
			// activated from Java, and then a second Java object must not be created.
			if (Handle != IntPtr.Zero) {
				return;
			}
			try {
			// One slot per Java constructor parameter. The array lives on the stack only for this
			// call, which is all JNI needs, since it reads the values during the call.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null context becomes a Java null. Otherwise the peer handle is passed, and the
			// cast requires context to derive from Java.Lang.Object.
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// Passing GetType() instead of typeof(FlipView) lets a managed subclass get an
				// instance of its own Java class. This step allocates the object without running
				// its Java constructor yet.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
				// The handle is attached before FinishCreateInstance so that any callbacks the
				// Java constructor makes into overridden members can find this managed peer.
				// TransferLocalRef hands the local reference to this wrapper.
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor that matches the signature on the already allocated
				// object, with the same argument array.
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				// Keeps context's managed wrapper reachable until the JNI call has returned, so
				// its finalizer cannot release the handle while Java still reads it.
				GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.valsato.app.animation']/class[@name='FlipView']/constructor[@name='FlipView' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe FlipView (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs)
			: base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero) {
				return;
			}
			try {
			// This two-argument form is the one Android layout inflation calls with the XML
			// attributes. The flow matches the one-argument constructor: allocate, attach the
			// handle, then run the Java constructor.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			// A null attrs becomes a Java null. A non-null attrs must be a Java.Lang.Object, or
			// the cast throws InvalidCastException before any Java call.
			__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", GetType (), __args);
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", this, __args);
			} finally {
				GC.KeepAlive (context);
				// Both reference arguments stay alive until the JNI call is done. defStyle is a
				// plain int and needs no such guard.
				GC.KeepAlive (attrs);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.valsato.app.animation']/class[@name='FlipView']/constructor[@name='FlipView' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet'] and parameter[3][@type='int']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
		public unsafe FlipView (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs, int defStyle)
			: base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero) {
				return;
			}
			try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
			// defStyle crosses as a JNI int without change; Java interprets its value.
			__args [2] = new JniArgumentValue (defStyle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", GetType (), __args);
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", this, __args);
			} finally {
				GC.KeepAlive (context);
				GC.KeepAlive (attrs);
			}
		}

		/// <summary>
		/// Cached handler delegates. They are null until the runtime first asks for them through
		/// the Get…Handler methods named in the Register attributes.
		/// </summary>
		static Delegate cb_getAdapter;
		static Delegate cb_setAdapter_Landroid_widget_ListAdapter_;
#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in the Adapter getter's Register attribute. The runtime calls it
		/// when it binds Java's getAdapter to C# for a managed subclass that overrides Adapter.
		/// </summary>
		static Delegate GetGetAdapterHandler ()
		{
			// The delegate is built once and reused. JNINativeWrapper.CreateDelegate wraps
			// n_GetAdapter so that the runtime handles a managed exception instead of letting it
			// unwind through the native JNI frame.
			if (cb_getAdapter == null)
				cb_getAdapter = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAdapter);
			return cb_getAdapter;
		}

		/// <summary>
		/// Java calls this with the JNI environment and the Java object. GetObject with
		/// DoNotTransfer finds or creates the managed peer without taking over the reference, and
		/// the virtual Adapter then runs, possibly an override.
		/// </summary>
		static IntPtr n_GetAdapter (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valsato.App.Animation.FlipView __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Animation.FlipView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Java cannot accept a managed object, so the result becomes a new local JNI reference
			// that belongs to the calling Java frame after return.
			return JNIEnv.ToLocalJniHandle (__this.Adapter);
		}

		static Delegate GetSetAdapter_Landroid_widget_ListAdapter_Handler ()
		{
			if (cb_setAdapter_Landroid_widget_ListAdapter_ == null)
				cb_setAdapter_Landroid_widget_ListAdapter_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAdapter_Landroid_widget_ListAdapter_);
			return cb_setAdapter_Landroid_widget_ListAdapter_;
		}

		static void n_SetAdapter_Landroid_widget_ListAdapter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_adapter)
		{
			global::Com.Valsato.App.Animation.FlipView __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Animation.FlipView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// adapter is null when Java passes null. The setter below then turns it back into a
			// Java null.
			global::Android.Widget.IListAdapter? adapter = global::Java.Lang.Object.GetObject<global::Android.Widget.IListAdapter> (native_adapter, JniHandleOwnership.DoNotTransfer);
			__this.Adapter = adapter;
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads and writes go to Java's getAdapter and setAdapter each time, with no managed-side
		/// cache, so the value always reflects the Java view's current state.
		/// </summary>
		public virtual unsafe global::Android.Widget.IListAdapter? Adapter {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.animation']/class[@name='FlipView']/method[@name='getAdapter' and count(parameter)=0]"
			[Register ("getAdapter", "()Landroid/widget/ListAdapter;", "GetGetAdapterHandler")]
			get {
				const string __id = "getAdapter.()Landroid/widget/ListAdapter;";
				// The key joins the Java method name and its JNI signature. _members resolves the
				// method ID on first use and reuses it afterwards.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets GetObject take over and release the returned local
				// reference. The result is null if Java returns null, and it is an existing
				// wrapper if that Java object already has one.
				return global::Java.Lang.Object.GetObject<global::Android.Widget.IListAdapter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setAdapter", "(Landroid/widget/ListAdapter;)V", "GetSetAdapter_Landroid_widget_ListAdapter_Handler")]
			set {
				const string __id = "setAdapter.(Landroid/widget/ListAdapter;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Passing null clears the adapter on the Java side. A non-null value must
					// derive from Java.Lang.Object, because only such objects have a JNI handle to
					// pass.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the adapter wrapper alive through the call, even if the caller keeps
					// no other reference to it.
					GC.KeepAlive (value);
				}
			}
		}

		static Delegate cb_getCurrentPage;
#pragma warning disable 0169
		/// <summary>
		/// The connector for CurrentPage follows the same lazy create-once pattern as the other
		/// handler getters.
		/// </summary>
		static Delegate GetGetCurrentPageHandler ()
		{
			if (cb_getCurrentPage == null)
				cb_getCurrentPage = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetCurrentPage);
			return cb_getCurrentPage;
		}

		/// <summary>
		/// Java receives the int directly, so no reference conversion is needed on return.
		/// </summary>
		static int n_GetCurrentPage (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valsato.App.Animation.FlipView __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Animation.FlipView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.CurrentPage;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only here; no setter is registered. Each read is a separate JNI call, so two reads
		/// can differ if the view flipped in between.
		/// </summary>
		public virtual unsafe int CurrentPage {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.animation']/class[@name='FlipView']/method[@name='getCurrentPage' and count(parameter)=0]"
			[Register ("getCurrentPage", "()I", "GetGetCurrentPageHandler")]
			get {
				const string __id = "getCurrentPage.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		static Delegate cb_isFlippingVertically;
#pragma warning disable 0169
		/// <summary>
		/// The connector for the Java isFlippingVertically method. The handler returns the bool as
		/// a JNI boolean.
		/// </summary>
		static Delegate GetIsFlippingVerticallyHandler ()
		{
			if (cb_isFlippingVertically == null)
				cb_isFlippingVertically = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsFlippingVertically);
			return cb_isFlippingVertically;
		}

		static bool n_IsFlippingVertically (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valsato.App.Animation.FlipView __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Animation.FlipView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsFlippingVertically;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only; this property gives no way to change the direction. The value is whatever the
		/// Java view reports at the time of the call.
		/// </summary>
		public virtual unsafe bool IsFlippingVertically {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.animation']/class[@name='FlipView']/method[@name='isFlippingVertically' and count(parameter)=0]"
			[Register ("isFlippingVertically", "()Z", "GetIsFlippingVerticallyHandler")]
			get {
				const string __id = "isFlippingVertically.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		static Delegate cb_getOverFlipMode;
		static Delegate cb_setOverFlipMode_Lcom_valsato_app_animation_OverFlipMode_;
#pragma warning disable 0169
		static Delegate GetGetOverFlipModeHandler ()
		{
			if (cb_getOverFlipMode == null)
				cb_getOverFlipMode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetOverFlipMode);
			return cb_getOverFlipMode;
		}

		/// <summary>
		/// The mode is a Java object, not a C# enum value. It goes back to Java as a new local
		/// reference, the same way the adapter does.
		/// </summary>
		static IntPtr n_GetOverFlipMode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valsato.App.Animation.FlipView __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Animation.FlipView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.OverFlipMode);
		}

		static Delegate GetSetOverFlipMode_Lcom_valsato_app_animation_OverFlipMode_Handler ()
		{
			if (cb_setOverFlipMode_Lcom_valsato_app_animation_OverFlipMode_ == null)
				cb_setOverFlipMode_Lcom_valsato_app_animation_OverFlipMode_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOverFlipMode_Lcom_valsato_app_animation_OverFlipMode_);
			return cb_setOverFlipMode_Lcom_valsato_app_animation_OverFlipMode_;
		}

		static void n_SetOverFlipMode_Lcom_valsato_app_animation_OverFlipMode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_overFlipMode)
		{
			global::Com.Valsato.App.Animation.FlipView __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Animation.FlipView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The mode is null when Java passes null. It is wrapped without taking over Java's
			// reference.
			global::Com.Valsato.App.Animation.OverFlipMode? overFlipMode = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Animation.OverFlipMode> (native_overFlipMode, JniHandleOwnership.DoNotTransfer);
			__this.OverFlipMode = overFlipMode;
		}
#pragma warning restore 0169

		/// <summary>
		/// Because OverFlipMode is a Java object reference, null can flow both ways. Any handling
		/// of null is left to Java.
		/// </summary>
		public virtual unsafe global::Com.Valsato.App.Animation.OverFlipMode? OverFlipMode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.animation']/class[@name='FlipView']/method[@name='getOverFlipMode' and count(parameter)=0]"
			[Register ("getOverFlipMode", "()Lcom/valsato/app/animation/OverFlipMode;", "GetGetOverFlipModeHandler")]
			get {
				const string __id = "getOverFlipMode.()Lcom/valsato/app/animation/OverFlipMode;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Returns the shared wrapper when one already exists for that Java object, so
				// repeated reads can return the same managed instance.
				return global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Animation.OverFlipMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setOverFlipMode", "(Lcom/valsato/app/animation/OverFlipMode;)V", "GetSetOverFlipMode_Lcom_valsato_app_animation_OverFlipMode_Handler")]
			set {
				const string __id = "setOverFlipMode.(Lcom/valsato/app/animation/OverFlipMode;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null mode becomes a Java null; a non-null one is passed by its handle.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		static Delegate cb_getPageCount;
#pragma warning disable 0169
		static Delegate GetGetPageCountHandler ()
		{
			if (cb_getPageCount == null)
				cb_getPageCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetPageCount);
			return cb_getPageCount;
		}

		/// <summary>
		/// Java calls this to read PageCount, which may be overridden in a managed subclass.
		/// </summary>
		static int n_GetPageCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valsato.App.Animation.FlipView __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Animation.FlipView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.PageCount;
		}
#pragma warning restore 0169

		/// <summary>
		/// Each read asks Java for the count; nothing is cached here, so adapter changes show up on
		/// the next read.
		/// </summary>
		public virtual unsafe int PageCount {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.animation']/class[@name='FlipView']/method[@name='getPageCount' and count(parameter)=0]"
			[Register ("getPageCount", "()I", "GetGetPageCountHandler")]
			get {
				const string __id = "getPageCount.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		static Delegate cb_flipBy_I;
#pragma warning disable 0169
		static Delegate GetFlipBy_IHandler ()
		{
			if (cb_flipBy_I == null)
				cb_flipBy_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_FlipBy_I);
			return cb_flipBy_I;
		}

		/// <summary>
		/// delta arrives as a plain int and goes unchanged to the virtual FlipBy, so an override
		/// sees exactly what Java passed.
		/// </summary>
		static void n_FlipBy_I (IntPtr jnienv, IntPtr native__this, int delta)
		{
			global::Com.Valsato.App.Animation.FlipView __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Animation.FlipView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.FlipBy (delta);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.animation']/class[@name='FlipView']/method[@name='flipBy' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("flipBy", "(I)V", "GetFlipBy_IHandler")]
		public virtual unsafe void FlipBy (int delta)
		{
			const string __id = "flipBy.(I)V";
			// One int argument. There is no range check on this side, so any limit on delta or on
			// the resulting page is applied in Java.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (delta);
			// Dispatched through _members, which chooses a virtual or non-virtual Java call so
			// that an override in a managed subclass does not recurse.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_flipTo_I;
#pragma warning disable 0169
		static Delegate GetFlipTo_IHandler ()
		{
			if (cb_flipTo_I == null)
				cb_flipTo_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_FlipTo_I);
			return cb_flipTo_I;
		}

		/// <summary>
		/// Java calls into C# here, and the call then reaches FlipTo, which may be overridden.
		/// </summary>
		static void n_FlipTo_I (IntPtr jnienv, IntPtr native__this, int page)
		{
			global::Com.Valsato.App.Animation.FlipView __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Animation.FlipView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.FlipTo (page);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.animation']/class[@name='FlipView']/method[@name='flipTo' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("flipTo", "(I)V", "GetFlipTo_IHandler")]
		public virtual unsafe void FlipTo (int page)
		{
			const string __id = "flipTo.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// page is passed as given; validation, if any, happens in the Java method.
			__args [0] = new JniArgumentValue (page);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_peakNext_Z;
#pragma warning disable 0169
		static Delegate GetPeakNext_ZHandler ()
		{
			if (cb_peakNext_Z == null)
				cb_peakNext_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_PeakNext_Z);
			return cb_peakNext_Z;
		}

		/// <summary>
		/// once arrives as a JNI boolean already converted to bool and is forwarded to the virtual
		/// PeakNext.
		/// </summary>
		static void n_PeakNext_Z (IntPtr jnienv, IntPtr native__this, bool once)
		{
			global::Com.Valsato.App.Animation.FlipView __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Animation.FlipView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.PeakNext (once);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.animation']/class[@name='FlipView']/method[@name='peakNext' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("peakNext", "(Z)V", "GetPeakNext_ZHandler")]
		public virtual unsafe void PeakNext (bool once)
		{
			const string __id = "peakNext.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The bool becomes a JNI boolean argument; the Java method decides what once changes.
			__args [0] = new JniArgumentValue (once);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_peakPrevious_Z;
#pragma warning disable 0169
		static Delegate GetPeakPrevious_ZHandler ()
		{
			if (cb_peakPrevious_Z == null)
				cb_peakPrevious_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_PeakPrevious_Z);
			return cb_peakPrevious_Z;
		}

		/// <summary>
		/// Mirrors n_PeakNext_Z and calls PeakPrevious, so both peek directions follow the same
		/// callback path.
		/// </summary>
		static void n_PeakPrevious_Z (IntPtr jnienv, IntPtr native__this, bool once)
		{
			global::Com.Valsato.App.Animation.FlipView __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Animation.FlipView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.PeakPrevious (once);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.animation']/class[@name='FlipView']/method[@name='peakPrevious' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("peakPrevious", "(Z)V", "GetPeakPrevious_ZHandler")]
		public virtual unsafe void PeakPrevious (bool once)
		{
			const string __id = "peakPrevious.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Same single-boolean call shape as PeakNext, aimed at the peakPrevious Java method.
			__args [0] = new JniArgumentValue (once);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_setAnimationContext_Lcom_valsato_app_interfaces_AnimationInterfaceClass_;
#pragma warning disable 0169
		static Delegate GetSetAnimationContext_Lcom_valsato_app_interfaces_AnimationInterfaceClass_Handler ()
		{
			if (cb_setAnimationContext_Lcom_valsato_app_interfaces_AnimationInterfaceClass_ == null)
				cb_setAnimationContext_Lcom_valsato_app_interfaces_AnimationInterfaceClass_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAnimationContext_Lcom_valsato_app_interfaces_AnimationInterfaceClass_);
			return cb_setAnimationContext_Lcom_valsato_app_interfaces_AnimationInterfaceClass_;
		}

		/// <summary>
		/// The Java argument is wrapped as the interface type; it is null if Java passed null.
		/// </summary>
		static void n_SetAnimationContext_Lcom_valsato_app_interfaces_AnimationInterfaceClass_ (IntPtr jnienv, IntPtr native__this, IntPtr native__animationContext)
		{
			global::Com.Valsato.App.Animation.FlipView __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Animation.FlipView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Valsato.App.Interfaces.IAnimationInterfaceClass? _animationContext = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Interfaces.IAnimationInterfaceClass> (native__animationContext, JniHandleOwnership.DoNotTransfer);
			__this.SetAnimationContext (_animationContext);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.animation']/class[@name='FlipView']/method[@name='setAnimationContext' and count(parameter)=1 and parameter[1][@type='com.valsato.app.interfaces.AnimationInterfaceClass']]"
		[Register ("setAnimationContext", "(Lcom/valsato/app/interfaces/AnimationInterfaceClass;)V", "GetSetAnimationContext_Lcom_valsato_app_interfaces_AnimationInterfaceClass_Handler")]
		public virtual unsafe void SetAnimationContext (global::Com.Valsato.App.Interfaces.IAnimationInterfaceClass? _animationContext)
		{
			const string __id = "setAnimationContext.(Lcom/valsato/app/interfaces/AnimationInterfaceClass;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null _animationContext becomes a Java null. Otherwise it must derive from
				// Java.Lang.Object for the cast to succeed.
				__args [0] = new JniArgumentValue ((_animationContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _animationContext).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the context wrapper alive until Java has received the handle.
				GC.KeepAlive (_animationContext);
			}
		}

		static Delegate cb_setEmptyView_Landroid_view_View_;
#pragma warning disable 0169
		static Delegate GetSetEmptyView_Landroid_view_View_Handler ()
		{
			if (cb_setEmptyView_Landroid_view_View_ == null)
				cb_setEmptyView_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetEmptyView_Landroid_view_View_);
			return cb_setEmptyView_Landroid_view_View_;
		}

		static void n_SetEmptyView_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_emptyView)
		{
			global::Com.Valsato.App.Animation.FlipView __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Animation.FlipView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// emptyView is null when Java clears it; that null is passed on to SetEmptyView as it
			// is.
			global::Android.Views.View? emptyView = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_emptyView, JniHandleOwnership.DoNotTransfer);
			__this.SetEmptyView (emptyView);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.animation']/class[@name='FlipView']/method[@name='setEmptyView' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register ("setEmptyView", "(Landroid/view/View;)V", "GetSetEmptyView_Landroid_view_View_Handler")]
		public virtual unsafe void SetEmptyView (global::Android.Views.View? emptyView)
		{
			const string __id = "setEmptyView.(Landroid/view/View;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null emptyView is sent to Java as null; the Java setter decides what that
				// means.
				__args [0] = new JniArgumentValue ((emptyView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) emptyView).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (emptyView);
			}
		}

		static Delegate cb_setOnFlipListener_Lcom_valsato_app_animation_FlipView_OnFlipListener_;
#pragma warning disable 0169
		static Delegate GetSetOnFlipListener_Lcom_valsato_app_animation_FlipView_OnFlipListener_Handler ()
		{
			if (cb_setOnFlipListener_Lcom_valsato_app_animation_FlipView_OnFlipListener_ == null)
				cb_setOnFlipListener_Lcom_valsato_app_animation_FlipView_OnFlipListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOnFlipListener_Lcom_valsato_app_animation_FlipView_OnFlipListener_);
			return cb_setOnFlipListener_Lcom_valsato_app_animation_FlipView_OnFlipListener_;
		}

		static void n_SetOnFlipListener_Lcom_valsato_app_animation_FlipView_OnFlipListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_onFlipListener)
		{
			global::Com.Valsato.App.Animation.FlipView __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Animation.FlipView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The listener arrives as the interface type; a Java-side listener is wrapped by
			// IOnFlipListenerInvoker.
			global::Com.Valsato.App.Animation.FlipView.IOnFlipListener? onFlipListener = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Animation.FlipView.IOnFlipListener> (native_onFlipListener, JniHandleOwnership.DoNotTransfer);
			__this.SetOnFlipListener (onFlipListener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.animation']/class[@name='FlipView']/method[@name='setOnFlipListener' and count(parameter)=1 and parameter[1][@type='com.valsato.app.animation.FlipView.OnFlipListener']]"
		[Register ("setOnFlipListener", "(Lcom/valsato/app/animation/FlipView$OnFlipListener;)V", "GetSetOnFlipListener_Lcom_valsato_app_animation_FlipView_OnFlipListener_Handler")]
		public virtual unsafe void SetOnFlipListener (global::Com.Valsato.App.Animation.FlipView.IOnFlipListener? onFlipListener)
		{
			const string __id = "setOnFlipListener.(Lcom/valsato/app/animation/FlipView$OnFlipListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The listener must derive from Java.Lang.Object, as the implementor below does,
				// so that it has a handle Java can store.
				__args [0] = new JniArgumentValue ((onFlipListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) onFlipListener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (onFlipListener);
			}
		}

		static Delegate cb_setOnOverFlipListener_Lcom_valsato_app_animation_FlipView_OnOverFlipListener_;
#pragma warning disable 0169
		static Delegate GetSetOnOverFlipListener_Lcom_valsato_app_animation_FlipView_OnOverFlipListener_Handler ()
		{
			if (cb_setOnOverFlipListener_Lcom_valsato_app_animation_FlipView_OnOverFlipListener_ == null)
				cb_setOnOverFlipListener_Lcom_valsato_app_animation_FlipView_OnOverFlipListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOnOverFlipListener_Lcom_valsato_app_animation_FlipView_OnOverFlipListener_);
			return cb_setOnOverFlipListener_Lcom_valsato_app_animation_FlipView_OnOverFlipListener_;
		}

		static void n_SetOnOverFlipListener_Lcom_valsato_app_animation_FlipView_OnOverFlipListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_onOverFlipListener)
		{
			global::Com.Valsato.App.Animation.FlipView __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Animation.FlipView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Mirrors the flip-listener path for over-flip callbacks, wrapping the Java listener
			// as IOnOverFlipListener.
			global::Com.Valsato.App.Animation.FlipView.IOnOverFlipListener? onOverFlipListener = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Animation.FlipView.IOnOverFlipListener> (native_onOverFlipListener, JniHandleOwnership.DoNotTransfer);
			__this.SetOnOverFlipListener (onOverFlipListener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.animation']/class[@name='FlipView']/method[@name='setOnOverFlipListener' and count(parameter)=1 and parameter[1][@type='com.valsato.app.animation.FlipView.OnOverFlipListener']]"
		[Register ("setOnOverFlipListener", "(Lcom/valsato/app/animation/FlipView$OnOverFlipListener;)V", "GetSetOnOverFlipListener_Lcom_valsato_app_animation_FlipView_OnOverFlipListener_Handler")]
		public virtual unsafe void SetOnOverFlipListener (global::Com.Valsato.App.Animation.FlipView.IOnOverFlipListener? onOverFlipListener)
		{
			const string __id = "setOnOverFlipListener.(Lcom/valsato/app/animation/FlipView$OnOverFlipListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((onOverFlipListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) onOverFlipListener).Handle);
				// The OverFlip event passes its implementor through this same call, so a direct
				// call and the event share one Java setter.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (onOverFlipListener);
			}
		}

		static Delegate cb_smoothFlipBy_I;
#pragma warning disable 0169
		static Delegate GetSmoothFlipBy_IHandler ()
		{
			if (cb_smoothFlipBy_I == null)
				cb_smoothFlipBy_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SmoothFlipBy_I);
			return cb_smoothFlipBy_I;
		}

		/// <summary>
		/// Java calls into C# here, and the call reaches SmoothFlipBy, which may be overridden.
		/// </summary>
		static void n_SmoothFlipBy_I (IntPtr jnienv, IntPtr native__this, int delta)
		{
			global::Com.Valsato.App.Animation.FlipView __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Animation.FlipView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SmoothFlipBy (delta);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.animation']/class[@name='FlipView']/method[@name='smoothFlipBy' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("smoothFlipBy", "(I)V", "GetSmoothFlipBy_IHandler")]
		public virtual unsafe void SmoothFlipBy (int delta)
		{
			const string __id = "smoothFlipBy.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// delta is passed unchanged; the Java method decides how to animate and which page it
			// reaches.
			__args [0] = new JniArgumentValue (delta);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_smoothFlipTo_I;
#pragma warning disable 0169
		static Delegate GetSmoothFlipTo_IHandler ()
		{
			if (cb_smoothFlipTo_I == null)
				cb_smoothFlipTo_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SmoothFlipTo_I);
			return cb_smoothFlipTo_I;
		}

		static void n_SmoothFlipTo_I (IntPtr jnienv, IntPtr native__this, int page)
		{
			global::Com.Valsato.App.Animation.FlipView __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Animation.FlipView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SmoothFlipTo (page);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.animation']/class[@name='FlipView']/method[@name='smoothFlipTo' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("smoothFlipTo", "(I)V", "GetSmoothFlipTo_IHandler")]
		public virtual unsafe void SmoothFlipTo (int page)
		{
			const string __id = "smoothFlipTo.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// page is passed as given; bounds are left to Java.
			__args [0] = new JniArgumentValue (page);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.valsato.app.animation']/class[@name='FlipView']/field[@name='MAX_SINGLE_PAGE_FLIP_ANIM_DURATION']"
		[Register ("MAX_SINGLE_PAGE_FLIP_ANIM_DURATION")]
		public static int MaxSinglePageFlipAnimDuration {
			get {
				return _members.StaticFields.GetInt32Value ("MAX_SINGLE_PAGE_FLIP_ANIM_DURATION.I");
			}
			set {
				// Writes the Java static field itself, so the new value applies process-wide to
				// all code that reads the field, not just to one view.
				_members.StaticFields.SetValue ("MAX_SINGLE_PAGE_FLIP_ANIM_DURATION.I", value);
			}
		}

		public event EventHandler<FlipView.FlipEventArgs> Flip {
			// AddEventHandler reuses the implementor held by the weak reference if it is still
			// alive. Otherwise it creates one with the factory, passes it to SetOnFlipListener,
			// and stores it, then adds value to its Handler.
			add {
				global::Java.Interop.EventHelper.AddEventHandler<FlipView.IOnFlipListener, FlipView.IOnFlipListenerImplementor> (
						ref weak_implementor_SetOnFlipListener,
						__CreateIOnFlipListenerImplementor,
						SetOnFlipListener,
						h => h.Handler += value);
			}
			// RemoveEventHandler takes value off the implementor's Handler. Once __IsEmpty reports
			// no handlers left, it calls SetOnFlipListener(null) so Java stops calling back, and
			// drops the implementor.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<FlipView.IOnFlipListener, FlipView.IOnFlipListenerImplementor> (        
						ref weak_implementor_SetOnFlipListener,
						FlipView.IOnFlipListenerImplementor.__IsEmpty,
						v => SetOnFlipListener (null),
						h => h.Handler -= value);
			}
		}

		/// <summary>
		/// Hands this view to the implementor as the sender that every Flip handler receives.
		/// </summary>
		FlipView.IOnFlipListenerImplementor __CreateIOnFlipListenerImplementor ()
		{
			return new FlipView.IOnFlipListenerImplementor (this);
		}

		/// <summary>
		/// Held weakly, so this field alone does not keep the implementor alive. If the target has
		/// been collected, the next subscription creates and installs a new one.
		/// </summary>
		WeakReference weak_implementor_SetOnFlipListener;

		public event EventHandler<FlipView.OverFlipEventArgs> OverFlip {
			// Same add flow as Flip, using the over-flip listener setter and its own weak
			// reference.
			add {
				global::Java.Interop.EventHelper.AddEventHandler<FlipView.IOnOverFlipListener, FlipView.IOnOverFlipListenerImplementor> (
						ref weak_implementor_SetOnOverFlipListener,
						__CreateIOnOverFlipListenerImplementor,
						SetOnOverFlipListener,
						h => h.Handler += value);
			}
			// Clears the Java over-flip listener only after the last OverFlip handler is gone.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<FlipView.IOnOverFlipListener, FlipView.IOnOverFlipListenerImplementor> (        
						ref weak_implementor_SetOnOverFlipListener,
						FlipView.IOnOverFlipListenerImplementor.__IsEmpty,
						v => SetOnOverFlipListener (null),
						h => h.Handler -= value);
			}
		}

		/// <summary>
		/// The view becomes the sender passed to OverFlip handlers.
		/// </summary>
		FlipView.IOnOverFlipListenerImplementor __CreateIOnOverFlipListenerImplementor ()
		{
			return new FlipView.IOnOverFlipListenerImplementor (this);
		}

		/// <summary>
		/// This tracks the OverFlip implementor separately, so Flip and OverFlip subscriptions
		/// never share an implementor.
		/// </summary>
		WeakReference weak_implementor_SetOnOverFlipListener;

		/// <summary>
		/// Wraps a Java object that implements OnFlipListener but has no managed peer. The
		/// interface's Register attribute names this class, so the runtime picks it when such a
		/// Java object crosses into C#.
		/// </summary>
		[Register ("com/valsato/app/animation/FlipView$OnFlipListener", DoNotGenerateAcw=true)]
		internal class IOnFlipListenerInvoker : global::Java.Lang.Object, IOnFlipListener {
			/// <summary>
			/// This member cache is keyed to the listener interface's Java type, not to the view.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/valsato/app/animation/FlipView$OnFlipListener", typeof (IOnFlipListenerInvoker));

			/// <summary>
			/// The interface class handle that Validate checks each wrapped object against.
			/// </summary>
			static IntPtr java_class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// A global reference to the concrete Java class of the wrapped object. This instance
			/// owns it, and Dispose deletes it.
			/// </summary>
			IntPtr class_ref;
			static Delegate cb_onFlippedToPage_Lcom_valsato_app_animation_FlipView_IJ;
			/// <summary>
			/// The method ID is looked up against class_ref on the first OnFlippedToPage call and
			/// cached per instance; it is zero until then.
			/// </summary>
			IntPtr id_onFlippedToPage_Lcom_valsato_app_animation_FlipView_IJ;

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Returns the concrete class rather than the interface, so threshold checks use the
			/// wrapped object's real Java class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Returns an existing peer for the handle when there is one; otherwise the runtime
			/// creates a wrapper, such as this invoker.
			/// </summary>
			public static IOnFlipListener GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IOnFlipListener> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor takes the handle. A Java object that does not
			/// implement the listener interface raises InvalidCastException, and the message names
			/// its actual Java class.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.valsato.app.animation.FlipView.OnFlipListener"));
				return handle;
			}

			/// <summary>
			/// Deletes the class reference only if it is set, then zeroes it so a second Dispose
			/// skips the delete. The base then releases the object handle.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// GetObjectClass returns a local reference that lasts only for the current JNI frame.
			/// It is promoted to a global reference so the class outlives this call, and the local
			/// one is deleted at once to keep the local reference table small.
			/// </summary>
			public IOnFlipListenerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref  = JNIEnv.GetObjectClass (Handle);
				this.class_ref  = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

#pragma warning disable 0169
			/// <summary>
			/// The connector in IOnFlipListener's Register attribute points here. It lets Java
			/// reach a managed implementation of the interface.
			/// </summary>
			static Delegate GetOnFlippedToPage_Lcom_valsato_app_animation_FlipView_IJHandler ()
			{
				if (cb_onFlippedToPage_Lcom_valsato_app_animation_FlipView_IJ == null)
					cb_onFlippedToPage_Lcom_valsato_app_animation_FlipView_IJ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIJ_V) n_OnFlippedToPage_Lcom_valsato_app_animation_FlipView_IJ);
				return cb_onFlippedToPage_Lcom_valsato_app_animation_FlipView_IJ;
			}

			/// <summary>
			/// Finds the managed listener for the Java object and wraps the view argument; p1 and
			/// p2 arrive as a JNI int and long and are passed on unchanged.
			/// </summary>
			static void n_OnFlippedToPage_Lcom_valsato_app_animation_FlipView_IJ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, long p2)
			{
				IOnFlipListener __this = global::Java.Lang.Object.GetObject<IOnFlipListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Valsato.App.Animation.FlipView? p0 = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Animation.FlipView> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnFlippedToPage (p0, p1, p2);
			}
#pragma warning restore 0169

			public unsafe void OnFlippedToPage (global::Com.Valsato.App.Animation.FlipView? p0, int p1, long p2)
			{
				// The lookup uses the instance's concrete class_ref, so the method ID is resolved
				// on the class that actually implements the interface.
				if (id_onFlippedToPage_Lcom_valsato_app_animation_FlipView_IJ == IntPtr.Zero)
					id_onFlippedToPage_Lcom_valsato_app_animation_FlipView_IJ = JNIEnv.GetMethodID (class_ref, "onFlippedToPage", "(Lcom/valsato/app/animation/FlipView;IJ)V");
				JValue* __args = stackalloc JValue [3];
				// Uses JValue rather than JniArgumentValue because the call goes straight through
				// JNIEnv. A null p0 becomes a Java null.
				__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				// A plain virtual JNI call on the wrapped Java object, so the Java implementation
				// of onFlippedToPage runs.
				JNIEnv.CallVoidMethod (Handle, id_onFlippedToPage_Lcom_valsato_app_animation_FlipView_IJ, __args);
			}

		}

		/// <summary>
		/// Carries the three onFlippedToPage values to Flip handlers in Java's argument order. The
		/// values are fixed when the object is built and are read-only afterwards.
		/// </summary>
		public class FlipEventArgs : global::System.EventArgs {

			global::Com.Valsato.App.Animation.FlipView p0;
			int p1;
			long p2;

			public FlipEventArgs (global::Com.Valsato.App.Animation.FlipView p0, int p1, long p2)
			{
				this.p0 = p0;
				this.p1 = p1;
				this.p2 = p2;
			}

			public global::Com.Valsato.App.Animation.FlipView P0 {
				get { return p0; }
			}

			public int P1 {
				get { return p1; }
			}

			public long P2 {
				get { return p2; }
			}
		}

		/// <summary>
		/// Register ties this type to the named Java class. A Java call to onFlippedToPage on that
		/// object lands in OnFlippedToPage below and becomes a Flip event.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/valsato/app/animation/FlipView_OnFlipListenerImplementor")]
		internal sealed class IOnFlipListenerImplementor : global::Java.Lang.Object, IOnFlipListener {

			/// <summary>
			/// The object given as sender to each handler; FlipView passes itself here through its
			/// factory method.
			/// </summary>
			object sender;

			/// <summary>
			/// The Java object is created and its no-argument constructor run first, and only then
			/// is sender stored.
			/// </summary>
			public IOnFlipListenerImplementor (object sender) : base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/valsato/app/animation/FlipView_OnFlipListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

#pragma warning disable 0649
			/// <summary>
			/// A multicast delegate that holds every Flip subscriber. It is null when there are
			/// none, and the event accessors change it through += and -=.
			/// </summary>
			public EventHandler<FlipView.FlipEventArgs> Handler;
#pragma warning restore 0649

			public void OnFlippedToPage (global::Com.Valsato.App.Animation.FlipView? p0, int p1, long p2)
			{
				// The handler is copied to a local first, so a concurrent removal between the null
				// check and the call cannot leave the call with a null delegate.
				var __h = Handler;
				if (__h != null)
					__h (sender, new FlipView.FlipEventArgs (p0, p1, p2));
			}

			/// <summary>
			/// RemoveEventHandler uses this to decide when to detach the implementor from the Java
			/// view.
			/// </summary>
			internal static bool __IsEmpty (IOnFlipListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

		/// <summary>
		/// The third Register argument names the invoker class used to wrap Java-side
		/// implementations of this interface.
		/// </summary>
		[Register ("com/valsato/app/animation/FlipView$OnFlipListener", "", "Com.Valsato.App.Animation.FlipView/IOnFlipListenerInvoker")]
		public interface IOnFlipListener : IJavaObject, IJavaPeerable {

			/// <summary>
			/// The connector string ties Java calls of onFlippedToPage to the invoker's handler in
			/// the Valsato assembly.
			/// </summary>
			[Register ("onFlippedToPage", "(Lcom/valsato/app/animation/FlipView;IJ)V", "GetOnFlippedToPage_Lcom_valsato_app_animation_FlipView_IJHandler:Com.Valsato.App.Animation.FlipView/IOnFlipListenerInvoker, Valsato")]
			void OnFlippedToPage (global::Com.Valsato.App.Animation.FlipView? p0, int p1, long p2);

		}

		/// <summary>
		/// The same wrapping pattern as IOnFlipListenerInvoker, for Java objects that implement
		/// OnOverFlipListener.
		/// </summary>
		[Register ("com/valsato/app/animation/FlipView$OnOverFlipListener", DoNotGenerateAcw=true)]
		internal class IOnOverFlipListenerInvoker : global::Java.Lang.Object, IOnOverFlipListener {
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/valsato/app/animation/FlipView$OnOverFlipListener", typeof (IOnOverFlipListenerInvoker));

			static IntPtr java_class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// A global reference to the wrapped object's concrete Java class, deleted in Dispose.
			/// The over-flip method ID is cached beside it on first use.
			/// </summary>
			IntPtr class_ref;
			static Delegate cb_onOverFlip_Lcom_valsato_app_animation_FlipView_Lcom_valsato_app_animation_OverFlipMode_ZFF;
			IntPtr id_onOverFlip_Lcom_valsato_app_animation_FlipView_Lcom_valsato_app_animation_OverFlipMode_ZFF;

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			public static IOnOverFlipListener GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IOnOverFlipListener> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				// Rejects a handle whose Java object does not implement OnOverFlipListener, before
				// the base constructor takes it.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.valsato.app.animation.FlipView.OnOverFlipListener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IOnOverFlipListenerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// The local class reference is promoted to a global one and then deleted right
				// away, as in the flip-listener invoker.
				IntPtr local_ref  = JNIEnv.GetObjectClass (Handle);
				this.class_ref  = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

#pragma warning disable 0169
			static Delegate GetOnOverFlip_Lcom_valsato_app_animation_FlipView_Lcom_valsato_app_animation_OverFlipMode_ZFFHandler ()
			{
				if (cb_onOverFlip_Lcom_valsato_app_animation_FlipView_Lcom_valsato_app_animation_OverFlipMode_ZFF == null)
					cb_onOverFlip_Lcom_valsato_app_animation_FlipView_Lcom_valsato_app_animation_OverFlipMode_ZFF = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLZFF_V) n_OnOverFlip_Lcom_valsato_app_animation_FlipView_Lcom_valsato_app_animation_OverFlipMode_ZFF);
				return cb_onOverFlip_Lcom_valsato_app_animation_FlipView_Lcom_valsato_app_animation_OverFlipMode_ZFF;
			}

			/// <summary>
			/// Wraps both reference arguments without taking over Java's references. The bool and
			/// the two floats arrive already converted.
			/// </summary>
			static void n_OnOverFlip_Lcom_valsato_app_animation_FlipView_Lcom_valsato_app_animation_OverFlipMode_ZFF (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, bool p2, float p3, float p4)
			{
				IOnOverFlipListener __this = global::Java.Lang.Object.GetObject<IOnOverFlipListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Valsato.App.Animation.FlipView? p0 = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Animation.FlipView> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Com.Valsato.App.Animation.OverFlipMode? p1 = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Animation.OverFlipMode> (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.OnOverFlip (p0, p1, p2, p3, p4);
			}
#pragma warning restore 0169

			public unsafe void OnOverFlip (global::Com.Valsato.App.Animation.FlipView? p0, global::Com.Valsato.App.Animation.OverFlipMode? p1, bool p2, float p3, float p4)
			{
				// The ID is resolved once per instance against the concrete class, with the full
				// five-argument JNI signature.
				if (id_onOverFlip_Lcom_valsato_app_animation_FlipView_Lcom_valsato_app_animation_OverFlipMode_ZFF == IntPtr.Zero)
					id_onOverFlip_Lcom_valsato_app_animation_FlipView_Lcom_valsato_app_animation_OverFlipMode_ZFF = JNIEnv.GetMethodID (class_ref, "onOverFlip", "(Lcom/valsato/app/animation/FlipView;Lcom/valsato/app/animation/OverFlipMode;ZFF)V");
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// A null mode becomes a Java null, the same way a null view does in the previous
				// slot.
				__args [1] = new JValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				__args [4] = new JValue (p4);
				// Invokes the Java listener's onOverFlip with all five values in the order that
				// the signature declares.
				JNIEnv.CallVoidMethod (Handle, id_onOverFlip_Lcom_valsato_app_animation_FlipView_Lcom_valsato_app_animation_OverFlipMode_ZFF, __args);
			}

		}

		/// <summary>
		/// Carries the five onOverFlip values to OverFlip handlers in Java's argument order. P1 may
		/// be null.
		/// </summary>
		public class OverFlipEventArgs : global::System.EventArgs {

			global::Com.Valsato.App.Animation.FlipView p0;
			global::Com.Valsato.App.Animation.OverFlipMode? p1;
			bool p2;
			float p3;
			float p4;

			public OverFlipEventArgs (global::Com.Valsato.App.Animation.FlipView p0, global::Com.Valsato.App.Animation.OverFlipMode? p1, bool p2, float p3, float p4)
			{
				this.p0 = p0;
				this.p1 = p1;
				this.p2 = p2;
				this.p3 = p3;
				this.p4 = p4;
			}

			public global::Com.Valsato.App.Animation.FlipView P0 {
				get { return p0; }
			}

			public global::Com.Valsato.App.Animation.OverFlipMode? P1 {
				get { return p1; }
			}

			public bool P2 {
				get { return p2; }
			}

			public float P3 {
				get { return p3; }
			}

			public float P4 {
				get { return p4; }
			}
		}

		/// <summary>
		/// Register ties this type to the named Java class. Its OnOverFlip receives Java's
		/// callbacks and raises OverFlip on the view that created it.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/valsato/app/animation/FlipView_OnOverFlipListenerImplementor")]
		internal sealed class IOnOverFlipListenerImplementor : global::Java.Lang.Object, IOnOverFlipListener {

			object sender;

			public IOnOverFlipListenerImplementor (object sender) : base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/valsato/app/animation/FlipView_OnOverFlipListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

#pragma warning disable 0649
			/// <summary>
			/// Every OverFlip subscriber is held here; the field is null when the last one has been
			/// removed.
			/// </summary>
			public EventHandler<FlipView.OverFlipEventArgs> Handler;
#pragma warning restore 0649

			public void OnOverFlip (global::Com.Valsato.App.Animation.FlipView? p0, global::Com.Valsato.App.Animation.OverFlipMode? p1, bool p2, float p3, float p4)
			{
				// The local copy keeps the null check and the invocation on the same delegate
				// instance.
				var __h = Handler;
				if (__h != null)
					__h (sender, new FlipView.OverFlipEventArgs (p0, p1, p2, p3, p4));
			}

			/// <summary>
			/// The OverFlip remove accessor calls this to decide whether to clear the Java
			/// over-flip listener.
			/// </summary>
			internal static bool __IsEmpty (IOnOverFlipListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

		/// <summary>
		/// IOnOverFlipListenerInvoker is named as this interface's invoker, for Java
		/// implementations that reach C#.
		/// </summary>
		[Register ("com/valsato/app/animation/FlipView$OnOverFlipListener", "", "Com.Valsato.App.Animation.FlipView/IOnOverFlipListenerInvoker")]
		public interface IOnOverFlipListener : IJavaObject, IJavaPeerable {

			/// <summary>
			/// The connector string routes Java onOverFlip calls to the invoker's handler in the
			/// Valsato assembly.
			/// </summary>
			[Register ("onOverFlip", "(Lcom/valsato/app/animation/FlipView;Lcom/valsato/app/animation/OverFlipMode;ZFF)V", "GetOnOverFlip_Lcom_valsato_app_animation_FlipView_Lcom_valsato_app_animation_OverFlipMode_ZFFHandler:Com.Valsato.App.Animation.FlipView/IOnOverFlipListenerInvoker, Valsato")]
			void OnOverFlip (global::Com.Valsato.App.Animation.FlipView? p0, global::Com.Valsato.App.Animation.OverFlipMode? p1, bool p2, float p3, float p4);

		}
	}
}
