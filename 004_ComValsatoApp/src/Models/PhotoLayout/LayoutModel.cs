/*
 * Presents a Java layout model to C# as a managed peer. The Java object holds every value, and
 * each property or method here forwards across JNI to its Java getter, setter or method through
 * the shared _members table. That table finds each Java method by a key made of its name and JNI
 * descriptor. Calls also run the other way: when a managed subclass overrides a member, Java
 * reaches one of the static n_ callbacks. Its lazily created delegate is named in that member's
 * Register attribute, and it finds the managed peer and calls the virtual member. The model
 * carries page size, box counts, lists of photo, static and text boxes, two flags and several
 * string fields.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valsato.App.Models.PhotoLayout
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.valsato.app.models.photoLayout']/class[@name='LayoutModel']"
	[global::Android.Runtime.Register ("com/valsato/app/models/photoLayout/LayoutModel", DoNotGenerateAcw=true)]
	public class LayoutModel : global::Java.Lang.Object, global::Java.IO.ISerializable
	{
		/// <summary>
		/// One member table shared by all instances, keyed by the Java class name. Every accessor
		/// below calls Java through it and passes an __id key, name plus descriptor, from which it
		/// finds the Java method. A key that does not match a Java method fails only when that
		/// member is first used, not at build time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/valsato/app/models/photoLayout/LayoutModel", typeof (LayoutModel));

		/// <summary>
		/// Raw JNI handle of the Java class, read from _members. It is internal, so other code in
		/// this assembly can pass the class straight to JNI calls without resolving it again.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Hands the shared member table to the Java.Lang.Object base, so the base and the runtime
		/// work with the same class and method data as this binding. Hidden from the debugger and
		/// the editor because callers never use it directly.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the Java class and the managed type this binding
		/// layer stands for. The runtime base compares an instance's real type against them when it
		/// has to tell this binding apart from a managed subclass.
		/// </summary>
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
		/// Wraps a Java object that already exists instead of creating one; the runtime uses it
		/// when a Java reference must be surfaced as a LayoutModel. transfer says whether this peer
		/// takes over the given reference and must release it, or leaves it with the caller.
		/// </summary>
		protected LayoutModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java object through the Java no-argument constructor, descriptor ()V. The
		/// base is first built with a zero handle so that nothing is bound before the steps below
		/// run.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe LayoutModel () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the runtime is activating a managed peer for a
			// Java object that exists. Creating a second Java object here would leave one of the
			// two without a peer, so construction stops.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
				// Passing the runtime type rather than LayoutModel lets a managed subclass be
				// created as its own Java class, so Java calls on it can reach its overrides.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				// SetHandle takes over the new local reference (TransferLocalRef), so this
				// constructor must not release it itself.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes the two-step creation begun by StartCreateInstance, using the same ()V
				// key. It comes after SetHandle so the handle is bound before construction
				// finishes.
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Delegate cache for Java calls of getBgColor. It stays null until the runtime first asks
		/// GetGetBgColorHandler for it, then holds one delegate for the life of the process.
		/// </summary>
		static Delegate? cb_getBgColor;
#pragma warning disable 0169
		/// <summary>
		/// Its name appears as the third argument of the Register attribute on the BgColor getter;
		/// the runtime calls it by that name when a managed subclass overrides BgColor and the Java
		/// method must be bound to managed code. It builds the wrapper once and reuses it.
		/// </summary>
		static Delegate GetGetBgColorHandler ()
		{
			if (cb_getBgColor == null)
				cb_getBgColor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBgColor);
			return cb_getBgColor;
		}

		/// <summary>
		/// Entry point from Java. native__this belongs to the JNI call frame, hence DoNotTransfer,
		/// and GetObject finds the managed peer for it. Reading the virtual BgColor then runs the
		/// subclass override. The string goes back to Java as a new local reference, and a null
		/// string goes back as a null Java reference.
		/// </summary>
		static IntPtr n_GetBgColor (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Valsato.App.Models.PhotoLayout.LayoutModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.BgColor);
		}
#pragma warning restore 0169

		static Delegate? cb_setBgColor_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetBgColor_Ljava_lang_String_Handler ()
		{
			if (cb_setBgColor_Ljava_lang_String_ == null)
				cb_setBgColor_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetBgColor_Ljava_lang_String_);
			return cb_setBgColor_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java string without taking over its reference, which belongs to the JNI
		/// frame, and assigns it through the virtual setter so an override sees the value.
		/// </summary>
		static void n_SetBgColor_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_bgColor)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Valsato.App.Models.PhotoLayout.LayoutModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var bgColor = JNIEnv.GetString (native_bgColor, JniHandleOwnership.DoNotTransfer);
			__this.BgColor = bgColor;
		}
#pragma warning restore 0169

		/// <summary>
		/// String held by the Java object behind getBgColor and setBgColor. Each read makes a fresh
		/// C# string, so reads made one after another return separate instances that compare equal
		/// by value.
		/// </summary>
		public unsafe virtual string? BgColor {
			[Register ("getBgColor", "()Ljava/lang/String;", "GetGetBgColorHandler")]
			get {
				// The name and JNI descriptor together form the lookup key. The descriptor must
				// match the Java signature exactly, here no arguments and a String result.
				const string __id = "getBgColor.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef makes GetString release the local reference once the characters
				// are copied. A null Java result gives null rather than an empty string.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setBgColor", "(Ljava/lang/String;)V", "GetSetBgColor_Ljava_lang_String_Handler")]
			set {
				// NewString creates a local reference that this setter owns, or a zero handle for
				// null, so Java receives null. It must be released once the call is done.
				IntPtr native_value = JNIEnv.NewString (value);
				// A one-element argument block on the stack; this is why the accessor is marked
				// unsafe. It lives only for this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				const string __id = "setBgColor.(Ljava/lang/String;)V";
				// The finally block releases the string's local reference even if the Java setter
				// throws. Without it, every failed call would leave one reference in the thread's
				// local table, and a long loop of failures could fill that table.
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
						JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for Java calls of isDefault, filled lazily by GetIsDefaultHandler in the
		/// same way as for BgColor.
		/// </summary>
		static Delegate? cb_isDefault;
#pragma warning disable 0169
		static Delegate GetIsDefaultHandler ()
		{
			if (cb_isDefault == null)
				cb_isDefault = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsDefault);
			return cb_isDefault;
		}

		/// <summary>
		/// Answers Java's isDefault with the managed Default value, so an overriding getter decides
		/// what Java sees.
		/// </summary>
		static bool n_IsDefault (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Valsato.App.Models.PhotoLayout.LayoutModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Default;
		}
#pragma warning restore 0169

		static Delegate? cb_setDefault_Z;
#pragma warning disable 0169
		static Delegate GetSetDefault_ZHandler ()
		{
			if (cb_setDefault_Z == null)
				cb_setDefault_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetDefault_Z);
			return cb_setDefault_Z;
		}

		/// <summary>
		/// Java's boolean argument arrives already as a C# bool and is stored through the virtual
		/// setter.
		/// </summary>
		static void n_SetDefault_Z (IntPtr jnienv, IntPtr native__this, bool aDefault)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Valsato.App.Models.PhotoLayout.LayoutModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Default = aDefault;
		}
#pragma warning restore 0169

		/// <summary>
		/// Boolean behind Java isDefault and setDefault. The Java getter is named is rather than
		/// get, which the descriptor key reflects. A bool is a plain value, so no reference has to
		/// be created or released.
		/// </summary>
		public unsafe virtual bool Default {
			[Register ("isDefault", "()Z", "GetIsDefaultHandler")]
			get {
				const string __id = "isDefault.()Z";
				// InvokeVirtualBooleanMethod returns the Java boolean already as a C# bool, so the
				// value is returned unchanged.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[Register ("setDefault", "(Z)V", "GetSetDefault_ZHandler")]
			set {
				// The bool goes by value in the one-element block. No try/finally is needed
				// because no Java reference is created for a primitive.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				const string __id = "setDefault.(Z)V";
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Delegate cache for Java calls of isEnabled, created on first request and then reused.
		/// </summary>
		static Delegate? cb_isEnabled;
#pragma warning disable 0169
		static Delegate GetIsEnabledHandler ()
		{
			if (cb_isEnabled == null)
				cb_isEnabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsEnabled);
			return cb_isEnabled;
		}

		/// <summary>
		/// Lets an override of the Enabled getter answer Java's isEnabled.
		/// </summary>
		static bool n_IsEnabled (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Valsato.App.Models.PhotoLayout.LayoutModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Enabled;
		}
#pragma warning restore 0169

		static Delegate? cb_setEnabled_Z;
#pragma warning disable 0169
		static Delegate GetSetEnabled_ZHandler ()
		{
			if (cb_setEnabled_Z == null)
				cb_setEnabled_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetEnabled_Z);
			return cb_setEnabled_Z;
		}

		/// <summary>
		/// Stores Java's argument through the virtual Enabled setter, so an override sees it.
		/// </summary>
		static void n_SetEnabled_Z (IntPtr jnienv, IntPtr native__this, bool enabled)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Valsato.App.Models.PhotoLayout.LayoutModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Enabled = enabled;
		}
#pragma warning restore 0169

		/// <summary>
		/// Boolean behind Java isEnabled and setEnabled, forwarded in the same way as Default.
		/// </summary>
		public unsafe virtual bool Enabled {
			[Register ("isEnabled", "()Z", "GetIsEnabledHandler")]
			get {
				const string __id = "isEnabled.()Z";
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[Register ("setEnabled", "(Z)V", "GetSetEnabled_ZHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				const string __id = "setEnabled.(Z)V";
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Delegate cache for getLayoutNumber. Despite its name the value is a String, so it is
		/// marshalled as text, like BgColor.
		/// </summary>
		static Delegate? cb_getLayoutNumber;
#pragma warning disable 0169
		static Delegate GetGetLayoutNumberHandler ()
		{
			if (cb_getLayoutNumber == null)
				cb_getLayoutNumber = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLayoutNumber);
			return cb_getLayoutNumber;
		}

		/// <summary>
		/// Returns the managed LayoutNumber to Java as a new string reference; null becomes Java
		/// null.
		/// </summary>
		static IntPtr n_GetLayoutNumber (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Valsato.App.Models.PhotoLayout.LayoutModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.LayoutNumber);
		}
#pragma warning restore 0169

		static Delegate? cb_setLayoutNumber_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetLayoutNumber_Ljava_lang_String_Handler ()
		{
			if (cb_setLayoutNumber_Ljava_lang_String_ == null)
				cb_setLayoutNumber_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetLayoutNumber_Ljava_lang_String_);
			return cb_setLayoutNumber_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the borrowed Java string and assigns it through the virtual LayoutNumber
		/// setter.
		/// </summary>
		static void n_SetLayoutNumber_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_layoutNumber)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Valsato.App.Models.PhotoLayout.LayoutModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var layoutNumber = JNIEnv.GetString (native_layoutNumber, JniHandleOwnership.DoNotTransfer);
			__this.LayoutNumber = layoutNumber;
		}
#pragma warning restore 0169

		/// <summary>
		/// Text value, not an integer: the descriptors use Ljava/lang/String;. A value such as "12"
		/// comes back as the string "12", and callers must parse it themselves if they need a
		/// number.
		/// </summary>
		public unsafe virtual string? LayoutNumber {
			[Register ("getLayoutNumber", "()Ljava/lang/String;", "GetGetLayoutNumberHandler")]
			get {
				const string __id = "getLayoutNumber.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Takes over and releases the returned local reference; null stays null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setLayoutNumber", "(Ljava/lang/String;)V", "GetSetLayoutNumber_Ljava_lang_String_Handler")]
			set {
				// Local reference for the argument, released in the finally block below.
				IntPtr native_value = JNIEnv.NewString (value);
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				const string __id = "setLayoutNumber.(Ljava/lang/String;)V";
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
						JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for getLayoutOrder, a String, filled on first request.
		/// </summary>
		static Delegate? cb_getLayoutOrder;
#pragma warning disable 0169
		static Delegate GetGetLayoutOrderHandler ()
		{
			if (cb_getLayoutOrder == null)
				cb_getLayoutOrder = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLayoutOrder);
			return cb_getLayoutOrder;
		}

		/// <summary>
		/// Hands the managed LayoutOrder value back to Java as a new string reference.
		/// </summary>
		static IntPtr n_GetLayoutOrder (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Valsato.App.Models.PhotoLayout.LayoutModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.LayoutOrder);
		}
#pragma warning restore 0169

		static Delegate? cb_setLayoutOrder_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetLayoutOrder_Ljava_lang_String_Handler ()
		{
			if (cb_setLayoutOrder_Ljava_lang_String_ == null)
				cb_setLayoutOrder_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetLayoutOrder_Ljava_lang_String_);
			return cb_setLayoutOrder_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the borrowed Java string and assigns it through the virtual setter.
		/// </summary>
		static void n_SetLayoutOrder_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_layoutOrder)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Valsato.App.Models.PhotoLayout.LayoutModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var layoutOrder = JNIEnv.GetString (native_layoutOrder, JniHandleOwnership.DoNotTransfer);
			__this.LayoutOrder = layoutOrder;
		}
#pragma warning restore 0169

		/// <summary>
		/// String behind Java getLayoutOrder and setLayoutOrder. It is forwarded and marshalled
		/// exactly like LayoutNumber.
		/// </summary>
		public unsafe virtual string? LayoutOrder {
			[Register ("getLayoutOrder", "()Ljava/lang/String;", "GetGetLayoutOrderHandler")]
			get {
				const string __id = "getLayoutOrder.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setLayoutOrder", "(Ljava/lang/String;)V", "GetSetLayoutOrder_Ljava_lang_String_Handler")]
			set {
				// New local reference for the argument; the finally block below releases it.
				IntPtr native_value = JNIEnv.NewString (value);
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				const string __id = "setLayoutOrder.(Ljava/lang/String;)V";
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
						JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for getNumOfPhotoBoxes, which returns a Java int.
		/// </summary>
		static Delegate? cb_getNumOfPhotoBoxes;
#pragma warning disable 0169
		static Delegate GetGetNumOfPhotoBoxesHandler ()
		{
			if (cb_getNumOfPhotoBoxes == null)
				cb_getNumOfPhotoBoxes = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetNumOfPhotoBoxes);
			return cb_getNumOfPhotoBoxes;
		}

		/// <summary>
		/// Returns the managed count; a Java int maps straight to a C# int.
		/// </summary>
		static int n_GetNumOfPhotoBoxes (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Valsato.App.Models.PhotoLayout.LayoutModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.NumOfPhotoBoxes;
		}
#pragma warning restore 0169

		static Delegate? cb_setNumOfPhotoBoxes_I;
#pragma warning disable 0169
		static Delegate GetSetNumOfPhotoBoxes_IHandler ()
		{
			if (cb_setNumOfPhotoBoxes_I == null)
				cb_setNumOfPhotoBoxes_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetNumOfPhotoBoxes_I);
			return cb_setNumOfPhotoBoxes_I;
		}

		static void n_SetNumOfPhotoBoxes_I (IntPtr jnienv, IntPtr native__this, int numOfPhotoBoxes)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Valsato.App.Models.PhotoLayout.LayoutModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.NumOfPhotoBoxes = numOfPhotoBoxes;
		}
#pragma warning restore 0169

		/// <summary>
		/// Count stored by the Java object on its own. Nothing here ties it to the length of
		/// PhotoBoxes, so after replacing that list the count stays as it was unless it is set too.
		/// </summary>
		public unsafe virtual int NumOfPhotoBoxes {
			[Register ("getNumOfPhotoBoxes", "()I", "GetGetNumOfPhotoBoxesHandler")]
			get {
				const string __id = "getNumOfPhotoBoxes.()I";
				// InvokeVirtualInt32Method returns the Java int unchanged, so the full 32-bit
				// range, including negatives, passes through.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setNumOfPhotoBoxes", "(I)V", "GetSetNumOfPhotoBoxes_IHandler")]
			set {
				// The int goes by value, and there is nothing to release afterwards.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				const string __id = "setNumOfPhotoBoxes.(I)V";
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Delegate cache for getNumOfStaticBoxes, filled on first request.
		/// </summary>
		static Delegate? cb_getNumOfStaticBoxes;
#pragma warning disable 0169
		static Delegate GetGetNumOfStaticBoxesHandler ()
		{
			if (cb_getNumOfStaticBoxes == null)
				cb_getNumOfStaticBoxes = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetNumOfStaticBoxes);
			return cb_getNumOfStaticBoxes;
		}

		/// <summary>
		/// Returns the managed NumOfStaticBoxes value to Java.
		/// </summary>
		static int n_GetNumOfStaticBoxes (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Valsato.App.Models.PhotoLayout.LayoutModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.NumOfStaticBoxes;
		}
#pragma warning restore 0169

		static Delegate? cb_setNumOfStaticBoxes_I;
#pragma warning disable 0169
		static Delegate GetSetNumOfStaticBoxes_IHandler ()
		{
			if (cb_setNumOfStaticBoxes_I == null)
				cb_setNumOfStaticBoxes_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetNumOfStaticBoxes_I);
			return cb_setNumOfStaticBoxes_I;
		}

		static void n_SetNumOfStaticBoxes_I (IntPtr jnienv, IntPtr native__this, int numOfStaticBoxes)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Valsato.App.Models.PhotoLayout.LayoutModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.NumOfStaticBoxes = numOfStaticBoxes;
		}
#pragma warning restore 0169

		/// <summary>
		/// int count for static boxes, stored in Java on its own, with no link to the length of
		/// StaticBoxes.
		/// </summary>
		public unsafe virtual int NumOfStaticBoxes {
			[Register ("getNumOfStaticBoxes", "()I", "GetGetNumOfStaticBoxesHandler")]
			get {
				const string __id = "getNumOfStaticBoxes.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setNumOfStaticBoxes", "(I)V", "GetSetNumOfStaticBoxes_IHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				const string __id = "setNumOfStaticBoxes.(I)V";
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Delegate cache for getNumOfTextBoxes, filled on first request.
		/// </summary>
		static Delegate? cb_getNumOfTextBoxes;
#pragma warning disable 0169
		static Delegate GetGetNumOfTextBoxesHandler ()
		{
			if (cb_getNumOfTextBoxes == null)
				cb_getNumOfTextBoxes = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetNumOfTextBoxes);
			return cb_getNumOfTextBoxes;
		}

		/// <summary>
		/// Returns the managed NumOfTextBoxes value to Java.
		/// </summary>
		static int n_GetNumOfTextBoxes (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Valsato.App.Models.PhotoLayout.LayoutModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.NumOfTextBoxes;
		}
#pragma warning restore 0169

		static Delegate? cb_setNumOfTextBoxes_I;
#pragma warning disable 0169
		static Delegate GetSetNumOfTextBoxes_IHandler ()
		{
			if (cb_setNumOfTextBoxes_I == null)
				cb_setNumOfTextBoxes_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetNumOfTextBoxes_I);
			return cb_setNumOfTextBoxes_I;
		}

		static void n_SetNumOfTextBoxes_I (IntPtr jnienv, IntPtr native__this, int numOfTextBoxes)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Valsato.App.Models.PhotoLayout.LayoutModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.NumOfTextBoxes = numOfTextBoxes;
		}
#pragma warning restore 0169

		/// <summary>
		/// int count for text boxes, stored in Java on its own, with no link to the length of
		/// TextBoxes.
		/// </summary>
		public unsafe virtual int NumOfTextBoxes {
			[Register ("getNumOfTextBoxes", "()I", "GetGetNumOfTextBoxesHandler")]
			get {
				const string __id = "getNumOfTextBoxes.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setNumOfTextBoxes", "(I)V", "GetSetNumOfTextBoxes_IHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				const string __id = "setNumOfTextBoxes.(I)V";
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Delegate cache for the float getter getPageHeight.
		/// </summary>
		static Delegate? cb_getPageHeight;
#pragma warning disable 0169
		static Delegate GetGetPageHeightHandler ()
		{
			if (cb_getPageHeight == null)
				cb_getPageHeight = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetPageHeight);
			return cb_getPageHeight;
		}

		/// <summary>
		/// Returns the managed float; a Java float and a C# float are both 32-bit, so no conversion
		/// happens.
		/// </summary>
		static float n_GetPageHeight (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Valsato.App.Models.PhotoLayout.LayoutModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.PageHeight;
		}
#pragma warning restore 0169

		static Delegate? cb_setPageHeight_F;
#pragma warning disable 0169
		static Delegate GetSetPageHeight_FHandler ()
		{
			if (cb_setPageHeight_F == null)
				cb_setPageHeight_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetPageHeight_F);
			return cb_setPageHeight_F;
		}

		/// <summary>
		/// Receives only the float overload of Java setPageHeight. The int overload comes in
		/// through n_SetPageHeight_I further down.
		/// </summary>
		static void n_SetPageHeight_F (IntPtr jnienv, IntPtr native__this, float pageHeight)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Valsato.App.Models.PhotoLayout.LayoutModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.PageHeight = pageHeight;
		}
#pragma warning restore 0169

		/// <summary>
		/// float page height. Assigning the property always calls Java setPageHeight(F). Java also
		/// has setPageHeight(I), which is bound as the method SetPageHeight(int), and the two reach
		/// different Java overloads.
		/// </summary>
		public unsafe virtual float PageHeight {
			[Register ("getPageHeight", "()F", "GetGetPageHeightHandler")]
			get {
				const string __id = "getPageHeight.()F";
				// InvokeVirtualSingleMethod returns the Java float as a C# float.
				var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
				return __rm;
			}
			[Register ("setPageHeight", "(F)V", "GetSetPageHeight_FHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A C# float argument selects the float constructor of JniArgumentValue, matching
				// the (F)V descriptor below.
				__args [0] = new JniArgumentValue (value);
				const string __id = "setPageHeight.(F)V";
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Delegate cache for the float getter getPageWidth.
		/// </summary>
		static Delegate? cb_getPageWidth;
#pragma warning disable 0169
		static Delegate GetGetPageWidthHandler ()
		{
			if (cb_getPageWidth == null)
				cb_getPageWidth = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetPageWidth);
			return cb_getPageWidth;
		}

		/// <summary>
		/// Returns the managed PageWidth float to Java.
		/// </summary>
		static float n_GetPageWidth (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Valsato.App.Models.PhotoLayout.LayoutModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.PageWidth;
		}
#pragma warning restore 0169

		static Delegate? cb_setPageWidth_F;
#pragma warning disable 0169
		static Delegate GetSetPageWidth_FHandler ()
		{
			if (cb_setPageWidth_F == null)
				cb_setPageWidth_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetPageWidth_F);
			return cb_setPageWidth_F;
		}

		static void n_SetPageWidth_F (IntPtr jnienv, IntPtr native__this, float pageWidth)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Valsato.App.Models.PhotoLayout.LayoutModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.PageWidth = pageWidth;
		}
#pragma warning restore 0169

		/// <summary>
		/// float page width, bound like PageHeight. The int setter overload is bound as
		/// SetPageWidth(int).
		/// </summary>
		public unsafe virtual float PageWidth {
			[Register ("getPageWidth", "()F", "GetGetPageWidthHandler")]
			get {
				const string __id = "getPageWidth.()F";
				var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
				return __rm;
			}
			[Register ("setPageWidth", "(F)V", "GetSetPageWidth_FHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				const string __id = "setPageWidth.(F)V";
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Delegate cache for getPhotoBoxes, which returns a java.util.ArrayList.
		/// </summary>
		static Delegate? cb_getPhotoBoxes;
#pragma warning disable 0169
		static Delegate GetGetPhotoBoxesHandler ()
		{
			if (cb_getPhotoBoxes == null)
				cb_getPhotoBoxes = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPhotoBoxes);
			return cb_getPhotoBoxes;
		}

		/// <summary>
		/// Converts the managed list into a Java list handle for the caller. A null list gives a
		/// zero handle, which Java sees as null.
		/// </summary>
		static IntPtr n_GetPhotoBoxes (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Valsato.App.Models.PhotoLayout.LayoutModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JavaList<global::Com.Valsato.App.Models.PhotoLayout.PhotoBoxModel>.ToLocalJniHandle (__this.PhotoBoxes);
		}
#pragma warning restore 0169

		static Delegate? cb_setPhotoBoxes_Ljava_util_ArrayList_;
#pragma warning disable 0169
		static Delegate GetSetPhotoBoxes_Ljava_util_ArrayList_Handler ()
		{
			if (cb_setPhotoBoxes_Ljava_util_ArrayList_ == null)
				cb_setPhotoBoxes_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPhotoBoxes_Ljava_util_ArrayList_);
			return cb_setPhotoBoxes_Ljava_util_ArrayList_;
		}

		static void n_SetPhotoBoxes_Ljava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_photoBoxes)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Valsato.App.Models.PhotoLayout.LayoutModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The ! only silences the nullable warning. A null Java list still arrives in the
			// setter as null.
			var photoBoxes = global::Android.Runtime.JavaList<global::Com.Valsato.App.Models.PhotoLayout.PhotoBoxModel>.FromJniHandle (native_photoBoxes, JniHandleOwnership.DoNotTransfer)!;
			__this.PhotoBoxes = photoBoxes;
		}
#pragma warning restore 0169

		/// <summary>
		/// Java declares the list as java.util.ArrayList, while C# sees IList&lt;PhotoBoxModel&gt;.
		/// The descriptors keep the ArrayList type, since JNI finds methods by the exact signature.
		/// </summary>
		public unsafe virtual global::System.Collections.Generic.IList<global::Com.Valsato.App.Models.PhotoLayout.PhotoBoxModel>? PhotoBoxes {
			[Register ("getPhotoBoxes", "()Ljava/util/ArrayList;", "GetGetPhotoBoxesHandler")]
			get {
				const string __id = "getPhotoBoxes.()Ljava/util/ArrayList;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// FromJniHandle wraps the returned Java list; with TransferLocalRef it takes over
				// the local reference. A null Java list gives null.
				return global::Android.Runtime.JavaList<global::Com.Valsato.App.Models.PhotoLayout.PhotoBoxModel>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setPhotoBoxes", "(Ljava/util/ArrayList;)V", "GetSetPhotoBoxes_Ljava_util_ArrayList_Handler")]
			set {
				// A local reference for the list argument, or zero for null, which the finally
				// block below releases.
				global::System.IntPtr native_value = global::Android.Runtime.JavaList<global::Com.Valsato.App.Models.PhotoLayout.PhotoBoxModel>.ToLocalJniHandle (value);
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				const string __id = "setPhotoBoxes.(Ljava/util/ArrayList;)V";
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
						JNIEnv.DeleteLocalRef (native_value);
						// KeepAlive keeps value reachable until the Java call has returned, so the
						// managed list is not collected while Java still works with the handle
						// taken from it.
						GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for getStaticBoxes, filled on first request.
		/// </summary>
		static Delegate? cb_getStaticBoxes;
#pragma warning disable 0169
		static Delegate GetGetStaticBoxesHandler ()
		{
			if (cb_getStaticBoxes == null)
				cb_getStaticBoxes = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetStaticBoxes);
			return cb_getStaticBoxes;
		}

		/// <summary>
		/// Converts the managed StaticBoxes list for Java; null becomes a zero handle.
		/// </summary>
		static IntPtr n_GetStaticBoxes (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Valsato.App.Models.PhotoLayout.LayoutModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JavaList<global::Com.Valsato.App.Models.PhotoLayout.StaticBoxModel>.ToLocalJniHandle (__this.StaticBoxes);
		}
#pragma warning restore 0169

		static Delegate? cb_setStaticBoxes_Ljava_util_ArrayList_;
#pragma warning disable 0169
		static Delegate GetSetStaticBoxes_Ljava_util_ArrayList_Handler ()
		{
			if (cb_setStaticBoxes_Ljava_util_ArrayList_ == null)
				cb_setStaticBoxes_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetStaticBoxes_Ljava_util_ArrayList_);
			return cb_setStaticBoxes_Ljava_util_ArrayList_;
		}

		static void n_SetStaticBoxes_Ljava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_staticBoxes)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Valsato.App.Models.PhotoLayout.LayoutModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the borrowed Java list without taking its reference; null passes through
			// despite the !.
			var staticBoxes = global::Android.Runtime.JavaList<global::Com.Valsato.App.Models.PhotoLayout.StaticBoxModel>.FromJniHandle (native_staticBoxes, JniHandleOwnership.DoNotTransfer)!;
			__this.StaticBoxes = staticBoxes;
		}
#pragma warning restore 0169

		/// <summary>
		/// List of StaticBoxModel, bound like PhotoBoxes, with java.util.ArrayList in both
		/// descriptors.
		/// </summary>
		public unsafe virtual global::System.Collections.Generic.IList<global::Com.Valsato.App.Models.PhotoLayout.StaticBoxModel>? StaticBoxes {
			[Register ("getStaticBoxes", "()Ljava/util/ArrayList;", "GetGetStaticBoxesHandler")]
			get {
				const string __id = "getStaticBoxes.()Ljava/util/ArrayList;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Takes over the returned local reference while wrapping it as a list.
				return global::Android.Runtime.JavaList<global::Com.Valsato.App.Models.PhotoLayout.StaticBoxModel>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setStaticBoxes", "(Ljava/util/ArrayList;)V", "GetSetStaticBoxes_Ljava_util_ArrayList_Handler")]
			set {
				global::System.IntPtr native_value = global::Android.Runtime.JavaList<global::Com.Valsato.App.Models.PhotoLayout.StaticBoxModel>.ToLocalJniHandle (value);
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				const string __id = "setStaticBoxes.(Ljava/util/ArrayList;)V";
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
						JNIEnv.DeleteLocalRef (native_value);
						// Keeps the managed list alive until the Java setter has returned.
						GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for getTextBoxes, filled on first request.
		/// </summary>
		static Delegate? cb_getTextBoxes;
#pragma warning disable 0169
		static Delegate GetGetTextBoxesHandler ()
		{
			if (cb_getTextBoxes == null)
				cb_getTextBoxes = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTextBoxes);
			return cb_getTextBoxes;
		}

		/// <summary>
		/// Converts the managed TextBoxes list for Java; null becomes a zero handle.
		/// </summary>
		static IntPtr n_GetTextBoxes (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Valsato.App.Models.PhotoLayout.LayoutModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JavaList<global::Com.Valsato.App.Models.PhotoLayout.TextBoxModel>.ToLocalJniHandle (__this.TextBoxes);
		}
#pragma warning restore 0169

		static Delegate? cb_setTextBoxes_Ljava_util_ArrayList_;
#pragma warning disable 0169
		static Delegate GetSetTextBoxes_Ljava_util_ArrayList_Handler ()
		{
			if (cb_setTextBoxes_Ljava_util_ArrayList_ == null)
				cb_setTextBoxes_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetTextBoxes_Ljava_util_ArrayList_);
			return cb_setTextBoxes_Ljava_util_ArrayList_;
		}

		static void n_SetTextBoxes_Ljava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_textBoxes)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Valsato.App.Models.PhotoLayout.LayoutModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the borrowed Java list without taking its reference; a null list reaches the
			// setter as null.
			var textBoxes = global::Android.Runtime.JavaList<global::Com.Valsato.App.Models.PhotoLayout.TextBoxModel>.FromJniHandle (native_textBoxes, JniHandleOwnership.DoNotTransfer)!;
			__this.TextBoxes = textBoxes;
		}
#pragma warning restore 0169

		/// <summary>
		/// List of TextBoxModel, bound like PhotoBoxes.
		/// </summary>
		public unsafe virtual global::System.Collections.Generic.IList<global::Com.Valsato.App.Models.PhotoLayout.TextBoxModel>? TextBoxes {
			[Register ("getTextBoxes", "()Ljava/util/ArrayList;", "GetGetTextBoxesHandler")]
			get {
				const string __id = "getTextBoxes.()Ljava/util/ArrayList;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Takes over the returned local reference while wrapping it as a list.
				return global::Android.Runtime.JavaList<global::Com.Valsato.App.Models.PhotoLayout.TextBoxModel>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setTextBoxes", "(Ljava/util/ArrayList;)V", "GetSetTextBoxes_Ljava_util_ArrayList_Handler")]
			set {
				global::System.IntPtr native_value = global::Android.Runtime.JavaList<global::Com.Valsato.App.Models.PhotoLayout.TextBoxModel>.ToLocalJniHandle (value);
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				const string __id = "setTextBoxes.(Ljava/util/ArrayList;)V";
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
						JNIEnv.DeleteLocalRef (native_value);
						// Keeps value reachable until the Java call is done, the same as in the
						// other two list setters.
						GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for Java getType; it relates to the Type property below, not to the
		/// inherited GetType method.
		/// </summary>
		static Delegate? cb_getType;
#pragma warning disable 0169
		static Delegate GetGetTypeHandler ()
		{
			if (cb_getType == null)
				cb_getType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetType);
			return cb_getType;
		}

		/// <summary>
		/// Returns the managed Type string to Java; null becomes Java null.
		/// </summary>
		static IntPtr n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Valsato.App.Models.PhotoLayout.LayoutModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Type);
		}
#pragma warning restore 0169

		static Delegate? cb_setType_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetType_Ljava_lang_String_Handler ()
		{
			if (cb_setType_Ljava_lang_String_ == null)
				cb_setType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetType_Ljava_lang_String_);
			return cb_setType_Ljava_lang_String_;
		}

		static void n_SetType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_type)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Valsato.App.Models.PhotoLayout.LayoutModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the borrowed Java string and assigns it through the virtual Type setter.
			var type = JNIEnv.GetString (native_type, JniHandleOwnership.DoNotTransfer);
			__this.Type = type;
		}
#pragma warning restore 0169

		/// <summary>
		/// String behind Java getType and setType. As a property it sits beside the inherited
		/// GetType() method without clashing, because C# tells a property and a method apart by
		/// their kind.
		/// </summary>
		public unsafe virtual string? Type {
			[Register ("getType", "()Ljava/lang/String;", "GetGetTypeHandler")]
			get {
				const string __id = "getType.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setType", "(Ljava/lang/String;)V", "GetSetType_Ljava_lang_String_Handler")]
			set {
				// New local reference for the argument, released in the finally block even if Java
				// throws.
				IntPtr native_value = JNIEnv.NewString (value);
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				const string __id = "setType.(Ljava/lang/String;)V";
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
						JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for Java get_id. The id is bound as the methods Get_id and Set_id rather
		/// than as a property.
		/// </summary>
		static Delegate? cb_get_id;
#pragma warning disable 0169
		static Delegate GetGet_idHandler ()
		{
			if (cb_get_id == null)
				cb_get_id = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Get_id);
			return cb_get_id;
		}

		/// <summary>
		/// Calls the virtual Get_id so an override supplies the id that Java reads.
		/// </summary>
		static IntPtr n_Get_id (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Valsato.App.Models.PhotoLayout.LayoutModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Get_id ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns the Java id string; the returned local reference is taken over and released, and
		/// null stays null.
		/// </summary>
		[Register ("get_id", "()Ljava/lang/String;", "GetGet_idHandler")]
		public unsafe virtual string? Get_id ()
		{
			const string __id = "get_id.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for the int overload setPageHeight(I). It is stored apart from
		/// cb_setPageHeight_F because the two are different Java methods.
		/// </summary>
		static Delegate? cb_setPageHeight_I;
#pragma warning disable 0169
		static Delegate GetSetPageHeight_IHandler ()
		{
			if (cb_setPageHeight_I == null)
				cb_setPageHeight_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetPageHeight_I);
			return cb_setPageHeight_I;
		}

		/// <summary>
		/// Java's int argument arrives as a C# int and goes to the virtual SetPageHeight method,
		/// not to the float PageHeight property.
		/// </summary>
		static void n_SetPageHeight_I (IntPtr jnienv, IntPtr native__this, int pageHeight)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Valsato.App.Models.PhotoLayout.LayoutModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetPageHeight (pageHeight);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java setPageHeight with an int, descriptor (I)V. For example, SetPageHeight(800)
		/// sends the int 800 and reaches the int overload, while PageHeight = 800f reaches the
		/// float one; what each does with the value is decided in Java.
		/// </summary>
		[Register ("setPageHeight", "(I)V", "GetSetPageHeight_IHandler")]
		public unsafe virtual void SetPageHeight (int pageHeight)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (pageHeight);
			const string __id = "setPageHeight.(I)V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Delegate cache for the int overload setPageWidth(I).
		/// </summary>
		static Delegate? cb_setPageWidth_I;
#pragma warning disable 0169
		static Delegate GetSetPageWidth_IHandler ()
		{
			if (cb_setPageWidth_I == null)
				cb_setPageWidth_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetPageWidth_I);
			return cb_setPageWidth_I;
		}

		/// <summary>
		/// Sends Java's int argument to the virtual SetPageWidth method.
		/// </summary>
		static void n_SetPageWidth_I (IntPtr jnienv, IntPtr native__this, int pageWidth)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Valsato.App.Models.PhotoLayout.LayoutModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetPageWidth (pageWidth);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java setPageWidth with an int, the (I)V overload; the PageWidth property setter
		/// uses the (F)V one.
		/// </summary>
		[Register ("setPageWidth", "(I)V", "GetSetPageWidth_IHandler")]
		public unsafe virtual void SetPageWidth (int pageWidth)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (pageWidth);
			const string __id = "setPageWidth.(I)V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Delegate cache for Java set_id, filled on first request.
		/// </summary>
		static Delegate? cb_set_id_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSet_id_Ljava_lang_String_Handler ()
		{
			if (cb_set_id_Ljava_lang_String_ == null)
				cb_set_id_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Set_id_Ljava_lang_String_);
			return cb_set_id_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the borrowed Java string and passes it to the virtual Set_id, so an override
		/// receives it.
		/// </summary>
		static void n_Set_id_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native__id)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Valsato.App.Models.PhotoLayout.LayoutModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var _id = JNIEnv.GetString (native__id, JniHandleOwnership.DoNotTransfer);
			__this.Set_id (_id);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sets the id on the Java object; null is sent as Java null.
		/// </summary>
		[Register ("set_id", "(Ljava/lang/String;)V", "GetSet_id_Ljava_lang_String_Handler")]
		public unsafe virtual void Set_id (string? _id)
		{
			// A local reference owned by this method, released in the finally block below even if
			// Java throws.
			IntPtr native__id = JNIEnv.NewString (_id);
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native__id);
			const string __id = "set_id.(Ljava/lang/String;)V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
					JNIEnv.DeleteLocalRef (native__id);
			}
		}

	}
}
