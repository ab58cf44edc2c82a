/*
 * Exposes a Java enum of image filter kinds to C# as a Java.Lang.Enum subclass whose constants and
 * lookups are all read from the Java side through JNI. One static _members table, bound to the
 * Java class path, serves every member. The five static properties each read the Java static field
 * of the same name, ValueOf and Values call the enum's static methods, and each returned handle is
 * wrapped by Java.Lang.Object.GetObject. Nothing is cached in C#, so every property read performs
 * a fresh JNI field lookup.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valsato.App.HelperClass.ImageFilterHelper {
	
	
	// Metadata.xml XPath class reference: path="/api/package[@name='com.valsato.app.helperClass.imageFilterHelper']/class[@name='FilterType']"
	[global::Android.Runtime.Register ("com/valsato/app/helperClass/imageFilterHelper/FilterType", DoNotGenerateAcw=true)]
	public sealed class FilterType : global::Java.Lang.Enum {
		
		/// <summary>
		/// Handle of the Java class object held by _members; it hides the inherited member of the
		/// same name so code asking for this type's class gets FilterType rather than
		/// java.lang.Enum.
		/// </summary>
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		
		/// <summary>
		/// Returning the shared table routes the inherited JNI helpers of this wrapper to the
		/// FilterType Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}
		
		/// <summary>
		/// ThresholdClass and ThresholdType name the Java class and managed type this wrapper
		/// binds; the base class compares against them when deciding how to dispatch calls.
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
		/// This is the only constructor, and it is internal, so outside code cannot create
		/// constants. The runtime calls it to wrap a Java constant that already exists, passing the
		/// ownership mode of the reference.
		/// </summary>
		internal FilterType (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}
		
		/// <summary>
		/// The class path here must stay identical to the one in the Register attribute above,
		/// because both name the same Java class and every field and method lookup below is
		/// resolved through this table.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =  new global::Android.Runtime.XAPeerMembers ("com/valsato/app/helperClass/imageFilterHelper/FilterType", typeof (FilterType));
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.valsato.app.helperClass.imageFilterHelper']/class[@name='FilterType']/field[@name='GRAYSCALE']"
		[Register ("GRAYSCALE")]
		public static global::Com.Valsato.App.HelperClass.ImageFilterHelper.FilterType Grayscale {
			get {
				// The lookup key joins the field name and its JNI type descriptor with a dot. With
				// TransferLocalRef, GetObject takes over the returned local reference, so the
				// caller must not delete it.
				return global::Java.Lang.Object.GetObject<global::Com.Valsato.App.HelperClass.ImageFilterHelper.FilterType> (_members.StaticFields.GetObjectValue ("GRAYSCALE.Lcom/valsato/app/helperClass/imageFilterHelper/FilterType;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.valsato.app.helperClass.imageFilterHelper']/class[@name='FilterType']/field[@name='INVERT']"
		[Register ("INVERT")]
		public static global::Com.Valsato.App.HelperClass.ImageFilterHelper.FilterType Invert {
			get {
				// Same pattern as Grayscale, reading the INVERT field.
				return global::Java.Lang.Object.GetObject<global::Com.Valsato.App.HelperClass.ImageFilterHelper.FilterType> (_members.StaticFields.GetObjectValue ("INVERT.Lcom/valsato/app/helperClass/imageFilterHelper/FilterType;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.valsato.app.helperClass.imageFilterHelper']/class[@name='FilterType']/field[@name='SKETCH']"
		[Register ("SKETCH")]
		public static global::Com.Valsato.App.HelperClass.ImageFilterHelper.FilterType Sketch {
			get {
				// Same pattern, reading the SKETCH field.
				return global::Java.Lang.Object.GetObject<global::Com.Valsato.App.HelperClass.ImageFilterHelper.FilterType> (_members.StaticFields.GetObjectValue ("SKETCH.Lcom/valsato/app/helperClass/imageFilterHelper/FilterType;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.valsato.app.helperClass.imageFilterHelper']/class[@name='FilterType']/field[@name='TOON']"
		[Register ("TOON")]
		public static global::Com.Valsato.App.HelperClass.ImageFilterHelper.FilterType Toon {
			get {
				// Same pattern, reading the TOON field.
				return global::Java.Lang.Object.GetObject<global::Com.Valsato.App.HelperClass.ImageFilterHelper.FilterType> (_members.StaticFields.GetObjectValue ("TOON.Lcom/valsato/app/helperClass/imageFilterHelper/FilterType;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.valsato.app.helperClass.imageFilterHelper']/class[@name='FilterType']/field[@name='VIGNETTE']"
		[Register ("VIGNETTE")]
		public static global::Com.Valsato.App.HelperClass.ImageFilterHelper.FilterType Vignette {
			get {
				// Same pattern, reading the VIGNETTE field.
				return global::Java.Lang.Object.GetObject<global::Com.Valsato.App.HelperClass.ImageFilterHelper.FilterType> (_members.StaticFields.GetObjectValue ("VIGNETTE.Lcom/valsato/app/helperClass/imageFilterHelper/FilterType;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.helperClass.imageFilterHelper']/class[@name='FilterType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/valsato/app/helperClass/imageFilterHelper/FilterType;", "")]
		public static unsafe global::Com.Valsato.App.HelperClass.ImageFilterHelper.FilterType ValueOf (string name)
		{
			// NewString turns the managed name into a Java string local reference, which the
			// finally block releases whether or not the call throws.
			var native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				// One-slot argument buffer on the stack, valid only for the duration of this call.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_name);
				// For a Java enum, valueOf matches the name exactly and is case-sensitive.
				// "GRAYSCALE" resolves, while "Grayscale" makes Java throw
				// IllegalArgumentException, which reaches the caller as a managed exception.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/valsato/app/helperClass/imageFilterHelper/FilterType;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Valsato.App.HelperClass.ImageFilterHelper.FilterType> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// This runs after GetObject has already wrapped the result, so deleting the name
				// string cannot affect the returned constant.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.helperClass.imageFilterHelper']/class[@name='FilterType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/valsato/app/helperClass/imageFilterHelper/FilterType;", "")]
		public static unsafe global::Com.Valsato.App.HelperClass.ImageFilterHelper.FilterType[] Values ()
		{
			// Values builds a new FilterType[] on each call, with elements in the Java enum's
			// declaration order. GetArray takes over the Java array's local reference because of
			// TransferLocalRef.
			const string __id = "values.()[Lcom/valsato/app/helperClass/imageFilterHelper/FilterType;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return (global::Com.Valsato.App.HelperClass.ImageFilterHelper.FilterType[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (global::Com.Valsato.App.HelperClass.ImageFilterHelper.FilterType));
		}
		
	}
}
