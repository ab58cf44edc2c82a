/*
 * Lets C# code call the static image methods of the Java class
 * com/valsato/app/helperClass/BitmapProcessing, each of which takes an Android Bitmap plus zero to
 * three scalar or string arguments and returns a Bitmap. Every wrapper follows the same path. It
 * packs its arguments into a stack-allocated JNI argument array in signature order, asks the
 * shared _members table to invoke the static method identified by "name.signature", and wraps the
 * returned local reference as a managed Bitmap. The static _members field is the only shared
 * state, and it resolves the Java class and methods for the wrappers, the properties and the
 * constructors alike.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valsato.App.HelperClass
{
	/// <summary>
	/// DoNotGenerateAcw=true means no Java wrapper class is produced for this type. The Java class
	/// com/valsato/app/helperClass/BitmapProcessing must already exist in the app, or every call
	/// fails at runtime.
	/// </summary>
	[global::Android.Runtime.Register ("com/valsato/app/helperClass/BitmapProcessing", DoNotGenerateAcw=true)]
	public class BitmapProcessing : global::Java.Lang.Object {


		/// <summary>
		/// Returns the JNI handle of the Java class resolved by _members; being static and declared
		/// with new, it hides the base member so this type reports its own Java class.
		/// </summary>
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Exposes this class's member table to the base Java.Lang.Object machinery; the two
		/// browsable attributes only keep it out of debugger views and editor completion.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the runtime which Java class and managed type this
		/// binding level corresponds to; both read from _members, so they stay consistent with the
		/// registered class name.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used to wrap a Java object that already exists; transfer says whether this wrapper takes
		/// ownership of javaReference or only borrows it.
		/// </summary>
		protected BitmapProcessing (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The class name string must match the Register attribute exactly, because every lookup
		/// below goes through this table and a mismatch makes the first use of any member fail.
		/// Being static readonly, it is created once for the type and shared by the instance and
		/// static members alike.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/valsato/app/helperClass/BitmapProcessing", typeof (global::Com.Valsato.App.HelperClass.BitmapProcessing));

		/// <summary>
		/// Bound to the Java no-argument constructor ()V; the base call passes a zero handle with
		/// DoNotTransfer, so no reference is owned until one is created below.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BitmapProcessing () : base (global::System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when this instance already has a Java peer, so a second Java object is
			// never created for it.
			if (Handle != global::System.IntPtr.Zero)
				return;

			// Passing GetType() rather than this class lets a managed subclass get an instance of
			// its own Java class instead of the base one.
			global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The handle is set before FinishCreateInstance runs the Java constructor, so the Java
			// object is already tied to this managed instance while that constructor executes;
			// TransferLocalRef makes the wrapper take over the local reference.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java ()V constructor on the object allocated by StartCreateInstance,
			// completing the two-step creation.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		[global::Android.Runtime.Register ("boost", "(Landroid/graphics/Bitmap;IF)Landroid/graphics/Bitmap;", "")]
		public unsafe static global::Android.Graphics.Bitmap? Boost (global::Android.Graphics.Bitmap? src, int type, float percent)
		{
			try {
				// stackalloc keeps the argument block on the stack for this call only, so it needs
				// no freeing; its length must equal the number of JNI parameters.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null bitmap is sent as a zero handle, which Java receives as null; otherwise
				// the cast to Java.Lang.Object exposes the JNI handle of the wrapped Bitmap.
				__args [0] = new JniArgumentValue ((src == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) src).Handle);
				__args [1] = new JniArgumentValue (type);
				__args [2] = new JniArgumentValue (percent);
				// The key is the Java method name, a dot and its JNI signature; a typo in either
				// makes the lookup fail at call time, not at build time.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("boost.(Landroid/graphics/Bitmap;IF)Landroid/graphics/Bitmap;", __args);
				// TransferLocalRef makes the returned wrapper own the local reference from the
				// call; a zero handle, which a Java null return yields, becomes a null Bitmap.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps src reachable until the Java call has finished, so its wrapper cannot be
				// collected while Java still uses the handle; being in finally, this also runs
				// when the call throws.
				global::System.GC.KeepAlive (src);
			}
		}

		/// <summary>
		/// Passes value through as a JNI int with no range check here, so any limits on it are left
		/// to the Java method.
		/// </summary>
		[global::Android.Runtime.Register ("brightness", "(Landroid/graphics/Bitmap;I)Landroid/graphics/Bitmap;", "")]
		public unsafe static global::Android.Graphics.Bitmap? Brightness (global::Android.Graphics.Bitmap? src, int value)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((src == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) src).Handle);
				__args [1] = new JniArgumentValue (value);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("brightness.(Landroid/graphics/Bitmap;I)Landroid/graphics/Bitmap;", __args);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (src);
			}
		}

		/// <summary>
		/// Same shape as Brightness: one Bitmap and one int (I) become a two-slot array, and
		/// bitOffset is passed unchanged.
		/// </summary>
		[global::Android.Runtime.Register ("cdepth", "(Landroid/graphics/Bitmap;I)Landroid/graphics/Bitmap;", "")]
		public unsafe static global::Android.Graphics.Bitmap? Cdepth (global::Android.Graphics.Bitmap? src, int bitOffset)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((src == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) src).Handle);
				__args [1] = new JniArgumentValue (bitOffset);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("cdepth.(Landroid/graphics/Bitmap;I)Landroid/graphics/Bitmap;", __args);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (src);
			}
		}

		/// <summary>
		/// Three doubles follow the bitmap, matching DDD; C# picks the double overload of
		/// JniArgumentValue from the parameter type, so changing red, green or blue to float would
		/// send values of the wrong JNI type.
		/// </summary>
		[global::Android.Runtime.Register ("cfilter", "(Landroid/graphics/Bitmap;DDD)Landroid/graphics/Bitmap;", "")]
		public unsafe static global::Android.Graphics.Bitmap? Cfilter (global::Android.Graphics.Bitmap? src, double red, double green, double blue)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((src == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) src).Handle);
				__args [1] = new JniArgumentValue (red);
				__args [2] = new JniArgumentValue (green);
				__args [3] = new JniArgumentValue (blue);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("cfilter.(Landroid/graphics/Bitmap;DDD)Landroid/graphics/Bitmap;", __args);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (src);
			}
		}

		/// <summary>
		/// value is a double here, unlike the int in Brightness and Saturation, matching the D in
		/// the signature.
		/// </summary>
		[global::Android.Runtime.Register ("contrast", "(Landroid/graphics/Bitmap;D)Landroid/graphics/Bitmap;", "")]
		public unsafe static global::Android.Graphics.Bitmap? Contrast (global::Android.Graphics.Bitmap? src, double value)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((src == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) src).Handle);
				__args [1] = new JniArgumentValue (value);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("contrast.(Landroid/graphics/Bitmap;D)Landroid/graphics/Bitmap;", __args);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (src);
			}
		}

		/// <summary>
		/// Takes only the bitmap, so the argument array has a single slot.
		/// </summary>
		[global::Android.Runtime.Register ("emboss", "(Landroid/graphics/Bitmap;)Landroid/graphics/Bitmap;", "")]
		public unsafe static global::Android.Graphics.Bitmap? Emboss (global::Android.Graphics.Bitmap? src)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((src == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) src).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("emboss.(Landroid/graphics/Bitmap;)Landroid/graphics/Bitmap;", __args);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (src);
			}
		}

		/// <summary>
		/// The parameter is named bitmap, not src, so the null check and the KeepAlive in finally
		/// both refer to bitmap.
		/// </summary>
		[global::Android.Runtime.Register ("flip", "(Landroid/graphics/Bitmap;ZZ)Landroid/graphics/Bitmap;", "")]
		public unsafe static global::Android.Graphics.Bitmap? Flip (global::Android.Graphics.Bitmap? bitmap, bool horizontal, bool vertical)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((bitmap == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) bitmap).Handle);
				// C# bools go through the bool overload of JniArgumentValue, matching the two Z
				// letters; horizontal comes before vertical in both the signature and the slots.
				__args [1] = new JniArgumentValue (horizontal);
				__args [2] = new JniArgumentValue (vertical);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("flip.(Landroid/graphics/Bitmap;ZZ)Landroid/graphics/Bitmap;", __args);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (bitmap);
			}
		}

		/// <summary>
		/// Has the same signature as Cfilter, a Bitmap and three doubles, so the two calls differ
		/// only by the method name in the lookup key.
		/// </summary>
		[global::Android.Runtime.Register ("gamma", "(Landroid/graphics/Bitmap;DDD)Landroid/graphics/Bitmap;", "")]
		public unsafe static global::Android.Graphics.Bitmap? Gamma (global::Android.Graphics.Bitmap? src, double red, double green, double blue)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((src == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) src).Handle);
				__args [1] = new JniArgumentValue (red);
				__args [2] = new JniArgumentValue (green);
				__args [3] = new JniArgumentValue (blue);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("gamma.(Landroid/graphics/Bitmap;DDD)Landroid/graphics/Bitmap;", __args);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (src);
			}
		}

		/// <summary>
		/// Single-slot call whose lookup key differs from Emboss only by the method name.
		/// </summary>
		[global::Android.Runtime.Register ("gaussian", "(Landroid/graphics/Bitmap;)Landroid/graphics/Bitmap;", "")]
		public unsafe static global::Android.Graphics.Bitmap? Gaussian (global::Android.Graphics.Bitmap? src)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((src == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) src).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("gaussian.(Landroid/graphics/Bitmap;)Landroid/graphics/Bitmap;", __args);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (src);
			}
		}

		/// <summary>
		/// As in the other single-argument wrappers, a null src goes through as Java null, and the
		/// result may be null if the Java method returns null.
		/// </summary>
		[global::Android.Runtime.Register ("grayscale", "(Landroid/graphics/Bitmap;)Landroid/graphics/Bitmap;", "")]
		public unsafe static global::Android.Graphics.Bitmap? Grayscale (global::Android.Graphics.Bitmap? src)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((src == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) src).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("grayscale.(Landroid/graphics/Bitmap;)Landroid/graphics/Bitmap;", __args);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (src);
			}
		}

		/// <summary>
		/// hue is a float (F), so a double at the call site must be narrowed explicitly before
		/// calling.
		/// </summary>
		[global::Android.Runtime.Register ("hue", "(Landroid/graphics/Bitmap;F)Landroid/graphics/Bitmap;", "")]
		public unsafe static global::Android.Graphics.Bitmap? Hue (global::Android.Graphics.Bitmap? bitmap, float hue)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((bitmap == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) bitmap).Handle);
				__args [1] = new JniArgumentValue (hue);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("hue.(Landroid/graphics/Bitmap;F)Landroid/graphics/Bitmap;", __args);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (bitmap);
			}
		}

		/// <summary>
		/// Uses the same stack array, lookup and ownership steps as Emboss, with only the method
		/// name in the key changed.
		/// </summary>
		[global::Android.Runtime.Register ("invert", "(Landroid/graphics/Bitmap;)Landroid/graphics/Bitmap;", "")]
		public unsafe static global::Android.Graphics.Bitmap? Invert (global::Android.Graphics.Bitmap? src)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((src == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) src).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("invert.(Landroid/graphics/Bitmap;)Landroid/graphics/Bitmap;", __args);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (src);
			}
		}

		/// <summary>
		/// Apart from the Bitmap, this is the only wrapper that takes a reference-type argument;
		/// the string must become a Java String before the call and be released afterwards.
		/// </summary>
		[global::Android.Runtime.Register ("modifyOrientation", "(Landroid/graphics/Bitmap;Ljava/lang/String;)Landroid/graphics/Bitmap;", "")]
		public unsafe static global::Android.Graphics.Bitmap? ModifyOrientation (global::Android.Graphics.Bitmap? bitmap, string? image_url)
		{
			// Created before try, so if NewString throws there is no reference yet to delete; a
			// null image_url yields a zero handle, which Java receives as null.
			IntPtr native_image_url = JNIEnv.NewString (image_url);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((bitmap == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) bitmap).Handle);
				// The Java String handle is passed as an object argument, matching
				// Ljava/lang/String; in the signature.
				__args [1] = new JniArgumentValue (native_image_url);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("modifyOrientation.(Landroid/graphics/Bitmap;Ljava/lang/String;)Landroid/graphics/Bitmap;", __args);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the local reference to the Java String whether the call returns or
				// throws, so repeated calls do not pile up local references.
				JNIEnv.DeleteLocalRef (native_image_url);
				global::System.GC.KeepAlive (bitmap);
			}
		}

		/// <summary>
		/// Its parameter is named source, and both the null check and KeepAlive use that name.
		/// </summary>
		[global::Android.Runtime.Register ("noise", "(Landroid/graphics/Bitmap;)Landroid/graphics/Bitmap;", "")]
		public unsafe static global::Android.Graphics.Bitmap? Noise (global::Android.Graphics.Bitmap? source)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((source == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) source).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("noise.(Landroid/graphics/Bitmap;)Landroid/graphics/Bitmap;", __args);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (source);
			}
		}

		/// <summary>
		/// degrees is a float (F), passed unchanged with no normalisation to a range here.
		/// </summary>
		[global::Android.Runtime.Register ("rotate", "(Landroid/graphics/Bitmap;F)Landroid/graphics/Bitmap;", "")]
		public unsafe static global::Android.Graphics.Bitmap? Rotate (global::Android.Graphics.Bitmap? bitmap, float degrees)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((bitmap == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) bitmap).Handle);
				__args [1] = new JniArgumentValue (degrees);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("rotate.(Landroid/graphics/Bitmap;F)Landroid/graphics/Bitmap;", __args);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (bitmap);
			}
		}

		/// <summary>
		/// Same int-argument pattern as Brightness: value goes through unchanged as a JNI int.
		/// </summary>
		[global::Android.Runtime.Register ("saturation", "(Landroid/graphics/Bitmap;I)Landroid/graphics/Bitmap;", "")]
		public unsafe static global::Android.Graphics.Bitmap? Saturation (global::Android.Graphics.Bitmap? src, int value)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((src == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) src).Handle);
				__args [1] = new JniArgumentValue (value);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("saturation.(Landroid/graphics/Bitmap;I)Landroid/graphics/Bitmap;", __args);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (src);
			}
		}

		/// <summary>
		/// As with every call here, an exception thrown by the Java method surfaces in C# as a
		/// managed exception, and the finally block still runs.
		/// </summary>
		[global::Android.Runtime.Register ("sepia", "(Landroid/graphics/Bitmap;)Landroid/graphics/Bitmap;", "")]
		public unsafe static global::Android.Graphics.Bitmap? Sepia (global::Android.Graphics.Bitmap? src)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((src == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) src).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("sepia.(Landroid/graphics/Bitmap;)Landroid/graphics/Bitmap;", __args);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (src);
			}
		}

		/// <summary>
		/// Same shape as Emboss and Sketch; only the method name in the key differs.
		/// </summary>
		[global::Android.Runtime.Register ("sharpen", "(Landroid/graphics/Bitmap;)Landroid/graphics/Bitmap;", "")]
		public unsafe static global::Android.Graphics.Bitmap? Sharpen (global::Android.Graphics.Bitmap? src)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((src == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) src).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("sharpen.(Landroid/graphics/Bitmap;)Landroid/graphics/Bitmap;", __args);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (src);
			}
		}

		/// <summary>
		/// Returns null when the Java method returns null, so callers must check the result before
		/// using it.
		/// </summary>
		[global::Android.Runtime.Register ("sketch", "(Landroid/graphics/Bitmap;)Landroid/graphics/Bitmap;", "")]
		public unsafe static global::Android.Graphics.Bitmap? Sketch (global::Android.Graphics.Bitmap? src)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((src == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) src).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("sketch.(Landroid/graphics/Bitmap;)Landroid/graphics/Bitmap;", __args);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (src);
			}
		}

		/// <summary>
		/// color is passed as a signed 32-bit JNI int; a value written as an unsigned hex literal
		/// above int.MaxValue needs an unchecked cast to int first.
		/// </summary>
		[global::Android.Runtime.Register ("tint", "(Landroid/graphics/Bitmap;I)Landroid/graphics/Bitmap;", "")]
		public unsafe static global::Android.Graphics.Bitmap? Tint (global::Android.Graphics.Bitmap? src, int color)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((src == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) src).Handle);
				__args [1] = new JniArgumentValue (color);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("tint.(Landroid/graphics/Bitmap;I)Landroid/graphics/Bitmap;", __args);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (src);
			}
		}

		/// <summary>
		/// The parameter is named image, so the null check and the KeepAlive in finally refer to
		/// image.
		/// </summary>
		[global::Android.Runtime.Register ("vignette", "(Landroid/graphics/Bitmap;)Landroid/graphics/Bitmap;", "")]
		public unsafe static global::Android.Graphics.Bitmap? Vignette (global::Android.Graphics.Bitmap? image)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((image == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) image).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("vignette.(Landroid/graphics/Bitmap;)Landroid/graphics/Bitmap;", __args);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (image);
			}
		}

	}
}
