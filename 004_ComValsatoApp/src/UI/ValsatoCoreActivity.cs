using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valsato.App.UI
{
	/// <summary>
	/// The base activity of AlbumPickerActivity (package inferred). It binds nothing else that managed code calls.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.valsato.app.ui']/class[@name='ValsatoCoreActivity']"
	[global::Android.Runtime.Register ("com/valsato/app/ui/ValsatoCoreActivity", DoNotGenerateAcw=true)]
	public partial class ValsatoCoreActivity : global::AndroidX.AppCompat.App.AppCompatActivity {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/valsato/app/ui/ValsatoCoreActivity", typeof (ValsatoCoreActivity));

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
		/// Wraps a Java object that already exists; the runtime calls this, it creates nothing.
		/// </summary>
		protected ValsatoCoreActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
