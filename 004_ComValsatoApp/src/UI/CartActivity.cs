/*
 * Binds the Java activity com/valsato/app/ui/CartActivity so managed code can construct it and
 * call or override its protected toEditBook method, which takes a Context, a Java Class and an
 * int. A managed call packs the three arguments and invokes the Java method through the shared
 * _members descriptor. A call from Java enters n_ToEditBook, reached via the handler getter named
 * in the Register attribute. That method rebuilds the managed arguments and calls the virtual
 * ToEditBook, so a managed override handles both paths.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valsato.App.UI
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.valsato.app.ui']/class[@name='CartActivity']"
    [global::Android.Runtime.Register ("com/valsato/app/ui/CartActivity", DoNotGenerateAcw=true)]
	public class CartActivity : global::Com.Valsato.App.UI.BaseActivity {
		/// <summary>
		/// The delegate for toEditBook callbacks stays null until its handler getter first builds
		/// it, and is then reused.
		/// </summary>
		static Delegate? cb_toEditBook_Landroid_content_Context_Ljava_lang_Class_I;
		/// <summary>
		/// Java class handle for CartActivity. It hides BaseActivity's class_ref.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object. The transfer argument decides whether this wrapper owns
		/// the given reference.
		/// </summary>
		protected CartActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.valsato.app.ui']/class[@name='CartActivity']/constructor[@name='CartActivity' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe CartActivity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java instance is already bound to this wrapper.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// GetType() makes a managed subclass create its own Java class's instance.
				// SetHandle must adopt the reference before FinishCreateInstance runs the Java
				// constructor.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Named in ToEditBook's Register attribute. It builds the marshaling delegate once and
		/// returns the cached one afterwards.
		/// </summary>
		static Delegate GetToEditBook_Landroid_content_Context_Ljava_lang_Class_IHandler ()
		{
			if (cb_toEditBook_Landroid_content_Context_Ljava_lang_Class_I == null)
				cb_toEditBook_Landroid_content_Context_Ljava_lang_Class_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLI_V) n_ToEditBook_Landroid_content_Context_Ljava_lang_Class_I);
			return cb_toEditBook_Landroid_content_Context_Ljava_lang_Class_I;
		}

		/// <summary>
		/// The Context and Class handles become their managed wrappers, or null for zero handles.
		/// bookId passes through as a plain int, and DoNotTransfer leaves every reference owned by
		/// the JNI call.
		/// </summary>
		static void n_ToEditBook_Landroid_content_Context_Ljava_lang_Class_I (IntPtr jnienv, IntPtr native__this, IntPtr native_mContext, IntPtr native_aClass, int bookId)
		{
			global::Com.Valsato.App.UI.CartActivity __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.UI.CartActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? mContext = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_mContext, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Class? aClass = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_aClass, JniHandleOwnership.DoNotTransfer);
			__this.ToEditBook (mContext, aClass, bookId);
		}

		#pragma warning disable 0169
		// Metadata.xml XPath registration: path="/api/package[@name='com.valsato.app.ui']/class[@name='CartActivity']/method[@name='toEditBook' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.Class'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register ("toEditBook", "(Landroid/content/Context;Ljava/lang/Class;I)V", "GetToEditBook_Landroid_content_Context_Ljava_lang_Class_IHandler")]
		protected virtual unsafe void ToEditBook (global::Android.Content.Context? mContext, global::Java.Lang.Class? aClass, int bookId)
		{
			// The finally block only keeps the two wrappers alive, because no new local references
			// are made here.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null context or class is sent to Java as a zero handle, so Java sees null.
				__args [0] = new JniArgumentValue ((mContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) mContext).Handle);
				__args [1] = new JniArgumentValue ((aClass == null) ? IntPtr.Zero : ((global::Java.Lang.Object) aClass).Handle);
				__args [2] = new JniArgumentValue (bookId);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("toEditBook.(Landroid/content/Context;Ljava/lang/Class;I)V", this, __args);
			} finally {
				GC.KeepAlive (mContext);
				GC.KeepAlive (aClass);
			}
		}
		#pragma warning restore 0169
		/// <summary>
		/// Descriptor pairing the Java class name with this managed type. The constructor and
		/// toEditBook lookups go through it by name and JNI signature.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/valsato/app/ui/CartActivity", typeof (CartActivity));
	}
}
