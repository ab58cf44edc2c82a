/*
 * Wraps the Java class ImageAlignModel so managed code can read and write its height, width, x and
 * y as floats, and so Java can call back into managed overrides of those accessors. Each managed
 * accessor calls the Java method by name and JNI signature through the shared static _members
 * table. Each Java-side entry point is a static n_ method, reached through a cached delegate that
 * its Get...Handler method builds on first request. The n_ methods find the managed peer for the
 * Java handle and forward to the virtual member. A Java object must be created or adopted by a
 * constructor before any accessor is used.
 */
using System;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Java.Interop;
using Android.Views;
using Android.Widget;

namespace Com.Valsato.App.Models.Books
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.valsato.app.models.books']/class[@name='ImageAlignModel']"
	[global::Android.Runtime.RegisterAttribute("com/valsato/app/models/books/ImageAlignModel", DoNotGenerateAcw=true)]
	public class ImageAlignModel : global::Java.Lang.Object {

		/// <summary>
		/// Handle of the bound Java class, read from the shared _members table rather than looked
		/// up on each use.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// ThresholdType and ThresholdClass both report this exact class from _members, which lets
		/// the base class tell this type apart from managed subclasses.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}


		/// <summary>
		/// Adopts an existing Java reference; transfer says whether this wrapper takes over that
		/// reference or leaves its ownership with the caller.
		/// </summary>
		protected ImageAlignModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.valsato.app.models.books']/class[@name='ImageAlignModel']/constructor[@name='ImageAlignModel' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ImageAlignModel () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java object is already bound to this instance, keep it and skip creating a
			// second one.
			if (Handle != IntPtr.Zero)
				return;

			// Starts Java construction with the no-argument signature "()V"; passing GetType()
			// lets a managed subclass be created as its own Java counterpart instead of the base
			// class.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// Binds the new local reference to this wrapper, and TransferLocalRef hands ownership
			// of that reference to the wrapper.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor only after the handle is set, so the peer already exists
			// if Java calls back during construction.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Cached callback delegate for getHeight; it stays null until the handler is first
		/// requested.
		/// </summary>
		static Delegate? cb_getHeight;
		#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate on the first call and returns the same instance afterwards; this
		/// method's name is the third argument of the Register attribute on the Height getter.
		/// </summary>
		static Delegate GetGetHeightHandler ()
		{
			if (cb_getHeight == null)
				cb_getHeight = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetHeight);
			return cb_getHeight;
		}

		/// <summary>
		/// Java-side entry for getHeight: finds the managed wrapper for native__this without taking
		/// ownership of the handle, then reads the virtual Height so an override supplies the
		/// value.
		/// </summary>
		static float n_GetHeight (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valsato.App.Models.Books.ImageAlignModel __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.Books.ImageAlignModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Height;
		}
		#pragma warning restore 0169

		static Delegate? cb_setHeight_F;
		#pragma warning disable 0169
		static Delegate GetSetHeight_FHandler ()
		{
			if (cb_setHeight_F == null)
				cb_setHeight_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetHeight_F);
			return cb_setHeight_F;
		}

		/// <summary>
		/// Same lookup as n_GetHeight, passing the float from Java into the Height setter.
		/// </summary>
		static void n_SetHeight_F (IntPtr jnienv, IntPtr native__this, float height)
		{
			global::Com.Valsato.App.Models.Books.ImageAlignModel __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.Books.ImageAlignModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Height = height;
		}
		#pragma warning restore 0169

		/// <summary>
		/// Maps to Java getHeight and setHeight; every access crosses into Java, and no value is
		/// kept on the managed side.
		/// </summary>
		public virtual unsafe float Height {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.models.books']/class[@name='ImageAlignModel']/method[@name='getHeight' and count(parameter)=0]"
			[Register ("getHeight", "()F", "GetGetHeightHandler")]
			get {
				// "()F" is the JNI signature for no arguments returning float; the virtual call
				// lets a Java override of getHeight supply the result.
				return _members.InstanceMethods.InvokeVirtualSingleMethod ("getHeight.()F", this, null);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.models.books']/class[@name='ImageAlignModel']/method[@name='setHeight' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setHeight", "(F)V", "GetSetHeight_FHandler")]
			set {
				// The single float is packed into a one-slot JNI argument array on the stack,
				// matching "(F)V"; the array lives only for this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setHeight.(F)V", this, __args);
			}
		}

		/// <summary>
		/// Width uses the same lazy delegate cache and handler pattern as Height.
		/// </summary>
		static Delegate? cb_getWidth;
		#pragma warning disable 0169
		static Delegate GetGetWidthHandler ()
		{
			if (cb_getWidth == null)
				cb_getWidth = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetWidth);
			return cb_getWidth;
		}

		static float n_GetWidth (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valsato.App.Models.Books.ImageAlignModel __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.Books.ImageAlignModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Width;
		}
		#pragma warning restore 0169

		static Delegate? cb_setWidth_F;
		#pragma warning disable 0169
		static Delegate GetSetWidth_FHandler ()
		{
			if (cb_setWidth_F == null)
				cb_setWidth_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetWidth_F);
			return cb_setWidth_F;
		}

		static void n_SetWidth_F (IntPtr jnienv, IntPtr native__this, float width)
		{
			global::Com.Valsato.App.Models.Books.ImageAlignModel __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.Books.ImageAlignModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Width = width;
		}
		#pragma warning restore 0169

		/// <summary>
		/// Mirrors Height, binding to getWidth and setWidth with the same signatures.
		/// </summary>
		public virtual unsafe float Width {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.models.books']/class[@name='ImageAlignModel']/method[@name='getWidth' and count(parameter)=0]"
			[Register ("getWidth", "()F", "GetGetWidthHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualSingleMethod ("getWidth.()F", this, null);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.models.books']/class[@name='ImageAlignModel']/method[@name='setWidth' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setWidth", "(F)V", "GetSetWidth_FHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setWidth.(F)V", this, __args);
			}
		}

		/// <summary>
		/// X and Y are exposed as separate Get and Set methods rather than properties, but each
		/// still routes through Java by name and signature.
		/// </summary>
		static Delegate? cb_getX;
		#pragma warning disable 0169
		static Delegate GetGetXHandler ()
		{
			if (cb_getX == null)
				cb_getX = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetX);
			return cb_getX;
		}

		static float n_GetX (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valsato.App.Models.Books.ImageAlignModel __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.Books.ImageAlignModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards to the virtual GetX so a managed override is used.
			return __this.GetX ();
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.models.books']/class[@name='ImageAlignModel']/method[@name='getX' and count(parameter)=0]"
		[Register ("getX", "()F", "GetGetXHandler")]
		public virtual unsafe float GetX ()
		{
			// Same "()F" call shape as the Height getter.
			return _members.InstanceMethods.InvokeVirtualSingleMethod ("getX.()F", this, null);
		}

		static Delegate? cb_getY;
		#pragma warning disable 0169
		static Delegate GetGetYHandler ()
		{
			if (cb_getY == null)
				cb_getY = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetY);
			return cb_getY;
		}

		static float n_GetY (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valsato.App.Models.Books.ImageAlignModel __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.Books.ImageAlignModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.GetY ();
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.models.books']/class[@name='ImageAlignModel']/method[@name='getY' and count(parameter)=0]"
		[Register ("getY", "()F", "GetGetYHandler")]
		public virtual unsafe float GetY ()
		{
			return _members.InstanceMethods.InvokeVirtualSingleMethod ("getY.()F", this, null);
		}

		/// <summary>
		/// Setter callbacks for x and y follow the Height setter pattern.
		/// </summary>
		static Delegate? cb_setX_F;
		#pragma warning disable 0169
		static Delegate GetSetX_FHandler ()
		{
			if (cb_setX_F == null)
				cb_setX_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetX_F);
			return cb_setX_F;
		}

		static void n_SetX_F (IntPtr jnienv, IntPtr native__this, float x)
		{
			global::Com.Valsato.App.Models.Books.ImageAlignModel __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.Books.ImageAlignModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetX (x);
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.models.books']/class[@name='ImageAlignModel']/method[@name='setX' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("setX", "(F)V", "GetSetX_FHandler")]
		public virtual unsafe void SetX (float x)
		{
			// Packs x into a one-slot argument array, as the Height setter does.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (x);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setX.(F)V", this, __args);
		}

		static Delegate? cb_setY_F;
		#pragma warning disable 0169
		static Delegate GetSetY_FHandler ()
		{
			if (cb_setY_F == null)
				cb_setY_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetY_F);
			return cb_setY_F;
		}

		static void n_SetY_F (IntPtr jnienv, IntPtr native__this, float y)
		{
			global::Com.Valsato.App.Models.Books.ImageAlignModel __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.Books.ImageAlignModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetY (y);
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.models.books']/class[@name='ImageAlignModel']/method[@name='setY' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("setY", "(F)V", "GetSetY_FHandler")]
		public virtual unsafe void SetY (float y)
		{
			// Packs y the same way for "(F)V".
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (y);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setY.(F)V", this, __args);
		}

		/// <summary>
		/// Shared lookup table for the Java class and its members, naming the class by its JNI
		/// path; every member above depends on it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/valsato/app/models/books/ImageAlignModel", typeof (ImageAlignModel));
	}
}
