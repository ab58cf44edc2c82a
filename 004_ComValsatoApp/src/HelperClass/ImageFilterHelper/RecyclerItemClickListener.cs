/*
 * Binds a Java RecyclerView.OnItemTouchListener whose constructor takes a Context and a nested
 * OnItemClickListener callback. C# can take part in three ways: construct the Java listener, call
 * its three touch methods, or override them. For overrides, the static n_ callbacks receive the
 * calls from Java, look up the managed peer and dispatch to it. The nested Invoker wraps a Java
 * object that implements OnItemClickListener so that C# can call onItemClick on it. The
 * Implementor does the reverse: it is a Java-visible object that turns onItemClick into a call to
 * an EventHandler with ItemClickEventArgs. Each marshaling delegate is built on first request and
 * cached in a static field.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valsato.App.HelperClass.ImageFilterHelper {
	
	
	// Metadata.xml XPath class reference: path="/api/package[@name='com.valsato.app.helperClass.imageFilterHelper']/class[@name='RecyclerItemClickListener']"
	[global::Android.Runtime.Register ("com/valsato/app/helperClass/imageFilterHelper/RecyclerItemClickListener", DoNotGenerateAcw=true)]
	public class RecyclerItemClickListener : global::Java.Lang.Object, global::AndroidX.RecyclerView.Widget.RecyclerView.IOnItemTouchListener {
		// event args for ItemClick
		public class ItemClickEventArgs : global::System.EventArgs {
			
			/// <summary>
			/// Holds the two values passed to OnItemClick, in the same order, so that an
			/// EventHandler receives them as one argument. Both values are fixed at construction
			/// and exposed read-only through P0 and P1.
			/// </summary>
			Android.Views.View p0;
			
			int p1;
			
			/// <summary>
			/// Stores the arguments as given; null p0 is kept as null.
			/// </summary>
			public ItemClickEventArgs (Android.Views.View p0, int p1)
			{
				this.p0 = p0;
				this.p1 = p1;
			}
			
			public Android.Views.View P0 {
				get { return p0; }
			}
			
			public int P1 {
				get { return p1; }
			}
		}
		
		
		// Metadata.xml XPath interface reference: path="/api/package[@name='com.valsato.app.helperClass.imageFilterHelper']/class[@name='RecyclerItemClickListener.OnItemClickListener']"
		[Register ("com/valsato/app/helperClass/imageFilterHelper/RecyclerItemClickListener$OnItemClickListener", "", "Com.Valsato.App.HelperClass.ImageFilterHelper.RecyclerItemClickListener/IOnItemClickListenerInvoker")]
		public interface IOnItemClickListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
			
			// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.helperClass.imageFilterHelper']/class[@name='RecyclerItemClickListener.OnItemClickListener']/method[@name='onItemClick' and count(parameter)=2 and parameter[1][@type='android.view.View'] and parameter[2][@type='int']]"
			[Register ("onItemClick", "(Landroid/view/View;I)V", "GetOnItemClick_Landroid_view_View_IHandler:Com.Valsato.App.HelperClass.ImageFilterHelper.RecyclerItemClickListener/IOnItemClickListenerInvoker, Valsato")]
			void OnItemClick (global::Android.Views.View p0, int p1);

		}
		
		/// <summary>
		/// Lets C# code subscribe an EventHandler where Java expects an OnItemClickListener. The
		/// Java peer of this class forwards onItemClick here, and OnItemClick then raises Handler.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/valsato/app/helperClass/imageFilterHelper/RecyclerItemClickListener_OnItemClickListenerImplementor")]
		internal sealed class IOnItemClickListenerImplementor : global::Java.Lang.Object, IOnItemClickListener {
			
			/// <summary>
			/// Object passed as the sender of every Handler call; it is set once in the
			/// constructor.
			/// </summary>
			object sender;
			
			/// <summary>
			/// The base call creates the Java peer with its ()V constructor before the body runs.
			/// FinishCreateInstance then completes that peer now that this managed object exists,
			/// and sender is stored afterwards.
			/// </summary>
			public IOnItemClickListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/valsato/app/helperClass/imageFilterHelper/RecyclerItemClickListener_OnItemClickListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}
			
			public void OnItemClick (global::Android.Views.View p0, int p1)
			{
				// Handler is copied into a local first, so an unsubscribe between the null check
				// and the call cannot lead to invoking null. With no subscriber, the click is
				// dropped without error.
				global::System.EventHandler<ItemClickEventArgs> __h = Handler;
				if (__h != null)
					__h (sender, new ItemClickEventArgs (p0, p1));
			}
			
			/// <summary>
			/// Returns true when Handler is null, that is, when no subscriber was added or all
			/// subscribers have been removed. A null value argument throws NullReferenceException.
			/// </summary>
			internal static bool __IsEmpty (IOnItemClickListenerImplementor value)
			{
				return value.Handler == null;
			}
			
			/// <summary>
			/// Public multicast delegate field. Subscribers combined with += are each invoked by
			/// OnItemClick, in subscription order.
			/// </summary>
			public System.EventHandler<ItemClickEventArgs> Handler;
		}
		
		/// <summary>
		/// Managed view of a Java object that implements OnItemClickListener but has no managed
		/// class of its own. OnItemClick calls the Java method through JNI. The static n_ callback,
		/// named in the interface's Register attribute, lets Java call into managed implementations
		/// of the interface.
		/// </summary>
		[global::Android.Runtime.Register ("com/valsato/app/helperClass/imageFilterHelper/RecyclerItemClickListener$OnItemClickListener", DoNotGenerateAcw=true)]
		internal class IOnItemClickListenerInvoker : global::Java.Lang.Object, IOnItemClickListener {
			
			/// <summary>
			/// Handle of the OnItemClickListener interface class, which Validate uses to check that
			/// a wrapped object implements the interface.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}
			
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}
			
			/// <summary>
			/// Unlike the outer class, this returns the concrete Java class of the wrapped
			/// instance, captured in the constructor, rather than the interface class.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}
			
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}
			
			/// <summary>
			/// Global reference to the wrapped object's runtime class. This invoker owns it and
			/// releases it in Dispose, after which it is zero.
			/// </summary>
			IntPtr class_ref;
			
			/// <summary>
			/// Delegates to the runtime's peer lookup, which may return an existing managed peer
			/// rather than a new invoker.
			/// </summary>
			public static new IOnItemClickListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IOnItemClickListener> (handle, transfer);
			}
			
			/// <summary>
			/// Runs inside the base constructor call, before the handle is bound, so an object that
			/// does not implement the interface is rejected with InvalidCastException before any
			/// wrapper state exists. The message names the object's actual Java class.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.valsato.app.helperClass.imageFilterHelper.RecyclerItemClickListener.OnItemClickListener"));
				return handle;
			}
			
			protected override void Dispose (bool disposing)
			{
				// Deletes the global class reference and zeroes it, so a second Dispose does not
				// delete it again; only then does the base release the object handle.
				if (this.class_ref != IntPtr.Zero)
					global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}
			
			static readonly JniPeerMembers _members =  new XAPeerMembers ("com/valsato/app/helperClass/imageFilterHelper/RecyclerItemClickListener$OnItemClickListener", typeof (IOnItemClickListenerInvoker));
			
			/// <summary>
			/// GetObjectClass returns a local reference, which is promoted to a global one because
			/// OnItemClick looks up method IDs against class_ref on later calls. The temporary
			/// local reference is deleted immediately.
			/// </summary>
			public IOnItemClickListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}
			
			/// <summary>
			/// Cached marshaling delegate, shared by all invokers.
			/// </summary>
			static Delegate cb_onItemClick_Landroid_view_View_I;
			#pragma warning disable 0169
			/// <summary>
			/// Builds the delegate on first request and then reuses it, so the same instance is
			/// handed to the runtime each time. The cast fixes the native shape as (env, this,
			/// View, int) returning void.
			/// </summary>
			static Delegate GetOnItemClick_Landroid_view_View_IHandler ()
			{
				if (cb_onItemClick_Landroid_view_View_I == null)
					cb_onItemClick_Landroid_view_View_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_OnItemClick_Landroid_view_View_I);
				return cb_onItemClick_Landroid_view_View_I;
			}
			
			/// <summary>
			/// Entry point from Java. It resolves the managed object behind native__this, and the
			/// View argument, with DoNotTransfer because JNI owns both references for the duration
			/// of the call, then calls the managed OnItemClick.
			/// </summary>
			static void n_OnItemClick_Landroid_view_View_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
			{
				global::Com.Valsato.App.HelperClass.ImageFilterHelper.RecyclerItemClickListener.IOnItemClickListener __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.HelperClass.ImageFilterHelper.RecyclerItemClickListener.IOnItemClickListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Views.View p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnItemClick (p0, p1);
			}
			#pragma warning restore 0169
			
			/// <summary>
			/// The method ID is looked up lazily on first use and kept per invoker, because it is
			/// resolved against this instance's class_ref.
			/// </summary>
			IntPtr id_onItemClick_Landroid_view_View_I;
			public unsafe void OnItemClick (global::Android.Views.View p0, int p1)
			{
				if (id_onItemClick_Landroid_view_View_I == IntPtr.Zero)
					id_onItemClick_Landroid_view_View_I = JNIEnv.GetMethodID (class_ref, "onItemClick", "(Landroid/view/View;I)V");
				JValue* __args = stackalloc JValue [2];
				// A null View is sent as a null Java reference; p1 travels as a plain int.
				__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JValue (p1);
				// CallVoidMethod dispatches virtually, so the Java object's own onItemClick runs.
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onItemClick_Landroid_view_View_I, __args);
			}
			
		}
		
		/// <summary>
		/// Handle of the RecyclerItemClickListener Java class, hiding the inherited class_ref.
		/// </summary>
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		
		/// <summary>
		/// Points the inherited JNI helpers at this class's member table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}
		
		/// <summary>
		/// ThresholdClass and ThresholdType identify the Java class and managed type this wrapper
		/// binds; the InvokeVirtual calls below compare the runtime type against them.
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
		/// Used by the runtime to wrap an existing Java listener; it does not create a new Java
		/// object.
		/// </summary>
		protected RecyclerItemClickListener (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}
		
		/// <summary>
		/// Member table for the Java class; the path must match the Register attribute on the
		/// class.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =  new global::Android.Runtime.XAPeerMembers ("com/valsato/app/helperClass/imageFilterHelper/RecyclerItemClickListener", typeof (RecyclerItemClickListener));
		
		
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.valsato.app.helperClass.imageFilterHelper']/class[@name='RecyclerItemClickListener']/constructor[@name='RecyclerItemClickListener' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.valsato.app.helperClass.imageFilterHelper.RecyclerItemClickListener.OnItemClickListener']"
		[Register (".ctor", "(Landroid/content/Context;Lcom/valsato/app/helperClass/imageFilterHelper/RecyclerItemClickListener$OnItemClickListener;)V", "")]
		public unsafe RecyclerItemClickListener (global::Android.Content.Context context, global::Com.Valsato.App.HelperClass.ImageFilterHelper.RecyclerItemClickListener.IOnItemClickListener listener) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already attached, the Java peer already exists, so no second object
			// is created.
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;
			
			const string __id = "(Landroid/content/Context;Lcom/valsato/app/helperClass/imageFilterHelper/RecyclerItemClickListener$OnItemClickListener;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				// Context and listener go in the order of the Java constructor signature. Either
				// may be null and is then sent as a null Java reference, with no check here. A
				// managed listener is passed as the handle of its own Java peer.
				__args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((listener == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				// Together with FinishCreateInstance, this creates the Java object for this
				// object's runtime type and runs the (Context, OnItemClickListener) constructor.
				// SetHandle, placed between the two calls, binds the new reference.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps both arguments reachable until the Java constructor has returned, since
				// only their raw handles are in the buffer.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (listener);
			}
		}
		
		/// <summary>
		/// Cached delegate for Java-to-managed calls of onInterceptTouchEvent.
		/// </summary>
		static Delegate cb_onInterceptTouchEvent_Landroid_support_v7_widget_RecyclerView_Landroid_view_MotionEvent_;
		#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on OnInterceptTouchEvent names this method, so the runtime calls
		/// it when a managed subclass overrides the method. The delegate is built once and then
		/// reused.
		/// </summary>
		static Delegate GetOnInterceptTouchEvent_Landroid_support_v7_widget_RecyclerView_Landroid_view_MotionEvent_Handler ()
		{
			if (cb_onInterceptTouchEvent_Landroid_support_v7_widget_RecyclerView_Landroid_view_MotionEvent_ == null)
				cb_onInterceptTouchEvent_Landroid_support_v7_widget_RecyclerView_Landroid_view_MotionEvent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_Z) n_OnInterceptTouchEvent_Landroid_support_v7_widget_RecyclerView_Landroid_view_MotionEvent_);
			return cb_onInterceptTouchEvent_Landroid_support_v7_widget_RecyclerView_Landroid_view_MotionEvent_;
		}
		
		/// <summary>
		/// Converts the JNI arguments to managed objects without taking ownership, runs the managed
		/// OnInterceptTouchEvent, and returns its result to Java as the boolean.
		/// </summary>
		static bool n_OnInterceptTouchEvent_Landroid_support_v7_widget_RecyclerView_Landroid_view_MotionEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view, IntPtr native_e)
		{
			global::Com.Valsato.App.HelperClass.ImageFilterHelper.RecyclerItemClickListener __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.HelperClass.ImageFilterHelper.RecyclerItemClickListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::AndroidX.RecyclerView.Widget.RecyclerView view = global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView> (native_view, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.MotionEvent e = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_e, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.OnInterceptTouchEvent (view, e);
			return __ret;
		}
		#pragma warning restore 0169
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.helperClass.imageFilterHelper']/class[@name='RecyclerItemClickListener']/method[@name='onInterceptTouchEvent' and count(parameter)=2 and parameter[1][@type='androidx.recyclerview.widget.RecyclerView'] and parameter[2][@type='android.view.MotionEvent']]"
		[Register ("onInterceptTouchEvent", "(Landroidx/recyclerview/widget/RecyclerView;Landroid/view/MotionEvent;)Z", "GetOnInterceptTouchEvent_Landroid_support_v7_widget_RecyclerView_Landroid_view_MotionEvent_Handler")]
		public virtual unsafe bool OnInterceptTouchEvent (global::AndroidX.RecyclerView.Widget.RecyclerView view, global::Android.Views.MotionEvent e)
		{
			try {
				const string __id = "onInterceptTouchEvent.(Landroidx/recyclerview/widget/RecyclerView;Landroid/view/MotionEvent;)Z";
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue ((view == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((e == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
				// When a managed subclass calls base, the call must reach the Java implementation
				// non-virtually; otherwise it would route back through the Java peer to the
				// override and recurse. InvokeVirtualBooleanMethod makes that choice from this
				// object's runtime type.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Keeps the view and the event alive until Java has returned, because only their
				// handles were passed.
				global::System.GC.KeepAlive (view);
				global::System.GC.KeepAlive (e);
			}
		}
		
		/// <summary>
		/// Cached delegate for Java-to-managed calls of onRequestDisallowInterceptTouchEvent.
		/// </summary>
		static Delegate cb_onRequestDisallowInterceptTouchEvent_Z;
		#pragma warning disable 0169
		/// <summary>
		/// Called by the runtime for managed overrides; builds the (env, this, bool) delegate once.
		/// </summary>
		static Delegate GetOnRequestDisallowInterceptTouchEvent_ZHandler ()
		{
			if (cb_onRequestDisallowInterceptTouchEvent_Z == null)
				cb_onRequestDisallowInterceptTouchEvent_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_OnRequestDisallowInterceptTouchEvent_Z);
			return cb_onRequestDisallowInterceptTouchEvent_Z;
		}
		
		/// <summary>
		/// Resolves the managed peer without taking ownership and forwards the flag to the managed
		/// method.
		/// </summary>
		static void n_OnRequestDisallowInterceptTouchEvent_Z (IntPtr jnienv, IntPtr native__this, bool disallowIntercept)
		{
			global::Com.Valsato.App.HelperClass.ImageFilterHelper.RecyclerItemClickListener __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.HelperClass.ImageFilterHelper.RecyclerItemClickListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnRequestDisallowInterceptTouchEvent (disallowIntercept);
		}
		#pragma warning restore 0169
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.helperClass.imageFilterHelper']/class[@name='RecyclerItemClickListener']/method[@name='onRequestDisallowInterceptTouchEvent' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("onRequestDisallowInterceptTouchEvent", "(Z)V", "GetOnRequestDisallowInterceptTouchEvent_ZHandler")]
		public virtual unsafe void OnRequestDisallowInterceptTouchEvent (bool disallowIntercept)
		{
			const string __id = "onRequestDisallowInterceptTouchEvent.(Z)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// The flag goes as a JNI boolean. No references are created, so there is nothing
				// to release afterwards.
				__args [0] = new global::Java.Interop.JniArgumentValue (disallowIntercept);
				// Dispatch follows the same virtual or non-virtual choice as
				// OnInterceptTouchEvent.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}
		
		/// <summary>
		/// Cached delegate for Java-to-managed calls of onTouchEvent.
		/// </summary>
		static Delegate cb_onTouchEvent_Landroid_support_v7_widget_RecyclerView_Landroid_view_MotionEvent_;
		#pragma warning disable 0169
		/// <summary>
		/// Called by the runtime when a managed subclass overrides OnTouchEvent; the delegate is
		/// built once.
		/// </summary>
		static Delegate GetOnTouchEvent_Landroid_support_v7_widget_RecyclerView_Landroid_view_MotionEvent_Handler ()
		{
			if (cb_onTouchEvent_Landroid_support_v7_widget_RecyclerView_Landroid_view_MotionEvent_ == null)
				cb_onTouchEvent_Landroid_support_v7_widget_RecyclerView_Landroid_view_MotionEvent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnTouchEvent_Landroid_support_v7_widget_RecyclerView_Landroid_view_MotionEvent_);
			return cb_onTouchEvent_Landroid_support_v7_widget_RecyclerView_Landroid_view_MotionEvent_;
		}
		
		/// <summary>
		/// Converts the view and the motion event to managed objects with DoNotTransfer and calls
		/// the managed OnTouchEvent; there is no result to return.
		/// </summary>
		static void n_OnTouchEvent_Landroid_support_v7_widget_RecyclerView_Landroid_view_MotionEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view, IntPtr native_motionEvent)
		{
			global::Com.Valsato.App.HelperClass.ImageFilterHelper.RecyclerItemClickListener __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.HelperClass.ImageFilterHelper.RecyclerItemClickListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::AndroidX.RecyclerView.Widget.RecyclerView view = global::Java.Lang.Object.GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView> (native_view, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.MotionEvent motionEvent = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_motionEvent, JniHandleOwnership.DoNotTransfer);
			__this.OnTouchEvent (view, motionEvent);
		}
		#pragma warning restore 0169
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.helperClass.imageFilterHelper']/class[@name='RecyclerItemClickListener']/method[@name='onTouchEvent' and count(parameter)=2 and parameter[1][@type='androidx.recyclerview.widget.RecyclerView'] and parameter[2][@type='android.view.MotionEvent']]"
		[Register ("onTouchEvent", "(Landroidx/recyclerview/widget/RecyclerView;Landroid/view/MotionEvent;)V", "GetOnTouchEvent_Landroid_support_v7_widget_RecyclerView_Landroid_view_MotionEvent_Handler")]
		public virtual unsafe void OnTouchEvent (global::AndroidX.RecyclerView.Widget.RecyclerView view, global::Android.Views.MotionEvent motionEvent)
		{
			try {
				const string __id = "onTouchEvent.(Landroidx/recyclerview/widget/RecyclerView;Landroid/view/MotionEvent;)V";
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				// Null arguments are sent as null Java references rather than rejected.
				__args [0] = new global::Java.Interop.JniArgumentValue ((view == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((motionEvent == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) motionEvent).Handle);
				// Uses the same virtual or non-virtual choice as the other touch methods, so
				// calling base from an override reaches the Java implementation.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Holds both arguments until the Java call has finished with their handles.
				global::System.GC.KeepAlive (view);
				global::System.GC.KeepAlive (motionEvent);
			}
		}
		
	}
}
