/*
 * Exposes five static string fields of the Java class com/valsato/app/constants/TipsPage as
 * managed properties. Each getter reads a Java String reference and converts it to a managed
 * string. Each setter builds a Java String from the managed value and stores it in the field. All
 * five follow the same read, convert, release pattern, keyed by field name plus the JNI type
 * Ljava/lang/String;. Because the fields are static on the Java class, a value set here is seen by
 * every Java and managed reader.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valsato.App.Constants
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.valsato.app.constants']/class[@name='TipsPage']"
	[Register("com/valsato/app/constants/TipsPage", DoNotGenerateAcw=true)]
	public class TipsPage : global::Java.Lang.Object
	{
		// Metadata.xml XPath field reference: path="/api/package[@name='com.valsato.app.constants']/class[@name='TipsPage']/field[@name='BOOK_ACTIVITY_COVER']"
		[Register ("BOOK_ACTIVITY_COVER")]
		public static string? BookActivityCover {
			// GetObjectValue returns a local JNI reference. GetString with TransferLocalRef
			// converts it and gives up that reference, so repeated reads do not pile up local
			// references.
			get {
				const string __id = "BOOK_ACTIVITY_COVER.Ljava/lang/String;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "BOOK_ACTIVITY_COVER.Ljava/lang/String;";
				// NewString creates a Java String and returns a local reference, which this setter
				// must release itself.
				IntPtr native_value = Android.Runtime.JNIEnv.NewString (value);
				try {
					// The field keeps its own reference to the Java string, so the local one can
					// be deleted after this.
					_members.StaticFields.SetValue (__id, new Java.Interop.JniObjectReference (native_value));
				} finally {
					// Runs even if SetValue throws, so the local reference is released on every
					// path.
					Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.valsato.app.constants']/class[@name='TipsPage']/field[@name='BOOK_ACTIVITY_INSIDE']"
		[Register ("BOOK_ACTIVITY_INSIDE")]
		public static string? BookActivityInside {
			// Reads BOOK_ACTIVITY_INSIDE the same way as the getter above, with the local
			// reference handed off to GetString.
			get {
				const string __id = "BOOK_ACTIVITY_INSIDE.Ljava/lang/String;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "BOOK_ACTIVITY_INSIDE.Ljava/lang/String;";
				// Builds a temporary Java string for BOOK_ACTIVITY_INSIDE; it is released in
				// finally.
				IntPtr native_value = Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.StaticFields.SetValue (__id, new Java.Interop.JniObjectReference (native_value));
				} finally {
					Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.valsato.app.constants']/class[@name='TipsPage']/field[@name='BOOK_SELF']"
		[Register ("BOOK_SELF")]
		public static string? BookSelf {
			// BOOK_SELF is read and converted like the other string fields.
			get {
				const string __id = "BOOK_SELF.Ljava/lang/String;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "BOOK_SELF.Ljava/lang/String;";
				// Local Java string for BOOK_SELF, freed once the field holds it.
				IntPtr native_value = Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.StaticFields.SetValue (__id, new Java.Interop.JniObjectReference (native_value));
				} finally {
					Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.valsato.app.constants']/class[@name='TipsPage']/field[@name='EDIT_PHOTO']"
		[Register ("EDIT_PHOTO")]
		public static string? EditPhoto {
			// EDIT_PHOTO is read through the same object-field lookup and string conversion.
			get {
				const string __id = "EDIT_PHOTO.Ljava/lang/String;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "EDIT_PHOTO.Ljava/lang/String;";
				// Temporary Java string for EDIT_PHOTO. The finally block deletes the local
				// reference whether or not the store succeeds.
				IntPtr native_value = Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.StaticFields.SetValue (__id, new Java.Interop.JniObjectReference (native_value));
				} finally {
					Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.valsato.app.constants']/class[@name='TipsPage']/field[@name='PAGE_REARRANGE']"
		[Register ("PAGE_REARRANGE")]
		public static string? PageRearrange {
			// PAGE_REARRANGE is read with the same lookup and conversion as the other four fields.
			get {
				const string __id = "PAGE_REARRANGE.Ljava/lang/String;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "PAGE_REARRANGE.Ljava/lang/String;";
				// Temporary Java string for PAGE_REARRANGE, released after SetValue.
				IntPtr native_value = Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.StaticFields.SetValue (__id, new Java.Interop.JniObjectReference (native_value));
				} finally {
					Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// JNI class handle for TipsPage, taken from _members.
		/// </summary>
		internal static IntPtr class_ref {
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
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java TipsPage reference. The transfer argument sets ownership.
		/// </summary>
		protected TipsPage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Peer table that every static field property and the constructor go through.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/valsato/app/constants/TipsPage", typeof (TipsPage));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.valsato.app.constants']/class[@name='TipsPage']/constructor[@name='TipsPage' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe TipsPage () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early if a Java object is already bound, so none is created twice.
			if (Handle != IntPtr.Zero)
				return;


			const string __id = "()V";
			// The no-argument constructor ()V takes a null argument pointer.
			var __ptr = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// Binds the new object's local reference to this instance before creation finishes.
			SetHandle (__ptr.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}
	}
}
