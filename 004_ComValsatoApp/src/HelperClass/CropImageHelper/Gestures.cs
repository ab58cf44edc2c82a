using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valsato.App.HelperClass.CropImageHelper
{
	/// <summary>
	/// Turns touch events on the crop view into drag, fling and scale calls. Only its listener interface is used from managed code.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.valsato.app.helperClass.cropImageHelper']/class[@name='Gestures']"
	[global::Android.Runtime.Register ("com/valsato/app/helperClass/cropImageHelper/Gestures", DoNotGenerateAcw=true)]
	public partial class Gestures : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/valsato/app/helperClass/cropImageHelper/Gestures", typeof (Gestures));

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
		protected Gestures (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Drag, fling and pinch gestures on the crop view (CropView implements it).
		/// </summary>
		// Metadata.xml XPath interface reference: path="/api/package[@name='com.valsato.app.helperClass.cropImageHelper']/interface[@name='Gestures.OnGestureListener']"
		[global::Android.Runtime.Register ("com/valsato/app/helperClass/cropImageHelper/Gestures$OnGestureListener", "", "Com.Valsato.App.HelperClass.CropImageHelper.Gestures/IOnGestureListenerInvoker")]
		public partial interface IOnGestureListener : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
			[global::Android.Runtime.Register ("onDrag", "(FF)V", "GetOnDrag_FFHandler:Com.Valsato.App.HelperClass.CropImageHelper.Gestures/IOnGestureListenerInvoker, Valsato")]
			void OnDrag (float dx, float dy);

			[global::Android.Runtime.Register ("onFling", "(FFFF)V", "GetOnFling_FFFFHandler:Com.Valsato.App.HelperClass.CropImageHelper.Gestures/IOnGestureListenerInvoker, Valsato")]
			void OnFling (float startX, float startY, float velocityX, float velocityY);

			[global::Android.Runtime.Register ("onScale", "(FFF)V", "GetOnScale_FFFHandler:Com.Valsato.App.HelperClass.CropImageHelper.Gestures/IOnGestureListenerInvoker, Valsato")]
			void OnScale (float scaleFactor, float focusX, float focusY);
		}
	}
}
