/*
 * Wraps a Java object that holds a Matrix of double rows plus Factor and Offset values, so managed
 * code can read and write those Java fields and call the Java methods applyConfig, setAll and
 * computeConvolution3x3. Every member goes through the shared _members table, which addresses
 * fields and methods by a name followed by its JNI type descriptor. Managed calls run on the Java
 * object, while the n_ callbacks run the other way and let Java reach managed overrides of
 * ApplyConfig and SetAll.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Valsato.App.HelperClass {
	[global::Android.Runtime.Register ("com/valsato/app/helperClass/ConvolutionMatrix", DoNotGenerateAcw=true)]
	public partial class ConvolutionMatrix : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.valsato.app.helperClass']/class[@name='ConvolutionMatrix']/field[@name='SIZE']"
		[Register ("SIZE")]
		public const int Size = 3;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.valsato.app.helperClass']/class[@name='ConvolutionMatrix']/field[@name='Factor']"
		[Register ("Factor")]
		public double Factor {
			// Factor and Offset live only in the Java object; each get or set reads or writes the
			// Java double field directly, "D" being the JNI descriptor for double.
			get {
				return _members.InstanceFields.GetDoubleValue ("Factor.D", this);
			}
			set {
				_members.InstanceFields.SetValue ("Factor.D", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.valsato.app.helperClass']/class[@name='ConvolutionMatrix']/field[@name='Matrix']"
		[Register ("Matrix")]
		public IList<double[]> Matrix {
			get {
				// Each read fetches the Java double[][] field (descriptor "[[D") and wraps the
				// returned local reference; TransferLocalRef makes the wrapper the owner of that
				// reference.
				return global::Android.Runtime.JavaArray<double[]>.FromJniHandle (_members.InstanceFields.GetObjectValue ("Matrix.[[D", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The setter builds a local JNI array from the list, stores it in the field, then
				// deletes the local reference in finally; the field keeps its own reference to the
				// stored array.
				var __v = JavaArray<double[]>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("Matrix.[[D", this, new JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.valsato.app.helperClass']/class[@name='ConvolutionMatrix']/field[@name='Offset']"
		[Register ("Offset")]
		public double Offset {
			get {
				return _members.InstanceFields.GetDoubleValue ("Offset.D", this);
			}
			set {
				_members.InstanceFields.SetValue ("Offset.D", this, value);
			}
		}

		/// <summary>
		/// class_ref, JniPeerMembers, ThresholdClass and ThresholdType all come from _members; the
		/// threshold pair lets the runtime tell this class from managed subclasses when dispatching
		/// calls.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		protected ConvolutionMatrix (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/valsato/app/helperClass/ConvolutionMatrix", typeof (ConvolutionMatrix));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.valsato.app.helperClass']/class[@name='ConvolutionMatrix']/constructor[@name='ConvolutionMatrix' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register (".ctor", "(I)V", "")]
		public unsafe ConvolutionMatrix (int size) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set means the Java object exists and this managed peer is only
			// being attached to it, so no second Java instance is created.
			if (Handle != IntPtr.Zero)
				return;

			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (size);
			// Start creates the Java object for the runtime type, SetHandle adopts that local
			// reference, and Finish runs the (I)V constructor with the same size; Finish needs the
			// handle set in between.
			var __r = _members.InstanceMethods.StartCreateInstance ("(I)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(I)V", this, __args);
		}

		/// <summary>
		/// Built once on first request and kept in a static field, so the delegate stays referenced
		/// while native code may call it.
		/// </summary>
		static Delegate? cb_applyConfig_arrayarrayD;
#pragma warning disable 0169
		static Delegate GetApplyConfig_arrayarrayDHandler ()
		{
			if (cb_applyConfig_arrayarrayD == null)
				cb_applyConfig_arrayarrayD = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ApplyConfig_arrayarrayD);
			return cb_applyConfig_arrayarrayD;
		}

		/// <summary>
		/// Runs when Java calls applyConfig on an object whose managed type overrides ApplyConfig:
		/// it converts the Java array into a managed double[][], calls the override, then copies
		/// the managed array back so the override's edits reach the Java array.
		/// </summary>
		static void n_ApplyConfig_arrayarrayD (IntPtr jnienv, IntPtr native__this, IntPtr native_config)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Valsato.App.HelperClass.ConvolutionMatrix> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			double[][]? __arg0;
			__arg0 = (double[][]?)JNIEnv.GetArray (native_config, JniHandleOwnership.DoNotTransfer, typeof (double[]));
			__this.ApplyConfig (__arg0);
			if (__arg0 != null)
				JNIEnv.CopyArray (__arg0, native_config);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.helperClass']/class[@name='ConvolutionMatrix']/method[@name='applyConfig' and count(parameter)=1 and parameter[1][@type='double[][]']]"
		[Register ("applyConfig", "([[D)V", "GetApplyConfig_arrayarrayDHandler")]
		public virtual unsafe void ApplyConfig (double[][]? config)
		{
			// The contents of config are converted into a new Java array before the call.
			var native_config = JNIEnv.NewArray (config);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_config);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("applyConfig.([[D)V", this, __args);
			} finally {
				// After the Java call the array's contents are copied back into config, so edits
				// made on the Java side are visible to the caller, and then the local array
				// reference is released.
				if (config != null) {
					JNIEnv.CopyArray (native_config, config);
					JNIEnv.DeleteLocalRef (native_config);
				}
				// Keeps config from being collected until the call and the copy-back have
				// finished.
				global::System.GC.KeepAlive (config);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.helperClass']/class[@name='ConvolutionMatrix']/method[@name='computeConvolution3x3' and count(parameter)=2 and parameter[1][@type='android.graphics.Bitmap'] and parameter[2][@type='com.valsato.app.helperClass.ConvolutionMatrix']]"
		[Register ("computeConvolution3x3", "(Landroid/graphics/Bitmap;Lcom/valsato/app/helperClass/ConvolutionMatrix;)Landroid/graphics/Bitmap;", "")]
		public static unsafe global::Android.Graphics.Bitmap? ComputeConvolution3x3 (global::Android.Graphics.Bitmap? src, global::Com.Valsato.App.HelperClass.ConvolutionMatrix? matrix)
		{
			// A null src or matrix is sent as Java null (IntPtr.Zero); how that is handled is up
			// to the Java side.
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((src == null) ? IntPtr.Zero : ((global::Java.Lang.Object) src).Handle);
				__args [1] = new JniArgumentValue ((matrix == null) ? IntPtr.Zero : ((global::Java.Lang.Object) matrix).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("computeConvolution3x3.(Landroid/graphics/Bitmap;Lcom/valsato/app/helperClass/ConvolutionMatrix;)Landroid/graphics/Bitmap;", __args);
				// The returned local reference is wrapped as a Bitmap that owns it; a null Java
				// result gives a null Bitmap.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (src);
				global::System.GC.KeepAlive (matrix);
			}
		}

		static Delegate? cb_setAll_D;
#pragma warning disable 0169
		static Delegate GetSetAll_DHandler ()
		{
			if (cb_setAll_D == null)
				cb_setAll_D = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPD_V) n_SetAll_D);
			return cb_setAll_D;
		}

		/// <summary>
		/// Java-to-managed path for setAll: finds the managed peer of native__this and calls its
		/// SetAll with the double unchanged.
		/// </summary>
		static void n_SetAll_D (IntPtr jnienv, IntPtr native__this, double value)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Valsato.App.HelperClass.ConvolutionMatrix> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetAll (value);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.helperClass']/class[@name='ConvolutionMatrix']/method[@name='setAll' and count(parameter)=1 and parameter[1][@type='double']]"
		[Register ("setAll", "(D)V", "GetSetAll_DHandler")]
		public virtual unsafe void SetAll (double value)
		{
			// Passes value as a JNI double and calls setAll virtually on the Java object; what
			// that changes is decided on the Java side.
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setAll.(D)V", this, __args);
		}

	}
}
