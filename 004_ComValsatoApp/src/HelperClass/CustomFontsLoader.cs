/*
 * Wraps a Java class that exposes three int font constants, a static String array field and a
 * static toogleFont method taking a Context, a TextView and an int. Nothing here loads a font
 * itself: every call and field access is forwarded through _members to the Java class, and
 * FontPath is shared by the whole class rather than held per instance.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Valsato.App.HelperClass {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.valsato.app.helperClass']/class[@name='CustomFontsLoader']"
	[global::Android.Runtime.Register ("com/valsato/app/helperClass/CustomFontsLoader", DoNotGenerateAcw=true)]
	public partial class CustomFontsLoader : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.valsato.app.helperClass']/class[@name='CustomFontsLoader']/field[@name='FONT_NAME_1']"
		[Register ("FONT_NAME_1")]
		public const int FontName1 = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.valsato.app.helperClass']/class[@name='CustomFontsLoader']/field[@name='FONT_NAME_2']"
		[Register ("FONT_NAME_2")]
		public const int FontName2 = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.valsato.app.helperClass']/class[@name='CustomFontsLoader']/field[@name='FONT_NAME_3']"
		[Register ("FONT_NAME_3")]
		public const int FontName3 = (int) 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.valsato.app.helperClass']/class[@name='CustomFontsLoader']/field[@name='fontPath']"
		[Register ("fontPath")]
		public static IList<string> FontPath {
			// Each read fetches the static String[] field (descriptor "[Ljava/lang/String;") and
			// wraps the returned local reference, which the wrapper then owns.
			get {
				return global::Android.Runtime.JavaArray<string>.FromJniHandle (_members.StaticFields.GetObjectValue ("fontPath.[Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Writing builds a local Java array from the list, stores it in the static field
				// and deletes the local reference in finally; the class still holds the stored
				// array, so later reads return it.
				var __v = JavaArray<string>.ToLocalJniHandle (value);
				try {
					_members.StaticFields.SetValue ("fontPath.[Ljava/lang/String;", new JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		/// <summary>
		/// These members come from _members; ThresholdClass and ThresholdType let the runtime tell
		/// this class from managed subclasses.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		protected CustomFontsLoader (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/valsato/app/helperClass/CustomFontsLoader", typeof (CustomFontsLoader));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.valsato.app.helperClass']/class[@name='CustomFontsLoader']/constructor[@name='CustomFontsLoader' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe CustomFontsLoader () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set means the Java object exists and only this managed peer is
			// being attached, so no second instance is made.
			if (Handle != IntPtr.Zero)
				return;

			// The no-argument ()V constructor is started, its reference adopted by SetHandle, then
			// finished; Finish relies on the handle set in between.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.helperClass']/class[@name='CustomFontsLoader']/method[@name='toogleFont' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.widget.TextView'] and parameter[3][@type='int']]"
		[Register ("toogleFont", "(Landroid/content/Context;Landroid/widget/TextView;I)V", "")]
		public static unsafe void ToogleFont (global::Android.Content.Context? context, global::Android.Widget.TextView? view, int positionOfFontToLoad)
		{
			try {
				var __args = stackalloc JniArgumentValue [3];
				// A null context or view is sent as Java null; positionOfFontToLoad goes through
				// unchanged, and the FontName constants 0, 1 and 2 share its int type.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				__args [2] = new JniArgumentValue (positionOfFontToLoad);
				_members.StaticMethods.InvokeVoidMethod ("toogleFont.(Landroid/content/Context;Landroid/widget/TextView;I)V", __args);
			} finally {
				// KeepAlive holds context and view until the static Java call returns, so their
				// Java objects cannot be released during it.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (view);
			}
		}

	}
}
