/*
 * Exposes a Java crop view, an ImageView subclass, to managed code by forwarding each property,
 * method and static field to its Java counterpart through one shared JNI member table, keyed by
 * name and JNI signature. Calls also run the other way: for each Java method a lazily built static
 * delegate and an n_ callback let Java reach a managed override, and the callback finds the
 * managed peer and forwards to the public virtual member. Many setters return a CropView, which
 * allows chaining such as WithAspect then WithOutputSize. The managed side keeps only the Java
 * handle and the cached delegates; all crop state lives in the Java object.
 */
using System;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Android.Content;
using Android.Animation;
using Android.Util;





namespace Com.Valsato.App.HelperClass.CropImageHelper
{
	/// <summary>
	/// DoNotGenerateAcw = true means the Java class already exists and is not produced from this
	/// managed type, so this name must match that Java class exactly, including the lower-case
	/// "helperClass" and "cropImageHelper" segments.
	/// </summary>
	[Register ("com/valsato/app/helperClass/cropImageHelper/CropView", DoNotGenerateAcw = true)]
	public class CropView : ImageView, ViewTreeObserver.IOnGlobalLayoutListener, Gestures.IOnGestureListener
	{
		/// <summary>
		/// Every JNI lookup in this class goes through this table, using "name.signature" strings
		/// for fields, constructors and methods. The type argument lets it compare a peer's runtime
		/// type with CropView, so it can tell a plain CropView from a managed subclass when
		/// choosing how to dispatch.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/valsato/app/helperClass/cropImageHelper/CropView", typeof (CropView));

		/// <summary>
		/// One cached delegate per Java method a managed subclass may override. Each stays null
		/// until Java first asks for its handler (the third argument of that member's Register
		/// attribute), and is then reused.
		/// </summary>
		static Delegate cb_getCropedRec;
		static Delegate cb_getCropedRecHeight;
		static Delegate cb_getCropedRecLeft;
		static Delegate cb_getCropedRecTop;
		static Delegate cb_getCropedRecWidth;
		static Delegate cb_getDrawMatrix;
		static Delegate cb_getScale;
		static Delegate cb_asSquare;
		static Delegate cb_getDisplayRect_Landroid_graphics_Matrix_;
		static Delegate cb_initialize_Landroid_content_Context_;
		static Delegate cb_of_Landroid_graphics_Bitmap_ZF;
		static Delegate cb_onDrag_FF;
		static Delegate cb_onFling_FFFF;
		static Delegate cb_onGlobalLayout;
		static Delegate cb_onScale_FFF;
		static Delegate cb_setCropXY_FF;
		static Delegate cb_setEffect_I;
		static Delegate cb_setScale_FFFZ;
		static Delegate cb_setXY_FF;
		static Delegate cb_updateMatrixRec_Landroid_graphics_RectF_;
		static Delegate cb_withAspect_II;
		static Delegate cb_withOutputSize_II;

		/// <summary>
		/// Each of these static properties reads or writes the Java static field directly, so a set
		/// changes the value for every CropView in the process, not just one instance.
		/// </summary>
		[Register ("DEFAULT_MAX_SCALE")]
		public static float DefaultMaxScale {
			// The text after the dot is the JNI type signature: "F" selects a Java float field,
			// which is why GetSingleValue is used here.
			get { return _members.StaticFields.GetSingleValue ("DEFAULT_MAX_SCALE.F"); }
			set { _members.StaticFields.SetValue ("DEFAULT_MAX_SCALE.F", value); }
		}

		[Register ("DEFAULT_MID_SCALE")]
		public static float DefaultMidScale {
			get { return _members.StaticFields.GetSingleValue ("DEFAULT_MID_SCALE.F"); }
			set { _members.StaticFields.SetValue ("DEFAULT_MID_SCALE.F", value); }
		}

		[Register ("DEFAULT_MIN_SCALE")]
		public static float DefaultMinScale {
			get { return _members.StaticFields.GetSingleValue ("DEFAULT_MIN_SCALE.F"); }
			set { _members.StaticFields.SetValue ("DEFAULT_MIN_SCALE.F", value); }
		}

		[Register ("refrenceForScalingDiamention")]
		public static double RefrenceForScalingDiamention {
			// "D" marks a Java double, matching GetDoubleValue and the double property type;
			// reading it with a float accessor would fail the field lookup.
			get { return _members.StaticFields.GetDoubleValue ("refrenceForScalingDiamention.D"); }
			set { _members.StaticFields.SetValue ("refrenceForScalingDiamention.D", value); }
		}

		[Register ("setMaxScalingDiamention")]
		public static double SetMaxScalingDiamention {
			get { return _members.StaticFields.GetDoubleValue ("setMaxScalingDiamention.D"); }
			set { _members.StaticFields.SetValue ("setMaxScalingDiamention.D", value); }
		}

		/// <summary>
		/// Raw JNI handle of the Java class, owned by _members; callers may pass it to JNI but must
		/// not delete it.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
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
		/// Used by the runtime when a Java CropView already exists and needs a managed wrapper, for
		/// example from GetObject&lt;CropView&gt;; transfer says whether this wrapper takes over
		/// the given reference.
		/// </summary>
		protected CropView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe CropView (Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Landroid/content/Context;)V";
			// A non-zero handle means a peer is already attached, for instance when Java built the
			// object and is activating this managed type; creating a second Java instance here
			// would orphan one of them.
			if (Handle != IntPtr.Zero)
				return;
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context is passed as a null jobject; whether the Java constructor accepts
				// that is up to the Java side.
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((Java.Lang.Object) context).Handle);
				// If GetType() is CropView, StartCreateInstance allocates and constructs the Java
				// object at once. For a managed subclass it only allocates, and
				// FinishCreateInstance runs the Java constructor after SetHandle, so callbacks
				// made during Java construction can already find this peer.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				// SetHandle takes ownership of the local reference from StartCreateInstance and
				// keeps a lasting reference on this wrapper.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps the context wrapper, and so its JNI handle, alive until the constructor
				// call has finished using the raw handle copied into __args.
				global::System.GC.KeepAlive (context);
			}
		}

		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe CropView (Context context, IAttributeSet attrs) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Landroid/content/Context;Landroid/util/AttributeSet;)V";
			if (Handle != IntPtr.Zero)
				return;
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (attrs == null ? IntPtr.Zero : ((Java.Lang.Object) attrs).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Both reference arguments are held until the JNI call returns, for the same
				// reason as in the one-argument constructor.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (attrs);
			}
		}

		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
		public unsafe CropView (Context context, IAttributeSet attrs, int defStyleAttr) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Landroid/content/Context;Landroid/util/AttributeSet;I)V";
			if (Handle != IntPtr.Zero)
				return;
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (attrs == null ? IntPtr.Zero : ((Java.Lang.Object) attrs).Handle);
				// defStyleAttr is passed by value, so only the two reference arguments need
				// GC.KeepAlive in the finally block.
				__args [2] = new JniArgumentValue (defStyleAttr);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (attrs);
			}
		}

		/// <summary>
		/// The Register attribute on CropedRec names this method; the runtime calls it when
		/// registering natives for a managed subclass. The null check builds the wrapper delegate
		/// once and returns the cached one afterwards.
		/// </summary>
		static Delegate GetGetCropedRecHandler ()
		{
			if (cb_getCropedRec == null)
				cb_getCropedRec = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetCropedRec));
			return cb_getCropedRec;
		}

		/// <summary>
		/// Java calls this when a managed subclass overrides CropedRec. DoNotTransfer leaves the
		/// caller's reference with Java, and ToLocalJniHandle makes a fresh local reference for the
		/// return value, which Java then owns.
		/// </summary>
		static IntPtr n_GetCropedRec (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<CropView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CropedRec);
		}

		public virtual unsafe Rect CropedRec {
			[Register ("getCropedRec", "()Landroid/graphics/Rect;", "GetGetCropedRecHandler")]
			get {
				// The Java getter returns a local reference; TransferLocalRef hands it to the new
				// wrapper, which releases it. A null Java result gives null here.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getCropedRec.()Landroid/graphics/Rect;", this, null);
				return Java.Lang.Object.GetObject<Rect> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetCropedRecHeightHandler ()
		{
			if (cb_getCropedRecHeight == null)
				cb_getCropedRecHeight = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_F (n_GetCropedRecHeight));
			return cb_getCropedRecHeight;
		}

		/// <summary>
		/// A float travels over JNI as a primitive, so the value is returned directly with no
		/// handle conversion.
		/// </summary>
		static float n_GetCropedRecHeight (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<CropView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CropedRecHeight;
		}

		/// <summary>
		/// Each read calls the Java getter; nothing is cached on the managed side, so the value
		/// follows the current Java state of the crop rectangle.
		/// </summary>
		public virtual unsafe float CropedRecHeight {
			[Register ("getCropedRecHeight", "()F", "GetGetCropedRecHeightHandler")]
			get { return _members.InstanceMethods.InvokeVirtualSingleMethod ("getCropedRecHeight.()F", this, null); }
		}

		static Delegate GetGetCropedRecLeftHandler ()
		{
			if (cb_getCropedRecLeft == null)
				cb_getCropedRecLeft = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_F (n_GetCropedRecLeft));
			return cb_getCropedRecLeft;
		}

		static float n_GetCropedRecLeft (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<CropView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CropedRecLeft;
		}

		/// <summary>
		/// Same pattern as CropedRecHeight, reading the left edge through its Java getter on every
		/// access.
		/// </summary>
		public virtual unsafe float CropedRecLeft {
			[Register ("getCropedRecLeft", "()F", "GetGetCropedRecLeftHandler")]
			get { return _members.InstanceMethods.InvokeVirtualSingleMethod ("getCropedRecLeft.()F", this, null); }
		}

		static Delegate GetGetCropedRecTopHandler ()
		{
			if (cb_getCropedRecTop == null)
				cb_getCropedRecTop = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_F (n_GetCropedRecTop));
			return cb_getCropedRecTop;
		}

		static float n_GetCropedRecTop (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<CropView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CropedRecTop;
		}

		/// <summary>
		/// Same pattern, reading the top edge from Java on every access.
		/// </summary>
		public virtual unsafe float CropedRecTop {
			[Register ("getCropedRecTop", "()F", "GetGetCropedRecTopHandler")]
			get { return _members.InstanceMethods.InvokeVirtualSingleMethod ("getCropedRecTop.()F", this, null); }
		}

		static Delegate GetGetCropedRecWidthHandler ()
		{
			if (cb_getCropedRecWidth == null)
				cb_getCropedRecWidth = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_F (n_GetCropedRecWidth));
			return cb_getCropedRecWidth;
		}

		static float n_GetCropedRecWidth (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<CropView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CropedRecWidth;
		}

		/// <summary>
		/// Same pattern, reading the width from Java on every access.
		/// </summary>
		public virtual unsafe float CropedRecWidth {
			[Register ("getCropedRecWidth", "()F", "GetGetCropedRecWidthHandler")]
			get { return _members.InstanceMethods.InvokeVirtualSingleMethod ("getCropedRecWidth.()F", this, null); }
		}

		static Delegate GetGetDrawMatrixHandler ()
		{
			if (cb_getDrawMatrix == null)
				cb_getDrawMatrix = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetDrawMatrix));
			return cb_getDrawMatrix;
		}

		static IntPtr n_GetDrawMatrix (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<CropView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.DrawMatrix);
		}

		/// <summary>
		/// Each access wraps whatever Matrix the Java getter returns.
		/// </summary>
		public virtual unsafe Matrix DrawMatrix {
			[Register ("getDrawMatrix", "()Landroid/graphics/Matrix;", "GetGetDrawMatrixHandler")]
			get {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getDrawMatrix.()Landroid/graphics/Matrix;", this, null);
				return Java.Lang.Object.GetObject<Matrix> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetScaleHandler ()
		{
			if (cb_getScale == null)
				cb_getScale = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_F (n_GetScale));
			return cb_getScale;
		}

		static float n_GetScale (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<CropView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Scale;
		}

		/// <summary>
		/// Reads the current zoom factor from Java on every access.
		/// </summary>
		public virtual unsafe float Scale {
			[Register ("getScale", "()F", "GetGetScaleHandler")]
			get { return _members.InstanceMethods.InvokeVirtualSingleMethod ("getScale.()F", this, null); }
		}

		static Delegate GetAsSquareHandler ()
		{
			if (cb_asSquare == null)
				cb_asSquare = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_AsSquare));
			return cb_asSquare;
		}

		static IntPtr n_AsSquare (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<CropView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AsSquare ());
		}

		/// <summary>
		/// Returns the Java result wrapped as a CropView, which allows chaining with the other
		/// with/set calls.
		/// </summary>
		[Register ("asSquare", "()Lcom/valsato/app/helperClass/cropImageHelper/CropView;", "GetAsSquareHandler")]
		public virtual unsafe CropView AsSquare ()
		{
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("asSquare.()Lcom/valsato/app/helperClass/cropImageHelper/CropView;", this, null);
			return Java.Lang.Object.GetObject<CropView> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate GetGetDisplayRect_Landroid_graphics_Matrix_Handler ()
		{
			if (cb_getDisplayRect_Landroid_graphics_Matrix_ == null)
				cb_getDisplayRect_Landroid_graphics_Matrix_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_GetDisplayRect_Landroid_graphics_Matrix_));
			return cb_getDisplayRect_Landroid_graphics_Matrix_;
		}

		/// <summary>
		/// The incoming matrix is borrowed from the Java caller, hence DoNotTransfer; only the
		/// returned RectF is converted to a new local reference.
		/// </summary>
		static IntPtr n_GetDisplayRect_Landroid_graphics_Matrix_ (IntPtr jnienv, IntPtr native__this, IntPtr native_matrix)
		{
			var __this = Java.Lang.Object.GetObject<CropView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var matrix = Java.Lang.Object.GetObject<Matrix> (native_matrix, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetDisplayRect (matrix));
		}

		[Register ("getDisplayRect", "(Landroid/graphics/Matrix;)Landroid/graphics/RectF;", "GetGetDisplayRect_Landroid_graphics_Matrix_Handler")]
		public virtual unsafe RectF GetDisplayRect (Matrix matrix)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null matrix is sent as a null jobject; the Java implementation decides how to
				// treat it.
				__args [0] = new JniArgumentValue (matrix == null ? IntPtr.Zero : matrix.Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getDisplayRect.(Landroid/graphics/Matrix;)Landroid/graphics/RectF;", this, __args);
				return Java.Lang.Object.GetObject<RectF> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (matrix);
			}
		}

		static Delegate GetInitialize_Landroid_content_Context_Handler ()
		{
			if (cb_initialize_Landroid_content_Context_ == null)
				cb_initialize_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_Initialize_Landroid_content_Context_));
			return cb_initialize_Landroid_content_Context_;
		}

		/// <summary>
		/// Java calls this for a managed override of initialize; the context is borrowed, not
		/// owned.
		/// </summary>
		static void n_Initialize_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
		{
			var __this = Java.Lang.Object.GetObject<CropView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var context = Java.Lang.Object.GetObject<Context> (native_context, JniHandleOwnership.DoNotTransfer);
			__this.Initialize (context);
		}

		/// <summary>
		/// Forwards to the Java initialize with the given context and returns nothing.
		/// </summary>
		[Register ("initialize", "(Landroid/content/Context;)V", "GetInitialize_Landroid_content_Context_Handler")]
		public virtual unsafe void Initialize (Context context)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : context.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("initialize.(Landroid/content/Context;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

		static Delegate GetOf_Landroid_graphics_Bitmap_ZFHandler ()
		{
			if (cb_of_Landroid_graphics_Bitmap_ZF == null)
				cb_of_Landroid_graphics_Bitmap_ZF = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLZF_L (n_Of_Landroid_graphics_Bitmap_ZF));
			return cb_of_Landroid_graphics_Bitmap_ZF;
		}

		/// <summary>
		/// The JNI boolean and float arrive already converted to bool and float, so only the Bitmap
		/// needs a wrapper lookup.
		/// </summary>
		static IntPtr n_Of_Landroid_graphics_Bitmap_ZF (IntPtr jnienv, IntPtr native__this, IntPtr native_source, bool shouldRotateImage, float rotationAngle)
		{
			var __this = Java.Lang.Object.GetObject<CropView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var source = Java.Lang.Object.GetObject<Bitmap> (native_source, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Of (source, shouldRotateImage, rotationAngle));
		}

		/// <summary>
		/// The signature "(Landroid/graphics/Bitmap;ZF)" fixes the argument order as bitmap,
		/// boolean (Z), float (F); __args below must be filled in that same order.
		/// </summary>
		[Register ("of", "(Landroid/graphics/Bitmap;ZF)Lcom/valsato/app/helperClass/cropImageHelper/CropView;", "GetOf_Landroid_graphics_Bitmap_ZFHandler")]
		public virtual unsafe CropView Of (Bitmap source, bool shouldRotateImage, float rotationAngle)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (source == null ? IntPtr.Zero : source.Handle);
				__args [1] = new JniArgumentValue (shouldRotateImage);
				__args [2] = new JniArgumentValue (rotationAngle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("of.(Landroid/graphics/Bitmap;ZF)Lcom/valsato/app/helperClass/cropImageHelper/CropView;", this, __args);
				return Java.Lang.Object.GetObject<CropView> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only the bitmap wrapper needs keeping alive; the bool and float were copied by
				// value into __args.
				global::System.GC.KeepAlive (source);
			}
		}

		static Delegate GetOnDrag_FFHandler ()
		{
			if (cb_onDrag_FF == null)
				cb_onDrag_FF = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPFF_V (n_OnDrag_FF));
			return cb_onDrag_FF;
		}

		static void n_OnDrag_FF (IntPtr jnienv, IntPtr native__this, float dx, float dy)
		{
			var __this = Java.Lang.Object.GetObject<CropView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnDrag (dx, dy);
		}

		/// <summary>
		/// No try/finally here because both arguments are floats; there is no managed wrapper whose
		/// handle could be released during the call.
		/// </summary>
		[Register ("onDrag", "(FF)V", "GetOnDrag_FFHandler")]
		public virtual unsafe void OnDrag (float dx, float dy)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (dx);
			__args [1] = new JniArgumentValue (dy);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onDrag.(FF)V", this, __args);
		}

		static Delegate GetOnFling_FFFFHandler ()
		{
			if (cb_onFling_FFFF == null)
				cb_onFling_FFFF = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPFFFF_V (n_OnFling_FFFF));
			return cb_onFling_FFFF;
		}

		static void n_OnFling_FFFF (IntPtr jnienv, IntPtr native__this, float startX, float startY, float velocityX, float velocityY)
		{
			var __this = Java.Lang.Object.GetObject<CropView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnFling (startX, startY, velocityX, velocityY);
		}

		/// <summary>
		/// The four floats go in the order the "(FFFF)V" signature expects: start x, start y, then
		/// the two velocities.
		/// </summary>
		[Register ("onFling", "(FFFF)V", "GetOnFling_FFFFHandler")]
		public virtual unsafe void OnFling (float startX, float startY, float velocityX, float velocityY)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (startX);
			__args [1] = new JniArgumentValue (startY);
			__args [2] = new JniArgumentValue (velocityX);
			__args [3] = new JniArgumentValue (velocityY);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onFling.(FFFF)V", this, __args);
		}

		static Delegate GetOnGlobalLayoutHandler ()
		{
			if (cb_onGlobalLayout == null)
				cb_onGlobalLayout = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_OnGlobalLayout));
			return cb_onGlobalLayout;
		}

		static void n_OnGlobalLayout (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<CropView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnGlobalLayout ();
		}

		/// <summary>
		/// Satisfies ViewTreeObserver.IOnGlobalLayoutListener. Android calls the Java method, and
		/// managed callers reach the same Java implementation through this forwarder.
		/// </summary>
		[Register ("onGlobalLayout", "()V", "GetOnGlobalLayoutHandler")]
		public virtual unsafe void OnGlobalLayout ()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onGlobalLayout.()V", this, null);
		}

		static Delegate GetOnScale_FFFHandler ()
		{
			if (cb_onScale_FFF == null)
				cb_onScale_FFF = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPFFF_V (n_OnScale_FFF));
			return cb_onScale_FFF;
		}

		static void n_OnScale_FFF (IntPtr jnienv, IntPtr native__this, float scaleFactor, float focusX, float focusY)
		{
			var __this = Java.Lang.Object.GetObject<CropView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnScale (scaleFactor, focusX, focusY);
		}

		/// <summary>
		/// Passes the scale factor and focus point to the Java handler in the "(FFF)V" order.
		/// </summary>
		[Register ("onScale", "(FFF)V", "GetOnScale_FFFHandler")]
		public virtual unsafe void OnScale (float scaleFactor, float focusX, float focusY)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (scaleFactor);
			__args [1] = new JniArgumentValue (focusX);
			__args [2] = new JniArgumentValue (focusY);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onScale.(FFF)V", this, __args);
		}

		static Delegate GetSetCropXY_FFHandler ()
		{
			if (cb_setCropXY_FF == null)
				cb_setCropXY_FF = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPFF_L (n_SetCropXY_FF));
			return cb_setCropXY_FF;
		}

		static IntPtr n_SetCropXY_FF (IntPtr jnienv, IntPtr native__this, float cropX, float cropY)
		{
			var __this = Java.Lang.Object.GetObject<CropView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetCropXY (cropX, cropY));
		}

		/// <summary>
		/// Returns the Java result as a CropView so it can be chained with the other setters.
		/// </summary>
		[Register ("setCropXY", "(FF)Lcom/valsato/app/helperClass/cropImageHelper/CropView;", "GetSetCropXY_FFHandler")]
		public virtual unsafe CropView SetCropXY (float cropX, float cropY)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (cropX);
			__args [1] = new JniArgumentValue (cropY);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setCropXY.(FF)Lcom/valsato/app/helperClass/cropImageHelper/CropView;", this, __args);
			return Java.Lang.Object.GetObject<CropView> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate GetSetEffect_IHandler ()
		{
			if (cb_setEffect_I == null)
				cb_setEffect_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_L (n_SetEffect_I));
			return cb_setEffect_I;
		}

		static IntPtr n_SetEffect_I (IntPtr jnienv, IntPtr native__this, int cureentSelectedEffect)
		{
			var __this = Java.Lang.Object.GetObject<CropView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetEffect (cureentSelectedEffect));
		}

		/// <summary>
		/// The effect is passed as a plain int; which values are valid is decided by the Java
		/// implementation.
		/// </summary>
		[Register ("setEffect", "(I)Lcom/valsato/app/helperClass/cropImageHelper/CropView;", "GetSetEffect_IHandler")]
		public virtual unsafe CropView SetEffect (int cureentSelectedEffect)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (cureentSelectedEffect);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setEffect.(I)Lcom/valsato/app/helperClass/cropImageHelper/CropView;", this, __args);
			return Java.Lang.Object.GetObject<CropView> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate GetSetScale_FFFZHandler ()
		{
			if (cb_setScale_FFFZ == null)
				cb_setScale_FFFZ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPFFFZ_V (n_SetScale_FFFZ));
			return cb_setScale_FFFZ;
		}

		static void n_SetScale_FFFZ (IntPtr jnienv, IntPtr native__this, float scale, float focalX, float focalY, bool animate)
		{
			var __this = Java.Lang.Object.GetObject<CropView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetScale (scale, focalX, focalY, animate);
		}

		/// <summary>
		/// Unlike the with/set methods that return CropView, this returns nothing and cannot be
		/// chained.
		/// </summary>
		[Register ("setScale", "(FFFZ)V", "GetSetScale_FFFZHandler")]
		public virtual unsafe void SetScale (float scale, float focalX, float focalY, bool animate)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (scale);
			__args [1] = new JniArgumentValue (focalX);
			__args [2] = new JniArgumentValue (focalY);
			__args [3] = new JniArgumentValue (animate);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setScale.(FFFZ)V", this, __args);
		}

		static Delegate GetSetXY_FFHandler ()
		{
			if (cb_setXY_FF == null)
				cb_setXY_FF = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPFF_L (n_SetXY_FF));
			return cb_setXY_FF;
		}

		/// <summary>
		/// Both floats are forwarded unchanged and in order to the managed SetXY, which passes them
		/// back to the Java setXY.
		/// </summary>
		static IntPtr n_SetXY_FF (IntPtr jnienv, IntPtr native__this, float drawCropRectRight, float drawCropRectTop)
		{
			var __this = Java.Lang.Object.GetObject<CropView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetXY (drawCropRectRight, drawCropRectTop));
		}

		[Register ("setXY", "(FF)Lcom/valsato/app/helperClass/cropImageHelper/CropView;", "GetSetXY_FFHandler")]
		public virtual unsafe CropView SetXY (float drawCropRectRight, float drawCropRectTop)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (drawCropRectRight);
			__args [1] = new JniArgumentValue (drawCropRectTop);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setXY.(FF)Lcom/valsato/app/helperClass/cropImageHelper/CropView;", this, __args);
			return Java.Lang.Object.GetObject<CropView> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate GetUpdateMatrixRec_Landroid_graphics_RectF_Handler ()
		{
			if (cb_updateMatrixRec_Landroid_graphics_RectF_ == null)
				cb_updateMatrixRec_Landroid_graphics_RectF_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_UpdateMatrixRec_Landroid_graphics_RectF_));
			return cb_updateMatrixRec_Landroid_graphics_RectF_;
		}

		static IntPtr n_UpdateMatrixRec_Landroid_graphics_RectF_ (IntPtr jnienv, IntPtr native__this, IntPtr native_rect)
		{
			var __this = Java.Lang.Object.GetObject<CropView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var rect = Java.Lang.Object.GetObject<RectF> (native_rect, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.UpdateMatrixRec (rect));
		}

		/// <summary>
		/// The rect wrapper is kept alive until Java returns, because only its raw handle is placed
		/// in __args.
		/// </summary>
		[Register ("updateMatrixRec", "(Landroid/graphics/RectF;)Lcom/valsato/app/helperClass/cropImageHelper/CropView;", "GetUpdateMatrixRec_Landroid_graphics_RectF_Handler")]
		public virtual unsafe CropView UpdateMatrixRec (RectF rect)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (rect == null ? IntPtr.Zero : rect.Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("updateMatrixRec.(Landroid/graphics/RectF;)Lcom/valsato/app/helperClass/cropImageHelper/CropView;", this, __args);
				return Java.Lang.Object.GetObject<CropView> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (rect);
			}
		}

		static Delegate GetWithAspect_IIHandler ()
		{
			if (cb_withAspect_II == null)
				cb_withAspect_II = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPII_L (n_WithAspect_II));
			return cb_withAspect_II;
		}

		static IntPtr n_WithAspect_II (IntPtr jnienv, IntPtr native__this, int x, int y)
		{
			var __this = Java.Lang.Object.GetObject<CropView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WithAspect (x, y));
		}

		/// <summary>
		/// Both ints are passed to Java unchanged; any validation of the aspect values happens on
		/// the Java side.
		/// </summary>
		[Register ("withAspect", "(II)Lcom/valsato/app/helperClass/cropImageHelper/CropView;", "GetWithAspect_IIHandler")]
		public virtual unsafe CropView WithAspect (int x, int y)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (x);
			__args [1] = new JniArgumentValue (y);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("withAspect.(II)Lcom/valsato/app/helperClass/cropImageHelper/CropView;", this, __args);
			return Java.Lang.Object.GetObject<CropView> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate GetWithOutputSize_IIHandler ()
		{
			if (cb_withOutputSize_II == null)
				cb_withOutputSize_II = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPII_L (n_WithOutputSize_II));
			return cb_withOutputSize_II;
		}

		static IntPtr n_WithOutputSize_II (IntPtr jnienv, IntPtr native__this, int width, int height)
		{
			var __this = Java.Lang.Object.GetObject<CropView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WithOutputSize (width, height));
		}

		/// <summary>
		/// Passes width then height, matching the "(II)" signature, and wraps the returned Java
		/// object as a CropView for chaining.
		/// </summary>
		[Register ("withOutputSize", "(II)Lcom/valsato/app/helperClass/cropImageHelper/CropView;", "GetWithOutputSize_IIHandler")]
		public virtual unsafe CropView WithOutputSize (int width, int height)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (width);
			__args [1] = new JniArgumentValue (height);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("withOutputSize.(II)Lcom/valsato/app/helperClass/cropImageHelper/CropView;", this, __args);
			return Java.Lang.Object.GetObject<CropView> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
    }
} 
