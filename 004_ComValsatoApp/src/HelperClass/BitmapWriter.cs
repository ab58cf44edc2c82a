/*
 * Gives C# a typed wrapper for Java objects of class com/valsato/app/helperClass/BitmapWriter. It
 * binds no methods and no public constructor, so instances come only from wrapping an existing
 * Java object through the protected handle constructor, and the _members table resolves the class.
 */
using Android.Runtime;
using Java.Interop;

namespace Com.Valsato.App.HelperClass
{
	/// <summary>
	/// Because there is no public constructor, C# code cannot create a Java BitmapWriter through
	/// this type.
	/// </summary>
	[global::Android.Runtime.Register ("com/valsato/app/helperClass/BitmapWriter", DoNotGenerateAcw=true)]
	public class BitmapWriter : global::Java.Lang.Object {


		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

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

		protected BitmapWriter (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// This name must match the Register attribute, or resolving the class handle fails on
		/// first use.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/valsato/app/helperClass/BitmapWriter", typeof (global::Com.Valsato.App.HelperClass.BitmapWriter));
	}
}
