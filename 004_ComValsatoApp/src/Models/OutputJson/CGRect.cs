/*
 * Exposes a Java class's four double fields (x, y, width and height) to managed code as
 * properties. The properties read and write those fields directly through JNI field access, not
 * through Java getter or setter methods. One static peer-members object, keyed by the Java class
 * name, supplies the class handle, the managed peer type, the constructor call and every field
 * accessor, and every member routes through it. Instances come either from the public constructor,
 * which creates a new Java object, or from the protected one, which wraps an existing Java
 * reference.
 */
using System;
using System.Runtime.CompilerServices;
using System.CodeDom.Compiler;

using Android.Runtime;
using Java.Interop;

namespace Com.Valsato.App.Models.OutputJson {
	[global::Android.Runtime.RegisterAttribute ("com/valsato/app/models/outputJson/CGRect", DoNotGenerateAcw=true)]
	public class CGRect : global::Java.Lang.Object {
		/// <summary>
		/// Raw JNI class handle for the bound Java class, read from the shared peer-members object;
		/// it is the same value that ThresholdClass returns.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base class the static members object, so base-class JNI lookups resolve
		/// against this Java class and not some other type.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2111", Justification = "<Pending>")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public unsafe override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// Reports to the base class which Java class and which managed type these bindings are
		/// declared on.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2111", Justification = "<Pending>")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2111", Justification = "<Pending>")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether this instance takes over the passed
		/// reference or leaves it with the caller.
		/// </summary>
		protected CGRect (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2111", Justification = "<Pending>")]
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe CGRect () : base (
			IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java peer is already attached, so no second Java object is
			// created.
			if (Handle != IntPtr.Zero)
				return;
			try {
				// The no-argument "()V" constructor is invoked for the runtime type, and the
				// returned local reference is attached with TransferLocalRef before
				// FinishCreateInstance runs, so the finish step sees an instance that already has
				// its peer.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Lookups through this object are keyed by Java name plus JNI signature, and the results
		/// serve every instance.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/valsato/app/models/outputJson/CGRect", typeof (CGRect));

		// Metadata.xml XPath field reference: path="/api/package[@name='com.valsato.app.models.outputJson']/class[@name='CGRect']/field[@name='height']"
		[Register ("height")]
		public double Height {
			get {
				// The key joins the field name to the JNI type descriptor D (double), so the
				// lookup matches on both name and type.
				return _members.InstanceFields.GetDoubleValue ("height.D", this);
			}
			set {
				_members.InstanceFields.SetValue ("height.D", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.valsato.app.models.outputJson']/class[@name='CGRect']/field[@name='width']"
		[Register ("width")]
		public double Width {
			get {
				return _members.InstanceFields.GetDoubleValue ("width.D", this);
			}
			set {
				_members.InstanceFields.SetValue ("width.D", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.valsato.app.models.outputJson']/class[@name='CGRect']/field[@name='x']"
		[Register ("x")]
		public double X {
			get {
				return _members.InstanceFields.GetDoubleValue ("x.D", this);
			}
			set {
				_members.InstanceFields.SetValue ("x.D", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.valsato.app.models.outputJson']/class[@name='CGRect']/field[@name='y']"
		[Register ("y")]
		public double Y {
			get {
				return _members.InstanceFields.GetDoubleValue ("y.D", this);
			}
			set {
				_members.InstanceFields.SetValue ("y.D", this, value);
			}
		}

	}
}
