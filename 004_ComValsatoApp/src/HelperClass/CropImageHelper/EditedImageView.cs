/*
 * Wraps a Java image view class, a subclass of AppCompatImageView, for C#, and sends each
 * constructor, property and method call through JNI to its Java implementation. Every call looks
 * up its Java member by name and signature in the shared _members table, converts the arguments,
 * and wraps the Java result as a managed object. For each overridable member, a cached delegate
 * and a static n_ callback let a Java call reach a managed subclass override. The two static
 * double properties read and write Java static fields, so a value set through any instance is seen
 * by all of them. Object arguments are kept alive, and temporary Java strings are deleted, until
 * each call has returned.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valsato.App.HelperClass.CropImageHelper
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.valsato.app.helperClass.cropImageHelper']/class[@name='EditedImageView']"
	[global::Android.Runtime.Register ("com/valsato/app/helperClass/cropImageHelper/EditedImageView", DoNotGenerateAcw=true)]
	public class EditedImageView : global::AndroidX.AppCompat.Widget.AppCompatImageView {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.valsato.app.helperClass.cropImageHelper']/class[@name='EditedImageView']/field[@name='refrenceForScalingDiamention']"
		[Register ("refrenceForScalingDiamention")]
		public static double RefrenceForScalingDiamention {
			get {
				// Reads the Java static field whose key is the field name plus the JNI type code
				// for double. The value belongs to the Java class, not to one view, so every
				// instance and all Java code using that class share it.
				return _members.StaticFields.GetDoubleValue ("refrenceForScalingDiamention.D");
			}
			set {
				// Writes straight into the Java static field, so Java code reading it sees the new
				// value at once. Nothing here validates or clamps the value: any double, including
				// NaN or a negative number, is stored as given.
				_members.StaticFields.SetValue ("refrenceForScalingDiamention.D", value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.valsato.app.helperClass.cropImageHelper']/class[@name='EditedImageView']/field[@name='setMaxScalingDiamention']"
		[Register ("setMaxScalingDiamention")]
		public static double SetMaxScalingDiamention {
			get {
				return _members.StaticFields.GetDoubleValue ("setMaxScalingDiamention.D");
			}
			set {
				_members.StaticFields.SetValue ("setMaxScalingDiamention.D", value);
			}
		}

		/// <summary>
		/// Binds the Java class path to this managed type and caches the class reference and the
		/// member IDs found through the name-and-signature keys used below. All fields,
		/// constructors and methods in this class go through this one table, so the path must match
		/// the Java class exactly or the lookups fail at run time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/valsato/app/helperClass/cropImageHelper/EditedImageView", typeof (EditedImageView));

		internal static new IntPtr class_ref {
			get {
				// Hides the base view's class_ref with this class's own Java class handle. Code
				// that asks this type for its class then gets the subclass, not
				// AppCompatImageView.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the runtime this class's member table for instances of this type, in place of the
		/// table inherited from the base view.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Performance", "CA1903:UseOnlyApiFromTargetedFramework", Justification = "Keeping it like this for compat with generator")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType below, marks the Java class and managed type at which this
		/// wrapper's own binding stops. The invoke helpers compare an instance's runtime type
		/// against this boundary to choose between a virtual and a non-virtual Java call.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Performance", "CA1903:UseOnlyApiFromTargetedFramework", Justification = "Keeping it like this for compat with generator")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// When an instance's type is exactly this class, calls are dispatched virtually. For a
		/// managed subclass, calls made through these wrappers go non-virtually to this Java class,
		/// so an override that calls its base does not loop back into itself.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Performance", "CA1903:UseOnlyApiFromTargetedFramework", Justification = "Keeping it like this for compat with generator")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap a Java object that already exists, such as one
		/// returned by the chained methods below. The transfer argument says whether the wrapper
		/// takes over the reference it is given.
		/// </summary>
		protected EditedImageView (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.valsato.app.helperClass.cropImageHelper']/class[@name='EditedImageView']/constructor[@name='EditedImageView' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe EditedImageView (global::Android.Content.Context? context)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call starts with no handle. A non-zero handle here means this wrapper is
			// being activated for a Java instance that already exists, so a second Java object
			// must not be created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context is passed to Java as a null reference instead of failing here.
				// The cast through Java.Lang.Object reads the raw handle of the managed wrapper.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// Creates the Java object for the type returned by GetType(), so a managed
				// subclass gets an instance of its own Java counterpart rather than of this class.
				// The start/finish pair leaves the runtime free to run the Java constructor in
				// either step.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
				// Takes ownership of the returned reference as this wrapper's handle. It is bound
				// before FinishCreateInstance, so Java callbacks made during construction can
				// already find this managed peer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				// Keeps the context wrapper, and with it the Java reference behind its raw handle,
				// from being collected before the native call has returned.
				GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.valsato.app.helperClass.cropImageHelper']/class[@name='EditedImageView']/constructor[@name='EditedImageView' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[Register (".ctor", "(Landroid/content/Context;Ljava/lang/String;)V", "")]
		public unsafe EditedImageView (global::Android.Content.Context? context, string? path)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Creates a temporary Java string from path for this call only. Its local reference
			// has to be deleted in the finally block below.
			IntPtr native_path = JNIEnv.NewString (path);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_path);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Ljava/lang/String;)V", this, __args);
			} finally {
				// Deletes the temporary string reference even if construction throws. If the Java
				// object stored the string, it holds its own reference, and local references are
				// limited per native frame.
				JNIEnv.DeleteLocalRef (native_path);
				GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.valsato.app.helperClass.cropImageHelper']/class[@name='EditedImageView']/constructor[@name='EditedImageView' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int']]"
		[Register (".ctor", "(Landroid/content/Context;Ljava/lang/String;I)V", "")]
		public unsafe EditedImageView (global::Android.Content.Context? context, string? path, int rotatedAngle)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_path = JNIEnv.NewString (path);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_path);
				// rotatedAngle crosses as a plain Java int. Negative values and values above 360
				// are passed on unchanged, because nothing here checks the range.
				__args [2] = new JniArgumentValue (rotatedAngle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Ljava/lang/String;I)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Ljava/lang/String;I)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_path);
				GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.valsato.app.helperClass.cropImageHelper']/class[@name='EditedImageView']/constructor[@name='EditedImageView' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='com.valsato.app.models.photos.PhotoModel']]"
		[Register (".ctor", "(Landroid/content/Context;Ljava/lang/String;ILcom/valsato/app/models/photos/PhotoModel;)V", "")]
		public unsafe EditedImageView (global::Android.Content.Context? context, string? path, int rotatedAngle, global::Com.Valsato.App.Models.Photos.PhotoModel? photoModel)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_path = JNIEnv.NewString (path);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_path);
				__args [2] = new JniArgumentValue (rotatedAngle);
				// photoModel follows the same null rule as context. Both are kept alive below,
				// because only their raw handles were placed in the argument array.
				__args [3] = new JniArgumentValue ((photoModel == null) ? IntPtr.Zero : ((global::Java.Lang.Object) photoModel).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Ljava/lang/String;ILcom/valsato/app/models/photos/PhotoModel;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Ljava/lang/String;ILcom/valsato/app/models/photos/PhotoModel;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_path);
				GC.KeepAlive (context);
				GC.KeepAlive (photoModel);
			}
		}

		/// <summary>
		/// Created once and reused after that. The field is static, so every instance and every
		/// subclass shares the same delegate.
		/// </summary>
		static Delegate? cb_getDrawMatrix;
#pragma warning disable 0169
		static Delegate GetGetDrawMatrixHandler ()
		{
			// The runtime finds this method by the name given in the getter's Register attribute
			// when it registers a managed subclass that overrides DrawMatrix. The cast fixes the
			// delegate type, which must match the callback's parameter list.
			if (cb_getDrawMatrix == null)
				cb_getDrawMatrix = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDrawMatrix);
			return cb_getDrawMatrix;
		}

		static IntPtr n_GetDrawMatrix (IntPtr jnienv, IntPtr native__this)
		{
			// Java calls this when it invokes getDrawMatrix on an object whose managed class
			// overrides the property. DoNotTransfer leaves the incoming reference owned by Java
			// while the existing managed peer is looked up.
			EditedImageView __this = global::Java.Lang.Object.GetObject<EditedImageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reading the virtual property runs the managed override. Its matrix is returned to
			// Java as a new local reference, which Java then owns.
			return JNIEnv.ToLocalJniHandle (__this.DrawMatrix);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.helperClass.cropImageHelper']/class[@name='EditedImageView']/method[@name='getDrawMatrix' and count(parameter)=0]"
		public virtual unsafe global::Android.Graphics.Matrix? DrawMatrix {
			[Register ("getDrawMatrix", "()Landroid/graphics/Matrix;", "GetGetDrawMatrixHandler")]
			get {
				// The id joins the Java method name and its JNI signature. It is the key for the
				// cached method ID, so both parts must match the Java declaration exactly.
				const string __id = "getDrawMatrix.()Landroid/graphics/Matrix;";
				// No arguments are needed, so null is passed instead of an argument array.
				// Dispatch is virtual or non-virtual according to the threshold rule above.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef hands the returned local reference to the new wrapper, which
				// takes charge of releasing it. A Java null comes back as null.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Matrix> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getScale;
#pragma warning disable 0169
		static Delegate GetGetScaleHandler ()
		{
			if (cb_getScale == null)
				cb_getScale = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetScale);
			return cb_getScale;
		}

		static float n_GetScale (IntPtr jnienv, IntPtr native__this)
		{
			EditedImageView __this = global::Java.Lang.Object.GetObject<EditedImageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed property returns the float directly, because primitives need no
			// reference conversion on the way back to Java.
			return __this.Scale;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.helperClass.cropImageHelper']/class[@name='EditedImageView']/method[@name='getScale' and count(parameter)=0]"
		public virtual unsafe float Scale {
			[Register ("getScale", "()F", "GetGetScaleHandler")]
			get {
				const string __id = "getScale.()F";
				// A float result is read straight from the JNI call, so there is no reference to
				// take over or release.
				var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Cached delegate for the AsSquare callback, built on first request by the handler method
		/// below.
		/// </summary>
		static Delegate? cb_asSquare;
#pragma warning disable 0169
		static Delegate GetAsSquareHandler ()
		{
			if (cb_asSquare == null)
				cb_asSquare = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_AsSquare);
			return cb_asSquare;
		}

		static IntPtr n_AsSquare (IntPtr jnienv, IntPtr native__this)
		{
			EditedImageView __this = global::Java.Lang.Object.GetObject<EditedImageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The view the managed method returns is converted back into a Java reference. If that
			// view is this same object, Java receives a reference to the same Java instance.
			return JNIEnv.ToLocalJniHandle (__this.AsSquare ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.helperClass.cropImageHelper']/class[@name='EditedImageView']/method[@name='asSquare' and count(parameter)=0]"
		[Register ("asSquare", "()Lcom/valsato/app/helperClass/cropImageHelper/EditedImageView;", "GetAsSquareHandler")]
		public virtual unsafe global::Com.Valsato.App.HelperClass.CropImageHelper.EditedImageView? AsSquare ()
		{
			// Takes no arguments. The result is whatever view object the Java method returns,
			// which may or may not be this one, and it may be null.
			const string __id = "asSquare.()Lcom/valsato/app/helperClass/cropImageHelper/EditedImageView;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Valsato.App.HelperClass.CropImageHelper.EditedImageView> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_getDisplayRect_Landroid_graphics_Matrix_;
#pragma warning disable 0169
		static Delegate GetGetDisplayRect_Landroid_graphics_Matrix_Handler ()
		{
			if (cb_getDisplayRect_Landroid_graphics_Matrix_ == null)
				cb_getDisplayRect_Landroid_graphics_Matrix_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetDisplayRect_Landroid_graphics_Matrix_);
			return cb_getDisplayRect_Landroid_graphics_Matrix_;
		}

		static IntPtr n_GetDisplayRect_Landroid_graphics_Matrix_ (IntPtr jnienv, IntPtr native__this, IntPtr native_matrix)
		{
			EditedImageView __this = global::Java.Lang.Object.GetObject<EditedImageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null matrix from Java arrives as a null wrapper and is passed to the managed
			// method unchanged.
			global::Android.Graphics.Matrix? matrix = global::Java.Lang.Object.GetObject<global::Android.Graphics.Matrix> (native_matrix, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetDisplayRect (matrix));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.helperClass.cropImageHelper']/class[@name='EditedImageView']/method[@name='getDisplayRect' and count(parameter)=1 and parameter[1][@type='android.graphics.Matrix']]"
		[Register ("getDisplayRect", "(Landroid/graphics/Matrix;)Landroid/graphics/RectF;", "GetGetDisplayRect_Landroid_graphics_Matrix_Handler")]
		public virtual unsafe global::Android.Graphics.RectF? GetDisplayRect (global::Android.Graphics.Matrix? matrix)
		{
			// The matrix is passed by reference, not copied. Java works on the caller's Matrix
			// object, so any change the Java method makes to it shows through the caller's
			// wrapper.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((matrix == null) ? IntPtr.Zero : ((global::Java.Lang.Object) matrix).Handle);
				const string __id = "getDisplayRect.(Landroid/graphics/Matrix;)Landroid/graphics/RectF;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.RectF> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the matrix wrapper alive until the Java call that uses its raw handle has
				// finished.
				GC.KeepAlive (matrix);
			}
		}

		static Delegate? cb_initialize_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetInitialize_Landroid_content_Context_Handler ()
		{
			if (cb_initialize_Landroid_content_Context_ == null)
				cb_initialize_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Initialize_Landroid_content_Context_);
			return cb_initialize_Landroid_content_Context_;
		}

		static void n_Initialize_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
		{
			EditedImageView __this = global::Java.Lang.Object.GetObject<EditedImageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The context is wrapped without taking ownership. Initialize returns nothing, so this
			// callback has no result to convert.
			global::Android.Content.Context? context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			__this.Initialize (context);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.helperClass.cropImageHelper']/class[@name='EditedImageView']/method[@name='initialize' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("initialize", "(Landroid/content/Context;)V", "GetInitialize_Landroid_content_Context_Handler")]
		public virtual unsafe void Initialize (global::Android.Content.Context? context)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				const string __id = "initialize.(Landroid/content/Context;)V";
				// Void call. A Java exception raised inside it reaches the managed caller as an
				// exception after the call, and the finally block still runs.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (context);
			}
		}

		static Delegate? cb_of_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOf_Ljava_lang_String_Handler ()
		{
			if (cb_of_Ljava_lang_String_ == null)
				cb_of_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Of_Ljava_lang_String_);
			return cb_of_Ljava_lang_String_;
		}

		static IntPtr n_Of_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_source)
		{
			EditedImageView __this = global::Java.Lang.Object.GetObject<EditedImageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java string into a managed string without taking over the caller's
			// reference. A Java null becomes a null string.
			string? source = JNIEnv.GetString (native_source, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Of (source));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.helperClass.cropImageHelper']/class[@name='EditedImageView']/method[@name='of' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("of", "(Ljava/lang/String;)Lcom/valsato/app/helperClass/cropImageHelper/EditedImageView;", "GetOf_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Valsato.App.HelperClass.CropImageHelper.EditedImageView? Of (string? source)
		{
			// The managed string is copied into a new Java string. Unlike the object arguments
			// elsewhere, no KeepAlive is needed, because no managed wrapper handle is placed in
			// the argument array.
			IntPtr native_source = JNIEnv.NewString (source);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_source);
				const string __id = "of.(Ljava/lang/String;)Lcom/valsato/app/helperClass/cropImageHelper/EditedImageView;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Valsato.App.HelperClass.CropImageHelper.EditedImageView> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes the temporary Java string whether or not the call threw.
				JNIEnv.DeleteLocalRef (native_source);
			}
		}

		static Delegate? cb_of_Ljava_lang_String_ZF;
#pragma warning disable 0169
		static Delegate GetOf_Ljava_lang_String_ZFHandler ()
		{
			if (cb_of_Ljava_lang_String_ZF == null)
				cb_of_Ljava_lang_String_ZF = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZF_L) n_Of_Ljava_lang_String_ZF);
			return cb_of_Ljava_lang_String_ZF;
		}

		static IntPtr n_Of_Ljava_lang_String_ZF (IntPtr jnienv, IntPtr native__this, IntPtr native_source, bool shouldRotateImage, float rotationAngle)
		{
			EditedImageView __this = global::Java.Lang.Object.GetObject<EditedImageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// shouldRotateImage and rotationAngle arrive as JNI primitives, already converted to
			// bool and float, and are forwarded unchanged.
			string? source = JNIEnv.GetString (native_source, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Of (source, shouldRotateImage, rotationAngle));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.helperClass.cropImageHelper']/class[@name='EditedImageView']/method[@name='of' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean'] and parameter[3][@type='float']]"
		[Register ("of", "(Ljava/lang/String;ZF)Lcom/valsato/app/helperClass/cropImageHelper/EditedImageView;", "GetOf_Ljava_lang_String_ZFHandler")]
		public virtual unsafe global::Com.Valsato.App.HelperClass.CropImageHelper.EditedImageView? Of (string? source, bool shouldRotateImage, float rotationAngle)
		{
			IntPtr native_source = JNIEnv.NewString (source);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_source);
				// The bool becomes a Java boolean. rotationAngle is sent as a float, with no range
				// or unit check here.
				__args [1] = new JniArgumentValue (shouldRotateImage);
				__args [2] = new JniArgumentValue (rotationAngle);
				const string __id = "of.(Ljava/lang/String;ZF)Lcom/valsato/app/helperClass/cropImageHelper/EditedImageView;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Valsato.App.HelperClass.CropImageHelper.EditedImageView> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_source);
			}
		}

		static Delegate? cb_setCropXY_FF;
#pragma warning disable 0169
		static Delegate GetSetCropXY_FFHandler ()
		{
			if (cb_setCropXY_FF == null)
				cb_setCropXY_FF = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPFF_L) n_SetCropXY_FF);
			return cb_setCropXY_FF;
		}

		static IntPtr n_SetCropXY_FF (IntPtr jnienv, IntPtr native__this, float cropX, float cropY)
		{
			EditedImageView __this = global::Java.Lang.Object.GetObject<EditedImageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SetCropXY (cropX, cropY));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.helperClass.cropImageHelper']/class[@name='EditedImageView']/method[@name='setCropXY' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='float']]"
		[Register ("setCropXY", "(FF)Lcom/valsato/app/helperClass/cropImageHelper/EditedImageView;", "GetSetCropXY_FFHandler")]
		public virtual unsafe global::Com.Valsato.App.HelperClass.CropImageHelper.EditedImageView? SetCropXY (float cropX, float cropY)
		{
			// Only primitive floats are passed, so no try/finally is needed: nothing has to be
			// deleted or kept alive after the call.
			const string __id = "setCropXY.(FF)Lcom/valsato/app/helperClass/cropImageHelper/EditedImageView;";
			var __args = stackalloc JniArgumentValue [2];
			// cropX goes first and cropY second. Both are float, so only their order in the array
			// ties each value to its Java parameter, and a swap would still compile.
			__args [0] = new JniArgumentValue (cropX);
			__args [1] = new JniArgumentValue (cropY);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Valsato.App.HelperClass.CropImageHelper.EditedImageView> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_setEffect_I;
#pragma warning disable 0169
		static Delegate GetSetEffect_IHandler ()
		{
			if (cb_setEffect_I == null)
				cb_setEffect_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_SetEffect_I);
			return cb_setEffect_I;
		}

		static IntPtr n_SetEffect_I (IntPtr jnienv, IntPtr native__this, int cureentSelectedEffect)
		{
			EditedImageView __this = global::Java.Lang.Object.GetObject<EditedImageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// cureentSelectedEffect keeps the spelling of the Java parameter and is forwarded as a
			// raw int. Which values are valid is up to the Java method, not this callback.
			return JNIEnv.ToLocalJniHandle (__this.SetEffect (cureentSelectedEffect));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.helperClass.cropImageHelper']/class[@name='EditedImageView']/method[@name='setEffect' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setEffect", "(I)Lcom/valsato/app/helperClass/cropImageHelper/EditedImageView;", "GetSetEffect_IHandler")]
		public virtual unsafe global::Com.Valsato.App.HelperClass.CropImageHelper.EditedImageView? SetEffect (int cureentSelectedEffect)
		{
			const string __id = "setEffect.(I)Lcom/valsato/app/helperClass/cropImageHelper/EditedImageView;";
			var __args = stackalloc JniArgumentValue [1];
			// The effect value is passed on unchanged. Out-of-range numbers are not rejected
			// before they reach Java.
			__args [0] = new JniArgumentValue (cureentSelectedEffect);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Valsato.App.HelperClass.CropImageHelper.EditedImageView> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_setXY_FF;
#pragma warning disable 0169
		static Delegate GetSetXY_FFHandler ()
		{
			if (cb_setXY_FF == null)
				cb_setXY_FF = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPFF_L) n_SetXY_FF);
			return cb_setXY_FF;
		}

		static IntPtr n_SetXY_FF (IntPtr jnienv, IntPtr native__this, float drawCropRectRight, float drawCropRectTop)
		{
			EditedImageView __this = global::Java.Lang.Object.GetObject<EditedImageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The two floats are forwarded in order, drawCropRectRight first, then
			// drawCropRectTop. This matches the Java signature, where both parameters are float.
			return JNIEnv.ToLocalJniHandle (__this.SetXY (drawCropRectRight, drawCropRectTop));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.helperClass.cropImageHelper']/class[@name='EditedImageView']/method[@name='setXY' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='float']]"
		[Register ("setXY", "(FF)Lcom/valsato/app/helperClass/cropImageHelper/EditedImageView;", "GetSetXY_FFHandler")]
		public virtual unsafe global::Com.Valsato.App.HelperClass.CropImageHelper.EditedImageView? SetXY (float drawCropRectRight, float drawCropRectTop)
		{
			const string __id = "setXY.(FF)Lcom/valsato/app/helperClass/cropImageHelper/EditedImageView;";
			var __args = stackalloc JniArgumentValue [2];
			// drawCropRectRight fills slot 0 and drawCropRectTop slot 1. Reordering these lines
			// would silently swap the values, because the types are the same.
			__args [0] = new JniArgumentValue (drawCropRectRight);
			__args [1] = new JniArgumentValue (drawCropRectTop);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Valsato.App.HelperClass.CropImageHelper.EditedImageView> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for the UpdateMatrixRec callback, shared by all instances.
		/// </summary>
		static Delegate? cb_updateMatrixRec_Landroid_graphics_RectF_;
#pragma warning disable 0169
		static Delegate GetUpdateMatrixRec_Landroid_graphics_RectF_Handler ()
		{
			if (cb_updateMatrixRec_Landroid_graphics_RectF_ == null)
				cb_updateMatrixRec_Landroid_graphics_RectF_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_UpdateMatrixRec_Landroid_graphics_RectF_);
			return cb_updateMatrixRec_Landroid_graphics_RectF_;
		}

		static IntPtr n_UpdateMatrixRec_Landroid_graphics_RectF_ (IntPtr jnienv, IntPtr native__this, IntPtr native_rect)
		{
			EditedImageView __this = global::Java.Lang.Object.GetObject<EditedImageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null rect from Java is passed on as null instead of being rejected.
			global::Android.Graphics.RectF? rect = global::Java.Lang.Object.GetObject<global::Android.Graphics.RectF> (native_rect, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.UpdateMatrixRec (rect));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.helperClass.cropImageHelper']/class[@name='EditedImageView']/method[@name='updateMatrixRec' and count(parameter)=1 and parameter[1][@type='android.graphics.RectF']]"
		[Register ("updateMatrixRec", "(Landroid/graphics/RectF;)Lcom/valsato/app/helperClass/cropImageHelper/EditedImageView;", "GetUpdateMatrixRec_Landroid_graphics_RectF_Handler")]
		public virtual unsafe global::Com.Valsato.App.HelperClass.CropImageHelper.EditedImageView? UpdateMatrixRec (global::Android.Graphics.RectF? rect)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The rect is passed as a reference to the caller's Java RectF object, so the Java
				// method reads the caller's own rectangle, not a copy.
				__args [0] = new JniArgumentValue ((rect == null) ? IntPtr.Zero : ((global::Java.Lang.Object) rect).Handle);
				const string __id = "updateMatrixRec.(Landroid/graphics/RectF;)Lcom/valsato/app/helperClass/cropImageHelper/EditedImageView;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Valsato.App.HelperClass.CropImageHelper.EditedImageView> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the rect wrapper alive until the Java call that uses its handle has
				// returned.
				GC.KeepAlive (rect);
			}
		}

		static Delegate? cb_withAspect_II;
#pragma warning disable 0169
		static Delegate GetWithAspect_IIHandler ()
		{
			if (cb_withAspect_II == null)
				cb_withAspect_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_L) n_WithAspect_II);
			return cb_withAspect_II;
		}

		static IntPtr n_WithAspect_II (IntPtr jnienv, IntPtr native__this, int x, int y)
		{
			EditedImageView __this = global::Java.Lang.Object.GetObject<EditedImageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// x and y are forwarded as ints in that order. Zero or negative values are not
			// rejected here.
			return JNIEnv.ToLocalJniHandle (__this.WithAspect (x, y));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.helperClass.cropImageHelper']/class[@name='EditedImageView']/method[@name='withAspect' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("withAspect", "(II)Lcom/valsato/app/helperClass/cropImageHelper/EditedImageView;", "GetWithAspect_IIHandler")]
		public virtual unsafe global::Com.Valsato.App.HelperClass.CropImageHelper.EditedImageView? WithAspect (int x, int y)
		{
			const string __id = "withAspect.(II)Lcom/valsato/app/helperClass/cropImageHelper/EditedImageView;";
			var __args = stackalloc JniArgumentValue [2];
			// x goes in slot 0 and y in slot 1, for example 4 and 3 reach Java as x=4, y=3. Both
			// are int, so the order here is all that keeps them apart.
			__args [0] = new JniArgumentValue (x);
			__args [1] = new JniArgumentValue (y);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Valsato.App.HelperClass.CropImageHelper.EditedImageView> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_withOutputSize_II;
#pragma warning disable 0169
		static Delegate GetWithOutputSize_IIHandler ()
		{
			if (cb_withOutputSize_II == null)
				cb_withOutputSize_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_L) n_WithOutputSize_II);
			return cb_withOutputSize_II;
		}

		/// <summary>
		/// width and height pass through as ints. Zero or negative sizes are not checked before
		/// they reach Java.
		/// </summary>
		static IntPtr n_WithOutputSize_II (IntPtr jnienv, IntPtr native__this, int width, int height)
		{
			EditedImageView __this = global::Java.Lang.Object.GetObject<EditedImageView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.WithOutputSize (width, height));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.helperClass.cropImageHelper']/class[@name='EditedImageView']/method[@name='withOutputSize' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("withOutputSize", "(II)Lcom/valsato/app/helperClass/cropImageHelper/EditedImageView;", "GetWithOutputSize_IIHandler")]
		public virtual unsafe global::Com.Valsato.App.HelperClass.CropImageHelper.EditedImageView? WithOutputSize (int width, int height)
		{
			const string __id = "withOutputSize.(II)Lcom/valsato/app/helperClass/cropImageHelper/EditedImageView;";
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (width);
			// height fills slot 1 after width. As with the other two-int calls, the compiler
			// cannot catch a swap.
			__args [1] = new JniArgumentValue (height);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// Like the other chained calls, the view in the Java result is wrapped, and the
			// wrapper takes over its local reference. It is null if the Java method returns null.
			return global::Java.Lang.Object.GetObject<global::Com.Valsato.App.HelperClass.CropImageHelper.EditedImageView> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}
