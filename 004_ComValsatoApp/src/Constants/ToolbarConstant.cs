/*
 * Wraps the Java class com/valsato/app/constants/ToolbarConstant, whose toolbar and placeholder
 * sizes are declared here as C# const values. Reading them never touches JNI. The compiler copies
 * each value into the code that uses it, so a change here only reaches callers once they are
 * recompiled. Only the peer members, the class handle and the no-argument constructor go through
 * the _members table. Placeholder width and height are float in portrait and int in landscape, all
 * equal to 3300. Code that mixes a portrait and a landscape value, for example PlaceholderWidth
 * minus PlaceholderWidthLand, promotes the int to float and gets 0F. Toolbar font sizes are float
 * (14F portrait, 12F landscape), and toolbar heights are int (140 portrait, 100 landscape).
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valsato.App.Constants
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.valsato.app.constants']/class[@name='ToolbarConstant']"
	[Register("com/valsato/app/constants/ToolbarConstant", DoNotGenerateAcw=true)]
	public class ToolbarConstant : global::Java.Lang.Object
	{
		// Metadata.xml XPath field reference: path="/api/package[@name='com.valsato.app.constants']/class[@name='ToolbarConstant']/field[@name='PLACEHOLDER_HEIGHT']"
		[Register ("PLACEHOLDER_HEIGHT")]
		public const float PlaceholderHeight = 3300F;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.valsato.app.constants']/class[@name='ToolbarConstant']/field[@name='PLACEHOLDER_HEIGHT_LAND']"
		[Register ("PLACEHOLDER_HEIGHT_LAND")]
		public const int PlaceholderHeightLand = 3300;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.valsato.app.constants']/class[@name='ToolbarConstant']/field[@name='PLACEHOLDER_WIDTH']"
		[Register ("PLACEHOLDER_WIDTH")]
		public const float PlaceholderWidth = 3300F;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.valsato.app.constants']/class[@name='ToolbarConstant']/field[@name='PLACEHOLDER_WIDTH_LAND']"
		[Register ("PLACEHOLDER_WIDTH_LAND")]
		public const int PlaceholderWidthLand = 3300;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.valsato.app.constants']/class[@name='ToolbarConstant']/field[@name='TOOLBAR_FONT_SIZE_LAND']"
		[Register ("TOOLBAR_FONT_SIZE_LAND")]
		public const float ToolbarFontSizeLand = 12F;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.valsato.app.constants']/class[@name='ToolbarConstant']/field[@name='TOOLBAR_FONT_SIZE_PORT']"
		[Register ("TOOLBAR_FONT_SIZE_PORT")]
		public const float ToolbarFontSizePort = 14F;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.valsato.app.constants']/class[@name='ToolbarConstant']/field[@name='TOOLBAR_HEIGHT_LAND']"
		[Register ("TOOLBAR_HEIGHT_LAND")]
		public const int ToolbarHeightLand = 100;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.valsato.app.constants']/class[@name='ToolbarConstant']/field[@name='TOOLBAR_HEIGHT_PORT']"
		[Register ("TOOLBAR_HEIGHT_PORT")]
		public const int ToolbarHeightPort = 140;

		/// <summary>
		/// JNI class reference for ToolbarConstant. This is the point where the class first touches
		/// JNI, unlike the const fields.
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
		/// Wraps an existing Java reference. The transfer argument sets whether this wrapper owns
		/// it.
		/// </summary>
		protected ToolbarConstant (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Peer table used by the handle properties and the constructor. The const fields bypass
		/// it.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/valsato/app/constants/ToolbarConstant", typeof (ToolbarConstant));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.valsato.app.constants']/class[@name='ToolbarConstant']/constructor[@name='ToolbarConstant' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ToolbarConstant () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when this instance already has a Java object attached.
			if (Handle != IntPtr.Zero)
				return;


			const string __id = "()V";
			// Creates the Java object for the runtime type with no constructor arguments.
			var __ptr = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// Binds the new local reference to this instance between the start and finish steps.
			SetHandle (__ptr.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}
	}
}
