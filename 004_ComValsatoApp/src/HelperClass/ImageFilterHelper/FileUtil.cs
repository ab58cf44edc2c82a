/*
 * Turns an Android Context and Uri into a java.io.File by calling a static Java method. Both
 * arguments travel as JNI handles, and the returned reference is wrapped as a managed File.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valsato.App.HelperClass.ImageFilterHelper {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.valsato.app.helperClass.imageFilterHelper']/class[@name='FileUtil']"
	[global::Android.Runtime.Register ("com/valsato/app/helperClass/imageFilterHelper/FileUtil", DoNotGenerateAcw=true)]
	public class FileUtil : global::Java.Lang.Object {
		/// <summary>
		/// Binds this type to its Java class. The static method below resolves its JNI class and
		/// method ID through this shared cache.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/valsato/app/helperClass/imageFilterHelper/FileUtil", typeof (FileUtil));

		/// <summary>
		/// Raw handle of the Java class, read from the member cache on each access.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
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
		/// Used by the runtime to wrap an existing Java object. The transfer value says whether the
		/// wrapper takes over the given reference.
		/// </summary>
		protected FileUtil (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.helperClass.imageFilterHelper']/class[@name='FileUtil']/method[@name='from' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.net.Uri']]"
		[global::Android.Runtime.Register ("from", "(Landroid/content/Context;Landroid/net/Uri;)Ljava/io/File;", "")]
		public unsafe static global::Java.IO.File? From (global::Android.Content.Context? context, global::Android.Net.Uri? uri)
		{
			// Member name plus JNI signature, used as the lookup key. It must match the Java
			// declaration exactly, or the method lookup fails at run time.
			const string __id = "from.(Landroid/content/Context;Landroid/net/Uri;)Ljava/io/File;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null Context or Uri is sent as a null Java reference rather than rejected
				// here.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((uri == null) ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// TransferLocalRef hands the returned local reference to the wrapper, which then
				// owns it. A null Java result comes back as null.
				return global::Java.Lang.Object.GetObject<global::Java.IO.File> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps both managed wrappers reachable until the Java call returns, so their
				// handles stay valid throughout.
				GC.KeepAlive (context);
				GC.KeepAlive (uri);
			}
		}
	}
}
