/*
 * Wraps a Java helper class of static image-loading and OpenGL utilities so that C# can call them
 * through JNI. The shared _members table, keyed by the Java class path, resolves each method from
 * its name plus its JNI signature. Every static wrapper follows one sequence: marshal the
 * arguments into a stack buffer, invoke the method, then release what the wrapper created. Strings
 * become Java local references that are deleted in finally blocks, and passed Java objects are
 * held with GC.KeepAlive until the call returns. The public constructor creates a backing Java
 * instance, the protected one wraps an existing reference, and the wrappers keep no state of their
 * own between calls.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valsato.App.HelperClass.ImageFilterHelper {
	
	
	// Metadata.xml XPath class reference: path="/api/package[@name='com.valsato.app.helperClass.imageFilterHelper']/class[@name='GLToolbox']"
	[global::Android.Runtime.Register ("com/valsato/app/helperClass/imageFilterHelper/GLToolbox", DoNotGenerateAcw=true)]
	public class GLToolbox : global::Java.Lang.Object {
		
		/// <summary>
		/// Handle of the GLToolbox Java class held by _members; it hides the inherited class_ref.
		/// </summary>
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		
		/// <summary>
		/// Points the inherited JNI helpers at this type's member table instead of the base
		/// Java.Lang.Object one.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}
		
		/// <summary>
		/// ThresholdClass and ThresholdType identify the Java class and managed type this wrapper
		/// binds, for the base class's dispatch checks.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to give a managed wrapper to a GLToolbox Java object that already
		/// exists; it binds the reference and creates no new Java object.
		/// </summary>
		protected GLToolbox (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}
		
		/// <summary>
		/// Member table for the Java class; the path must match the Register attribute on the
		/// class.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =  new global::Android.Runtime.XAPeerMembers ("com/valsato/app/helperClass/imageFilterHelper/GLToolbox", typeof (GLToolbox));
		
		
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.valsato.app.helperClass.imageFilterHelper']/class[@name='GLToolbox']/constructor[@name='GLToolbox' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe GLToolbox () : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already attached, a Java peer already exists for this object, so the
			// constructor returns instead of creating a second one.
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;
			
			const string __id = "()V";
			try {
				// StartCreateInstance and FinishCreateInstance together create the Java object for
				// this object's actual runtime type and run its ()V constructor. SetHandle, placed
				// between them, binds the new reference to this wrapper and takes ownership of the
				// local reference.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.helperClass.imageFilterHelper']/class[@name='GLToolbox']/method[@name='calculateInSampleSize' and count(parameter)=3 and parameter[1][@type='android.graphics.BitmapFactory.Options'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("calculateInSampleSize", "(Landroid/graphics/BitmapFactory$Options;II)I", "")]
		public static unsafe int CalculateInSampleSize (global::Android.Graphics.BitmapFactory.Options options, int reqWidth, int reqHeight)
		{
			try {
				const string __id = "calculateInSampleSize.(Landroid/graphics/BitmapFactory$Options;II)I";
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				// A null options argument is passed as a null Java reference rather than rejected;
				// how it is handled is up to the Java method.
				__args [0] = new global::Java.Interop.JniArgumentValue ((options == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) options).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (reqWidth);
				__args [2] = new global::Java.Interop.JniArgumentValue (reqHeight);
				// The Java method's int result is returned unchanged. The C# side does not
				// validate reqWidth or reqHeight, so zero or negative values reach Java as given.
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				// KeepAlive keeps options reachable until the JNI call finishes. Only its raw
				// handle sits in the argument buffer, so a collection during the call could
				// otherwise release the Java object.
				global::System.GC.KeepAlive (options);
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.helperClass.imageFilterHelper']/class[@name='GLToolbox']/method[@name='checkGlError' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("checkGlError", "(Ljava/lang/String;)V", "")]
		public static unsafe void CheckGlError (string op)
		{
			// The op label becomes a Java string local reference that is deleted in finally even
			// if the call throws, so repeated error checks do not pile up local references.
			var native_op = global::Android.Runtime.JNIEnv.NewString (op);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_op);
				_members.StaticMethods.InvokeVoidMethod ("checkGlError.(Ljava/lang/String;)V", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_op);
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.helperClass.imageFilterHelper']/class[@name='GLToolbox']/method[@name='createProgram' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("createProgram", "(Ljava/lang/String;Ljava/lang/String;)I", "")]
		public static unsafe int CreateProgram (string vertexSource, string fragmentSource)
		{
			// Both source strings are converted before the try block and both are freed in its
			// finally block.
			var native_vertexSource = global::Android.Runtime.JNIEnv.NewString (vertexSource);
			var native_fragmentSource = global::Android.Runtime.JNIEnv.NewString (fragmentSource);
			try {
				const string __id = "createProgram.(Ljava/lang/String;Ljava/lang/String;)I";
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				// Slot order follows the (String, String) Java signature: the vertex source goes
				// first and the fragment source second. Swapping them would pass each shader
				// source in the other's place.
				__args [0] = new global::Java.Interop.JniArgumentValue (native_vertexSource);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_fragmentSource);
				// The Java method's int result is returned as is, without any check on the C#
				// side.
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_vertexSource);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_fragmentSource);
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.helperClass.imageFilterHelper']/class[@name='GLToolbox']/method[@name='decodeSampledBitmapFromResource' and count(parameter)=4 and parameter[1][@type='android.content.res.Resources'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("decodeSampledBitmapFromResource", "(Landroid/content/res/Resources;III)Landroid/graphics/Bitmap;", "")]
		public static unsafe global::Android.Graphics.Bitmap DecodeSampledBitmapFromResource (global::Android.Content.Res.Resources res, int resId, int reqWidth, int reqHeight)
		{
			try {
				const string __id = "decodeSampledBitmapFromResource.(Landroid/content/res/Resources;III)Landroid/graphics/Bitmap;";
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				// A null res is sent as a null Java reference. resId, reqWidth and reqHeight go
				// through as plain JNI ints.
				__args [0] = new global::Java.Interop.JniArgumentValue ((res == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) res).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (resId);
				__args [2] = new global::Java.Interop.JniArgumentValue (reqWidth);
				__args [3] = new global::Java.Interop.JniArgumentValue (reqHeight);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The returned wrapper owns the Bitmap's local reference. If Java returns null,
				// GetObject gives a null Bitmap.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps res alive until Java has finished with its handle.
				global::System.GC.KeepAlive (res);
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.helperClass.imageFilterHelper']/class[@name='GLToolbox']/method[@name='initTexParams' and count(parameter)=0]"
		[Register ("initTexParams", "()V", "")]
		public static unsafe void InitTexParams ()
		{
			const string __id = "initTexParams.()V";
			// A null argument pointer is passed because the Java method takes no parameters.
			_members.StaticMethods.InvokeVoidMethod (__id, null);
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.helperClass.imageFilterHelper']/class[@name='GLToolbox']/method[@name='loadShader' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[Register ("loadShader", "(ILjava/lang/String;)I", "")]
		public static unsafe int LoadShader (int shaderType, string source)
		{
			// The source string is held as a local reference only until the finally block deletes
			// it.
			var native_source = global::Android.Runtime.JNIEnv.NewString (source);
			try {
				const string __id = "loadShader.(ILjava/lang/String;)I";
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				// shaderType goes through unchanged as a JNI int, and the source follows it in
				// slot 1.
				__args [0] = new global::Java.Interop.JniArgumentValue (shaderType);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_source);
				// The Java method's int result is returned unchanged.
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_source);
			}
		}
		
	}
}
