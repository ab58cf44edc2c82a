/*
 * Binds the Java abstract class HintContentHolder into C# as a ContentHolder subclass that
 * declares nothing new in this part, leaving GetView abstract for the concrete hint contents. Its
 * own static peer-member table, keyed by the Java class name, replaces the parent's. The
 * JniPeerMembers and threshold overrides return that table and type, so calls made on this level
 * bind to this Java class. Objects of this type are only wrapped from existing Java references,
 * never created here.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valsato.App.HelperClass.HintCase.Hintcontentholders
{
	/// <summary>
	/// The main content of a hint (SimpleHintContentHolder, CustomHintContentHolder). GetView stays abstract here.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.valsato.app.helperClass.hintCase.hintcontentholders']/class[@name='HintContentHolder']"
	[global::Android.Runtime.Register ("com/valsato/app/helperClass/hintCase/hintcontentholders/HintContentHolder", DoNotGenerateAcw=true)]
	public abstract partial class HintContentHolder : global::Com.Valsato.App.HelperClass.HintCase.ContentHolder {
		/// <summary>
		/// Each binding level keeps its own table; reusing ContentHolder's would bind lookups to
		/// the parent's Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/valsato/app/helperClass/hintCase/hintcontentholders/HintContentHolder", typeof (HintContentHolder));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Both threshold members read from _members, so changing the class name there moves the
		/// threshold with it; a managed subclass whose type differs from ThresholdType is treated
		/// as overriding Java methods.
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
		protected HintContentHolder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
