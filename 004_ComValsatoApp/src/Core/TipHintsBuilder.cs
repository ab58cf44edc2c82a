/*
 * Gives managed code a handle on the Java class com/valsato/app/core/TipHintsBuilder, which is
 * built from an Android Context and shows or hides tips for screens passed in as Views. Calls go
 * both ways. Each public method sends its call to the Java method of the same name through
 * InvokeViewMethod or a direct JNI call. Each static n_ method takes a call coming in from Java,
 * finds the managed objects for the raw handles and calls the matching virtual method, so a
 * managed subclass override can run. The Get...Handler methods hand those callbacks to the runtime
 * and cache each delegate in a static cb_ field.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Java.Interop;

namespace Com.Valsato.App.Core
{
	/// <summary>
	/// The Java class named here already exists, so DoNotGenerateAcw stops a second Java wrapper
	/// class from being made for this type. The name must match the Java class exactly, or the
	/// class lookup in _members fails.
	/// </summary>
	[Register ("com/valsato/app/core/TipHintsBuilder", DoNotGenerateAcw = true)]
	public class TipHintsBuilder : Java.Lang.Object
	{
		/// <summary>
		/// Holds this type's JNI class reference and the method ID caches that every member below
		/// uses. The class and type given here must stay in step with the Register attribute above.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/valsato/app/core/TipHintsBuilder", typeof (TipHintsBuilder));

		/// <summary>
		/// Each cb_ field caches the callback delegate for one Java method. Each one stays null
		/// until its Get...Handler is first asked for it, and is reused after that.
		/// </summary>
		static Delegate cb_bookAddTextTip_Landroid_view_View_;
		static Delegate cb_bookFlipCoverTip_Landroid_view_View_;
		static Delegate cb_bookPageAddPageTip_Landroid_view_View_;
		static Delegate cb_bookPageEditRearrangeTip_Landroid_view_View_;
		static Delegate cb_bookPageLayoutTip_Landroid_view_View_;
		static Delegate cb_bookPageSwipePageTip_Landroid_view_View_;
		static Delegate cb_bookPageTip_Landroid_view_View_;
		static Delegate cb_bookSelfAlrezaBookTip_Landroid_view_View_;
		static Delegate cb_bookSelfSelfBookTip_Landroid_view_View_;
		static Delegate cb_coverBookSwipeTip_Landroid_view_View_;
		static Delegate cb_coverBookTip_Landroid_view_View_;
		static Delegate cb_cropImage_Landroid_view_View_;
		static Delegate cb_editPageRearrange_Landroid_view_View_;
		static Delegate cb_hideHintView;
		static Delegate cb_returnPage_Landroid_view_View_;

		/// <summary>
		/// Gives the raw JNI reference to the Java class, for code in the same assembly that needs
		/// the class handle instead of an instance handle.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Lets the runtime find this type's peer data. Hidden from the debugger and from
		/// IntelliSense because it is plumbing, not part of the tip API.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when a Java object already exists and needs a managed wrapper. transfer decides
		/// whether this wrapper takes ownership of the JNI reference or only borrows it.
		/// </summary>
		protected TipHintsBuilder (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Binds this constructor to the Java constructor that takes a Context. The empty third
		/// argument means no managed override handler is registered for it.
		/// </summary>
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe TipHintsBuilder (Context _mContext)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The JNI signature for a constructor with one android.content.Context parameter and a
			// void return. It must match the Java constructor, or the method lookup fails.
			const string __id = "(Landroid/content/Context;)V";

			// If the base call already gave this object a Java handle, no second Java instance is
			// made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Makes room on the stack for exactly one JNI argument, the Context. No heap
				// allocation is needed because the array only lives for this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null Context is passed to Java as a null reference (IntPtr.Zero) instead of
				// throwing here.
				__args [0] = new JniArgumentValue (_mContext == null ? IntPtr.Zero : _mContext.Handle);
				// Passes GetType(), not typeof(TipHintsBuilder), so a managed subclass gets a Java
				// object made for its own runtime type.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				// Takes over the local reference returned above. The handle is set before
				// FinishCreateInstance so that any callback into managed code during construction
				// finds this object.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Finishes construction with the same signature and arguments, so the Java
				// constructor sees the Context passed in.
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps the managed Context alive until the JNI calls above have finished.
				// Otherwise its handle could be released while Java is still using it.
				GC.KeepAlive (_mContext);
			}
		}

		/// <summary>
		/// Shared helper for every one-View method below. id has the form "javaName.(signature)V"
		/// and picks which Java method runs. It must match a method on the Java class exactly, or
		/// the call fails when it runs.
		/// </summary>
		static unsafe void InvokeViewMethod (TipHintsBuilder target, string id, View viewId)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null View reaches Java as a null argument. Whether the Java method accepts
				// that depends on the Java side.
				__args [0] = new JniArgumentValue (viewId == null ? IntPtr.Zero : viewId.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (id, target, __args);
			} finally {
				// Stops the View wrapper from being collected, and its handle freed, until the JNI
				// call has returned.
				GC.KeepAlive (viewId);
			}
		}

		/// <summary>
		/// The runtime calls this, by the name given in the Register attribute, when a managed
		/// subclass overrides BookAddTextTip. The delegate is made on first use and then reused
		/// from the cb_ field.
		/// </summary>
		static Delegate GetBookAddTextTip_Landroid_view_View_Handler ()
		{
			if (cb_bookAddTextTip_Landroid_view_View_ == null)
				cb_bookAddTextTip_Landroid_view_View_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_BookAddTextTip_Landroid_view_View_));
			return cb_bookAddTextTip_Landroid_view_View_;
		}

		/// <summary>
		/// Entry point for Java calling bookAddTextTip on an object whose managed type overrides
		/// it. Both handles are borrowed (DoNotTransfer), so no JNI reference is freed here.
		/// </summary>
		static void n_BookAddTextTip_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_viewId)
		{
			// Finds the managed object that goes with the Java object being called.
			var __this = Java.Lang.Object.GetObject<TipHintsBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var viewId = Java.Lang.Object.GetObject<View> (native_viewId, JniHandleOwnership.DoNotTransfer);
			// This is a virtual call, so an override in a subclass is what runs.
			__this.BookAddTextTip (viewId);
		}

		/// <summary>
		/// The three Register strings are the Java method name, its JNI signature, and the name of
		/// the handler getter above.
		/// </summary>
		[Register ("bookAddTextTip", "(Landroid/view/View;)V", "GetBookAddTextTip_Landroid_view_View_Handler")]
		public virtual void BookAddTextTip (View viewId)
		{
			// With no override, the call goes straight to the Java implementation.
			InvokeViewMethod (this, "bookAddTextTip.(Landroid/view/View;)V", viewId);
		}

		/// <summary>
		/// Same lazy, cached delegate pattern as GetBookAddTextTip_Landroid_view_View_Handler, here
		/// for bookFlipCoverTip.
		/// </summary>
		static Delegate GetBookFlipCoverTip_Landroid_view_View_Handler ()
		{
			if (cb_bookFlipCoverTip_Landroid_view_View_ == null)
				cb_bookFlipCoverTip_Landroid_view_View_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_BookFlipCoverTip_Landroid_view_View_));
			return cb_bookFlipCoverTip_Landroid_view_View_;
		}

		static void n_BookFlipCoverTip_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_viewId)
		{
			var __this = Java.Lang.Object.GetObject<TipHintsBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var viewId = Java.Lang.Object.GetObject<View> (native_viewId, JniHandleOwnership.DoNotTransfer);
			__this.BookFlipCoverTip (viewId);
		}

		[Register ("bookFlipCoverTip", "(Landroid/view/View;)V", "GetBookFlipCoverTip_Landroid_view_View_Handler")]
		public virtual void BookFlipCoverTip (View viewId)
		{
			// Forwards to the Java bookFlipCoverTip with the View handle, or with null.
			InvokeViewMethod (this, "bookFlipCoverTip.(Landroid/view/View;)V", viewId);
		}

		/// <summary>
		/// Cached handler for bookPageAddPageTip. The runtime asks for it only when a subclass
		/// overrides BookPageAddPageTip.
		/// </summary>
		static Delegate GetBookPageAddPageTip_Landroid_view_View_Handler ()
		{
			if (cb_bookPageAddPageTip_Landroid_view_View_ == null)
				cb_bookPageAddPageTip_Landroid_view_View_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_BookPageAddPageTip_Landroid_view_View_));
			return cb_bookPageAddPageTip_Landroid_view_View_;
		}

		static void n_BookPageAddPageTip_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_viewId)
		{
			var __this = Java.Lang.Object.GetObject<TipHintsBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var viewId = Java.Lang.Object.GetObject<View> (native_viewId, JniHandleOwnership.DoNotTransfer);
			__this.BookPageAddPageTip (viewId);
		}

		[Register ("bookPageAddPageTip", "(Landroid/view/View;)V", "GetBookPageAddPageTip_Landroid_view_View_Handler")]
		public virtual void BookPageAddPageTip (View viewId)
		{
			// The id string here must match the Java method bookPageAddPageTip(View).
			InvokeViewMethod (this, "bookPageAddPageTip.(Landroid/view/View;)V", viewId);
		}

		static Delegate GetBookPageEditRearrangeTip_Landroid_view_View_Handler ()
		{
			if (cb_bookPageEditRearrangeTip_Landroid_view_View_ == null)
				cb_bookPageEditRearrangeTip_Landroid_view_View_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_BookPageEditRearrangeTip_Landroid_view_View_));
			return cb_bookPageEditRearrangeTip_Landroid_view_View_;
		}

		/// <summary>
		/// Incoming Java call for bookPageEditRearrangeTip. It finds the managed wrappers for both
		/// handles without taking ownership of them, then makes the virtual call.
		/// </summary>
		static void n_BookPageEditRearrangeTip_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_viewId)
		{
			var __this = Java.Lang.Object.GetObject<TipHintsBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var viewId = Java.Lang.Object.GetObject<View> (native_viewId, JniHandleOwnership.DoNotTransfer);
			__this.BookPageEditRearrangeTip (viewId);
		}

		[Register ("bookPageEditRearrangeTip", "(Landroid/view/View;)V", "GetBookPageEditRearrangeTip_Landroid_view_View_Handler")]
		public virtual void BookPageEditRearrangeTip (View viewId)
		{
			// Forwards to Java bookPageEditRearrangeTip through the shared helper.
			InvokeViewMethod (this, "bookPageEditRearrangeTip.(Landroid/view/View;)V", viewId);
		}

		static Delegate GetBookPageLayoutTip_Landroid_view_View_Handler ()
		{
			if (cb_bookPageLayoutTip_Landroid_view_View_ == null)
				cb_bookPageLayoutTip_Landroid_view_View_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_BookPageLayoutTip_Landroid_view_View_));
			return cb_bookPageLayoutTip_Landroid_view_View_;
		}

		/// <summary>
		/// Java-to-managed path for bookPageLayoutTip. It follows the same borrowed-handle lookup
		/// as the other n_ callbacks.
		/// </summary>
		static void n_BookPageLayoutTip_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_viewId)
		{
			var __this = Java.Lang.Object.GetObject<TipHintsBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var viewId = Java.Lang.Object.GetObject<View> (native_viewId, JniHandleOwnership.DoNotTransfer);
			__this.BookPageLayoutTip (viewId);
		}

		[Register ("bookPageLayoutTip", "(Landroid/view/View;)V", "GetBookPageLayoutTip_Landroid_view_View_Handler")]
		public virtual void BookPageLayoutTip (View viewId)
		{
			// Forwards to Java bookPageLayoutTip.
			InvokeViewMethod (this, "bookPageLayoutTip.(Landroid/view/View;)V", viewId);
		}

		static Delegate GetBookPageSwipePageTip_Landroid_view_View_Handler ()
		{
			if (cb_bookPageSwipePageTip_Landroid_view_View_ == null)
				cb_bookPageSwipePageTip_Landroid_view_View_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_BookPageSwipePageTip_Landroid_view_View_));
			return cb_bookPageSwipePageTip_Landroid_view_View_;
		}

		/// <summary>
		/// Java-to-managed path for bookPageSwipePageTip.
		/// </summary>
		static void n_BookPageSwipePageTip_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_viewId)
		{
			var __this = Java.Lang.Object.GetObject<TipHintsBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var viewId = Java.Lang.Object.GetObject<View> (native_viewId, JniHandleOwnership.DoNotTransfer);
			__this.BookPageSwipePageTip (viewId);
		}

		[Register ("bookPageSwipePageTip", "(Landroid/view/View;)V", "GetBookPageSwipePageTip_Landroid_view_View_Handler")]
		public virtual void BookPageSwipePageTip (View viewId)
		{
			// Forwards to Java bookPageSwipePageTip.
			InvokeViewMethod (this, "bookPageSwipePageTip.(Landroid/view/View;)V", viewId);
		}

		static Delegate GetBookPageTip_Landroid_view_View_Handler ()
		{
			if (cb_bookPageTip_Landroid_view_View_ == null)
				cb_bookPageTip_Landroid_view_View_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_BookPageTip_Landroid_view_View_));
			return cb_bookPageTip_Landroid_view_View_;
		}

		/// <summary>
		/// Java-to-managed path for bookPageTip.
		/// </summary>
		static void n_BookPageTip_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_viewId)
		{
			var __this = Java.Lang.Object.GetObject<TipHintsBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var viewId = Java.Lang.Object.GetObject<View> (native_viewId, JniHandleOwnership.DoNotTransfer);
			__this.BookPageTip (viewId);
		}

		[Register ("bookPageTip", "(Landroid/view/View;)V", "GetBookPageTip_Landroid_view_View_Handler")]
		public virtual void BookPageTip (View viewId)
		{
			// Forwards to Java bookPageTip.
			InvokeViewMethod (this, "bookPageTip.(Landroid/view/View;)V", viewId);
		}

		static Delegate GetBookSelfAlrezaBookTip_Landroid_view_View_Handler ()
		{
			if (cb_bookSelfAlrezaBookTip_Landroid_view_View_ == null)
				cb_bookSelfAlrezaBookTip_Landroid_view_View_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_BookSelfAlrezaBookTip_Landroid_view_View_));
			return cb_bookSelfAlrezaBookTip_Landroid_view_View_;
		}

		static void n_BookSelfAlrezaBookTip_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_viewId)
		{
			var __this = Java.Lang.Object.GetObject<TipHintsBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var viewId = Java.Lang.Object.GetObject<View> (native_viewId, JniHandleOwnership.DoNotTransfer);
			__this.BookSelfAlrezaBookTip (viewId);
		}

		/// <summary>
		/// The managed name mirrors the Java name bookSelfAlrezaBookTip as it stands. Renaming the
		/// Java string would break the method lookup.
		/// </summary>
		[Register ("bookSelfAlrezaBookTip", "(Landroid/view/View;)V", "GetBookSelfAlrezaBookTip_Landroid_view_View_Handler")]
		public virtual void BookSelfAlrezaBookTip (View viewId)
		{
			// Forwards to Java bookSelfAlrezaBookTip.
			InvokeViewMethod (this, "bookSelfAlrezaBookTip.(Landroid/view/View;)V", viewId);
		}

		static Delegate GetBookSelfSelfBookTip_Landroid_view_View_Handler ()
		{
			if (cb_bookSelfSelfBookTip_Landroid_view_View_ == null)
				cb_bookSelfSelfBookTip_Landroid_view_View_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_BookSelfSelfBookTip_Landroid_view_View_));
			return cb_bookSelfSelfBookTip_Landroid_view_View_;
		}

		static void n_BookSelfSelfBookTip_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_viewId)
		{
			var __this = Java.Lang.Object.GetObject<TipHintsBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var viewId = Java.Lang.Object.GetObject<View> (native_viewId, JniHandleOwnership.DoNotTransfer);
			__this.BookSelfSelfBookTip (viewId);
		}

		[Register ("bookSelfSelfBookTip", "(Landroid/view/View;)V", "GetBookSelfSelfBookTip_Landroid_view_View_Handler")]
		public virtual void BookSelfSelfBookTip (View viewId)
		{
			// Forwards to Java bookSelfSelfBookTip.
			InvokeViewMethod (this, "bookSelfSelfBookTip.(Landroid/view/View;)V", viewId);
		}

		static Delegate GetCoverBookSwipeTip_Landroid_view_View_Handler ()
		{
			if (cb_coverBookSwipeTip_Landroid_view_View_ == null)
				cb_coverBookSwipeTip_Landroid_view_View_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_CoverBookSwipeTip_Landroid_view_View_));
			return cb_coverBookSwipeTip_Landroid_view_View_;
		}

		static void n_CoverBookSwipeTip_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_viewId)
		{
			var __this = Java.Lang.Object.GetObject<TipHintsBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var viewId = Java.Lang.Object.GetObject<View> (native_viewId, JniHandleOwnership.DoNotTransfer);
			__this.CoverBookSwipeTip (viewId);
		}

		[Register ("coverBookSwipeTip", "(Landroid/view/View;)V", "GetCoverBookSwipeTip_Landroid_view_View_Handler")]
		public virtual void CoverBookSwipeTip (View viewId)
		{
			// Forwards to Java coverBookSwipeTip.
			InvokeViewMethod (this, "coverBookSwipeTip.(Landroid/view/View;)V", viewId);
		}

		static Delegate GetCoverBookTip_Landroid_view_View_Handler ()
		{
			if (cb_coverBookTip_Landroid_view_View_ == null)
				cb_coverBookTip_Landroid_view_View_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_CoverBookTip_Landroid_view_View_));
			return cb_coverBookTip_Landroid_view_View_;
		}

		static void n_CoverBookTip_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_viewId)
		{
			var __this = Java.Lang.Object.GetObject<TipHintsBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var viewId = Java.Lang.Object.GetObject<View> (native_viewId, JniHandleOwnership.DoNotTransfer);
			__this.CoverBookTip (viewId);
		}

		[Register ("coverBookTip", "(Landroid/view/View;)V", "GetCoverBookTip_Landroid_view_View_Handler")]
		public virtual void CoverBookTip (View viewId)
		{
			// Forwards to Java coverBookTip.
			InvokeViewMethod (this, "coverBookTip.(Landroid/view/View;)V", viewId);
		}

		static Delegate GetCropImage_Landroid_view_View_Handler ()
		{
			if (cb_cropImage_Landroid_view_View_ == null)
				cb_cropImage_Landroid_view_View_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_CropImage_Landroid_view_View_));
			return cb_cropImage_Landroid_view_View_;
		}

		static void n_CropImage_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_viewId)
		{
			var __this = Java.Lang.Object.GetObject<TipHintsBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var viewId = Java.Lang.Object.GetObject<View> (native_viewId, JniHandleOwnership.DoNotTransfer);
			__this.CropImage (viewId);
		}

		/// <summary>
		/// Shares the one-View pattern of the tip methods. The Java method it reaches is cropImage.
		/// </summary>
		[Register ("cropImage", "(Landroid/view/View;)V", "GetCropImage_Landroid_view_View_Handler")]
		public virtual void CropImage (View viewId)
		{
			// Forwards to Java cropImage.
			InvokeViewMethod (this, "cropImage.(Landroid/view/View;)V", viewId);
		}

		static Delegate GetEditPageRearrange_Landroid_view_View_Handler ()
		{
			if (cb_editPageRearrange_Landroid_view_View_ == null)
				cb_editPageRearrange_Landroid_view_View_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_EditPageRearrange_Landroid_view_View_));
			return cb_editPageRearrange_Landroid_view_View_;
		}

		static void n_EditPageRearrange_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_viewId)
		{
			var __this = Java.Lang.Object.GetObject<TipHintsBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var viewId = Java.Lang.Object.GetObject<View> (native_viewId, JniHandleOwnership.DoNotTransfer);
			__this.EditPageRearrange (viewId);
		}

		[Register ("editPageRearrange", "(Landroid/view/View;)V", "GetEditPageRearrange_Landroid_view_View_Handler")]
		public virtual void EditPageRearrange (View viewId)
		{
			// Forwards to Java editPageRearrange.
			InvokeViewMethod (this, "editPageRearrange.(Landroid/view/View;)V", viewId);
		}

		/// <summary>
		/// Handler for the only method here with no View argument. It uses _JniMarshal_PP_V, which
		/// has one pointer fewer than the other handlers' delegate type.
		/// </summary>
		static Delegate GetHideHintViewHandler ()
		{
			if (cb_hideHintView == null)
				cb_hideHintView = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_HideHintView));
			return cb_hideHintView;
		}

		/// <summary>
		/// Takes only the JNI environment and the target handle, because hideHintView has no
		/// parameters.
		/// </summary>
		static void n_HideHintView (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<TipHintsBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.HideHintView ();
		}

		[Register ("hideHintView", "()V", "GetHideHintViewHandler")]
		public virtual unsafe void HideHintView ()
		{
			// Has no arguments, so null is passed instead of a stack-allocated argument array, and
			// no KeepAlive is needed.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("hideHintView.()V", this, null);
		}

		static Delegate GetReturnPage_Landroid_view_View_Handler ()
		{
			if (cb_returnPage_Landroid_view_View_ == null)
				cb_returnPage_Landroid_view_View_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_ReturnPage_Landroid_view_View_));
			return cb_returnPage_Landroid_view_View_;
		}

		/// <summary>
		/// Java-to-managed path for returnPage. Like the others, it borrows both handles and makes
		/// the virtual call.
		/// </summary>
		static void n_ReturnPage_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_viewId)
		{
			var __this = Java.Lang.Object.GetObject<TipHintsBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var viewId = Java.Lang.Object.GetObject<View> (native_viewId, JniHandleOwnership.DoNotTransfer);
			__this.ReturnPage (viewId);
		}

		[Register ("returnPage", "(Landroid/view/View;)V", "GetReturnPage_Landroid_view_View_Handler")]
		public virtual void ReturnPage (View viewId)
		{
			// Forwards to Java returnPage with the View handle, or with null.
			InvokeViewMethod (this, "returnPage.(Landroid/view/View;)V", viewId);
		}
	}
}
