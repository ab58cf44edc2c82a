/*
 * Wraps the Java class com/valsato/app/helperClass/hintCase/RectangularShape, a subclass of the
 * Shape binding, so C# code can create it and call its size, drawing, touch and setup methods.
 * Calls run in two directions. Each public member packs its arguments and invokes the Java method
 * of the same signature through the shared static _members table. Each static n_ callback is what
 * Java runs when a managed subclass has overridden that method, and it hands the call back to the
 * managed override. An instance needs a live Java handle, set by a constructor, before any member
 * is used.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valsato.App.HelperClass.HintCase {
	/// <java-name>com/valsato/app/helperClass/hintCase/RectangularShape</java-name>
	[global::Android.Runtime.Register ("com/valsato/app/helperClass/hintCase/RectangularShape", DoNotGenerateAcw=true)]
	public class RectangularShape : global::Com.Valsato.App.HelperClass.HintCase.Shape {

		/// <summary>
		/// Raw JNI handle of the Java class. It is read from _members rather than stored
		/// separately, so both always refer to the same class reference.
		/// </summary>
		internal new static nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Gives the base Java.Lang.Object machinery this type's member table. Field and method
			// lookups for this class then resolve against RectangularShape, not Shape.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Together with ThresholdType below, identifies the Java class and managed type this
			// binding corresponds to. Both read from _members so they cannot drift apart.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			// Managed side of the pair. An instance whose runtime type differs from this value is
			// a managed subclass.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object. transfer decides whether this wrapper takes over the
		/// reference or leaves its release to the caller.
		/// </summary>
		protected RectangularShape (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.valsato.app.helperClass.hintCase']/class[@name='RectangularShape']/constructor[@name='RectangularShape' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe RectangularShape () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor runs first with IntPtr.Zero. If a handle is already present,
			// the Java side is already bound to this instance, and making a second Java object
			// here would orphan it.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() rather than typeof(RectangularShape) lets a managed subclass get
			// its own matching Java type instead of a plain RectangularShape.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// TransferLocalRef makes this wrapper own the returned local reference. It must happen
			// before FinishCreateInstance, which needs this object to have a handle.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java no-argument constructor on the object just allocated, completing the
			// two-step creation.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed getCurrentHeight callback. It stays null until
		/// the runtime first asks for the handler named in the Register attribute on the getter
		/// below.
		/// </summary>
		static Delegate? cb_getCurrentHeight;
		static Delegate GetGetCurrentHeightHandler ()
		{
			// Creates the delegate once and reuses it. The n_ method is cast to a delegate type
			// whose shape (env, this, float return) matches its signature exactly.
			if (cb_getCurrentHeight == null)
				cb_getCurrentHeight = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetCurrentHeight);
			return cb_getCurrentHeight;
		}

		/// <summary>
		/// Entry point when Java calls getCurrentHeight on an object backed by a managed subclass.
		/// jnienv and native__this are the JNI environment and receiver.
		/// </summary>
		static float n_GetCurrentHeight (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the incoming reference owned by the Java caller. The trailing !
			// asserts the receiver is never null in a callback.
			global::Com.Valsato.App.HelperClass.HintCase.RectangularShape __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.HelperClass.HintCase.RectangularShape> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the virtual property, so a managed override supplies the value Java receives.
			return __this.CurrentHeight;
		}

		static Delegate? cb_setCurrentHeight_F;
		static Delegate GetSetCurrentHeight_FHandler ()
		{
			if (cb_setCurrentHeight_F == null)
				cb_setCurrentHeight_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetCurrentHeight_F);
			return cb_setCurrentHeight_F;
		}

		/// <summary>
		/// Java-to-managed path for setCurrentHeight. The float arrives unchanged and is written
		/// through the virtual property setter, reaching any managed override.
		/// </summary>
		static void n_SetCurrentHeight_F (IntPtr jnienv, IntPtr native__this, float currentHeight)
		{
			global::Com.Valsato.App.HelperClass.HintCase.RectangularShape __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.HelperClass.HintCase.RectangularShape> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.CurrentHeight = currentHeight;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.helperClass.hintCase']/class[@name='RectangularShape']/method[@name='getCurrentHeight' and count(parameter)=0]"
		public virtual unsafe float CurrentHeight {
			// The third Register argument names the method above that supplies the callback
			// delegate. This ties the Java getter to n_GetCurrentHeight.
			[Register ("getCurrentHeight", "()F", "GetGetCurrentHeightHandler")]
			get {
				// The id is the method name, a dot, then the JNI signature. "()F" means no
				// parameters and a float result, and _members uses this key to find and cache the
				// Java method ID.
				const string __id = "getCurrentHeight.()F";
				// Virtual dispatch, so a Java subclass overriding getCurrentHeight is honoured. A
				// null argument pointer means no arguments.
				return _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
			}
			[Register ("setCurrentHeight", "(F)V", "GetSetCurrentHeight_FHandler")]
			set {
				const string __id = "setCurrentHeight.(F)V";
				// Single-slot argument block on the stack, freed when the setter returns. No heap
				// allocation per call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// MaxHeight, MaxWidth, MinHeight and MinWidth below follow the same getter-only pattern.
		/// Each has a cached delegate, an n_ callback and a float-returning virtual call.
		/// </summary>
		static Delegate? cb_getMaxHeight;
		static Delegate GetGetMaxHeightHandler ()
		{
			if (cb_getMaxHeight == null)
				cb_getMaxHeight = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetMaxHeight);
			return cb_getMaxHeight;
		}

		static float n_GetMaxHeight (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valsato.App.HelperClass.HintCase.RectangularShape __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.HelperClass.HintCase.RectangularShape> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.MaxHeight;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.helperClass.hintCase']/class[@name='RectangularShape']/method[@name='getMaxHeight' and count(parameter)=0]"
		public virtual unsafe float MaxHeight {
			// No setter is registered for MaxHeight, so Java cannot change it through this
			// binding. It is read-only from C#.
			[Register ("getMaxHeight", "()F", "GetGetMaxHeightHandler")]
			get {
				const string __id = "getMaxHeight.()F";
				return _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
			}
		}

		static Delegate? cb_getMaxWidth;
		static Delegate GetGetMaxWidthHandler ()
		{
			if (cb_getMaxWidth == null)
				cb_getMaxWidth = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetMaxWidth);
			return cb_getMaxWidth;
		}

		static float n_GetMaxWidth (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valsato.App.HelperClass.HintCase.RectangularShape __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.HelperClass.HintCase.RectangularShape> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.MaxWidth;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.helperClass.hintCase']/class[@name='RectangularShape']/method[@name='getMaxWidth' and count(parameter)=0]"
		public virtual unsafe float MaxWidth {
			[Register ("getMaxWidth", "()F", "GetGetMaxWidthHandler")]
			get {
				const string __id = "getMaxWidth.()F";
				return _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
			}
		}

		static Delegate? cb_getMinHeight;
		static Delegate GetGetMinHeightHandler ()
		{
			if (cb_getMinHeight == null)
				cb_getMinHeight = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetMinHeight);
			return cb_getMinHeight;
		}

		static float n_GetMinHeight (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valsato.App.HelperClass.HintCase.RectangularShape __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.HelperClass.HintCase.RectangularShape> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.MinHeight;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.helperClass.hintCase']/class[@name='RectangularShape']/method[@name='getMinHeight' and count(parameter)=0]"
		public virtual unsafe float MinHeight {
			[Register ("getMinHeight", "()F", "GetGetMinHeightHandler")]
			get {
				const string __id = "getMinHeight.()F";
				return _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
			}
		}

		static Delegate? cb_getMinWidth;
		static Delegate GetGetMinWidthHandler ()
		{
			if (cb_getMinWidth == null)
				cb_getMinWidth = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetMinWidth);
			return cb_getMinWidth;
		}

		static float n_GetMinWidth (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valsato.App.HelperClass.HintCase.RectangularShape __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.HelperClass.HintCase.RectangularShape> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.MinWidth;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.helperClass.hintCase']/class[@name='RectangularShape']/method[@name='getMinWidth' and count(parameter)=0]"
		public virtual unsafe float MinWidth {
			[Register ("getMinWidth", "()F", "GetGetMinWidthHandler")]
			get {
				const string __id = "getMinWidth.()F";
				return _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
			}
		}

		/// <summary>
		/// Callback plumbing for draw. Its delegate shape is (env, this, object reference) with no
		/// result.
		/// </summary>
		static Delegate? cb_draw_Landroid_graphics_Canvas_;
		static Delegate GetDraw_Landroid_graphics_Canvas_Handler ()
		{
			if (cb_draw_Landroid_graphics_Canvas_ == null)
				cb_draw_Landroid_graphics_Canvas_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Draw_Landroid_graphics_Canvas_);
			return cb_draw_Landroid_graphics_Canvas_;
		}

		static void n_Draw_Landroid_graphics_Canvas_ (IntPtr jnienv, IntPtr native__this, IntPtr native_canvas)
		{
			global::Com.Valsato.App.HelperClass.HintCase.RectangularShape __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.HelperClass.HintCase.RectangularShape> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The canvas may arrive as a null reference, so canvas is nullable and passed on as-is
			// to the managed Draw.
			global::Android.Graphics.Canvas? canvas = global::Java.Lang.Object.GetObject<global::Android.Graphics.Canvas> (native_canvas, JniHandleOwnership.DoNotTransfer);
			__this.Draw (canvas);
		}

		[Register ("draw", "(Landroid/graphics/Canvas;)V", "GetDraw_Landroid_graphics_Canvas_Handler")]
		public override unsafe void Draw (global::Android.Graphics.Canvas? canvas)
		{
			const string __id = "draw.(Landroid/graphics/Canvas;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null canvas becomes IntPtr.Zero, which Java receives as null. Any other value
				// passes its existing JNI handle without a new reference.
				__args [0] = new JniArgumentValue ((canvas == null) ? IntPtr.Zero : ((global::Java.Lang.Object) canvas).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the managed canvas wrapper reachable until the Java call returns. This
				// stops its handle being released while Java is still using it, and sits in
				// finally so it holds even if the call throws.
				GC.KeepAlive (canvas);
			}
		}

		static Delegate? cb_isTouchEventInsideTheHint_Landroid_view_MotionEvent_;
		static Delegate GetIsTouchEventInsideTheHint_Landroid_view_MotionEvent_Handler ()
		{
			if (cb_isTouchEventInsideTheHint_Landroid_view_MotionEvent_ == null)
				cb_isTouchEventInsideTheHint_Landroid_view_MotionEvent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_IsTouchEventInsideTheHint_Landroid_view_MotionEvent_);
			return cb_isTouchEventInsideTheHint_Landroid_view_MotionEvent_;
		}

		/// <summary>
		/// Java-to-managed path for the touch hit test. The managed override's boolean is returned
		/// straight to the Java caller.
		/// </summary>
		static bool n_IsTouchEventInsideTheHint_Landroid_view_MotionEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e)
		{
			global::Com.Valsato.App.HelperClass.HintCase.RectangularShape __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.HelperClass.HintCase.RectangularShape> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.MotionEvent? e = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_e, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsTouchEventInsideTheHint (e);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.helperClass.hintCase']/class[@name='RectangularShape']/method[@name='isTouchEventInsideTheHint' and count(parameter)=1 and parameter[1][@type='android.view.MotionEvent']]"
		[Register ("isTouchEventInsideTheHint", "(Landroid/view/MotionEvent;)Z", "GetIsTouchEventInsideTheHint_Landroid_view_MotionEvent_Handler")]
		public override unsafe bool IsTouchEventInsideTheHint (global::Android.Views.MotionEvent? e)
		{
			const string __id = "isTouchEventInsideTheHint.(Landroid/view/MotionEvent;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Same null-to-zero mapping as in Draw. The Java result then comes back through
				// the boolean-returning invoke, and the finally block keeps e alive for the whole
				// call.
				__args [0] = new JniArgumentValue ((e == null) ? IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (e);
			}
		}

		/// <summary>
		/// Width has only a setter here, exposed as a method. Unlike CurrentHeight, there is no
		/// getCurrentWidth property to read the value back.
		/// </summary>
		static Delegate? cb_setCurrentWidth_F;
		static Delegate GetSetCurrentWidth_FHandler ()
		{
			if (cb_setCurrentWidth_F == null)
				cb_setCurrentWidth_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetCurrentWidth_F);
			return cb_setCurrentWidth_F;
		}

		static void n_SetCurrentWidth_F (IntPtr jnienv, IntPtr native__this, float currentWidth)
		{
			global::Com.Valsato.App.HelperClass.HintCase.RectangularShape __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.HelperClass.HintCase.RectangularShape> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Calls the virtual SetCurrentWidth, so a managed override receives widths set from
			// Java.
			__this.SetCurrentWidth (currentWidth);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.helperClass.hintCase']/class[@name='RectangularShape']/method[@name='setCurrentWidth' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("setCurrentWidth", "(F)V", "GetSetCurrentWidth_FHandler")]
		public virtual unsafe void SetCurrentWidth (float currentWidth)
		{
			const string __id = "setCurrentWidth.(F)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The float is boxed into the JNI argument slot by value. No range check is done here,
			// so any float, including negative or NaN, reaches Java unchanged.
			__args [0] = new JniArgumentValue (currentWidth);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate? cb_setMinimumValue;
		static Delegate GetSetMinimumValueHandler ()
		{
			if (cb_setMinimumValue == null)
				cb_setMinimumValue = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_SetMinimumValue);
			return cb_setMinimumValue;
		}

		/// <summary>
		/// No-argument callback. The receiver is resolved and SetMinimumValue is dispatched
		/// virtually.
		/// </summary>
		static void n_SetMinimumValue (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valsato.App.HelperClass.HintCase.RectangularShape __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.HelperClass.HintCase.RectangularShape> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetMinimumValue ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.helperClass.hintCase']/class[@name='RectangularShape']/method[@name='setMinimumValue' and count(parameter)=0]"
		[Register ("setMinimumValue", "()V", "GetSetMinimumValueHandler")]
		public override unsafe void SetMinimumValue ()
		{
			const string __id = "setMinimumValue.()V";
			// Takes no parameters, so no argument block is allocated and null is passed instead.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate? cb_setShapeInfo_Landroid_view_View_Landroid_view_ViewGroup_ILandroid_content_Context_;
		static Delegate GetSetShapeInfo_Landroid_view_View_Landroid_view_ViewGroup_ILandroid_content_Context_Handler ()
		{
			if (cb_setShapeInfo_Landroid_view_View_Landroid_view_ViewGroup_ILandroid_content_Context_ == null)
				cb_setShapeInfo_Landroid_view_View_Landroid_view_ViewGroup_ILandroid_content_Context_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLIL_V) n_SetShapeInfo_Landroid_view_View_Landroid_view_ViewGroup_ILandroid_content_Context_);
			return cb_setShapeInfo_Landroid_view_View_Landroid_view_ViewGroup_ILandroid_content_Context_;
		}

		/// <summary>
		/// Resolves all three object arguments without taking ownership. The int offset arrives as
		/// a plain value and needs no conversion.
		/// </summary>
		static void n_SetShapeInfo_Landroid_view_View_Landroid_view_ViewGroup_ILandroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_targetView, IntPtr native_parent, int offset, IntPtr native_context)
		{
			global::Com.Valsato.App.HelperClass.HintCase.RectangularShape __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.HelperClass.HintCase.RectangularShape> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Views.View? targetView = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_targetView, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.ViewGroup? parent = global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup> (native_parent, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context? context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			__this.SetShapeInfo (targetView, parent, offset, context);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.helperClass.hintCase']/class[@name='RectangularShape']/method[@name='setShapeInfo' and count(parameter)=4 and parameter[1][@type='android.view.View'] and parameter[2][@type='android.view.ViewGroup'] and parameter[3][@type='int'] and parameter[4][@type='android.content.Context']]"
		[Register ("setShapeInfo", "(Landroid/view/View;Landroid/view/ViewGroup;ILandroid/content/Context;)V", "GetSetShapeInfo_Landroid_view_View_Landroid_view_ViewGroup_ILandroid_content_Context_Handler")]
		public override unsafe void SetShapeInfo (global::Android.Views.View? targetView, global::Android.Views.ViewGroup? parent, int offset, global::Android.Content.Context? context)
		{
			const string __id = "setShapeInfo.(Landroid/view/View;Landroid/view/ViewGroup;ILandroid/content/Context;)V";
			try {
				// Four slots in the order of the Java signature: View, ViewGroup, int, Context.
				// Reordering them would pass values to the wrong parameters.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((targetView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) targetView).Handle);
				__args [1] = new JniArgumentValue ((parent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) parent).Handle);
				// The int is passed by value. The three object slots around it each map null to
				// IntPtr.Zero.
				__args [2] = new JniArgumentValue (offset);
				__args [3] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Each of the three object arguments is kept alive until Java returns. offset is a
				// value type and needs no such guard.
				GC.KeepAlive (targetView);
				GC.KeepAlive (parent);
				GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Single member table shared by every instance and by all static members above. It holds
		/// the class reference and caches method IDs by their id strings.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/valsato/app/helperClass/hintCase/RectangularShape", typeof (RectangularShape));
	}
}
