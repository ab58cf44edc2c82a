/*
 * Binds the Java abstract class ShapeAnimator and its nested OnFinishListener interface, so Java
 * can ask a managed subclass for a ValueAnimator. A Java call to getAnimator on such an object
 * reaches n_GetAnimator through a delegate that the Register attribute names by its handler
 * method. That delegate is built on first request and cached in a static field. n_GetAnimator
 * turns the raw references into managed wrappers, calls the abstract GetAnimator and hands its
 * result back as a new local reference. A static peer-member table keyed by the Java class name
 * backs the class handle and the threshold overrides.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valsato.App.HelperClass.HintCase
{
	/// <summary>
	/// Animates the highlighted shape of a hint (RevealCircle-, RevealRectangular- and UnrevealCircleShapeAnimator).
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.valsato.app.helperClass.hintCase']/class[@name='ShapeAnimator']"
	[global::Android.Runtime.Register ("com/valsato/app/helperClass/hintCase/ShapeAnimator", DoNotGenerateAcw=true)]
	public abstract partial class ShapeAnimator : global::Java.Lang.Object {
		/// <summary>
		/// The same string as the type's Register attribute; both must name the one Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/valsato/app/helperClass/hintCase/ShapeAnimator", typeof (ShapeAnimator));

		/// <summary>
		/// Read through _members on each access; it is the Java class handle, not an instance.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, this lets Java.Lang.Object decide whether an instance is
		/// this bound type or a managed subclass that overrides getAnimator.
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
		protected ShapeAnimator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cache for the marshaling delegate; it stays null until the runtime first asks for the
		/// handler.
		/// </summary>
		static Delegate cb_getAnimator_Landroid_view_View_Lcom_valsato_app_helperClass_hintCase_Shape_Lcom_valsato_app_helperClass_hintCase_ShapeAnimator_OnFinishListener_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on GetAnimator and looked up when a managed subclass's
		/// native methods are registered; the delegate's shape matches n_GetAnimator: two pointers
		/// in, three object references in, one reference out.
		/// </summary>
		static Delegate GetGetAnimator_Landroid_view_View_Lcom_valsato_app_helperClass_hintCase_Shape_Lcom_valsato_app_helperClass_hintCase_ShapeAnimator_OnFinishListener_Handler ()
		{
			// The first call builds the delegate and later calls return the same instance, so the
			// wrapper is created once per process in the ordinary case.
			if (cb_getAnimator_Landroid_view_View_Lcom_valsato_app_helperClass_hintCase_Shape_Lcom_valsato_app_helperClass_hintCase_ShapeAnimator_OnFinishListener_ == null)
				cb_getAnimator_Landroid_view_View_Lcom_valsato_app_helperClass_hintCase_Shape_Lcom_valsato_app_helperClass_hintCase_ShapeAnimator_OnFinishListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_GetAnimator_Landroid_view_View_Lcom_valsato_app_helperClass_hintCase_Shape_Lcom_valsato_app_helperClass_hintCase_ShapeAnimator_OnFinishListener_);
			return cb_getAnimator_Landroid_view_View_Lcom_valsato_app_helperClass_hintCase_Shape_Lcom_valsato_app_helperClass_hintCase_ShapeAnimator_OnFinishListener_;
		}

		/// <summary>
		/// native__this is the Java object that received the call; the other three are the Java
		/// arguments in signature order: view, shape, listener.
		/// </summary>
		static IntPtr n_GetAnimator_Landroid_view_View_Lcom_valsato_app_helperClass_hintCase_Shape_Lcom_valsato_app_helperClass_hintCase_ShapeAnimator_OnFinishListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view, IntPtr native_shape, IntPtr native_onFinishListener)
		{
			// Java calls in here when the Java method runs on an object whose class is managed; the
			// references stay the caller's, so nothing is taken over.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.HelperClass.HintCase.ShapeAnimator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null Java argument arrives as a zero handle and becomes a null managed value, so
			// GetAnimator has to accept null for view, shape and listener.
			var view = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, JniHandleOwnership.DoNotTransfer);
			var shape = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.HelperClass.HintCase.Shape> (native_shape, JniHandleOwnership.DoNotTransfer);
			// A Java listener that is not a managed object is wrapped by the invoker type named in
			// the interface's Register attribute.
			var onFinishListener = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.HelperClass.HintCase.ShapeAnimator.IOnFinishListener> (native_onFinishListener, JniHandleOwnership.DoNotTransfer);
			// A null animator from GetAnimator is returned to Java as a null reference.
			return JNIEnv.ToLocalJniHandle (__this.GetAnimator (view, shape, onFinishListener));
		}
#pragma warning restore 0169

		/// <summary>
		/// Builds the animator that reveals or hides shape over view; onFinishListener is told when it ends.
		/// </summary>
		[global::Android.Runtime.Register ("getAnimator", "(Landroid/view/View;Lcom/valsato/app/helperClass/hintCase/Shape;Lcom/valsato/app/helperClass/hintCase/ShapeAnimator$OnFinishListener;)Landroid/animation/ValueAnimator;", "GetGetAnimator_Landroid_view_View_Lcom_valsato_app_helperClass_hintCase_Shape_Lcom_valsato_app_helperClass_hintCase_ShapeAnimator_OnFinishListener_Handler")]
		public abstract global::Android.Animation.ValueAnimator? GetAnimator (global::Android.Views.View? view, global::Com.Valsato.App.HelperClass.HintCase.Shape? shape, global::Com.Valsato.App.HelperClass.HintCase.ShapeAnimator.IOnFinishListener? onFinishListener);

		/// <summary>
		/// Told when a shape animation has finished (inferred to mirror ContentHolderAnimator.IOnFinishListener).
		/// </summary>
		// Metadata.xml XPath interface reference: path="/api/package[@name='com.valsato.app.helperClass.hintCase']/interface[@name='ShapeAnimator.OnFinishListener']"
		[global::Android.Runtime.Register ("com/valsato/app/helperClass/hintCase/ShapeAnimator$OnFinishListener", "", "Com.Valsato.App.HelperClass.HintCase.ShapeAnimator/IOnFinishListenerInvoker")]
		public partial interface IOnFinishListener : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
			/// <summary>
			/// The connector names the handler on the nested invoker in the Valsato assembly, which
			/// is how a managed OnFinish implementation is reached when Java calls onFinish with no
			/// arguments and no result.
			/// </summary>
			[global::Android.Runtime.Register ("onFinish", "()V", "GetOnFinishHandler:Com.Valsato.App.HelperClass.HintCase.ShapeAnimator/IOnFinishListenerInvoker, Valsato")]
			void OnFinish ();
		}
	}
}
