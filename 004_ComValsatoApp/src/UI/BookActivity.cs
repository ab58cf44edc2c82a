/*
 * Exposes an existing Java activity class and its nested list adapter to C#, so managed code can
 * call their Java methods and Java can call back into managed overrides. Each bound method comes
 * as a pair. One half is a public virtual wrapper that packs its arguments into a JniArgumentValue
 * array and invokes the Java method by a "name.signature" key through the shared _members table.
 * The other half is a static n_ callback with a lazily built delegate, which the runtime finds
 * through the handler name in the Register attribute when a managed subclass overrides the method.
 * Object arguments travel as raw handles and are kept alive until the call returns, and temporary
 * local references for strings and lists are deleted in finally blocks.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Java.Interop;
using Com.Valsato.App.Interfaces;
using Com.Valsato.App.Models.Books;
using Com.Valsato.App.Models.PhotoLayout;

namespace Com.Valsato.App.UI
{
	/// <summary>
	/// DoNotGenerateAcw=true tells the Xamarin.Android build not to emit a Java callable wrapper,
	/// because the Java class named here already exists; instances of this C# type are peers of
	/// that Java class.
	/// </summary>
	[Register("com/valsato/app/ui/BookActivity", DoNotGenerateAcw=true)]
	public class BookActivity : BaseActivity, View.IOnClickListener, IAnimationInterfaceClass, IRecyclerViewClickListener, ITipsListener
	{
		/// <summary>
		/// Holds the JNI class reference for the Java activity and caches its method and field IDs,
		/// keyed by strings such as "changeView.(Z)V"; every wrapper in this class resolves its
		/// Java member through this one table.
		/// </summary>
		private static readonly JniPeerMembers _members = new XAPeerMembers ("com/valsato/app/ui/BookActivity", typeof (BookActivity));
		/// <summary>
		/// Raw JNI handle of the Java class; `new` hides the base class member of the same name so
		/// lookups against this type get this class, not the parent.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Overriding this makes the inherited Java.Lang.Object plumbing resolve members against
		/// this class's table instead of the base activity's.
		/// </summary>
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType identify the Java class and managed type this wrapper
		/// stands for; the invoke helpers compare them with the instance's real type to decide
		/// between virtual and nonvirtual dispatch, so a managed subclass calling base.X() reaches
		/// the Java body instead of looping back into its own override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Static Java field exposed as a C# property; reads and writes go straight to the Java
		/// static field with no managed copy, so a change made from Java is seen on the next get.
		/// </summary>
		[Register ("isEditPhotoBookbtnClick")]
		public static bool IsEditPhotoBookbtnClick
		{
			// The ".Z" suffix is the JNI type code for boolean and must match the Java field's
			// declared type for the field lookup to succeed.
			get {
				return _members.StaticFields.GetBooleanValue ("isEditPhotoBookbtnClick.Z");
			}
			set {
				_members.StaticFields.SetValue ("isEditPhotoBookbtnClick.Z", value);
			}
		}

		/// <summary>
		/// Used by the runtime when it wraps a Java object that already exists; transfer says
		/// whether this peer takes over the passed reference or leaves it with the caller.
		/// </summary>
		protected BookActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached delegate for the LockRotation callback; it is created on the first request and
		/// reused afterwards.
		/// </summary>
		static Delegate cb_LockRotation;
#pragma warning disable 0169
		/// <summary>
		/// The runtime calls this by the name given in LockRotation's Register attribute when it
		/// registers native methods for a managed subclass, and binds the returned delegate to the
		/// Java method.
		/// </summary>
		static Delegate GetLockRotationHandler ()
		{
			if (cb_LockRotation == null)
				cb_LockRotation = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_LockRotation);
			return cb_LockRotation;
		}

		/// <summary>
		/// Entry point when Java calls LockRotation on a managed subclass instance: it finds the
		/// managed peer for the Java `this` without taking ownership of the reference, then makes a
		/// virtual call so the subclass override runs.
		/// </summary>
		static void n_LockRotation (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valsato.App.UI.BookActivity __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.UI.BookActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.LockRotation ();
		}
#pragma warning restore 0169

		/// <summary>
		/// "()V" is the JNI signature of the no-argument Java constructor.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe BookActivity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When the runtime builds this object in answer to a Java-side construction, the
			// handle is already set, and creating a second Java instance here would detach the
			// peer from the object Java holds.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Construction is split in two: the Java object is allocated for GetType(), so a
				// managed subclass gets its own Java type, and its handle is attached to this peer
				// before FinishCreateInstance runs the Java constructor, so callbacks made during
				// construction already find this object.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}


		static Delegate cb_changeView_Z;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy pattern as GetLockRotationHandler; "(Z)V" says the Java method takes one
		/// boolean and returns nothing.
		/// </summary>
		static Delegate GetChangeView_ZHandler ()
		{
			if (cb_changeView_Z == null)
				cb_changeView_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_ChangeView_Z);
			return cb_changeView_Z;
		}

		/// <summary>
		/// The boolean arrives from JNI already as a C# bool, so only the `this` reference needs
		/// resolving before the call is forwarded.
		/// </summary>
		static void n_ChangeView_Z (IntPtr jnienv, IntPtr native__this, bool frontback)
		{
			global::Com.Valsato.App.UI.BookActivity __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.UI.BookActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ChangeView (frontback);
		}
#pragma warning restore 0169


		static Delegate cb_flipOnVertical_Landroid_view_View_F;
#pragma warning disable 0169
		/// <summary>
		/// Handler for flipOnVertical; the delegate type carries the JNI shape of a View reference
		/// plus a float.
		/// </summary>
		static Delegate GetFlipOnVertical_Landroid_view_View_FHandler ()
		{
			if (cb_flipOnVertical_Landroid_view_View_F == null)
				cb_flipOnVertical_Landroid_view_View_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLF_V) n_FlipOnVertical_Landroid_view_View_F);
			return cb_flipOnVertical_Landroid_view_View_F;
		}

		/// <summary>
		/// Both the activity and the View come in as JNI handles and are wrapped without taking
		/// ownership, because Java still owns those references for the length of the call.
		/// </summary>
		static void n_FlipOnVertical_Landroid_view_View_F (IntPtr jnienv, IntPtr native__this, IntPtr native_view, float distance)
		{
			global::Com.Valsato.App.UI.BookActivity __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.UI.BookActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A zero native_view gives a null View, so an override must accept null.
			global::Android.Views.View view = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, JniHandleOwnership.DoNotTransfer);
			__this.FlipOnVertical (view, distance);
		}
#pragma warning restore 0169

		static Delegate cb_getDegrees_F;
#pragma warning disable 0169
		static Delegate GetGetDegrees_FHandler ()
		{
			if (cb_getDegrees_F == null)
				cb_getDegrees_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_GetDegrees_F);
			return cb_getDegrees_F;
		}

		/// <summary>
		/// Forwards the float unchanged; the Java method returns void, so nothing is marshalled
		/// back.
		/// </summary>
		static void n_GetDegrees_F (IntPtr jnienv, IntPtr native__this, float degreesFlipped)
		{
			global::Com.Valsato.App.UI.BookActivity __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.UI.BookActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.GetDegrees (degreesFlipped);
		}
#pragma warning restore 0169

		static Delegate cb_getLayoutModel_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetLayoutModel_Ljava_lang_String_Handler ()
		{
			if (cb_getLayoutModel_Ljava_lang_String_ == null)
				cb_getLayoutModel_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetLayoutModel_Ljava_lang_String_);
			return cb_getLayoutModel_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the incoming Java string to a managed string, calls GetLayoutModel, and hands
		/// the result back to Java as a fresh local reference.
		/// </summary>
		static IntPtr n_GetLayoutModel_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_layoutID)
		{
			global::Com.Valsato.App.UI.BookActivity __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.UI.BookActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string layoutID = JNIEnv.GetString (native_layoutID, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle makes a new local reference that the Java caller receives; a null
			// result goes back to Java as a null reference.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetLayoutModel (layoutID));
			return __ret;
		}
#pragma warning restore 0169

		static Delegate cb_getRatio_Ljava_util_ArrayList_;
#pragma warning disable 0169
		static Delegate GetGetRatio_Ljava_util_ArrayList_Handler ()
		{
			if (cb_getRatio_Ljava_util_ArrayList_ == null)
				cb_getRatio_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_F) n_GetRatio_Ljava_util_ArrayList_);
			return cb_getRatio_Ljava_util_ArrayList_;
		}

		/// <summary>
		/// The Java ArrayList is wrapped as an IList of BookPageModel so a managed override can
		/// read it; the float result is returned to Java unchanged.
		/// </summary>
		static float n_GetRatio_Ljava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bookPageModels)
		{
			global::Com.Valsato.App.UI.BookActivity __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.UI.BookActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::Com.Valsato.App.Models.Books.BookPageModel> bookPageModels = global::Android.Runtime.JavaList<global::Com.Valsato.App.Models.Books.BookPageModel>.FromJniHandle (native_bookPageModels, JniHandleOwnership.DoNotTransfer);
			float __ret = __this.GetRatio (bookPageModels);
			return __ret;
		}
#pragma warning restore 0169

		static Delegate cb_hideShowBottomSheet_I;
#pragma warning disable 0169
		static Delegate GetHideShowBottomSheet_IHandler ()
		{
			if (cb_hideShowBottomSheet_I == null)
				cb_hideShowBottomSheet_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_HideShowBottomSheet_I);
			return cb_hideShowBottomSheet_I;
		}

		/// <summary>
		/// Forwards coverPage unchanged; any meaning of particular values is decided by the
		/// implementation, not by this marshalling code.
		/// </summary>
		static void n_HideShowBottomSheet_I (IntPtr jnienv, IntPtr native__this, int coverPage)
		{
			global::Com.Valsato.App.UI.BookActivity __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.UI.BookActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.HideShowBottomSheet (coverPage);
		}
#pragma warning restore 0169

		static Delegate cb_isVisibleBookShadow_I;
#pragma warning disable 0169
		static Delegate GetIsVisibleBookShadow_IHandler ()
		{
			if (cb_isVisibleBookShadow_I == null)
				cb_isVisibleBookShadow_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_IsVisibleBookShadow_I);
			return cb_isVisibleBookShadow_I;
		}

		/// <summary>
		/// Forwards statusCode unchanged to IsVisibleBookShadow.
		/// </summary>
		static void n_IsVisibleBookShadow_I (IntPtr jnienv, IntPtr native__this, int statusCode)
		{
			global::Com.Valsato.App.UI.BookActivity __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.UI.BookActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.IsVisibleBookShadow (statusCode);
		}
#pragma warning restore 0169

		static Delegate cb_onClick_Landroid_view_View_;
#pragma warning disable 0169
		static Delegate GetOnClick_Landroid_view_View_Handler ()
		{
			if (cb_onClick_Landroid_view_View_ == null)
				cb_onClick_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnClick_Landroid_view_View_);
			return cb_onClick_Landroid_view_View_;
		}

		/// <summary>
		/// Java's View.OnClickListener callback lands here; the clicked View is wrapped, then
		/// OnClick is called virtually so the managed implementation of View.IOnClickListener
		/// handles it.
		/// </summary>
		static void n_OnClick_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_v)
		{
			global::Com.Valsato.App.UI.BookActivity __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.UI.BookActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View v = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_v, JniHandleOwnership.DoNotTransfer);
			__this.OnClick (v);
		}
#pragma warning restore 0169

		static Delegate cb_onTipsButtonClick_IZ;
#pragma warning disable 0169
		static Delegate GetOnTipsButtonClick_IZHandler ()
		{
			if (cb_onTipsButtonClick_IZ == null)
				cb_onTipsButtonClick_IZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIZ_V) n_OnTipsButtonClick_IZ);
			return cb_onTipsButtonClick_IZ;
		}

		/// <summary>
		/// Forwards both values of the ITipsListener callback in the same order as the "(IZ)V"
		/// signature: int first, then boolean.
		/// </summary>
		static void n_OnTipsButtonClick_IZ (IntPtr jnienv, IntPtr native__this, int tipsCount, bool isPortatit)
		{
			global::Com.Valsato.App.UI.BookActivity __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.UI.BookActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnTipsButtonClick (tipsCount, isPortatit);
		}
#pragma warning restore 0169

		static Delegate cb_recyclerViewListClicked_Landroid_view_View_I;
#pragma warning disable 0169
		static Delegate GetRecyclerViewListClicked_Landroid_view_View_IHandler ()
		{
			if (cb_recyclerViewListClicked_Landroid_view_View_I == null)
				cb_recyclerViewListClicked_Landroid_view_View_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_RecyclerViewListClicked_Landroid_view_View_I);
			return cb_recyclerViewListClicked_Landroid_view_View_I;
		}

		/// <summary>
		/// Recycler click callback: wraps the clicked View and passes the adapter position as
		/// received, with no range check here.
		/// </summary>
		static void n_RecyclerViewListClicked_Landroid_view_View_I (IntPtr jnienv, IntPtr native__this, IntPtr native_v, int position)
		{
			global::Com.Valsato.App.UI.BookActivity __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.UI.BookActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View v = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_v, JniHandleOwnership.DoNotTransfer);
			__this.RecyclerViewListClicked (v, position);
		}
#pragma warning restore 0169

		static Delegate cb_setTrayImagesVisibility;
#pragma warning disable 0169
		static Delegate GetSetTrayImagesVisibilityHandler ()
		{
			if (cb_setTrayImagesVisibility == null)
				cb_setTrayImagesVisibility = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_SetTrayImagesVisibility);
			return cb_setTrayImagesVisibility;
		}

		/// <summary>
		/// No arguments, so only the `this` reference is resolved before forwarding.
		/// </summary>
		static void n_SetTrayImagesVisibility (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valsato.App.UI.BookActivity __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.UI.BookActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetTrayImagesVisibility ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.ui']/class[@name='BookActivity']/method[@name='LockRotation' and count(parameter)=0]"
		[Register ("LockRotation", "()V", "GetLockRotationHandler")]
		public virtual unsafe void LockRotation ()
		{
			try {
				// With no parameters, the argument pointer is null; the key must match the Java
				// name and signature exactly or the method lookup fails.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("LockRotation.()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.ui']/class[@name='BookActivity']/method[@name='changeView' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("changeView", "(Z)V", "GetChangeView_ZHandler")]
		public virtual unsafe void ChangeView (bool frontback)
		{
			try {
				// One stack slot per Java parameter, in signature order; the pointer is only valid
				// for the length of this call, which is all the JNI invoke needs.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (frontback);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("changeView.(Z)V", this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.ui']/class[@name='BookActivity']/method[@name='flipOnVertical' and count(parameter)=2 and parameter[1][@type='android.view.View'] and parameter[2][@type='float']]"
		[Register ("flipOnVertical", "(Landroid/view/View;F)V", "GetFlipOnVertical_Landroid_view_View_FHandler")]
		public virtual unsafe void FlipOnVertical (global::Android.Views.View view, float distance)
		{
			try {
				// Two slots for "(Landroid/view/View;F)V": slot 0 holds the View handle, slot 1
				// the float.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null view is sent to Java as a null reference (IntPtr.Zero), not as a managed
				// null.
				__args [0] = new JniArgumentValue (view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				__args [1] = new JniArgumentValue (distance);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("flipOnVertical.(Landroid/view/View;F)V", this, __args);
			} finally {
				// Only the raw handle sits in the argument array, so this keeps the managed peer,
				// and with it the Java reference, from being collected before the Java call
				// returns.
				global::System.GC.KeepAlive (view);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.ui']/class[@name='BookActivity']/method[@name='getDegrees' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("getDegrees", "(F)V", "GetGetDegrees_FHandler")]
		public virtual unsafe void GetDegrees (float degreesFlipped)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (degreesFlipped);
				// The float is passed by value; nothing comes back from Java.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("getDegrees.(F)V", this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.ui']/class[@name='BookActivity']/method[@name='getLayoutModel' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getLayoutModel", "(Ljava/lang/String;)Lcom/valsato/app/models/photoLayout/LayoutModel;", "GetGetLayoutModel_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Valsato.App.Models.PhotoLayout.LayoutModel GetLayoutModel (string layoutID)
		{
			// Makes a JNI local reference to a Java copy of layoutID; it must be deleted in the
			// finally block, because local references are limited and would otherwise pile up on
			// this thread.
			IntPtr native_layoutID = JNIEnv.NewString (layoutID);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_layoutID);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getLayoutModel.(Ljava/lang/String;)Lcom/valsato/app/models/photoLayout/LayoutModel;", this, __args);
				// TransferLocalRef hands the returned local reference to the new wrapper, so it is
				// not deleted here; a null Java result becomes a null LayoutModel.
				return global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Models.PhotoLayout.LayoutModel> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_layoutID);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.ui']/class[@name='BookActivity']/method[@name='getRatio' and count(parameter)=1 and parameter[1][@type='java.util.ArrayList']]"
		[Register ("getRatio", "(Ljava/util/ArrayList;)F", "GetGetRatio_Ljava_util_ArrayList_Handler")]
		public virtual unsafe float GetRatio (global::System.Collections.Generic.IList<global::Com.Valsato.App.Models.Books.BookPageModel> bookPageModels)
		{
			// Converts the managed list into a local reference to a Java list for the call; the
			// list is passed by its JNI handle, so it must stay alive and the reference must be
			// freed afterwards.
			IntPtr native_bookPageModels = global::Android.Runtime.JavaList<global::Com.Valsato.App.Models.Books.BookPageModel>.ToLocalJniHandle (bookPageModels);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_bookPageModels);
				// "F" in the signature means a Java float, so the single-precision invoke is used
				// and its value is returned as-is.
				return _members.InstanceMethods.InvokeVirtualSingleMethod ("getRatio.(Ljava/util/ArrayList;)F", this, __args);
			} finally {
				// The local list reference is released whether the call returns or throws, before
				// KeepAlive ends the managed list's protection.
				JNIEnv.DeleteLocalRef (native_bookPageModels);
				global::System.GC.KeepAlive (bookPageModels);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.ui']/class[@name='BookActivity']/method[@name='hideShowBottomSheet' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("hideShowBottomSheet", "(I)V", "GetHideShowBottomSheet_IHandler")]
		public virtual unsafe void HideShowBottomSheet (int coverPage)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (coverPage);
				// coverPage is passed through as a 32-bit Java int ("I").
				_members.InstanceMethods.InvokeVirtualVoidMethod ("hideShowBottomSheet.(I)V", this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.ui']/class[@name='BookActivity']/method[@name='isVisibleBookShadow' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("isVisibleBookShadow", "(I)V", "GetIsVisibleBookShadow_IHandler")]
		public virtual unsafe void IsVisibleBookShadow (int statusCode)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (statusCode);
				// statusCode is passed as a Java int with no checking on the managed side.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("isVisibleBookShadow.(I)V", this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.ui']/class[@name='BookActivity']/method[@name='onClick' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[Register ("onClick", "(Landroid/view/View;)V", "GetOnClick_Landroid_view_View_Handler")]
		public virtual unsafe void OnClick (global::Android.Views.View v)
		{
			// Invokes the Java onClick body; a managed subclass that overrides OnClick and calls
			// base reaches Java through the threshold check above.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (v == null ? IntPtr.Zero : ((global::Java.Lang.Object) v).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onClick.(Landroid/view/View;)V", this, __args);
			} finally {
				// Keeps the View peer reachable until the JNI call has finished with its handle.
				global::System.GC.KeepAlive (v);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.ui']/class[@name='BookActivity']/method[@name='onTipsButtonClick' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='boolean']]"
		[Register ("onTipsButtonClick", "(IZ)V", "GetOnTipsButtonClick_IZHandler")]
		public virtual unsafe void OnTipsButtonClick (int tipsCount, bool isPortatit)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (tipsCount);
				__args [1] = new JniArgumentValue (isPortatit);
				// Argument order matches "(IZ)V": tipsCount in slot 0, isPortatit in slot 1.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onTipsButtonClick.(IZ)V", this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.ui']/class[@name='BookActivity']/method[@name='recyclerViewListClicked' and count(parameter)=2 and parameter[1][@type='android.view.View'] and parameter[2][@type='int']]"
		[Register ("recyclerViewListClicked", "(Landroid/view/View;I)V", "GetRecyclerViewListClicked_Landroid_view_View_IHandler")]
		public virtual unsafe void RecyclerViewListClicked (global::Android.Views.View v, int position)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Null v is sent as a null Java reference; position follows in slot 1 as a Java
				// int.
				__args [0] = new JniArgumentValue (v == null ? IntPtr.Zero : ((global::Java.Lang.Object) v).Handle);
				__args [1] = new JniArgumentValue (position);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("recyclerViewListClicked.(Landroid/view/View;I)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (v);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.ui']/class[@name='BookActivity']/method[@name='setTrayImagesVisibility' and count(parameter)=0]"
		[Register ("setTrayImagesVisibility", "()V", "GetSetTrayImagesVisibilityHandler")]
		public virtual unsafe void SetTrayImagesVisibility ()
		{
			try {
				// No arguments, so a null argument pointer is passed.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setTrayImagesVisibility.()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Peer for the Java inner class BookActivity$NoteViewAdapter; because it extends
		/// BaseAdapter, list views can ask it for item count, items, ids and row views, with each
		/// request routed to Java or to a managed override.
		/// </summary>
		[Register ("com/valsato/app/ui/BookActivity$NoteViewAdapter", DoNotGenerateAcw=true)]
		public class NoteViewAdapter : global::Android.Widget.BaseAdapter
		{
			/// <summary>
			/// The nested class keeps its own member table, so its "getView...", "getCount..." keys
			/// resolve against the inner Java class and not the outer activity.
			/// </summary>
			private static readonly JniPeerMembers _members = new XAPeerMembers ("com/valsato/app/ui/BookActivity$NoteViewAdapter", typeof (global::Com.Valsato.App.UI.BookActivity.NoteViewAdapter));
			internal new static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wrapping constructor used by the runtime for an adapter instance created on the Java
			/// side.
			/// </summary>
			protected NoteViewAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.valsato.app.ui']/class[@name='BookActivity.NoteViewAdapter']/constructor[@name='BookActivity.NoteViewAdapter' and count(parameter)=3 and parameter[1][@type='com.valsato.app.ui.BookActivity'] and parameter[2][@type='android.content.Context'] and parameter[3][@type='java.util.ArrayList']]"
			[Register (".ctor", "(Lcom/valsato/app/ui/BookActivity;Landroid/content/Context;Ljava/util/ArrayList;)V", "")]
			public unsafe NoteViewAdapter (global::Com.Valsato.App.UI.BookActivity __self, global::Android.Content.Context currentContext, global::System.Collections.Generic.IList<global::Com.Valsato.App.Models.Books.BookPageModel> bookPageModels) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A Java inner class constructor takes its outer instance as a hidden first
				// parameter, so the signature starts with the JNI name of the declaring type; for
				// this class it becomes
				// "(Lcom/valsato/app/ui/BookActivity;Landroid/content/Context;Ljava/util/ArrayList;)V",
				// matching the Register attribute.
				string __id = "(L" + global::Android.Runtime.JNIEnv.GetJniName (GetType ().DeclaringType) + ";Landroid/content/Context;Ljava/util/ArrayList;)V";
				// If the runtime has already bound a Java adapter to this peer, a second Java
				// object is not created.
				if (Handle != IntPtr.Zero)
					return;

				IntPtr native_bookPageModels = global::Android.Runtime.JavaList<global::Com.Valsato.App.Models.Books.BookPageModel>.ToLocalJniHandle (bookPageModels);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					// __self fills the hidden outer-instance slot; a null activity is sent as a
					// null reference.
					__args [0] = new JniArgumentValue (__self == null ? IntPtr.Zero : ((global::Java.Lang.Object) __self).Handle);
					__args [1] = new JniArgumentValue (currentContext == null ? IntPtr.Zero : ((global::Java.Lang.Object) currentContext).Handle);
					__args [2] = new JniArgumentValue (native_bookPageModels);
					// Same two-step creation as the activity constructor, using the inner-class
					// signature built above.
					var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// Frees the temporary Java list reference and keeps all three managed
					// arguments alive until construction has finished with their handles.
					JNIEnv.DeleteLocalRef (native_bookPageModels);
					global::System.GC.KeepAlive (__self);
					global::System.GC.KeepAlive (currentContext);
					global::System.GC.KeepAlive (bookPageModels);
				}
			}


			/// <summary>
			/// Cached delegate for getCount; it is created once on first request.
			/// </summary>
			static Delegate cb_getCount;
	#pragma warning disable 0169
			static Delegate GetGetCountHandler ()
			{
				if (cb_getCount == null)
					cb_getCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetCount);
				return cb_getCount;
			}

			/// <summary>
			/// Java's getCount lands here and reads the Count property, so a managed override of
			/// Count answers list-view queries.
			/// </summary>
			static int n_GetCount (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Valsato.App.UI.BookActivity.NoteViewAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.UI.BookActivity.NoteViewAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				int __ret = __this.Count;
				return __ret;
			}
	#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.ui']/class[@name='BookActivity.NoteViewAdapter']/method[@name='getCount' and count(parameter)=0]"
			public override unsafe int Count {
				// The Register attribute sits on the getter because the Java method is getCount();
				// the property getter is what binds to it.
				[Register ("getCount", "()I", "GetGetCountHandler")]
				get {
					try {
						// "()I" returns a Java int, read through the Int32 invoke.
						return _members.InstanceMethods.InvokeVirtualInt32Method ("getCount.()I", this, null);
					} finally {
					}
				}
			}

			static Delegate cb_getItem_I;
	#pragma warning disable 0169
			static Delegate GetGetItem_IHandler ()
			{
				if (cb_getItem_I == null)
					cb_getItem_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetItem_I);
				return cb_getItem_I;
			}

			/// <summary>
			/// Calls GetItem for the given position and returns the item to Java as a new local
			/// reference; the position is not range-checked here.
			/// </summary>
			static IntPtr n_GetItem_I (IntPtr jnienv, IntPtr native__this, int position)
			{
				global::Com.Valsato.App.UI.BookActivity.NoteViewAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.UI.BookActivity.NoteViewAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetItem (position));
				return __ret;
			}
	#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.ui']/class[@name='BookActivity.NoteViewAdapter']/method[@name='getItem' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("getItem", "(I)Ljava/lang/Object;", "GetGetItem_IHandler")]
			public override unsafe global::Java.Lang.Object GetItem (int position)
			{
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (position);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getItem.(I)Ljava/lang/Object;", this, __args);
					// The result is exposed only as Java.Lang.Object; callers cast it to the
					// concrete item type themselves.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			static Delegate cb_getItemId_I;
	#pragma warning disable 0169
			static Delegate GetGetItemId_IHandler ()
			{
				if (cb_getItemId_I == null)
					cb_getItemId_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_J) n_GetItemId_I);
				return cb_getItemId_I;
			}

			/// <summary>
			/// getItemId returns a Java long ("J"), which maps to a C# long with no conversion.
			/// </summary>
			static long n_GetItemId_I (IntPtr jnienv, IntPtr native__this, int position)
			{
				global::Com.Valsato.App.UI.BookActivity.NoteViewAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.UI.BookActivity.NoteViewAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				long __ret = __this.GetItemId (position);
				return __ret;
			}
	#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.ui']/class[@name='BookActivity.NoteViewAdapter']/method[@name='getItemId' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("getItemId", "(I)J", "GetGetItemId_IHandler")]
			public override unsafe long GetItemId (int position)
			{
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (position);
					// The 64-bit invoke matches the "J" return code; using a narrower invoke would
					// not match the Java method.
					return _members.InstanceMethods.InvokeVirtualInt64Method ("getItemId.(I)J", this, __args);
				} finally {
				}
			}

			static Delegate cb_getView_ILandroid_view_View_Landroid_view_ViewGroup_;
	#pragma warning disable 0169
			static Delegate GetGetView_ILandroid_view_View_Landroid_view_ViewGroup_Handler ()
			{
				if (cb_getView_ILandroid_view_View_Landroid_view_ViewGroup_ == null)
					cb_getView_ILandroid_view_View_Landroid_view_ViewGroup_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILL_L) n_GetView_ILandroid_view_View_Landroid_view_ViewGroup_);
				return cb_getView_ILandroid_view_View_Landroid_view_ViewGroup_;
			}

			/// <summary>
			/// Android passes a null convertView when there is no recycled row to reuse, so the
			/// wrapped convertView may be null; parent is the list view that will hold the row.
			/// </summary>
			static IntPtr n_GetView_ILandroid_view_View_Landroid_view_ViewGroup_ (IntPtr jnienv, IntPtr native__this, int position, IntPtr native_convertView, IntPtr native_parent)
			{
				global::Com.Valsato.App.UI.BookActivity.NoteViewAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Valsato.App.UI.BookActivity.NoteViewAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Views.View convertView = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_convertView, JniHandleOwnership.DoNotTransfer);
				global::Android.Views.ViewGroup parent = global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup> (native_parent, JniHandleOwnership.DoNotTransfer);
				// The row view returned by GetView goes back to Java as a new local reference for
				// the list to display.
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetView (position, convertView, parent));
				return __ret;
			}
	#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.ui']/class[@name='BookActivity.NoteViewAdapter']/method[@name='getView' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='android.view.View'] and parameter[3][@type='android.view.ViewGroup']]"
			[Register ("getView", "(ILandroid/view/View;Landroid/view/ViewGroup;)Landroid/view/View;", "GetGetView_ILandroid_view_View_Landroid_view_ViewGroup_Handler")]
			public override unsafe global::Android.Views.View GetView (int position, global::Android.Views.View convertView, global::Android.Views.ViewGroup parent)
			{
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue (position);
					// Null convertView or parent is sent to Java as a null reference, which lets
					// the Java getView inflate a fresh row.
					__args [1] = new JniArgumentValue (convertView == null ? IntPtr.Zero : ((global::Java.Lang.Object) convertView).Handle);
					__args [2] = new JniArgumentValue (parent == null ? IntPtr.Zero : ((global::Java.Lang.Object) parent).Handle);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getView.(ILandroid/view/View;Landroid/view/ViewGroup;)Landroid/view/View;", this, __args);
					// Takes over the local reference to the returned row view; the wrapper may be
					// an existing peer if that view already has one.
					return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps both argument peers reachable until the Java getView call has finished
					// using their handles.
					global::System.GC.KeepAlive (convertView);
					global::System.GC.KeepAlive (parent);
				}
			}

		}
	}
}
