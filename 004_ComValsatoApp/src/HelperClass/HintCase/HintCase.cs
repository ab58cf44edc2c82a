/*
 * Lets managed Android code drive a Java overlay-hint object through JNI. Each Java method has
 * three managed parts: a public virtual wrapper that packs its arguments into a stack array and
 * calls Java through the shared _members table; a static n_ callback that Java uses to reach a
 * managed override; and a Get…Handler method that builds that callback's delegate once and caches
 * it in a static cb_ field. Object results come back through GetObject, which reuses an existing
 * managed peer for a Java reference or creates one. The setters forward their argument handles and
 * return whatever HintCase the Java method returns. The nested invoker and implementor types carry
 * the close-listener interface across the boundary: one wraps a Java listener, and one forwards
 * Java's onClosed to a managed EventHandler.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.App;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Java.Interop;
using System.Linq;
using Object = Java.Lang.Object;

namespace Com.Valsato.App.HelperClass.HintCase {
    /// <summary>
    /// HintCase
    /// </summary>
    [Register("com/valsato/app/helperClass/hintCase/HintCase", DoNotGenerateAcw = true)]
    public class HintCase : Object {

        /// <summary>
        /// HintCase background colorTransparent
        /// </summary>
        [Register("BACKGROUND_COLOR_TRANSPARENT")]
        public const int BackgroundColorTransparent = 0;

        /// <summary>
        /// Default shape offset size in dp
        /// </summary>
        [Register("DEFAULT_SHAPE_OFFSET_IN_DP")]
        public const int DefaultShapeOffsetInDp = 2;

        /// <summary>
        /// Hint block position BOTTOM
        /// </summary>
        [Register("HINT_BLOCK_POSITION_BOTTOM")]
        public const int HintBlockPositionBottom = 3;

        /// <summary>
        /// Hint block position CENTER
        /// </summary>
        [Register("HINT_BLOCK_POSITION_CENTER")]
        public const int HintBlockPositionCenter = 4;

        /// <summary>
        /// Hint block position LEFT
        /// </summary>
        [Register("HINT_BLOCK_POSITION_LEFT")]
        public const int HintBlockPositionLeft = 0;

        /// <summary>
        /// Hint block position RIGHT
        /// </summary>
        [Register("HINT_BLOCK_POSITION_RIGHT")]
        public const int HintBlockPositionRight = 2;

        /// <summary>
        /// Hint block position TOP
        /// </summary>
        [Register("HINT_BLOCK_POSITION_TOP")]
        public const int HintBlockPositionTop = 1;

        /// <summary>
        /// No offset in pixel
        /// </summary>
        [Register("NO_OFFSET_IN_PX")]
        public const int NoOffsetInPx = 0;

        /// <summary>
        /// Target is clickable (dialog is interactive, dialog dismiss on Target and TargetView click)
        /// </summary>
        [Register("TARGET_IS_CLICKABLE")]
        public const bool TargetIsClickable = true;

        /// <summary>
        /// Target is not clickable (dialog is modal, dialog dismiss only on TargetView click)
        /// </summary>
        [Register("TARGET_IS_NOT_CLICKABLE")]
        public const bool TargetIsNotClickable = false;

        private static Delegate cb_getBlockInfoPosition;
        private static Delegate cb_getShape;
        private static Delegate cb_getView;
        private static Delegate cb_hide;
        private static Delegate cb_hideHintOnConFigChange;
        private static Delegate cb_setBackgroundColor_I;
        private static Delegate cb_setBackgroundColorByResourceId_I;
        private static Delegate cb_setCloseOnTouchView_Z;
        /// <summary>
        /// The three setExtraBlock fields differ only by how many ContentHolderAnimator parameters
        /// follow the ContentHolder: none, one or two.
        /// </summary>
        private static Delegate cb_setExtraBlock_Lcom_valsato_app_helperClass_hintCase_ContentHolder_;
        private static Delegate cb_setExtraBlock_Lcom_valsato_app_helperClass_hintCase_ContentHolder_Lcom_valsato_app_helperClass_hintCase_ContentHolderAnimator_;
        private static Delegate cb_setExtraBlock_Lcom_valsato_app_helperClass_hintCase_ContentHolder_Lcom_valsato_app_helperClass_hintCase_ContentHolderAnimator_Lcom_valsato_app_helperClass_hintCase_ContentHolderAnimator_;
        private static Delegate cb_setHintBlock_Lcom_valsato_app_helperClass_hintCase_ContentHolder_;
        private static Delegate cb_setHintBlock_Lcom_valsato_app_helperClass_hintCase_ContentHolder_Lcom_valsato_app_helperClass_hintCase_ContentHolderAnimator_;
        private static Delegate cb_setHintBlock_Lcom_valsato_app_helperClass_hintCase_ContentHolder_Lcom_valsato_app_helperClass_hintCase_ContentHolderAnimator_Lcom_valsato_app_helperClass_hintCase_ContentHolderAnimator_;
        /// <summary>
        /// The descriptor uses the Java nested name HintCase$OnClosedListener, written with
        /// underscores here, which matches the IOnClosedListener interface declared at the end of
        /// this class.
        /// </summary>
        private static Delegate cb_setOnClosedListener_Lcom_valsato_app_helperClass_hintCase_HintCase_OnClosedListener_;
        /// <summary>
        /// The two setOverDecorView callbacks differ only in their second parameter type, Activity
        /// in this field and View in the next.
        /// </summary>
        private static Delegate cb_setOverDecorView_ZLandroid_app_Activity_;
        private static Delegate cb_setOverDecorView_ZLandroid_view_View_;
        private static Delegate cb_setShapeAnimators_Lcom_valsato_app_helperClass_hintCase_ShapeAnimator_;
        private static Delegate cb_setShapeAnimators_Lcom_valsato_app_helperClass_hintCase_ShapeAnimator_Lcom_valsato_app_helperClass_hintCase_ShapeAnimator_;
        /// <summary>
        /// The eight setTarget fields cover each combination that the shown overloads accept: a
        /// View, optionally a Shape, then an optional clickable flag and/or an int offset resource.
        /// </summary>
        private static Delegate cb_setTarget_Landroid_view_View_;
        private static Delegate cb_setTarget_Landroid_view_View_Z;
        private static Delegate cb_setTarget_Landroid_view_View_ZI;
        private static Delegate cb_setTarget_Landroid_view_View_Lcom_valsato_app_helperClass_hintCase_Shape_;
        private static Delegate cb_setTarget_Landroid_view_View_Lcom_valsato_app_helperClass_hintCase_Shape_Z;
        private static Delegate cb_setTarget_Landroid_view_View_Lcom_valsato_app_helperClass_hintCase_Shape_ZI;
        private static Delegate cb_setTarget_Landroid_view_View_Lcom_valsato_app_helperClass_hintCase_Shape_I;
        private static Delegate cb_setTarget_Landroid_view_View_I;
        private static Delegate cb_show;

        /// <summary>
        /// Binds this managed type to the Java class with the given name. InstanceMethods resolves
        /// Java method IDs from the "name.signature" strings used below and caches them, so a
        /// mismatch in one of those strings shows up as a Java lookup error at that method's first
        /// call.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/valsato/app/helperClass/hintCase/HintCase", typeof(HintCase));

        /// <summary>
        /// getClass of raw
        /// </summary>
        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        /// <summary>
        /// JNIPEER Type
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers => _members;

        /// <summary>
        /// JNIPEER ThresholdClass
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        /// <summary>
        /// JNIPEER The object in java.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType => _members.ManagedPeerType;

        /// <inheritdoc />
        protected HintCase(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
        }

        /// <summary>
        /// Creates a hint overlay attached to the given view.
        /// </summary>
        [Register(".ctor", "(Landroid/view/View;)V", "")]
        public unsafe HintCase(View view) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
            // A non-zero handle means a Java peer already exists for this object. That happens,
            // for example, when Java itself constructs the instance and the runtime attaches this
            // managed object to it, so a second Java object must not be created.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // One JNI argument slot on the stack. It lives only for this constructor call,
                // which is why the view is kept alive until the call ends.
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                // A null view is sent as a null Java reference rather than rejected here, so the
                // Java constructor decides what a null view means.
                args[0] = new JniArgumentValue(view?.Handle ?? IntPtr.Zero);
                // Passing GetType() lets the runtime allocate the Java class that matches a
                // managed subclass, so that overrides in the subclass receive calls made from
                // Java. For HintCase itself, the class named in _members is allocated.
                var reference = _members.InstanceMethods.StartCreateInstance("(Landroid/view/View;)V", GetType(), args);
                // The local reference from allocation is handed to this object before the Java
                // constructor body runs. A callback that Java makes during construction can then
                // find this managed peer.
                SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
                // Runs the Java constructor with signature (View) on the object allocated above.
                // It must come after SetHandle: the order StartCreateInstance, SetHandle,
                // FinishCreateInstance is what links the managed and Java sides.
                _members.InstanceMethods.FinishCreateInstance("(Landroid/view/View;)V", this, args);
            } finally {
                // Keeps the managed View reachable until the JNI call has returned. args holds
                // only its raw handle, which the garbage collector does not track.
                GC.KeepAlive(view);
            }
        }

        /// <summary>
        /// Turns a reference returned from Java into a managed HintCase and takes over the local
        /// reference so that it gets released. If a managed peer for that Java object already
        /// exists it is returned; a null reference gives null.
        /// </summary>
        private static HintCase ToHintCase(JniObjectReference reference) {
            return GetObject<HintCase>(reference.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Finds the managed object behind the Java this pointer during a callback. DoNotTransfer
        /// is used because that reference belongs to the caller's JNI frame and must not be freed
        /// here.
        /// </summary>
        private static HintCase GetSelf(IntPtr jnienv, IntPtr native__this) {
            return GetObject<HintCase>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        }

        // BlockInfoPosition

        private static Delegate GetGetBlockInfoPositionHandler() {
            // This method is named in the Register attribute of BlockInfoPosition. The runtime
            // calls it when a managed subclass overrides the getter and Java needs a native method
            // to route to. The delegate type name lists the env and this pointers as PP, with the
            // int result after the underscore.
            return cb_getBlockInfoPosition ??= JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_I(n_GetBlockInfoPosition));
        }

        /// <summary>
        /// Entry point from Java into a managed override. It looks up the managed object and reads
        /// the virtual property, so an override's value is what Java receives; the int crosses JNI
        /// unchanged.
        /// </summary>
        private static int n_GetBlockInfoPosition(IntPtr jnienv, IntPtr native__this) {
            return GetSelf(jnienv, native__this).BlockInfoPosition;
        }

        /// <summary>
        /// Position of the hint block.
        /// </summary>
        public virtual unsafe int BlockInfoPosition {
            [Register("getBlockInfoPosition", "()I", "GetGetBlockInfoPositionHandler")]
            get {
                // Calls getBlockInfoPosition on the Java object, passing null because there are no
                // arguments. For a managed subclass the call is made non-virtually, so an override
                // that calls base does not loop back into itself through Java. The int is returned
                // as-is; nothing here checks it against the HintBlockPosition constants.
                return _members.InstanceMethods.InvokeVirtualInt32Method("getBlockInfoPosition.()I", this, null);
            }
        }

        // Shape

        private static Delegate GetGetShapeHandler() {
            // Same caching pattern as the int getter, except the result is an object marshaled as
            // a raw handle, shown by the L after the underscore.
            return cb_getShape ??= JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetShape));
        }

        private static IntPtr n_GetShape(IntPtr jnienv, IntPtr native__this) {
            // Java expects a reference it can own, so the managed Shape is converted into a new
            // local reference; a null Shape becomes a null reference.
            return JNIEnv.ToLocalJniHandle(GetSelf(jnienv, native__this).Shape);
        }

        /// <summary>
        /// Shape used to highlight the target.
        /// </summary>
        public virtual unsafe Shape Shape {
            [Register("getShape", "()Lcom/valsato/app/helperClass/hintCase/Shape;", "GetGetShapeHandler")]
            get {
                var reference = _members.InstanceMethods.InvokeVirtualObjectMethod("getShape.()Lcom/valsato/app/helperClass/hintCase/Shape;", this, null);
                // TransferLocalRef hands the local reference from the call to GetObject, which
                // releases it once the managed wrapper exists. A null Java result yields a null
                // Shape.
                return GetObject<Shape>(reference.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // View

        private static Delegate GetGetViewHandler() {
            // Caches the callback for getView, used only when a managed subclass overrides View.
            return cb_getView ??= JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetView));
        }

        private static IntPtr n_GetView(IntPtr jnienv, IntPtr native__this) {
            // Whatever View the managed property returns goes back to Java as a new local
            // reference, or as null.
            return JNIEnv.ToLocalJniHandle(GetSelf(jnienv, native__this).View);
        }

        /// <summary>
        /// View the hint is attached to.
        /// </summary>
        public virtual unsafe View View {
            [Register("getView", "()Landroid/view/View;", "GetGetViewHandler")]
            get {
                var reference = _members.InstanceMethods.InvokeVirtualObjectMethod("getView.()Landroid/view/View;", this, null);
                // The returned Java View is wrapped as an Android.Views.View, and the local
                // reference is released by TransferLocalRef.
                return GetObject<View>(reference.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Hide

        private static Delegate GetHideHandler() {
            // PP_V marks a callback that takes only the env and this pointers and returns nothing.
            return cb_hide ??= JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_Hide));
        }

        private static void n_Hide(IntPtr jnienv, IntPtr native__this) {
            // Java reaches a managed override of Hide through here. CreateDelegate wraps this
            // method so that a managed exception is not left to unwind through the JNI frame.
            GetSelf(jnienv, native__this).Hide();
        }

        /// <summary>
        /// Hides the hint.
        /// </summary>
        [Register("hide", "()V", "GetHideHandler")]
        public virtual unsafe void Hide() {
            // Calls the Java hide method with no arguments; no managed state changes here.
            _members.InstanceMethods.InvokeVirtualVoidMethod("hide.()V", this, null);
        }

        // HideHintOnConFigChange

        private static Delegate GetHideHintOnConFigChangeHandler() {
            // Same void, no-argument callback shape as Hide, cached in its own field.
            return cb_hideHintOnConFigChange ??= JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_HideHintOnConFigChange));
        }

        private static void n_HideHintOnConFigChange(IntPtr jnienv, IntPtr native__this) {
            // Forwards Java's call to the managed HideHintOnConFigChange, so an override can
            // replace the Java behaviour.
            GetSelf(jnienv, native__this).HideHintOnConFigChange();
        }

        /// <summary>
        /// Hides the hint when the configuration changes.
        /// </summary>
        [Register("hideHintOnConFigChange", "()V", "GetHideHintOnConFigChangeHandler")]
        public virtual unsafe void HideHintOnConFigChange() {
            // Only forwards to Java; when to call it relative to a configuration change is left to
            // the caller.
            _members.InstanceMethods.InvokeVirtualVoidMethod("hideHintOnConFigChange.()V", this, null);
        }

        // SetBackgroundColor

        private static Delegate GetSetBackgroundColor_IHandler() {
            // PPI_L marks one int parameter after the two pointers and an object result.
            return cb_setBackgroundColor_I ??= JNINativeWrapper.CreateDelegate(new _JniMarshal_PPI_L(n_SetBackgroundColor_I));
        }

        private static IntPtr n_SetBackgroundColor_I(IntPtr jnienv, IntPtr native__this, int color) {
            // Java passes the color as a plain int. The HintCase that the managed method returns
            // goes back to Java as a new local reference.
            return JNIEnv.ToLocalJniHandle(GetSelf(jnienv, native__this).SetBackgroundColor(color));
        }

        /// <summary>
        /// Sets the overlay background color.
        /// </summary>
        [Register("setBackgroundColor", "(I)Lcom/valsato/app/helperClass/hintCase/HintCase;", "GetSetBackgroundColor_IHandler")]
        public virtual unsafe HintCase SetBackgroundColor(int color) {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            // The int is stored in the slot unchanged; no conversion from an
            // Android.Graphics.Color struct happens here.
            args[0] = new JniArgumentValue(color);
            // ToHintCase returns the existing managed peer when Java hands back this same object,
            // so chained calls keep using one wrapper instead of creating new ones.
            return ToHintCase(_members.InstanceMethods.InvokeVirtualObjectMethod("setBackgroundColor.(I)Lcom/valsato/app/helperClass/hintCase/HintCase;", this, args));
        }

        // SetBackgroundColorByResourceId

        private static Delegate GetSetBackgroundColorByResourceId_IHandler() {
            return cb_setBackgroundColorByResourceId_I ??= JNINativeWrapper.CreateDelegate(new _JniMarshal_PPI_L(n_SetBackgroundColorByResourceId_I));
        }

        private static IntPtr n_SetBackgroundColorByResourceId_I(IntPtr jnienv, IntPtr native__this, int resourceId) {
            // Same routing as the color callback; the argument is the resource id rather than a
            // color value.
            return JNIEnv.ToLocalJniHandle(GetSelf(jnienv, native__this).SetBackgroundColorByResourceId(resourceId));
        }

        /// <summary>
        /// Sets the overlay background color from a color resource.
        /// </summary>
        [Register("setBackgroundColorByResourceId", "(I)Lcom/valsato/app/helperClass/hintCase/HintCase;", "GetSetBackgroundColorByResourceId_IHandler")]
        public virtual unsafe HintCase SetBackgroundColorByResourceId(int resourceId) {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            // The resource id is passed as a raw int; any lookup of the color resource happens on
            // the Java side.
            args[0] = new JniArgumentValue(resourceId);
            return ToHintCase(_members.InstanceMethods.InvokeVirtualObjectMethod("setBackgroundColorByResourceId.(I)Lcom/valsato/app/helperClass/hintCase/HintCase;", this, args));
        }

        // SetCloseOnTouchView

        private static Delegate GetSetCloseOnTouchView_ZHandler() {
            // PPZ_L marks one boolean parameter, JNI descriptor Z, and an object result.
            return cb_setCloseOnTouchView_Z ??= JNINativeWrapper.CreateDelegate(new _JniMarshal_PPZ_L(n_SetCloseOnTouchView_Z));
        }

        private static IntPtr n_SetCloseOnTouchView_Z(IntPtr jnienv, IntPtr native__this, bool closeOnTouch) {
            // The JNI boolean reaches this method already converted to a C# bool.
            return JNIEnv.ToLocalJniHandle(GetSelf(jnienv, native__this).SetCloseOnTouchView(closeOnTouch));
        }

        /// <summary>
        /// Whether touching the overlay closes the hint.
        /// </summary>
        [Register("setCloseOnTouchView", "(Z)Lcom/valsato/app/helperClass/hintCase/HintCase;", "GetSetCloseOnTouchView_ZHandler")]
        public virtual unsafe HintCase SetCloseOnTouchView(bool closeOnTouch) {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            // Packed as a JNI boolean for the setCloseOnTouchView(Z) overload.
            args[0] = new JniArgumentValue(closeOnTouch);
            return ToHintCase(_members.InstanceMethods.InvokeVirtualObjectMethod("setCloseOnTouchView.(Z)Lcom/valsato/app/helperClass/hintCase/HintCase;", this, args));
        }

        // SetExtraBlock

        private static Delegate GetSetExtraBlock_Lcom_valsato_app_helperClass_hintCase_ContentHolder_Handler() {
            // Callback for the one-argument setExtraBlock; the other two overloads have their own
            // fields and handlers below.
            return cb_setExtraBlock_Lcom_valsato_app_helperClass_hintCase_ContentHolder_ ??= JNINativeWrapper.CreateDelegate(
                new _JniMarshal_PPL_L(n_SetExtraBlock_Lcom_valsato_app_helperClass_hintCase_ContentHolder_));
        }

        private static IntPtr n_SetExtraBlock_Lcom_valsato_app_helperClass_hintCase_ContentHolder_(IntPtr jnienv, IntPtr native__this, IntPtr native_contentHolder) {
            var self = GetSelf(jnienv, native__this);
            // DoNotTransfer because Java still owns the incoming reference; a zero handle gives a
            // null ContentHolder, which is passed on to the managed method unchanged.
            var contentHolder = GetObject<ContentHolder>(native_contentHolder, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(self.SetExtraBlock(contentHolder));
        }

        /// <summary>
        /// Sets an extra content block.
        /// </summary>
        [Register("setExtraBlock", "(Lcom/valsato/app/helperClass/hintCase/ContentHolder;)Lcom/valsato/app/helperClass/hintCase/HintCase;", "GetSetExtraBlock_Lcom_valsato_app_helperClass_hintCase_ContentHolder_Handler")]
        public virtual unsafe HintCase SetExtraBlock(ContentHolder contentHolder) {
            // The try exists so that the finally block can keep contentHolder alive for the whole
            // JNI call.
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                // For example, SetExtraBlock(null) sends a null Java reference instead of throwing
                // in managed code.
                args[0] = new JniArgumentValue(contentHolder?.Handle ?? IntPtr.Zero);
                // The full signature string selects the one-parameter Java overload; both the
                // method name and its descriptor must match exactly.
                return ToHintCase(_members.InstanceMethods.InvokeVirtualObjectMethod("setExtraBlock.(Lcom/valsato/app/helperClass/hintCase/ContentHolder;)Lcom/valsato/app/helperClass/hintCase/HintCase;", this, args));
            } finally {
                // Without this, the collector could finalize contentHolder after its handle was
                // read and before Java had used it.
                GC.KeepAlive(contentHolder);
            }
        }

        /// <summary>
        /// Handler for the two-argument overload; its delegate shape PPLL_L takes two object
        /// handles.
        /// </summary>
        private static Delegate GetSetExtraBlock_Lcom_valsato_app_helperClass_hintCase_ContentHolder_Lcom_valsato_app_helperClass_hintCase_ContentHolderAnimator_Handler() {
            return cb_setExtraBlock_Lcom_valsato_app_helperClass_hintCase_ContentHolder_Lcom_valsato_app_helperClass_hintCase_ContentHolderAnimator_ ??= JNINativeWrapper.CreateDelegate(
                new _JniMarshal_PPLL_L(n_SetExtraBlock_Lcom_valsato_app_helperClass_hintCase_ContentHolder_Lcom_valsato_app_helperClass_hintCase_ContentHolderAnimator_));
        }

        private static IntPtr n_SetExtraBlock_Lcom_valsato_app_helperClass_hintCase_ContentHolder_Lcom_valsato_app_helperClass_hintCase_ContentHolderAnimator_(IntPtr jnienv, IntPtr native__this, IntPtr native_contentHolder, IntPtr native_showContentHolderAnimator) {
            var self = GetSelf(jnienv, native__this);
            var contentHolder = GetObject<ContentHolder>(native_contentHolder, JniHandleOwnership.DoNotTransfer);
            // The show animator is wrapped the same way as the holder; a zero handle gives a null
            // animator.
            var showAnimator = GetObject<ContentHolderAnimator>(native_showContentHolderAnimator, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(self.SetExtraBlock(contentHolder, showAnimator));
        }

        /// <summary>
        /// Sets an extra content block with a show animation.
        /// </summary>
        [Register("setExtraBlock", "(Lcom/valsato/app/helperClass/hintCase/ContentHolder;Lcom/valsato/app/helperClass/hintCase/ContentHolderAnimator;)Lcom/valsato/app/helperClass/hintCase/HintCase;", "GetSetExtraBlock_Lcom_valsato_app_helperClass_hintCase_ContentHolder_Lcom_valsato_app_helperClass_hintCase_ContentHolderAnimator_Handler")]
        public virtual unsafe HintCase SetExtraBlock(ContentHolder contentHolder, ContentHolderAnimator showContentHolderAnimator) {
            try {
                // Two slots. The order holder, show animator must match the Java signature
                // (ContentHolder, ContentHolderAnimator).
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(contentHolder?.Handle ?? IntPtr.Zero);
                // For example, SetExtraBlock(holder, null) puts holder.Handle in slot 0 and
                // IntPtr.Zero in slot 1, so Java receives a null show animator.
                args[1] = new JniArgumentValue(showContentHolderAnimator?.Handle ?? IntPtr.Zero);
                return ToHintCase(_members.InstanceMethods.InvokeVirtualObjectMethod("setExtraBlock.(Lcom/valsato/app/helperClass/hintCase/ContentHolder;Lcom/valsato/app/helperClass/hintCase/ContentHolderAnimator;)Lcom/valsato/app/helperClass/hintCase/HintCase;", this, args));
            } finally {
                GC.KeepAlive(contentHolder);
                // Both object arguments are kept alive, because each slot carries only a raw
                // handle.
                GC.KeepAlive(showContentHolderAnimator);
            }
        }

        /// <summary>
        /// Handler for the three-argument overload; PPLLL_L marks three object handles.
        /// </summary>
        private static Delegate GetSetExtraBlock_Lcom_valsato_app_helperClass_hintCase_ContentHolder_Lcom_valsato_app_helperClass_hintCase_ContentHolderAnimator_Lcom_valsato_app_helperClass_hintCase_ContentHolderAnimator_Handler() {
            return cb_setExtraBlock_Lcom_valsato_app_helperClass_hintCase_ContentHolder_Lcom_valsato_app_helperClass_hintCase_ContentHolderAnimator_Lcom_valsato_app_helperClass_hintCase_ContentHolderAnimator_ ??= JNINativeWrapper.CreateDelegate(
                new _JniMarshal_PPLLL_L(n_SetExtraBlock_Lcom_valsato_app_helperClass_hintCase_ContentHolder_Lcom_valsato_app_helperClass_hintCase_ContentHolderAnimator_Lcom_valsato_app_helperClass_hintCase_ContentHolderAnimator_));
        }

        private static IntPtr n_SetExtraBlock_Lcom_valsato_app_helperClass_hintCase_ContentHolder_Lcom_valsato_app_helperClass_hintCase_ContentHolderAnimator_Lcom_valsato_app_helperClass_hintCase_ContentHolderAnimator_(IntPtr jnienv, IntPtr native__this, IntPtr native_contentHolder, IntPtr native_showContentHolderAnimator, IntPtr native_hideContentHolderAnimator) {
            var self = GetSelf(jnienv, native__this);
            var contentHolder = GetObject<ContentHolder>(native_contentHolder, JniHandleOwnership.DoNotTransfer);
            var showAnimator = GetObject<ContentHolderAnimator>(native_showContentHolderAnimator, JniHandleOwnership.DoNotTransfer);
            // The hide animator is the third Java argument, and it is unwrapped with DoNotTransfer
            // like the others.
            var hideAnimator = GetObject<ContentHolderAnimator>(native_hideContentHolderAnimator, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(self.SetExtraBlock(contentHolder, showAnimator, hideAnimator));
        }

        /// <summary>
        /// Sets an extra content block with show and hide animations.
        /// </summary>
        [Register("setExtraBlock", "(Lcom/valsato/app/helperClass/hintCase/ContentHolder;Lcom/valsato/app/helperClass/hintCase/ContentHolderAnimator;Lcom/valsato/app/helperClass/hintCase/ContentHolderAnimator;)Lcom/valsato/app/helperClass/hintCase/HintCase;", "GetSetExtraBlock_Lcom_valsato_app_helperClass_hintCase_ContentHolder_Lcom_valsato_app_helperClass_hintCase_ContentHolderAnimator_Lcom_valsato_app_helperClass_hintCase_ContentHolderAnimator_Handler")]
        public virtual unsafe HintCase SetExtraBlock(ContentHolder contentHolder, ContentHolderAnimator showContentHolderAnimator, ContentHolderAnimator hideContentHolderAnimator) {
            try {
                // Slot order is holder, show animator, hide animator; swapping the two animators
                // would not be caught, since both slots have the same Java type.
                JniArgumentValue* args = stackalloc JniArgumentValue[3];
                args[0] = new JniArgumentValue(contentHolder?.Handle ?? IntPtr.Zero);
                args[1] = new JniArgumentValue(showContentHolderAnimator?.Handle ?? IntPtr.Zero);
                args[2] = new JniArgumentValue(hideContentHolderAnimator?.Handle ?? IntPtr.Zero);
                return ToHintCase(_members.InstanceMethods.InvokeVirtualObjectMethod("setExtraBlock.(Lcom/valsato/app/helperClass/hintCase/ContentHolder;Lcom/valsato/app/helperClass/hintCase/ContentHolderAnimator;Lcom/valsato/app/helperClass/hintCase/ContentHolderAnimator;)Lcom/valsato/app/helperClass/hintCase/HintCase;", this, args));
            } finally {
                GC.KeepAlive(contentHolder);
                GC.KeepAlive(showContentHolderAnimator);
                // All three object arguments are kept alive until the JNI call returns.
                GC.KeepAlive(hideContentHolderAnimator);
            }
        }

        // SetHintBlock

        private static Delegate GetSetHintBlock_Lcom_valsato_app_helperClass_hintCase_ContentHolder_Handler() {
            // setHintBlock mirrors setExtraBlock with the same three arities and delegate shapes,
            // but binds a different Java method.
            return cb_setHintBlock_Lcom_valsato_app_helperClass_hintCase_ContentHolder_ ??= JNINativeWrapper.CreateDelegate(
                new _JniMarshal_PPL_L(n_SetHintBlock_Lcom_valsato_app_helperClass_hintCase_ContentHolder_));
        }

        private static IntPtr n_SetHintBlock_Lcom_valsato_app_helperClass_hintCase_ContentHolder_(IntPtr jnienv, IntPtr native__this, IntPtr native_contentHolder) {
            var self = GetSelf(jnienv, native__this);
            // A zero handle from Java becomes a null ContentHolder for the managed override.
            var contentHolder = GetObject<ContentHolder>(native_contentHolder, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(self.SetHintBlock(contentHolder));
        }

        /// <summary>
        /// Sets the hint content block.
        /// </summary>
        [Register("setHintBlock", "(Lcom/valsato/app/helperClass/hintCase/ContentHolder;)Lcom/valsato/app/helperClass/hintCase/HintCase;", "GetSetHintBlock_Lcom_valsato_app_helperClass_hintCase_ContentHolder_Handler")]
        public virtual unsafe HintCase SetHintBlock(ContentHolder contentHolder) {
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                // A null holder is sent as a null Java reference.
                args[0] = new JniArgumentValue(contentHolder?.Handle ?? IntPtr.Zero);
                // The descriptor string picks the one-argument setHintBlock overload.
                return ToHintCase(_members.InstanceMethods.InvokeVirtualObjectMethod("setHintBlock.(Lcom/valsato/app/helperClass/hintCase/ContentHolder;)Lcom/valsato/app/helperClass/hintCase/HintCase;", this, args));
            } finally {
                // Keeps the holder reachable through the call.
                GC.KeepAlive(contentHolder);
            }
        }

        /// <summary>
        /// Handler for setHintBlock with a show animator.
        /// </summary>
        private static Delegate GetSetHintBlock_Lcom_valsato_app_helperClass_hintCase_ContentHolder_Lcom_valsato_app_helperClass_hintCase_ContentHolderAnimator_Handler() {
            return cb_setHintBlock_Lcom_valsato_app_helperClass_hintCase_ContentHolder_Lcom_valsato_app_helperClass_hintCase_ContentHolderAnimator_ ??= JNINativeWrapper.CreateDelegate(
                new _JniMarshal_PPLL_L(n_SetHintBlock_Lcom_valsato_app_helperClass_hintCase_ContentHolder_Lcom_valsato_app_helperClass_hintCase_ContentHolderAnimator_));
        }

        private static IntPtr n_SetHintBlock_Lcom_valsato_app_helperClass_hintCase_ContentHolder_Lcom_valsato_app_helperClass_hintCase_ContentHolderAnimator_(IntPtr jnienv, IntPtr native__this, IntPtr native_contentHolder, IntPtr native_showContentHolderAnimator) {
            var self = GetSelf(jnienv, native__this);
            var contentHolder = GetObject<ContentHolder>(native_contentHolder, JniHandleOwnership.DoNotTransfer);
            // Unwraps the show animator without taking ownership of Java's reference.
            var showAnimator = GetObject<ContentHolderAnimator>(native_showContentHolderAnimator, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(self.SetHintBlock(contentHolder, showAnimator));
        }

        /// <summary>
        /// Sets the hint content block with a show animation.
        /// </summary>
        [Register("setHintBlock", "(Lcom/valsato/app/helperClass/hintCase/ContentHolder;Lcom/valsato/app/helperClass/hintCase/ContentHolderAnimator;)Lcom/valsato/app/helperClass/hintCase/HintCase;", "GetSetHintBlock_Lcom_valsato_app_helperClass_hintCase_ContentHolder_Lcom_valsato_app_helperClass_hintCase_ContentHolderAnimator_Handler")]
        public virtual unsafe HintCase SetHintBlock(ContentHolder contentHolder, ContentHolderAnimator showContentHolderAnimator) {
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(contentHolder?.Handle ?? IntPtr.Zero);
                // For example, SetHintBlock(holder, anim) sends holder.Handle and anim.Handle in
                // that order.
                args[1] = new JniArgumentValue(showContentHolderAnimator?.Handle ?? IntPtr.Zero);
                return ToHintCase(_members.InstanceMethods.InvokeVirtualObjectMethod("setHintBlock.(Lcom/valsato/app/helperClass/hintCase/ContentHolder;Lcom/valsato/app/helperClass/hintCase/ContentHolderAnimator;)Lcom/valsato/app/helperClass/hintCase/HintCase;", this, args));
            } finally {
                GC.KeepAlive(contentHolder);
                // Both object arguments stay alive until Java returns.
                GC.KeepAlive(showContentHolderAnimator);
            }
        }

        /// <summary>
        /// Handler for setHintBlock with both show and hide animators.
        /// </summary>
        private static Delegate GetSetHintBlock_Lcom_valsato_app_helperClass_hintCase_ContentHolder_Lcom_valsato_app_helperClass_hintCase_ContentHolderAnimator_Lcom_valsato_app_helperClass_hintCase_ContentHolderAnimator_Handler() {
            return cb_setHintBlock_Lcom_valsato_app_helperClass_hintCase_ContentHolder_Lcom_valsato_app_helperClass_hintCase_ContentHolderAnimator_Lcom_valsato_app_helperClass_hintCase_ContentHolderAnimator_ ??= JNINativeWrapper.CreateDelegate(
                new _JniMarshal_PPLLL_L(n_SetHintBlock_Lcom_valsato_app_helperClass_hintCase_ContentHolder_Lcom_valsato_app_helperClass_hintCase_ContentHolderAnimator_Lcom_valsato_app_helperClass_hintCase_ContentHolderAnimator_));
        }

        private static IntPtr n_SetHintBlock_Lcom_valsato_app_helperClass_hintCase_ContentHolder_Lcom_valsato_app_helperClass_hintCase_ContentHolderAnimator_Lcom_valsato_app_helperClass_hintCase_ContentHolderAnimator_(IntPtr jnienv, IntPtr native__this, IntPtr native_contentHolder, IntPtr native_showContentHolderAnimator, IntPtr native_hideContentHolderAnimator) {
            var self = GetSelf(jnienv, native__this);
            var contentHolder = GetObject<ContentHolder>(native_contentHolder, JniHandleOwnership.DoNotTransfer);
            var showAnimator = GetObject<ContentHolderAnimator>(native_showContentHolderAnimator, JniHandleOwnership.DoNotTransfer);
            // Unwraps the hide animator; it is the last of the three Java arguments.
            var hideAnimator = GetObject<ContentHolderAnimator>(native_hideContentHolderAnimator, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(self.SetHintBlock(contentHolder, showAnimator, hideAnimator));
        }

        /// <summary>
        /// Sets the hint content block with show and hide animations.
        /// </summary>
        [Register("setHintBlock", "(Lcom/valsato/app/helperClass/hintCase/ContentHolder;Lcom/valsato/app/helperClass/hintCase/ContentHolderAnimator;Lcom/valsato/app/helperClass/hintCase/ContentHolderAnimator;)Lcom/valsato/app/helperClass/hintCase/HintCase;", "GetSetHintBlock_Lcom_valsato_app_helperClass_hintCase_ContentHolder_Lcom_valsato_app_helperClass_hintCase_ContentHolderAnimator_Lcom_valsato_app_helperClass_hintCase_ContentHolderAnimator_Handler")]
        public virtual unsafe HintCase SetHintBlock(ContentHolder contentHolder, ContentHolderAnimator showContentHolderAnimator, ContentHolderAnimator hideContentHolderAnimator) {
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue[3];
                args[0] = new JniArgumentValue(contentHolder?.Handle ?? IntPtr.Zero);
                args[1] = new JniArgumentValue(showContentHolderAnimator?.Handle ?? IntPtr.Zero);
                // Slot 2 holds the hide animator, matching the third parameter in the descriptor.
                args[2] = new JniArgumentValue(hideContentHolderAnimator?.Handle ?? IntPtr.Zero);
                return ToHintCase(_members.InstanceMethods.InvokeVirtualObjectMethod("setHintBlock.(Lcom/valsato/app/helperClass/hintCase/ContentHolder;Lcom/valsato/app/helperClass/hintCase/ContentHolderAnimator;Lcom/valsato/app/helperClass/hintCase/ContentHolderAnimator;)Lcom/valsato/app/helperClass/hintCase/HintCase;", this, args));
            } finally {
                GC.KeepAlive(contentHolder);
                GC.KeepAlive(showContentHolderAnimator);
                // Keeps all three arguments reachable through the call.
                GC.KeepAlive(hideContentHolderAnimator);
            }
        }

        // SetOnClosedListener

        private static Delegate GetSetOnClosedListener_Lcom_valsato_app_helperClass_hintCase_HintCase_OnClosedListener_Handler() {
            // Handler for setOnClosedListener; the listener arrives as one object handle.
            return cb_setOnClosedListener_Lcom_valsato_app_helperClass_hintCase_HintCase_OnClosedListener_ ??= JNINativeWrapper.CreateDelegate(
                new _JniMarshal_PPL_L(n_SetOnClosedListener_Lcom_valsato_app_helperClass_hintCase_HintCase_OnClosedListener_));
        }

        private static IntPtr n_SetOnClosedListener_Lcom_valsato_app_helperClass_hintCase_HintCase_OnClosedListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_onClosedListener) {
            var self = GetSelf(jnienv, native__this);
            // GetObject returns the managed implementation if the Java object belongs to one.
            // Otherwise it creates an IOnClosedListenerInvoker, the type named in the Register
            // attribute of IOnClosedListener.
            var listener = GetObject<IOnClosedListener>(native_onClosedListener, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(self.SetOnClosedListener(listener));
        }

        /// <summary>
        /// Sets the listener called when the hint is closed.
        /// </summary>
        [Register("setOnClosedListener", "(Lcom/valsato/app/helperClass/hintCase/HintCase$OnClosedListener;)Lcom/valsato/app/helperClass/hintCase/HintCase;", "GetSetOnClosedListener_Lcom_valsato_app_helperClass_hintCase_HintCase_OnClosedListener_Handler")]
        public virtual unsafe HintCase SetOnClosedListener(IOnClosedListener onClosedListener) {
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                // A managed IOnClosedListenerImplementor or invoker already owns a Java object, so
                // its Handle can be passed directly; a null listener sends null.
                args[0] = new JniArgumentValue(onClosedListener?.Handle ?? IntPtr.Zero);
                return ToHintCase(_members.InstanceMethods.InvokeVirtualObjectMethod("setOnClosedListener.(Lcom/valsato/app/helperClass/hintCase/HintCase$OnClosedListener;)Lcom/valsato/app/helperClass/hintCase/HintCase;", this, args));
            } finally {
                // Keeps the listener's managed object alive through the call. Java's own reference
                // to it, if any, is what keeps it alive afterwards.
                GC.KeepAlive(onClosedListener);
            }
        }

        // SetOverDecorView

        private static Delegate GetSetOverDecorView_ZLandroid_app_Activity_Handler() {
            // Both setOverDecorView overloads use the PPZL_L shape: a boolean followed by one
            // object.
            return cb_setOverDecorView_ZLandroid_app_Activity_ ??= JNINativeWrapper.CreateDelegate(
                new _JniMarshal_PPZL_L(n_SetOverDecorView_ZLandroid_app_Activity_));
        }

        private static IntPtr n_SetOverDecorView_ZLandroid_app_Activity_(IntPtr jnienv, IntPtr native__this, bool setOver, IntPtr native_activity) {
            var self = GetSelf(jnienv, native__this);
            // The Activity is looked up with its fully qualified type, which avoids any clash with
            // names in this namespace.
            var activity = GetObject<global::Android.App.Activity>(native_activity, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(self.SetOverDecorView(setOver, activity));
        }

        /// <summary>
        /// Whether the overlay is drawn over the activity's decor view.
        /// </summary>
        [Register("setOverDecorView", "(ZLandroid/app/Activity;)Lcom/valsato/app/helperClass/hintCase/HintCase;", "GetSetOverDecorView_ZLandroid_app_Activity_Handler")]
        public virtual unsafe HintCase SetOverDecorView(bool setOver, global::Android.App.Activity activity) {
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                // The flag goes in slot 0 and the Activity in slot 1, matching the descriptor
                // (ZLandroid/app/Activity;).
                args[0] = new JniArgumentValue(setOver);
                args[1] = new JniArgumentValue(activity?.Handle ?? IntPtr.Zero);
                return ToHintCase(_members.InstanceMethods.InvokeVirtualObjectMethod("setOverDecorView.(ZLandroid/app/Activity;)Lcom/valsato/app/helperClass/hintCase/HintCase;", this, args));
            } finally {
                // Only the Activity needs KeepAlive; the bool is copied into its slot by value.
                GC.KeepAlive(activity);
            }
        }

        /// <summary>
        /// Handler for the View overload of setOverDecorView; it has the same delegate shape as the
        /// Activity overload.
        /// </summary>
        private static Delegate GetSetOverDecorView_ZLandroid_view_View_Handler() {
            return cb_setOverDecorView_ZLandroid_view_View_ ??= JNINativeWrapper.CreateDelegate(
                new _JniMarshal_PPZL_L(n_SetOverDecorView_ZLandroid_view_View_));
        }

        private static IntPtr n_SetOverDecorView_ZLandroid_view_View_(IntPtr jnienv, IntPtr native__this, bool setOver, IntPtr native_decorView) {
            var self = GetSelf(jnienv, native__this);
            // The decor view arrives as a plain Java View and is wrapped as Android.Views.View.
            var decorView = GetObject<View>(native_decorView, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(self.SetOverDecorView(setOver, decorView));
        }

        /// <summary>
        /// Whether the overlay is drawn over the given decor view.
        /// </summary>
        [Register("setOverDecorView", "(ZLandroid/view/View;)Lcom/valsato/app/helperClass/hintCase/HintCase;", "GetSetOverDecorView_ZLandroid_view_View_Handler")]
        public virtual unsafe HintCase SetOverDecorView(bool setOver, View decorView) {
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(setOver);
                // A null decorView sends a null Java reference, and the boolean in slot 0 is still
                // passed.
                args[1] = new JniArgumentValue(decorView?.Handle ?? IntPtr.Zero);
                // The descriptor string (ZLandroid/view/View;) selects this overload rather than
                // the Activity one.
                return ToHintCase(_members.InstanceMethods.InvokeVirtualObjectMethod("setOverDecorView.(ZLandroid/view/View;)Lcom/valsato/app/helperClass/hintCase/HintCase;", this, args));
            } finally {
                // Keeps the decor view reachable through the JNI call.
                GC.KeepAlive(decorView);
            }
        }

        // SetShapeAnimators

        private static Delegate GetSetShapeAnimators_Lcom_valsato_app_helperClass_hintCase_ShapeAnimator_Handler() {
            // Handler for setShapeAnimators with only a show animator.
            return cb_setShapeAnimators_Lcom_valsato_app_helperClass_hintCase_ShapeAnimator_ ??= JNINativeWrapper.CreateDelegate(
                new _JniMarshal_PPL_L(n_SetShapeAnimators_Lcom_valsato_app_helperClass_hintCase_ShapeAnimator_));
        }

        private static IntPtr n_SetShapeAnimators_Lcom_valsato_app_helperClass_hintCase_ShapeAnimator_(IntPtr jnienv, IntPtr native__this, IntPtr native_showShapeAnimator) {
            var self = GetSelf(jnienv, native__this);
            // Unwraps the show animator from Java's handle without taking ownership.
            var showAnimator = GetObject<ShapeAnimator>(native_showShapeAnimator, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(self.SetShapeAnimators(showAnimator));
        }

        /// <summary>
        /// Sets the shape show animation.
        /// </summary>
        [Register("setShapeAnimators", "(Lcom/valsato/app/helperClass/hintCase/ShapeAnimator;)Lcom/valsato/app/helperClass/hintCase/HintCase;", "GetSetShapeAnimators_Lcom_valsato_app_helperClass_hintCase_ShapeAnimator_Handler")]
        public virtual unsafe HintCase SetShapeAnimators(ShapeAnimator showShapeAnimator) {
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                // A null show animator is passed to Java as null.
                args[0] = new JniArgumentValue(showShapeAnimator?.Handle ?? IntPtr.Zero);
                return ToHintCase(_members.InstanceMethods.InvokeVirtualObjectMethod("setShapeAnimators.(Lcom/valsato/app/helperClass/hintCase/ShapeAnimator;)Lcom/valsato/app/helperClass/hintCase/HintCase;", this, args));
            } finally {
                // Keeps the animator alive until Java returns.
                GC.KeepAlive(showShapeAnimator);
            }
        }

        /// <summary>
        /// Handler for setShapeAnimators with both show and hide animators.
        /// </summary>
        private static Delegate GetSetShapeAnimators_Lcom_valsato_app_helperClass_hintCase_ShapeAnimator_Lcom_valsato_app_helperClass_hintCase_ShapeAnimator_Handler() {
            return cb_setShapeAnimators_Lcom_valsato_app_helperClass_hintCase_ShapeAnimator_Lcom_valsato_app_helperClass_hintCase_ShapeAnimator_ ??= JNINativeWrapper.CreateDelegate(
                new _JniMarshal_PPLL_L(n_SetShapeAnimators_Lcom_valsato_app_helperClass_hintCase_ShapeAnimator_Lcom_valsato_app_helperClass_hintCase_ShapeAnimator_));
        }

        private static IntPtr n_SetShapeAnimators_Lcom_valsato_app_helperClass_hintCase_ShapeAnimator_Lcom_valsato_app_helperClass_hintCase_ShapeAnimator_(IntPtr jnienv, IntPtr native__this, IntPtr native_showShapeAnimator, IntPtr native_hideShapeAnimator) {
            var self = GetSelf(jnienv, native__this);
            var showAnimator = GetObject<ShapeAnimator>(native_showShapeAnimator, JniHandleOwnership.DoNotTransfer);
            // Unwraps the hide animator; it is the second Java argument.
            var hideAnimator = GetObject<ShapeAnimator>(native_hideShapeAnimator, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(self.SetShapeAnimators(showAnimator, hideAnimator));
        }

        /// <summary>
        /// Sets the shape show and hide animations.
        /// </summary>
        [Register("setShapeAnimators", "(Lcom/valsato/app/helperClass/hintCase/ShapeAnimator;Lcom/valsato/app/helperClass/hintCase/ShapeAnimator;)Lcom/valsato/app/helperClass/hintCase/HintCase;", "GetSetShapeAnimators_Lcom_valsato_app_helperClass_hintCase_ShapeAnimator_Lcom_valsato_app_helperClass_hintCase_ShapeAnimator_Handler")]
        public virtual unsafe HintCase SetShapeAnimators(ShapeAnimator showShapeAnimator, ShapeAnimator hideShapeAnimator) {
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(showShapeAnimator?.Handle ?? IntPtr.Zero);
                // For example, SetShapeAnimators(show, null) sends show.Handle and IntPtr.Zero.
                args[1] = new JniArgumentValue(hideShapeAnimator?.Handle ?? IntPtr.Zero);
                return ToHintCase(_members.InstanceMethods.InvokeVirtualObjectMethod("setShapeAnimators.(Lcom/valsato/app/helperClass/hintCase/ShapeAnimator;Lcom/valsato/app/helperClass/hintCase/ShapeAnimator;)Lcom/valsato/app/helperClass/hintCase/HintCase;", this, args));
            } finally {
                GC.KeepAlive(showShapeAnimator);
                // Both animators stay reachable through the call.
                GC.KeepAlive(hideShapeAnimator);
            }
        }

        // SetTarget

        private static Delegate GetSetTarget_Landroid_view_View_Handler() {
            // Handler for setTarget(View), the simplest of the eight setTarget overloads.
            return cb_setTarget_Landroid_view_View_ ??= JNINativeWrapper.CreateDelegate(
                new _JniMarshal_PPL_L(n_SetTarget_Landroid_view_View_));
        }

        private static IntPtr n_SetTarget_Landroid_view_View_(IntPtr jnienv, IntPtr native__this, IntPtr native_target) {
            var self = GetSelf(jnienv, native__this);
            // The target View from Java is wrapped without taking ownership.
            var target = GetObject<View>(native_target, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(self.SetTarget(target));
        }

        /// <summary>
        /// Sets the view to highlight.
        /// </summary>
        [Register("setTarget", "(Landroid/view/View;)Lcom/valsato/app/helperClass/hintCase/HintCase;", "GetSetTarget_Landroid_view_View_Handler")]
        public virtual unsafe HintCase SetTarget(View target) {
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                // For example, SetTarget(null) sends a null reference, and any checking of that is
                // left to Java.
                args[0] = new JniArgumentValue(target?.Handle ?? IntPtr.Zero);
                return ToHintCase(_members.InstanceMethods.InvokeVirtualObjectMethod("setTarget.(Landroid/view/View;)Lcom/valsato/app/helperClass/hintCase/HintCase;", this, args));
            } finally {
                // Keeps the target reachable through the call.
                GC.KeepAlive(target);
            }
        }

        /// <summary>
        /// PPLZ_L marks an object followed by a boolean.
        /// </summary>
        private static Delegate GetSetTarget_Landroid_view_View_ZHandler() {
            return cb_setTarget_Landroid_view_View_Z ??= JNINativeWrapper.CreateDelegate(
                new _JniMarshal_PPLZ_L(n_SetTarget_Landroid_view_View_Z));
        }

        private static IntPtr n_SetTarget_Landroid_view_View_Z(IntPtr jnienv, IntPtr native__this, IntPtr native_target, bool isTargetClickable) {
            var self = GetSelf(jnienv, native__this);
            var target = GetObject<View>(native_target, JniHandleOwnership.DoNotTransfer);
            // The clickable flag is forwarded unchanged to the managed overload.
            return JNIEnv.ToLocalJniHandle(self.SetTarget(target, isTargetClickable));
        }

        /// <summary>
        /// Sets the view to highlight and whether it stays clickable.
        /// </summary>
        [Register("setTarget", "(Landroid/view/View;Z)Lcom/valsato/app/helperClass/hintCase/HintCase;", "GetSetTarget_Landroid_view_View_ZHandler")]
        public virtual unsafe HintCase SetTarget(View target, bool isTargetClickable) {
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(target?.Handle ?? IntPtr.Zero);
                // Callers can pass TargetIsClickable or TargetIsNotClickable, which are simply
                // true and false.
                args[1] = new JniArgumentValue(isTargetClickable);
                return ToHintCase(_members.InstanceMethods.InvokeVirtualObjectMethod("setTarget.(Landroid/view/View;Z)Lcom/valsato/app/helperClass/hintCase/HintCase;", this, args));
            } finally {
                // Only the View needs KeepAlive; the bool is a value copy.
                GC.KeepAlive(target);
            }
        }

        /// <summary>
        /// PPLZI_L marks an object, a boolean and an int.
        /// </summary>
        private static Delegate GetSetTarget_Landroid_view_View_ZIHandler() {
            return cb_setTarget_Landroid_view_View_ZI ??= JNINativeWrapper.CreateDelegate(
                new _JniMarshal_PPLZI_L(n_SetTarget_Landroid_view_View_ZI));
        }

        private static IntPtr n_SetTarget_Landroid_view_View_ZI(IntPtr jnienv, IntPtr native__this, IntPtr native_target, bool isTargetClickable, int offsetResId) {
            var self = GetSelf(jnienv, native__this);
            var target = GetObject<View>(native_target, JniHandleOwnership.DoNotTransfer);
            // Forwards all three values to the managed overload in the same order.
            return JNIEnv.ToLocalJniHandle(self.SetTarget(target, isTargetClickable, offsetResId));
        }

        /// <summary>
        /// Sets the view to highlight, whether it stays clickable and the shape offset resource.
        /// </summary>
        [Register("setTarget", "(Landroid/view/View;ZI)Lcom/valsato/app/helperClass/hintCase/HintCase;", "GetSetTarget_Landroid_view_View_ZIHandler")]
        public virtual unsafe HintCase SetTarget(View target, bool isTargetClickable, int offsetResId) {
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue[3];
                args[0] = new JniArgumentValue(target?.Handle ?? IntPtr.Zero);
                args[1] = new JniArgumentValue(isTargetClickable);
                // The offset resource id goes into slot 2 as a raw int and is not resolved here.
                args[2] = new JniArgumentValue(offsetResId);
                return ToHintCase(_members.InstanceMethods.InvokeVirtualObjectMethod("setTarget.(Landroid/view/View;ZI)Lcom/valsato/app/helperClass/hintCase/HintCase;", this, args));
            } finally {
                GC.KeepAlive(target);
            }
        }

        /// <summary>
        /// Handler for setTarget(View, Shape); both parameters are objects.
        /// </summary>
        private static Delegate GetSetTarget_Landroid_view_View_Lcom_valsato_app_helperClass_hintCase_Shape_Handler() {
            return cb_setTarget_Landroid_view_View_Lcom_valsato_app_helperClass_hintCase_Shape_ ??= JNINativeWrapper.CreateDelegate(
                new _JniMarshal_PPLL_L(n_SetTarget_Landroid_view_View_Lcom_valsato_app_helperClass_hintCase_Shape_));
        }

        private static IntPtr n_SetTarget_Landroid_view_View_Lcom_valsato_app_helperClass_hintCase_Shape_(IntPtr jnienv, IntPtr native__this, IntPtr native_target, IntPtr native_shape) {
            var self = GetSelf(jnienv, native__this);
            var target = GetObject<View>(native_target, JniHandleOwnership.DoNotTransfer);
            // The Shape is unwrapped the same way as the View; a zero handle gives null.
            var shape = GetObject<Shape>(native_shape, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(self.SetTarget(target, shape));
        }

        /// <summary>
        /// Sets the view to highlight and the highlight shape.
        /// </summary>
        [Register("setTarget", "(Landroid/view/View;Lcom/valsato/app/helperClass/hintCase/Shape;)Lcom/valsato/app/helperClass/hintCase/HintCase;", "GetSetTarget_Landroid_view_View_Lcom_valsato_app_helperClass_hintCase_Shape_Handler")]
        public virtual unsafe HintCase SetTarget(View target, Shape shape) {
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(target?.Handle ?? IntPtr.Zero);
                // Slot 1 carries the Shape's handle, or zero when no Shape is given.
                args[1] = new JniArgumentValue(shape?.Handle ?? IntPtr.Zero);
                return ToHintCase(_members.InstanceMethods.InvokeVirtualObjectMethod("setTarget.(Landroid/view/View;Lcom/valsato/app/helperClass/hintCase/Shape;)Lcom/valsato/app/helperClass/hintCase/HintCase;", this, args));
            } finally {
                GC.KeepAlive(target);
                // Both object arguments are kept alive, because the slots hold only raw handles.
                GC.KeepAlive(shape);
            }
        }

        /// <summary>
        /// PPLLZ_L marks two objects followed by a boolean.
        /// </summary>
        private static Delegate GetSetTarget_Landroid_view_View_Lcom_valsato_app_helperClass_hintCase_Shape_ZHandler() {
            return cb_setTarget_Landroid_view_View_Lcom_valsato_app_helperClass_hintCase_Shape_Z ??= JNINativeWrapper.CreateDelegate(
                new _JniMarshal_PPLLZ_L(n_SetTarget_Landroid_view_View_Lcom_valsato_app_helperClass_hintCase_Shape_Z));
        }

        private static IntPtr n_SetTarget_Landroid_view_View_Lcom_valsato_app_helperClass_hintCase_Shape_Z(IntPtr jnienv, IntPtr native__this, IntPtr native_target, IntPtr native_shape, bool isTargetClickable) {
            var self = GetSelf(jnienv, native__this);
            var target = GetObject<View>(native_target, JniHandleOwnership.DoNotTransfer);
            var shape = GetObject<Shape>(native_shape, JniHandleOwnership.DoNotTransfer);
            // Passes the Shape before the flag, matching the Java parameter order.
            return JNIEnv.ToLocalJniHandle(self.SetTarget(target, shape, isTargetClickable));
        }

        /// <summary>
        /// Sets the view to highlight, the highlight shape and whether the target stays clickable.
        /// </summary>
        [Register("setTarget", "(Landroid/view/View;Lcom/valsato/app/helperClass/hintCase/Shape;Z)Lcom/valsato/app/helperClass/hintCase/HintCase;", "GetSetTarget_Landroid_view_View_Lcom_valsato_app_helperClass_hintCase_Shape_ZHandler")]
        public virtual unsafe HintCase SetTarget(View target, Shape shape, bool isTargetClickable) {
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue[3];
                args[0] = new JniArgumentValue(target?.Handle ?? IntPtr.Zero);
                args[1] = new JniArgumentValue(shape?.Handle ?? IntPtr.Zero);
                // The boolean is slot 2, after the two object handles.
                args[2] = new JniArgumentValue(isTargetClickable);
                return ToHintCase(_members.InstanceMethods.InvokeVirtualObjectMethod("setTarget.(Landroid/view/View;Lcom/valsato/app/helperClass/hintCase/Shape;Z)Lcom/valsato/app/helperClass/hintCase/HintCase;", this, args));
            } finally {
                GC.KeepAlive(target);
                // Only the View and Shape need KeepAlive; the bool is a value copy.
                GC.KeepAlive(shape);
            }
        }

        /// <summary>
        /// Handler for the four-argument overload, which is the longest setTarget signature here.
        /// </summary>
        private static Delegate GetSetTarget_Landroid_view_View_Lcom_valsato_app_helperClass_hintCase_Shape_ZIHandler() {
            return cb_setTarget_Landroid_view_View_Lcom_valsato_app_helperClass_hintCase_Shape_ZI ??= JNINativeWrapper.CreateDelegate(
                new _JniMarshal_PPLLZI_L(n_SetTarget_Landroid_view_View_Lcom_valsato_app_helperClass_hintCase_Shape_ZI));
        }

        private static IntPtr n_SetTarget_Landroid_view_View_Lcom_valsato_app_helperClass_hintCase_Shape_ZI(IntPtr jnienv, IntPtr native__this, IntPtr native_target, IntPtr native_shape, bool isTargetClickable, int offsetResId) {
            var self = GetSelf(jnienv, native__this);
            var target = GetObject<View>(native_target, JniHandleOwnership.DoNotTransfer);
            var shape = GetObject<Shape>(native_shape, JniHandleOwnership.DoNotTransfer);
            // Forwards the View, Shape, flag and offset resource id in the Java order.
            return JNIEnv.ToLocalJniHandle(self.SetTarget(target, shape, isTargetClickable, offsetResId));
        }

        /// <summary>
        /// Sets the view to highlight, the highlight shape, whether the target stays clickable and the shape offset resource.
        /// </summary>
        [Register("setTarget", "(Landroid/view/View;Lcom/valsato/app/helperClass/hintCase/Shape;ZI)Lcom/valsato/app/helperClass/hintCase/HintCase;", "GetSetTarget_Landroid_view_View_Lcom_valsato_app_helperClass_hintCase_Shape_ZIHandler")]
        public virtual unsafe HintCase SetTarget(View target, Shape shape, bool isTargetClickable, int offsetResId) {
            try {
                // Four slots, in the order View, Shape, boolean, int, as in the descriptor
                // (Landroid/view/View;Lcom/…/Shape;ZI).
                JniArgumentValue* args = stackalloc JniArgumentValue[4];
                args[0] = new JniArgumentValue(target?.Handle ?? IntPtr.Zero);
                args[1] = new JniArgumentValue(shape?.Handle ?? IntPtr.Zero);
                args[2] = new JniArgumentValue(isTargetClickable);
                // For example, with a true flag and a resource id r, slot 2 holds true and slot 3
                // holds r unchanged.
                args[3] = new JniArgumentValue(offsetResId);
                return ToHintCase(_members.InstanceMethods.InvokeVirtualObjectMethod("setTarget.(Landroid/view/View;Lcom/valsato/app/helperClass/hintCase/Shape;ZI)Lcom/valsato/app/helperClass/hintCase/HintCase;", this, args));
            } finally {
                GC.KeepAlive(target);
                // The bool and int are copied into their slots by value, so only the two objects
                // need KeepAlive.
                GC.KeepAlive(shape);
            }
        }

        /// <summary>
        /// PPLLI_L marks two objects and an int, with no clickable flag.
        /// </summary>
        private static Delegate GetSetTarget_Landroid_view_View_Lcom_valsato_app_helperClass_hintCase_Shape_IHandler() {
            return cb_setTarget_Landroid_view_View_Lcom_valsato_app_helperClass_hintCase_Shape_I ??= JNINativeWrapper.CreateDelegate(
                new _JniMarshal_PPLLI_L(n_SetTarget_Landroid_view_View_Lcom_valsato_app_helperClass_hintCase_Shape_I));
        }

        private static IntPtr n_SetTarget_Landroid_view_View_Lcom_valsato_app_helperClass_hintCase_Shape_I(IntPtr jnienv, IntPtr native__this, IntPtr native_target, IntPtr native_shape, int offsetResId) {
            var self = GetSelf(jnienv, native__this);
            var target = GetObject<View>(native_target, JniHandleOwnership.DoNotTransfer);
            var shape = GetObject<Shape>(native_shape, JniHandleOwnership.DoNotTransfer);
            // The flag is absent from this overload, so any default for it is decided by the Java
            // method.
            return JNIEnv.ToLocalJniHandle(self.SetTarget(target, shape, offsetResId));
        }

        /// <summary>
        /// Sets the view to highlight, the highlight shape and the shape offset resource.
        /// </summary>
        [Register("setTarget", "(Landroid/view/View;Lcom/valsato/app/helperClass/hintCase/Shape;I)Lcom/valsato/app/helperClass/hintCase/HintCase;", "GetSetTarget_Landroid_view_View_Lcom_valsato_app_helperClass_hintCase_Shape_IHandler")]
        public virtual unsafe HintCase SetTarget(View target, Shape shape, int offsetResId) {
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue[3];
                args[0] = new JniArgumentValue(target?.Handle ?? IntPtr.Zero);
                args[1] = new JniArgumentValue(shape?.Handle ?? IntPtr.Zero);
                // The int takes slot 2 here, where other overloads have the boolean.
                args[2] = new JniArgumentValue(offsetResId);
                return ToHintCase(_members.InstanceMethods.InvokeVirtualObjectMethod("setTarget.(Landroid/view/View;Lcom/valsato/app/helperClass/hintCase/Shape;I)Lcom/valsato/app/helperClass/hintCase/HintCase;", this, args));
            } finally {
                GC.KeepAlive(target);
                // Keeps the View and Shape reachable through the call.
                GC.KeepAlive(shape);
            }
        }

        /// <summary>
        /// PPLI_L marks one object and an int, for the View-plus-offset overload.
        /// </summary>
        private static Delegate GetSetTarget_Landroid_view_View_IHandler() {
            return cb_setTarget_Landroid_view_View_I ??= JNINativeWrapper.CreateDelegate(
                new _JniMarshal_PPLI_L(n_SetTarget_Landroid_view_View_I));
        }

        private static IntPtr n_SetTarget_Landroid_view_View_I(IntPtr jnienv, IntPtr native__this, IntPtr native_target, int offsetResId) {
            var self = GetSelf(jnienv, native__this);
            var target = GetObject<View>(native_target, JniHandleOwnership.DoNotTransfer);
            // Forwards the View and the raw resource id.
            return JNIEnv.ToLocalJniHandle(self.SetTarget(target, offsetResId));
        }

        /// <summary>
        /// Sets the view to highlight and the shape offset resource.
        /// </summary>
        [Register("setTarget", "(Landroid/view/View;I)Lcom/valsato/app/helperClass/hintCase/HintCase;", "GetSetTarget_Landroid_view_View_IHandler")]
        public virtual unsafe HintCase SetTarget(View target, int offsetResId) {
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(target?.Handle ?? IntPtr.Zero);
                // The resource id is slot 1, directly after the View.
                args[1] = new JniArgumentValue(offsetResId);
                return ToHintCase(_members.InstanceMethods.InvokeVirtualObjectMethod("setTarget.(Landroid/view/View;I)Lcom/valsato/app/helperClass/hintCase/HintCase;", this, args));
            } finally {
                // Keeps the target reachable through the call.
                GC.KeepAlive(target);
            }
        }

        // Show

        private static Delegate GetShowHandler() {
            // Caches the callback for show, which has the same void, no-argument shape as hide.
            return cb_show ??= JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_Show));
        }

        private static void n_Show(IntPtr jnienv, IntPtr native__this) {
            // Forwards Java's show call to the managed Show, so an override can replace it.
            GetSelf(jnienv, native__this).Show();
        }

        /// <summary>
        /// Shows the hint.
        /// </summary>
        [Register("show", "()V", "GetShowHandler")]
        public virtual unsafe void Show() {
            // Calls the Java show method. Nothing in this class checks that a target or block was
            // set first; that is left to Java.
            _members.InstanceMethods.InvokeVirtualVoidMethod("show.()V", this, null);
        }

        // ReSharper disable once RedundantExtendsListEntry

        /// <summary>
        /// system OnClosedListener
        /// </summary>
        [Register("com/valsato/app/helperClass/hintCase/HintCase$OnClosedListener", DoNotGenerateAcw = true)]
        internal class IOnClosedListenerInvoker :
            Object, IOnClosedListener {

            // ReSharper disable once InconsistentNaming

            /// <summary>
            /// getClass of raw
            /// </summary>
            static IntPtr java_class_ref => _members.JniPeerType.PeerReference.Handle;

            /// <summary>
            /// JNIPEER Type
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public override JniPeerMembers JniPeerMembers => _members;

            /// <summary>
            /// JNIPEER ThresholdClass
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass => class_ref;

            /// <summary>
            /// JNIPEER The object in java.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            protected override Type ThresholdType => _members.ManagedPeerType;

            /// <summary>
            /// JNIPEER handle class
            /// </summary>
            private IntPtr class_ref;

            /// <summary>
            /// Get Object from raw.
            /// </summary>
            /// <param name="handle">Android ptr</param>
            /// <param name="transfer">JniHandleOwnership type</param>
            // ReSharper disable once UnusedMember.Global
            public static IOnClosedListener GetObject(IntPtr handle, JniHandleOwnership transfer) {
                // GetObject<IOnClosedListener> already yields the interface type, so the cast does
                // not change the value. Used when code asks for the invoker by this static method.
                return (IOnClosedListener) GetObject<IOnClosedListener>(handle, transfer);
            }

            // ReSharper disable once UnusedMember.Local
            private static IntPtr Validate(IntPtr handle) {
                // Runs before the base constructor stores the handle. A Java object that does not
                // implement OnClosedListener throws InvalidCastException, with the actual Java
                // class name in the message, instead of being wrapped.
                return !JNIEnv.IsInstanceOf(handle, java_class_ref) ?
                    throw new InvalidCastException(
                        $"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance(handle)}' to type 'com.valsato.app.helperClass.hintCase.HintCase.OnClosedListener'.") :
                    handle;
            }

            /// <summary>
            /// class_ref here is the instance field below, not the outer HintCase.class_ref
            /// property; the inner name hides the outer one.
            /// </summary>
            protected override void Dispose(bool disposing) {
                // The global class reference is released only if one was taken, so a zero field
                // skips the delete.
                if (class_ref != IntPtr.Zero)
                    JNIEnv.DeleteGlobalRef(class_ref);

                // Zeroing the field means a second Dispose call does not delete the same global
                // reference twice.
                class_ref = IntPtr.Zero;
                base.Dispose(disposing);
            }

            /// <inheritdoc />
            public IOnClosedListenerInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle),
                transfer) {
                // Takes the runtime class of the wrapped Java object rather than the interface
                // class, so method lookups find that class's implementation.
                var __c = JNIEnv.GetObjectClass(Handle);
                // Promoted to a global reference because a local reference becomes invalid when
                // the current JNI frame ends, and this one is used for the wrapper's whole
                // lifetime.
                class_ref = JNIEnv.NewGlobalRef(__c);
                // The local reference is no longer needed once the global copy exists.
                JNIEnv.DeleteLocalRef(__c);
            }

            /// <summary>
            /// Shared by every invoker; filled once by GetOnClosedHandler below.
            /// </summary>
            private static Delegate cb_onClosed;

            private static Delegate GetOnClosedHandler() {
                // Named in the Register attribute of IOnClosedListener.OnClosed, so the runtime
                // uses it when a managed type implementing the interface must receive Java's
                // onClosed calls.
                return cb_onClosed ??= JNINativeWrapper.CreateDelegate(
                    new _JniMarshal_PP_V(n_OnClosed));
            }

            private static void n_OnClosed(IntPtr jnienv, IntPtr native__this) {
                // Resolves the managed implementation behind the Java object that received
                // onClosed. The Java reference stays owned by the caller.
                var onClosedListener = (IOnClosedListener)GetObject<IOnClosedListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                onClosedListener.OnClosed();
            }

            /// <summary>
            /// Per-instance cache of the onClosed method ID, looked up on this object's own class;
            /// zero until the first call.
            /// </summary>
            IntPtr id_onClosed;

            /// <inheritdoc />
            public void OnClosed() {
                // The first OnClosed call looks up the method ID; later calls reuse it.
                if (id_onClosed == IntPtr.Zero)
                    id_onClosed = JNIEnv.GetMethodID(class_ref, "onClosed", "()V");

                // Calls onClosed on the wrapped Java object with no arguments, using the ID cached
                // above.
                JNIEnv.CallVoidMethod(Handle, id_onClosed);
            }

            /// <summary>
            /// Binds the invoker to the Java OnClosedListener type, whose class handle is what
            /// Validate checks against.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers("com/valsato/app/helperClass/hintCase/HintCase$OnClosedListener", typeof(IOnClosedListenerInvoker));
        }

        /// <summary>
        /// system OnClosedListener
        /// </summary>
        [Register("com/valsato/app/helperClass/hintCase/HintCase$OnClosedListener", "",
            "Com.Valsato.App.HelperClass.HintCase.HintCase/IOnClosedListenerInvoker")]
        public interface IOnClosedListener : IJavaObject, IDisposable, IJavaPeerable {

            /// <summary>
            /// Called when HintCase is closed 
            /// </summary>
            [Register("onClosed", "()V", "GetOnClosedHandler:Com.Valsato.App.HelperClass.HintCase.HintCase/IOnClosedListenerInvoker, Valsato")]
            // ReSharper disable once UnusedMemberInSuper.Global
            void OnClosed();
        }
        /// <summary>
        /// system OnClosedListener
        /// </summary>
        [Register("mono/com/valsato/app/helperClass/hintCase/HintCase_OnClosedListenerImplementor")]
        internal sealed class IOnClosedListenerImplementor :
            Object, IOnClosedListener {

            /// <inheritdoc />
            // ReSharper disable once UseObjectOrCollectionInitializer
            public IOnClosedListenerImplementor(object sender) : base(
                JNIEnv.StartCreateInstance("mono/com/valsato/app/helperClass/hintCase/HintCase_OnClosedListenerImplementor", "()V"), JniHandleOwnership.TransferLocalRef) {
                // Runs the Java no-argument constructor on the object allocated in the base
                // initializer. The handle is already set at this point, so Java can call back into
                // this object.
                JNIEnv.FinishCreateInstance(Handle, "()V");
                // Stored so that each OnClosed call reports it as the event sender.
                _sender = sender;
            }

            /// <summary>
            /// Set once in the constructor and never changed afterwards.
            /// </summary>
            private object _sender;

            /// <summary>
            /// Handler
            /// </summary>
            // ReSharper disable once MemberCanBePrivate.Global
            public EventHandler Handler;

            /// <inheritdoc />
            public void OnClosed() {
                // With no Handler attached nothing happens. Otherwise each call creates a new
                // EventArgs and passes the stored sender.
                Handler?.Invoke(_sender, new System.EventArgs());
            }

            internal static bool __IsEmpty(IOnClosedListenerImplementor value) {
                // True while no handler is attached, for example before any handler has been added
                // or after the Handler field has been set back to null.
                return value.Handler == null;
            }
        }
        
    }
}
