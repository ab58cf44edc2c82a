/*
 * Wraps the Java activity com/valsato/app/ui/BookSelfActivity so managed code can create it, read
 * and write its static fields, and call or override its callback methods through JNI. Calls from
 * managed code go through the public virtual methods, which pack arguments into JniArgumentValue
 * slots and invoke the Java method by name and signature. Calls from Java arrive at the static n_
 * methods, which the runtime reaches through the Get...Handler methods named in each Register
 * attribute. Those methods turn JNI handles back into managed objects and call the same virtual
 * methods, so a managed override sees both paths. Every lookup shares the static _members
 * descriptor, and each callback delegate is created on first request and then cached.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valsato.App.UI
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.valsato.app.ui']/class[@name='BookSelfActivity']"
    [global::Android.Runtime.Register("com/valsato/app/ui/BookSelfActivity", DoNotGenerateAcw = true)]
    public class bookSelfActivity : global::Com.Valsato.App.UI.BaseActivity, global::Android.Views.View.IOnClickListener, global::Com.Valsato.App.Interfaces.INotifyDBListener, global::Com.Valsato.App.Interfaces.ITipsListener {
		/// <summary>
		/// Cached JNI callback delegates, one per Java method that can call back into managed code.
		/// Each stays null until its Get...Handler method builds it, and after that the static
		/// field keeps that one delegate reachable and reused.
		/// </summary>
		static global::System.Delegate? cb_onClick_Landroid_view_View_;
		static global::System.Delegate? cb_onDBError_Ljava_lang_String_I;
		static global::System.Delegate? cb_onDBSucess_Ljava_lang_String_I;
		static global::System.Delegate? cb_onTipsButtonClick_IZ;
		/// <summary>
		/// Maps to the Java static field bookSelfActivity, whose type is this class. The key joins
		/// the field name and its JNI type signature after the dot.
		/// </summary>
		[global::Android.Runtime.Register ("bookSelfActivity")]
		public static global::Com.Valsato.App.UI.bookSelfActivity BookSelfActivity
		{
			// GetObjectValue returns a fresh local reference, and TransferLocalRef hands it to
			// GetObject, which releases it, so repeated reads do not pile up local references. A
			// null field yields a null wrapper.
			get { return global::Java.Lang.Object.GetObject<global::Com.Valsato.App.UI.bookSelfActivity> (_members.StaticFields.GetObjectValue ("bookSelfActivity.Lcom/valsato/app/ui/BookSelfActivity;").Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				// A local reference is made just for the store. A null value gives a zero handle,
				// which stores Java null.
				var __v = JNIEnv.ToLocalJniHandle ((global::Java.Lang.Object?) value);
				try {
					_members.StaticFields.SetValue ("bookSelfActivity.Lcom/valsato/app/ui/BookSelfActivity;", new JniObjectReference (__v));
				} finally {
					// Freed in finally so the local reference is released even if the store
					// throws. The Java field holds its own reference to the object.
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		/// <summary>
		/// Each of the four int properties maps to a Java static int field, and the .I suffix is
		/// the JNI signature for int. Every get and set goes straight to Java with no managed copy,
		/// so a value written from either side is seen by the other.
		/// </summary>
		[global::Android.Runtime.Register ("indexOfAuto")]
		public static int IndexOfAuto
		{
			get { return _members.StaticFields.GetInt32Value ("indexOfAuto.I"); }
			set {
				_members.StaticFields.SetValue ("indexOfAuto.I", value);
			}
		}

		[global::Android.Runtime.Register ("indexOfManual")]
		public static int IndexOfManual
		{
			get { return _members.StaticFields.GetInt32Value ("indexOfManual.I"); }
			set {
				_members.StaticFields.SetValue ("indexOfManual.I", value);
			}
		}

		[global::Android.Runtime.Register ("topOfAuto")]
		public static int TopOfAuto
		{
			get { return _members.StaticFields.GetInt32Value ("topOfAuto.I"); }
			set {
				_members.StaticFields.SetValue ("topOfAuto.I", value);
			}
		}

		[global::Android.Runtime.Register ("topOfManual")]
		public static int TopOfManual
		{
			get { return _members.StaticFields.GetInt32Value ("topOfManual.I"); }
			set {
				_members.StaticFields.SetValue ("topOfManual.I", value);
			}
		}

		/// <summary>
		/// Handle of this Java class. It hides BaseActivity's class_ref, so code in this type
		/// resolves to BookSelfActivity's class.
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
		/// Used when the runtime wraps a Java object that already exists. The transfer argument
		/// says whether this wrapper takes over the given reference.
		/// </summary>
		protected bookSelfActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.valsato.app.ui']/class[@name='BookSelfActivity']/constructor[@name='BookSelfActivity' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe bookSelfActivity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java instance is already bound to this wrapper, and
			// creating another here would leave it unattached.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Passing GetType() rather than the declared type lets a managed subclass create
				// an instance of its own Java class. The null argument list matches the ()V
				// constructor signature.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Adopts the new local reference. This must happen before FinishCreateInstance,
				// which runs the Java constructor on the instance now bound to this.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Named in OnClick's Register attribute. It returns the delegate wrapping
		/// n_OnClick_Landroid_view_View_, whose parameter list matches the _JniMarshal_PPL_V type.
		/// </summary>
		static Delegate GetOnClick_Landroid_view_View_Handler ()
		{
			if (cb_onClick_Landroid_view_View_ == null)
				cb_onClick_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnClick_Landroid_view_View_);
			return cb_onClick_Landroid_view_View_;
		}

		/// <summary>
		/// Entry point when Java calls onClick. It recovers the managed wrapper for native__this
		/// and the View argument, then dispatches through the virtual OnClick. DoNotTransfer leaves
		/// both references owned by the JNI call.
		/// </summary>
		static void n_OnClick_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_v)
		{
			global::Com.Valsato.App.UI.bookSelfActivity __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.UI.bookSelfActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A zero View handle yields null, which OnClick accepts.
			global::Android.Views.View? v = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_v, JniHandleOwnership.DoNotTransfer);
			__this.OnClick (v);
		}

		#pragma warning disable 0169
		// Metadata.xml XPath registration: path="/api/package[@name='com.valsato.app.ui']/class[@name='BookSelfActivity']/method[@name='onClick' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[global::Android.Runtime.Register ("onClick", "(Landroid/view/View;)V", "GetOnClick_Landroid_view_View_Handler")]
		public virtual unsafe void OnClick (global::Android.Views.View? v)
		{
			// Invokes the Java onClick on this instance. A managed override that does not call
			// base never reaches this Java body.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null view is passed as a zero handle, which Java sees as null.
				__args [0] = new JniArgumentValue ((v == null) ? IntPtr.Zero : ((global::Java.Lang.Object) v).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onClick.(Landroid/view/View;)V", this, __args);
			} finally {
				// Keeps v's wrapper reachable until the Java call returns, so its handle cannot be
				// finalized mid-call.
				GC.KeepAlive (v);
			}
		}
		#pragma warning restore 0169

		static Delegate GetOnDBError_Ljava_lang_String_IHandler ()
		{
			if (cb_onDBError_Ljava_lang_String_I == null)
				cb_onDBError_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_OnDBError_Ljava_lang_String_I);
			return cb_onDBError_Ljava_lang_String_I;
		}

		/// <summary>
		/// Java-to-managed path for onDBError. The Java string is copied into a managed string, and
		/// clientServiceType passes through unchanged.
		/// </summary>
		static void n_OnDBError_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_err, int clientServiceType)
		{
			global::Com.Valsato.App.UI.bookSelfActivity __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.UI.bookSelfActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? err = JNIEnv.GetString (native_err, JniHandleOwnership.DoNotTransfer)!;
			__this.OnDBError (err, clientServiceType);
		}

		#pragma warning disable 0169
		// Metadata.xml XPath registration: path="/api/package[@name='com.valsato.app.ui']/class[@name='BookSelfActivity']/method[@name='onDBError' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("onDBError", "(Ljava/lang/String;I)V", "GetOnDBError_Ljava_lang_String_IHandler")]
		public virtual unsafe void OnDBError (string? err, int clientServiceType)
		{
			// NewString makes a Java string local reference from err, or a zero handle for null.
			// The finally block frees it after the call.
			IntPtr native_err = JNIEnv.NewString (err);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_err);
				__args [1] = new JniArgumentValue (clientServiceType);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onDBError.(Ljava/lang/String;I)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_err);
			}
		}
		#pragma warning restore 0169

		static Delegate GetOnDBSucess_Ljava_lang_String_IHandler ()
		{
			if (cb_onDBSucess_Ljava_lang_String_I == null)
				cb_onDBSucess_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_OnDBSucess_Ljava_lang_String_I);
			return cb_onDBSucess_Ljava_lang_String_I;
		}

		/// <summary>
		/// Same path as n_OnDBError, carrying the result text res instead of an error.
		/// </summary>
		static void n_OnDBSucess_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_res, int clientServiceType)
		{
			global::Com.Valsato.App.UI.bookSelfActivity __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.UI.bookSelfActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? res = JNIEnv.GetString (native_res, JniHandleOwnership.DoNotTransfer)!;
			__this.OnDBSucess (res, clientServiceType);
		}

		#pragma warning disable 0169
		// Metadata.xml XPath registration: path="/api/package[@name='com.valsato.app.ui']/class[@name='BookSelfActivity']/method[@name='onDBSucess' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("onDBSucess", "(Ljava/lang/String;I)V", "GetOnDBSucess_Ljava_lang_String_IHandler")]
		public virtual unsafe void OnDBSucess (string? res, int clientServiceType)
		{
			// As in OnDBError, the string's local reference is deleted in finally even if the Java
			// call throws.
			IntPtr native_res = JNIEnv.NewString (res);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_res);
				__args [1] = new JniArgumentValue (clientServiceType);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onDBSucess.(Ljava/lang/String;I)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_res);
			}
		}
		#pragma warning restore 0169

		static Delegate GetOnTipsButtonClick_IZHandler ()
		{
			if (cb_onTipsButtonClick_IZ == null)
				cb_onTipsButtonClick_IZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIZ_V) n_OnTipsButtonClick_IZ);
			return cb_onTipsButtonClick_IZ;
		}

		/// <summary>
		/// Both arguments are primitives, so only the wrapper for native__this needs looking up.
		/// </summary>
		static void n_OnTipsButtonClick_IZ (IntPtr jnienv, IntPtr native__this, int tipsCount, bool isPortrait)
		{
			global::Com.Valsato.App.UI.bookSelfActivity __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.UI.bookSelfActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnTipsButtonClick (tipsCount, isPortrait);
		}

		#pragma warning disable 0169
		// Metadata.xml XPath registration: path="/api/package[@name='com.valsato.app.ui']/class[@name='BookSelfActivity']/method[@name='onTipsButtonClick' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.Register ("onTipsButtonClick", "(IZ)V", "GetOnTipsButtonClick_IZHandler")]
		public virtual unsafe void OnTipsButtonClick (int tipsCount, bool isPortrait)
		{
			// No try/finally is needed here, because the int and bool go by value and no local
			// references are created.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (tipsCount);
			__args [1] = new JniArgumentValue (isPortrait);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onTipsButtonClick.(IZ)V", this, __args);
		}
		#pragma warning restore 0169
		/// <summary>
		/// Descriptor pairing the Java class name with this managed type. Every field, constructor
		/// and method lookup above goes through it using name.signature keys; for example,
		/// onClick.(Landroid/view/View;)V means onClick takes a View and returns void.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/valsato/app/ui/BookSelfActivity", typeof (bookSelfActivity));
	}
}
