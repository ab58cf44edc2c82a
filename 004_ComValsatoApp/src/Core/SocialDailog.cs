/*
 * Binds the Java dialog class com/valsato/app/core/SocialDailog, a subclass of the AndroidX
 * AppCompat AlertDialog, and exposes only its three constructors to .NET. Two are protected: one
 * takes a context, a cancelable flag and a cancel listener, the other a context and a theme. The
 * public one takes a context and a serviceType string. Each constructor resolves its JNI signature
 * through the static _members table and follows the same allocate, bind, construct sequence. Any
 * other member used on the dialog comes from the inherited AlertDialog binding.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valsato.App.Core;

// Metadata.xml XPath class reference: path="/api/package[@name='com.valsato.app.core']/class[@name='SocialDailog']"
[global::Android.Runtime.Register ("com/valsato/app/core/SocialDailog", DoNotGenerateAcw=true)]
public class SocialDailog : global::AndroidX.AppCompat.App.AlertDialog {
	/// <summary>
	/// The JNI class handle for com/valsato/app/core/SocialDailog, owned by the shared member
	/// table.
	/// </summary>
	internal static new IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Roslyn", "RS0016:Add public types and members to the declared API", Justification = "Generated code.")]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		// Gives the AlertDialog base this class's member table, so inherited lookups resolve
		// against SocialDailog.
		get { return _members; }
	}

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Roslyn", "RS0016:Add public types and members to the declared API", Justification = "Generated code.")]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Roslyn", "RS0016:Add public types and members to the declared API", Justification = "Generated code.")]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Every constructor and lookup below resolves against "com/valsato/app/core/SocialDailog", so
	/// that Java name has to match the Java class exactly.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/valsato/app/core/SocialDailog", typeof (SocialDailog));

	/// <summary>
	/// Wraps an existing Java dialog instead of creating one. transfer decides what happens to the
	/// incoming reference.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Roslyn", "RS0016:Add public types and members to the declared API", Justification = "Generated code.")]
	protected SocialDailog (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{ }
	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.valsato.app.core']/class[@name='SocialDailog']/constructor[@name='SocialDailog' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='boolean'] and parameter[3][@type='android.content.DialogInterface.OnCancelListener']]"
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Roslyn", "RS0016:Add public types and members to the declared API", Justification = "Generated code.")]
	[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;ZLandroid/content/DialogInterface$OnCancelListener;)V", "")]
	protected unsafe SocialDailog (global::Android.Content.Context? context, bool cancelable, global::Android.Content.IDialogInterfaceOnCancelListener? cancelListener)
		: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// If a Java instance is already attached to this peer, none is created here.
		if (Handle != IntPtr.Zero)
			return;

		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [1] = new JniArgumentValue (cancelable);
			// The listener is passed by its Java handle, and a null listener is sent as a Java
			// null.
			__args [2] = new JniArgumentValue ((cancelListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cancelListener).Handle);
			// The signature writes the nested interface as DialogInterface$OnCancelListener, the
			// JNI form of a nested type. The same string must appear in StartCreateInstance,
			// FinishCreateInstance and the Register attribute.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;ZLandroid/content/DialogInterface$OnCancelListener;)V", GetType (), __args);
			// The handle is bound before the Java constructor runs, so calls made back from that
			// constructor can reach this managed object.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;ZLandroid/content/DialogInterface$OnCancelListener;)V", this, __args);
		} finally {
			global::System.GC.KeepAlive (context);
			// Both context and cancelListener are kept alive, since only their raw handles are in
			// the argument array.
			global::System.GC.KeepAlive (cancelListener);
		}
	}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.valsato.app.core']/class[@name='SocialDailog']/constructor[@name='SocialDailog' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int']]"
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Roslyn", "RS0016:Add public types and members to the declared API", Justification = "Generated code.")]
	[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;I)V", "")]
	protected unsafe SocialDailog (global::Android.Content.Context? context, int theme)
		: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		if (Handle != IntPtr.Zero)
			return;

		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			// theme goes to Java as an int (I) without any check here; which values are valid is
			// decided on the Java side.
			__args [1] = new JniArgumentValue (theme);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;I)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;I)V", this, __args);
		} finally {
			global::System.GC.KeepAlive (context);
		}
	}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.valsato.app.core']/class[@name='SocialDailog']/constructor[@name='SocialDailog' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Roslyn", "RS0016:Add public types and members to the declared API", Justification = "Generated code.")]
	[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Ljava/lang/String;)V", "")]
	public unsafe SocialDailog (global::Android.Content.Context? context, string? serviceType)
		: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		if (Handle != IntPtr.Zero)
			return;

		// serviceType becomes a local Java string before the JNI call. It is deleted in finally
		// once the constructor has run, whether or not it throws.
		var native_serviceType = JNIEnv.NewString (serviceType);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [1] = new JniArgumentValue (native_serviceType);
			// Uses the same create, bind and construct order as the other constructors, with the
			// signature for a Context followed by a String.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Ljava/lang/String;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Ljava/lang/String;)V", this, __args);
		} finally {
			JNIEnv.DeleteLocalRef (native_serviceType);
			global::System.GC.KeepAlive (context);
		}
	}

}
