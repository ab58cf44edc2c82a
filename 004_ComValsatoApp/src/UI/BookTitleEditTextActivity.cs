/*
 * Binds the Java activity com/valsato/app/ui/BookTitleEditTextActivity, which implements the
 * BookAlertDialog item-click callbacks, so managed code can construct it and call or override
 * onNegativeButtonClick and onPositiveButtonClick. Managed calls go through the virtual methods
 * into Java by name and signature. Java callbacks land in the static n_ methods, reached through
 * the handler getters named in each Register attribute, which rebuild managed arguments and call
 * the same virtual methods. The shared _members descriptor serves every lookup, and the two cached
 * delegates are built on first request.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valsato.App.UI
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.valsato.app.ui']/class[@name='BookTitleEditTextActivity']"
    [global::Android.Runtime.Register ("com/valsato/app/ui/BookTitleEditTextActivity", DoNotGenerateAcw=true)]
	public class BookTitleEditTextActivity : global::Com.Valsato.App.UI.BaseActivity, global::Com.Valsato.App.Core.BookAlertDialog.IOnAlertDialogItemClick {
		/// <summary>
		/// Each cached callback delegate stays null until its handler getter creates it, and is
		/// then kept in the static field and reused.
		/// </summary>
		static Delegate? cb_onNegativeButtonClick_I;
		static Delegate? cb_onPositiveButtonClick_ILjava_lang_String_ILjava_lang_Object_;
		/// <summary>
		/// Java class handle for this type. It hides BaseActivity's class_ref.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Points the base wrapper at this type's member table, so inherited helpers resolve
		/// members on this Java class.
		/// </summary>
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
		/// Used when the runtime wraps an existing Java object. The transfer argument says whether
		/// the wrapper takes over the reference.
		/// </summary>
		protected BookTitleEditTextActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.valsato.app.ui']/class[@name='BookTitleEditTextActivity']/constructor[@name='BookTitleEditTextActivity' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BookTitleEditTextActivity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java instance is already bound, so no second one is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// GetType() lets a managed subclass create its own Java class's instance.
				// SetHandle then adopts the reference before FinishCreateInstance runs the Java
				// constructor.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Named in OnNegativeButtonClick's Register attribute. It returns the delegate around
		/// n_OnNegativeButtonClick_I, built on first request.
		/// </summary>
		static Delegate GetOnNegativeButtonClick_IHandler ()
		{
			if (cb_onNegativeButtonClick_I == null)
				cb_onNegativeButtonClick_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_OnNegativeButtonClick_I);
			return cb_onNegativeButtonClick_I;
		}

		/// <summary>
		/// Java-to-managed path. The single int arrives by value and is passed unchanged to the
		/// virtual method, so nothing needs freeing.
		/// </summary>
		static void n_OnNegativeButtonClick_I (IntPtr jnienv, IntPtr native__this, int DLG_MESSAGE_DELETE_BOOK)
		{
			global::Com.Valsato.App.UI.BookTitleEditTextActivity __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.UI.BookTitleEditTextActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnNegativeButtonClick (DLG_MESSAGE_DELETE_BOOK);
		}

		#pragma warning disable 0169
		// Metadata.xml XPath registration: path="/api/package[@name='com.valsato.app.ui']/class[@name='BookTitleEditTextActivity']/method[@name='onNegativeButtonClick' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("onNegativeButtonClick", "(I)V", "GetOnNegativeButtonClick_IHandler")]
		public virtual unsafe void OnNegativeButtonClick (int DLG_MESSAGE_DELETE_BOOK)
		{
			// Calls the Java onNegativeButtonClick with its int. No references are created, so
			// there is no cleanup step.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (DLG_MESSAGE_DELETE_BOOK);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onNegativeButtonClick.(I)V", this, __args);
		}
		#pragma warning restore 0169

		static Delegate GetOnPositiveButtonClick_ILjava_lang_String_ILjava_lang_Object_Handler ()
		{
			if (cb_onPositiveButtonClick_ILjava_lang_String_ILjava_lang_Object_ == null)
				cb_onPositiveButtonClick_ILjava_lang_String_ILjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILIL_V) n_OnPositiveButtonClick_ILjava_lang_String_ILjava_lang_Object_);
			return cb_onPositiveButtonClick_ILjava_lang_String_ILjava_lang_Object_;
		}

		/// <summary>
		/// Rebuilds all four arguments. bookId is copied into a managed string, and the last handle
		/// becomes its Java.Lang.Object wrapper, or null for a zero handle. The two ints pass
		/// through unchanged.
		/// </summary>
		static void n_OnPositiveButtonClick_ILjava_lang_String_ILjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, int DLG_MESSAGE_DELETE_BOOK, IntPtr native_bookId, int bookPosition, IntPtr native__object)
		{
			global::Com.Valsato.App.UI.BookTitleEditTextActivity __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.UI.BookTitleEditTextActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? bookId = JNIEnv.GetString (native_bookId, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object? @object = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native__object, JniHandleOwnership.DoNotTransfer);
			__this.OnPositiveButtonClick (DLG_MESSAGE_DELETE_BOOK, bookId, bookPosition, @object);
		}

		#pragma warning disable 0169
		// Metadata.xml XPath registration: path="/api/package[@name='com.valsato.app.ui']/class[@name='BookTitleEditTextActivity']/method[@name='onPositiveButtonClick' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='java.lang.Object']]"
		[global::Android.Runtime.Register ("onPositiveButtonClick", "(ILjava/lang/String;ILjava/lang/Object;)V", "GetOnPositiveButtonClick_ILjava_lang_String_ILjava_lang_Object_Handler")]
		public virtual unsafe void OnPositiveButtonClick (int DLG_MESSAGE_DELETE_BOOK, string? bookId, int bookPosition, global::Java.Lang.Object? @object)
		{
			// Created before the try so the finally block always has this handle to delete. A null
			// bookId gives a zero handle, which Java sees as null.
			IntPtr native_bookId = JNIEnv.NewString (bookId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (DLG_MESSAGE_DELETE_BOOK);
				__args [1] = new JniArgumentValue (native_bookId);
				__args [2] = new JniArgumentValue (bookPosition);
				// A null object is sent as a zero handle, which Java sees as null.
				__args [3] = new JniArgumentValue ((@object == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @object).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onPositiveButtonClick.(ILjava/lang/String;ILjava/lang/Object;)V", this, __args);
			} finally {
				// Only the string made above is deleted, because @object's handle belongs to its
				// wrapper. KeepAlive holds that wrapper until the Java call has returned.
				JNIEnv.DeleteLocalRef (native_bookId);
				GC.KeepAlive (@object);
			}
		}
		#pragma warning restore 0169
		/// <summary>
		/// Descriptor pairing the Java class name with this managed type. Every constructor and
		/// method lookup in the class uses it with name.signature keys.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/valsato/app/ui/BookTitleEditTextActivity", typeof (BookTitleEditTextActivity));
	}
}
