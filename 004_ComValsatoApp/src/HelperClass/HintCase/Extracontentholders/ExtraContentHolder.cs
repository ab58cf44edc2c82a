/*
 * Binds the Java abstract class ExtraContentHolder into C# as a subclass of ContentHolder, and
 * this part adds no members, so a subclass still only has to supply GetView. A static peer-member
 * table ties the type to its JNI class name. The overrides below hand that same table and type to
 * Java.Lang.Object, so member lookups and dispatch resolve against this class rather than
 * ContentHolder. The protected constructor only wraps a reference that Java already holds.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valsato.App.HelperClass.HintCase.Extracontentholders
{
	/// <summary>
	/// Extra content shown beside a hint, such as SimpleButtonContentHolder. GetView stays abstract here.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.valsato.app.helperClass.hintCase.extracontentholders']/class[@name='ExtraContentHolder']"
	[global::Android.Runtime.Register ("com/valsato/app/helperClass/hintCase/extracontentholders/ExtraContentHolder", DoNotGenerateAcw=true)]
	public abstract partial class ExtraContentHolder : global::Com.Valsato.App.HelperClass.HintCase.ContentHolder {
		/// <summary>
		/// Keyed by the slash-separated JNI class name; if it drifts from the Java package path,
		/// lookups through this type point at a different or missing Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/valsato/app/helperClass/hintCase/extracontentholders/ExtraContentHolder", typeof (ExtraContentHolder));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java.Lang.Object compares ThresholdType with the runtime type to tell a bound instance
		/// from a managed subclass, so both thresholds must name this class, not its parent.
		/// </summary>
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
		protected ExtraContentHolder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
