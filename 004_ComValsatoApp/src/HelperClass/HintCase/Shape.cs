/*
 * Wraps a Java abstract class as a managed type. C# code can read and write its edge, center, size
 * and paint values, and Java can call C# overrides of its four abstract operations. Each property
 * accessor reaches Java through the shared `_members` table, keyed by a "name.signature" string.
 * Each `n_*` static method is the reverse path: it turns the raw JNI pointers Java passes into
 * managed wrappers and calls the managed member. The `Get*Handler` methods build those callback
 * delegates once and cache them in static fields. ShapeInvoker is the concrete type that forwards
 * the abstract members back to Java.
 */
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Views;
using System;
using Com.Valsato.App.HelperClass.HintCase;
using Java.Interop;

namespace Com.Valsato.App.HelperClass.HintCase
{

    // Metadata.xml XPath class reference: path="/api/package[@name='com.valsato.app.helperClass.hintCase']/class[@name='Shape']"
    [global::Android.Runtime.Register("com/valsato/app/helperClass/hintCase/Shape", DoNotGenerateAcw = true)]
    public abstract class Shape : global::Java.Lang.Object
    {

        /// <summary>
        /// Managed-side constructor. The base call starts the wrapper with no handle, and the body
        /// then decides whether a Java object still has to be made.
        /// </summary>
        [Register(".ctor", "()V", "")]
        public unsafe Shape() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // If a handle is already set, the wrapper is already bound to a Java object, so
            // creating a second one is skipped.
            if (Handle != IntPtr.Zero)
                return;

            // Allocates the Java object through the no-argument signature "()V". Passing GetType()
            // ties the allocation to the actual managed subclass rather than to this class.
            var __r = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            // The wrapper takes over the returned local reference. The handle has to be set here,
            // before FinishCreateInstance, because that step runs the Java constructor on `this`
            // and needs a valid handle.
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            // Runs the Java constructor on the object allocated above. Until this returns, the
            // Java side of the object is not initialised.
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        /// <summary>
        /// Cached callback delegate for Java's getBottom. It stays null until GetGetBottomHandler
        /// first runs, and the same delegate is then returned on every later request.
        /// </summary>
        static Delegate? cb_getBottom;
#pragma warning disable 0169
        /// <summary>
        /// Named as the third argument of the getter's Register attribute, which is how the runtime
        /// finds it; nothing in this file calls it directly.
        /// </summary>
        static Delegate GetGetBottomHandler()
        {
            // Lazy creation without a lock. If two threads race, each may build a delegate and one
            // assignment wins, but both wrap the same static method, so either result works.
            if (cb_getBottom is null)
                cb_getBottom = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_GetBottom);
            return cb_getBottom;
        }

        /// <summary>
        /// Entry point when Java calls getBottom on an object backed by a C# class. The raw
        /// environment and `this` pointers are resolved to the managed wrapper, and its Bottom
        /// value goes back to Java as an int.
        /// </summary>
        static int n_GetBottom(IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer leaves the `this` reference owned by the JNI caller, so the wrapper
            // lookup must not release it. The null-forgiving operator assumes Java always supplies
            // a live `this`.
            return Java.Lang.Object.GetObject<Com.Valsato.App.HelperClass.HintCase.Shape>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Bottom;
        }
#pragma warning restore 0169

        /// <summary>
        /// Setter counterpart of cb_getBottom. The "_I" suffix mirrors the single int parameter in
        /// the Java signature "(I)V".
        /// </summary>
        static Delegate? cb_setBottom_I;
#pragma warning disable 0169
        /// <summary>
        /// Same lazy pattern as GetGetBottomHandler, but it produces an Action, since the Java
        /// setter returns void.
        /// </summary>
        static Delegate GetSetBottom_IHandler()
        {
            if (cb_setBottom_I is null)
                cb_setBottom_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int>)n_SetBottom_I);
            return cb_setBottom_I;
        }

        /// <summary>
        /// Receives the int Java passed to setBottom and assigns it to the managed Bottom property,
        /// so a C# override of the setter is what runs.
        /// </summary>
        static void n_SetBottom_I(IntPtr jnienv, IntPtr native__this, int bottom)
        {
            Java.Lang.Object.GetObject<Com.Valsato.App.HelperClass.HintCase.Shape>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Bottom = bottom;
        }
#pragma warning restore 0169

        /// <summary>
        /// Virtual so a managed subclass can override it. The Register attribute on each accessor
        /// ties it to Java's getBottom "()I" or setBottom "(I)V" and names the handler factory
        /// above.
        /// </summary>
        public virtual unsafe int Bottom
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.helperClass.hintCase']/class[@name='Shape']/method[@name='getBottom' and count(parameter)=0]"
            [Register("getBottom", "()I", "GetGetBottomHandler")]
            get
            {
                // The lookup key is the Java method name and JNI signature joined by a dot. The
                // member table resolves the method ID on the first call and reuses it on later
                // calls.
                const string __id = "getBottom.()I";

                // Calls Java's getBottom with no arguments (a null argument pointer) and returns
                // the int result unchanged.
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, null);
                return __rm;
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.helperClass.hintCase']/class[@name='Shape']/method[@name='setBottom' and count(parameter)=1 and parameter[1][@type='int']]"
            [Register("setBottom", "(I)V", "GetSetBottom_IHandler")]
            set
            {
                // Same key format as the getter. "(I)V" means one int in and nothing back.
                const string __id = "setBottom.(I)V";

                // One argument slot allocated on the stack for this call only, so nothing is
                // heap-allocated and nothing needs freeing afterwards.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // Example: setting Bottom to 240 stores 240 in slot 0, and Java receives
                // setBottom(240).
                __args[0] = new JniArgumentValue(value);
                // Nothing here limits the value; it reaches Java exactly as given.
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
        }

        /// <summary>
        /// Callback cache for Java's getCenterX. The center and size values are Java floats, so
        /// this delegate returns float rather than int.
        /// </summary>
        static Delegate? cb_getCenterX;
#pragma warning disable 0169
        /// <summary>
        /// Built once and reused, like every other handler factory in this class.
        /// </summary>
        static Delegate GetGetCenterXHandler()
        {
            if (cb_getCenterX is null)
                cb_getCenterX = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, float>)n_GetCenterX);
            return cb_getCenterX;
        }

        /// <summary>
        /// Reads CenterX from the managed wrapper bound to native__this and returns it to Java as a
        /// jfloat.
        /// </summary>
        static float n_GetCenterX(IntPtr jnienv, IntPtr native__this)
        {
            return Java.Lang.Object.GetObject<Com.Valsato.App.HelperClass.HintCase.Shape>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.CenterX;
        }
#pragma warning restore 0169

        /// <summary>
        /// Cache for the setCenterX callback; the "_F" suffix marks its one float parameter.
        /// </summary>
        static Delegate? cb_setCenterX_F;
#pragma warning disable 0169
        static Delegate GetSetCenterX_FHandler()
        {
            if (cb_setCenterX_F is null)
                cb_setCenterX_F = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, float>)n_SetCenterX_F);
            return cb_setCenterX_F;
        }

        /// <summary>
        /// Forwards the float from Java's setCenterX to the managed CenterX setter.
        /// </summary>
        static void n_SetCenterX_F(IntPtr jnienv, IntPtr native__this, float centerX)
        {
            Java.Lang.Object.GetObject<Com.Valsato.App.HelperClass.HintCase.Shape>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.CenterX = centerX;
        }
#pragma warning restore 0169

        /// <summary>
        /// Float counterpart of the edge properties. "()F" and "(F)V" in the Register attributes
        /// denote a Java float, which maps to C# float.
        /// </summary>
        public virtual unsafe float CenterX
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.helperClass.hintCase']/class[@name='Shape']/method[@name='getCenterX' and count(parameter)=0]"
            [Register("getCenterX", "()F", "GetGetCenterXHandler")]
            get
            {
                // Key "getCenterX.()F"; the trailing F is the float return type.
                const string __id = "getCenterX.()F";

                // The invoke variant must match the return type in the signature. For "F" it is
                // the Single method, which returns a C# float.
                var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod(__id, this, null);
                return __rm;
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.helperClass.hintCase']/class[@name='Shape']/method[@name='setCenterX' and count(parameter)=1 and parameter[1][@type='float']]"
            [Register("setCenterX", "(F)V", "GetSetCenterX_FHandler")]
            set
            {
                const string __id = "setCenterX.(F)V";

                // As in the int setters, the single argument lives on the stack for the duration
                // of the call.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // Example: CenterX = 12.5f fills slot 0 with the float 12.5, and Java sees
                // setCenterX(12.5f).
                __args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
        }

        /// <summary>
        /// Callback cache for Java's getCenterY, the vertical partner of getCenterX.
        /// </summary>
        static Delegate? cb_getCenterY;
#pragma warning disable 0169
        static Delegate GetGetCenterYHandler()
        {
            if (cb_getCenterY is null)
                cb_getCenterY = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, float>)n_GetCenterY);
            return cb_getCenterY;
        }

        /// <summary>
        /// Returns the managed CenterY to Java. An override here changes what Java code sees when
        /// it calls getCenterY on this object.
        /// </summary>
        static float n_GetCenterY(IntPtr jnienv, IntPtr native__this)
        {
            return Java.Lang.Object.GetObject<Com.Valsato.App.HelperClass.HintCase.Shape>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.CenterY;
        }
#pragma warning restore 0169

        /// <summary>
        /// Cache for the setCenterY callback.
        /// </summary>
        static Delegate? cb_setCenterY_F;
#pragma warning disable 0169
        static Delegate GetSetCenterY_FHandler()
        {
            if (cb_setCenterY_F is null)
                cb_setCenterY_F = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, float>)n_SetCenterY_F);
            return cb_setCenterY_F;
        }

        /// <summary>
        /// Passes the float from Java straight into the managed CenterY setter.
        /// </summary>
        static void n_SetCenterY_F(IntPtr jnienv, IntPtr native__this, float centerY)
        {
            Java.Lang.Object.GetObject<Com.Valsato.App.HelperClass.HintCase.Shape>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.CenterY = centerY;
        }
#pragma warning restore 0169

        /// <summary>
        /// Same float accessor pattern as CenterX, bound to Java's getCenterY and setCenterY.
        /// </summary>
        public virtual unsafe float CenterY
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.helperClass.hintCase']/class[@name='Shape']/method[@name='getCenterY' and count(parameter)=0]"
            [Register("getCenterY", "()F", "GetGetCenterYHandler")]
            get
            {
                const string __id = "getCenterY.()F";

                // Float-returning JNI call with no arguments.
                var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod(__id, this, null);
                return __rm;
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.helperClass.hintCase']/class[@name='Shape']/method[@name='setCenterY' and count(parameter)=1 and parameter[1][@type='float']]"
            [Register("setCenterY", "(F)V", "GetSetCenterY_FHandler")]
            set
            {
                const string __id = "setCenterY.(F)V";

                // One stack slot holding the new center value.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(value);
                // Void call into Java's setCenterY.
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
        }

        /// <summary>
        /// Callback cache for Java's getHeight. Height is a float, unlike the int edge values.
        /// </summary>
        static Delegate? cb_getHeight;
#pragma warning disable 0169
        static Delegate GetGetHeightHandler()
        {
            if (cb_getHeight is null)
                cb_getHeight = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, float>)n_GetHeight);
            return cb_getHeight;
        }

        /// <summary>
        /// Returns the managed Height to Java as a jfloat.
        /// </summary>
        static float n_GetHeight(IntPtr jnienv, IntPtr native__this)
        {
            return Java.Lang.Object.GetObject<Com.Valsato.App.HelperClass.HintCase.Shape>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Height;
        }
#pragma warning restore 0169

        /// <summary>
        /// Cache for the setHeight callback.
        /// </summary>
        static Delegate? cb_setHeight_F;
#pragma warning disable 0169
        static Delegate GetSetHeight_FHandler()
        {
            if (cb_setHeight_F is null)
                cb_setHeight_F = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, float>)n_SetHeight_F);
            return cb_setHeight_F;
        }

        /// <summary>
        /// Assigns the float from Java to the managed Height setter.
        /// </summary>
        static void n_SetHeight_F(IntPtr jnienv, IntPtr native__this, float height)
        {
            Java.Lang.Object.GetObject<Com.Valsato.App.HelperClass.HintCase.Shape>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Height = height;
        }
#pragma warning restore 0169

        /// <summary>
        /// Float size property bound to getHeight "()F" and setHeight "(F)V". Nothing here keeps it
        /// consistent with Top and Bottom; they are separate Java calls.
        /// </summary>
        public virtual unsafe float Height
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.helperClass.hintCase']/class[@name='Shape']/method[@name='getHeight' and count(parameter)=0]"
            [Register("getHeight", "()F", "GetGetHeightHandler")]
            get
            {
                const string __id = "getHeight.()F";

                // Reads the height through a float JNI call.
                var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod(__id, this, null);
                return __rm;
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.helperClass.hintCase']/class[@name='Shape']/method[@name='setHeight' and count(parameter)=1 and parameter[1][@type='float']]"
            [Register("setHeight", "(F)V", "GetSetHeight_FHandler")]
            set
            {
                const string __id = "setHeight.(F)V";

                // Example: Height = 80f puts 80.0 in the only slot.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(value);
                // Void call into Java's setHeight with that slot.
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
        }

        /// <summary>
        /// Callback cache for Java's getLeft, an int edge like Bottom.
        /// </summary>
        static Delegate? cb_getLeft;
#pragma warning disable 0169
        static Delegate GetGetLeftHandler()
        {
            if (cb_getLeft is null)
                cb_getLeft = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_GetLeft);
            return cb_getLeft;
        }

        /// <summary>
        /// Returns the managed Left value to Java as an int.
        /// </summary>
        static int n_GetLeft(IntPtr jnienv, IntPtr native__this)
        {
            return Java.Lang.Object.GetObject<Com.Valsato.App.HelperClass.HintCase.Shape>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Left;
        }
#pragma warning restore 0169

        /// <summary>
        /// Cache for the setLeft callback.
        /// </summary>
        static Delegate? cb_setLeft_I;
#pragma warning disable 0169
        static Delegate GetSetLeft_IHandler()
        {
            if (cb_setLeft_I is null)
                cb_setLeft_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int>)n_SetLeft_I);
            return cb_setLeft_I;
        }

        /// <summary>
        /// Passes the int from Java into the managed Left setter.
        /// </summary>
        static void n_SetLeft_I(IntPtr jnienv, IntPtr native__this, int left)
        {
            Java.Lang.Object.GetObject<Com.Valsato.App.HelperClass.HintCase.Shape>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Left = left;
        }
#pragma warning restore 0169

        /// <summary>
        /// Int edge property bound to getLeft "()I" and setLeft "(I)V".
        /// </summary>
        public virtual unsafe int Left
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.helperClass.hintCase']/class[@name='Shape']/method[@name='getLeft' and count(parameter)=0]"
            [Register("getLeft", "()I", "GetGetLeftHandler")]
            get
            {
                const string __id = "getLeft.()I";

                // Int-returning JNI call, matching the "I" in the signature.
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, null);
                return __rm;
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.helperClass.hintCase']/class[@name='Shape']/method[@name='setLeft' and count(parameter)=1 and parameter[1][@type='int']]"
            [Register("setLeft", "(I)V", "GetSetLeft_IHandler")]
            set
            {
                const string __id = "setLeft.(I)V";

                // One stack slot for the new left edge.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(value);
                // Void call into Java's setLeft.
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
        }

        /// <summary>
        /// Callback cache for Java's getRight.
        /// </summary>
        static Delegate? cb_getRight;
#pragma warning disable 0169
        static Delegate GetGetRightHandler()
        {
            if (cb_getRight is null)
                cb_getRight = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_GetRight);
            return cb_getRight;
        }

        /// <summary>
        /// Returns the managed Right value to Java as an int.
        /// </summary>
        static int n_GetRight(IntPtr jnienv, IntPtr native__this)
        {
            return Java.Lang.Object.GetObject<Com.Valsato.App.HelperClass.HintCase.Shape>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Right;
        }
#pragma warning restore 0169

        /// <summary>
        /// Cache for the setRight callback.
        /// </summary>
        static Delegate? cb_setRight_I;
#pragma warning disable 0169
        static Delegate GetSetRight_IHandler()
        {
            if (cb_setRight_I is null)
                cb_setRight_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int>)n_SetRight_I);
            return cb_setRight_I;
        }

        /// <summary>
        /// Passes the int from Java into the managed Right setter.
        /// </summary>
        static void n_SetRight_I(IntPtr jnienv, IntPtr native__this, int right)
        {
            Java.Lang.Object.GetObject<Com.Valsato.App.HelperClass.HintCase.Shape>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Right = right;
        }
#pragma warning restore 0169

        /// <summary>
        /// Int edge property bound to getRight and setRight. Left and Right are read and written
        /// independently, so nothing here stops Right from being less than Left.
        /// </summary>
        public virtual unsafe int Right
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.helperClass.hintCase']/class[@name='Shape']/method[@name='getRight' and count(parameter)=0]"
            [Register("getRight", "()I", "GetGetRightHandler")]
            get
            {
                const string __id = "getRight.()I";

                // Int-returning call with no arguments.
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, null);
                return __rm;
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.helperClass.hintCase']/class[@name='Shape']/method[@name='setRight' and count(parameter)=1 and parameter[1][@type='int']]"
            [Register("setRight", "(I)V", "GetSetRight_IHandler")]
            set
            {
                const string __id = "setRight.(I)V";

                // One stack slot for the new right edge.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(value);
                // Void call into Java's setRight.
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
        }

        /// <summary>
        /// Callback cache for Java's getShapePaint. It has no setter counterpart because the Java
        /// class exposes only the getter.
        /// </summary>
        static Delegate? cb_getShapePaint;
#pragma warning disable 0169
        static Delegate GetGetShapePaintHandler()
        {
            if (cb_getShapePaint is null)
                cb_getShapePaint = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetShapePaint);
            return cb_getShapePaint;
        }

        /// <summary>
        /// Java expects an object reference back, so the managed Paint wrapper is converted to a
        /// fresh local JNI reference, which becomes the method's return value.
        /// </summary>
        static IntPtr n_GetShapePaint(IntPtr jnienv, IntPtr native__this)
        {
            // The first `!` assumes a live `this`. The second only silences the nullable warning
            // on ShapePaint; it does not stop a null value from being passed on.
            return JNIEnv.ToLocalJniHandle(Java.Lang.Object.GetObject<Com.Valsato.App.HelperClass.HintCase.Shape>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.ShapePaint!);
        }
#pragma warning restore 0169

        /// <summary>
        /// Read-only property with one Register attribute, on its getter. A subclass can override
        /// what it returns but cannot add a Java setter from here.
        /// </summary>
        public virtual unsafe global::Android.Graphics.Paint? ShapePaint
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.helperClass.hintCase']/class[@name='Shape']/method[@name='getShapePaint' and count(parameter)=0]"
            [Register("getShapePaint", "()Landroid/graphics/Paint;", "GetGetShapePaintHandler")]
            get
            {
                // Key for getShapePaint; the return part "Landroid/graphics/Paint;" is the JNI
                // form of the Paint class.
                const string __id = "getShapePaint.()Landroid/graphics/Paint;";

                // An object-returning call yields a JNI reference rather than a managed value, so
                // it still has to be wrapped.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // TransferLocalRef makes the lookup take ownership of that local reference and
                // release it, so the raw reference must not be used again after this line.
                return Java.Lang.Object.GetObject<global::Android.Graphics.Paint>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Callback cache for Java's getTop.
        /// </summary>
        static Delegate? cb_getTop;
#pragma warning disable 0169
        static Delegate GetGetTopHandler()
        {
            if (cb_getTop is null)
                cb_getTop = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_GetTop);
            return cb_getTop;
        }

        /// <summary>
        /// Returns the managed Top value to Java as an int.
        /// </summary>
        static int n_GetTop(IntPtr jnienv, IntPtr native__this)
        {
            return Java.Lang.Object.GetObject<Com.Valsato.App.HelperClass.HintCase.Shape>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Top;
        }
#pragma warning restore 0169

        /// <summary>
        /// Cache for the setTop callback.
        /// </summary>
        static Delegate? cb_setTop_I;
#pragma warning disable 0169
        static Delegate GetSetTop_IHandler()
        {
            if (cb_setTop_I is null)
                cb_setTop_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int>)n_SetTop_I);
            return cb_setTop_I;
        }

        /// <summary>
        /// Passes the int from Java into the managed Top setter.
        /// </summary>
        static void n_SetTop_I(IntPtr jnienv, IntPtr native__this, int top)
        {
            Java.Lang.Object.GetObject<Com.Valsato.App.HelperClass.HintCase.Shape>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Top = top;
        }
#pragma warning restore 0169

        /// <summary>
        /// Int edge property bound to getTop and setTop, the same pattern as Left, Right and
        /// Bottom.
        /// </summary>
        public virtual unsafe int Top
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.helperClass.hintCase']/class[@name='Shape']/method[@name='getTop' and count(parameter)=0]"
            [Register("getTop", "()I", "GetGetTopHandler")]
            get
            {
                const string __id = "getTop.()I";

                // Int-returning call with no arguments.
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, null);
                return __rm;
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.helperClass.hintCase']/class[@name='Shape']/method[@name='setTop' and count(parameter)=1 and parameter[1][@type='int']]"
            [Register("setTop", "(I)V", "GetSetTop_IHandler")]
            set
            {
                const string __id = "setTop.(I)V";

                // One stack slot for the new top edge.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(value);
                // Void call into Java's setTop.
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
        }

        /// <summary>
        /// Callback cache for Java's getWidth, a float like Height.
        /// </summary>
        static Delegate? cb_getWidth;
#pragma warning disable 0169
        static Delegate GetGetWidthHandler()
        {
            if (cb_getWidth is null)
                cb_getWidth = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, float>)n_GetWidth);
            return cb_getWidth;
        }

        /// <summary>
        /// Returns the managed Width to Java as a jfloat.
        /// </summary>
        static float n_GetWidth(IntPtr jnienv, IntPtr native__this)
        {
            return Java.Lang.Object.GetObject<Com.Valsato.App.HelperClass.HintCase.Shape>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Width;
        }
#pragma warning restore 0169

        /// <summary>
        /// Cache for the setWidth callback.
        /// </summary>
        static Delegate? cb_setWidth_F;
#pragma warning disable 0169
        static Delegate GetSetWidth_FHandler()
        {
            if (cb_setWidth_F is null)
                cb_setWidth_F = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, float>)n_SetWidth_F);
            return cb_setWidth_F;
        }

        /// <summary>
        /// Assigns the float from Java to the managed Width setter.
        /// </summary>
        static void n_SetWidth_F(IntPtr jnienv, IntPtr native__this, float width)
        {
            Java.Lang.Object.GetObject<Com.Valsato.App.HelperClass.HintCase.Shape>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Width = width;
        }
#pragma warning restore 0169

        /// <summary>
        /// Float size property bound to getWidth and setWidth. As with Height, it is not derived
        /// from the edges here.
        /// </summary>
        public virtual unsafe float Width
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.helperClass.hintCase']/class[@name='Shape']/method[@name='getWidth' and count(parameter)=0]"
            [Register("getWidth", "()F", "GetGetWidthHandler")]
            get
            {
                const string __id = "getWidth.()F";

                // Float-returning call with no arguments.
                var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod(__id, this, null);
                return __rm;
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.helperClass.hintCase']/class[@name='Shape']/method[@name='setWidth' and count(parameter)=1 and parameter[1][@type='float']]"
            [Register("setWidth", "(F)V", "GetSetWidth_FHandler")]
            set
            {
                const string __id = "setWidth.(F)V";

                // Example: Width = 120f puts 120.0 in slot 0.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(value);
                // Void call into Java's setWidth.
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
        }

        /// <summary>
        /// Callback cache for Java's draw(Canvas), which the abstract Draw member implements on the
        /// managed side.
        /// </summary>
        static Delegate? cb_draw_Landroid_graphics_Canvas_;
#pragma warning disable 0169
        /// <summary>
        /// Looked up through the Register attribute on Draw and on ShapeInvoker.Draw.
        /// </summary>
        static Delegate GetDraw_Landroid_graphics_Canvas_Handler()
        {
            if (cb_draw_Landroid_graphics_Canvas_ is null)
                cb_draw_Landroid_graphics_Canvas_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_Draw_Landroid_graphics_Canvas_);
            return cb_draw_Landroid_graphics_Canvas_;
        }

        /// <summary>
        /// Bridges Java's draw call to the managed Draw override. The object and the canvas stay
        /// owned by the Java caller, so both lookups use DoNotTransfer.
        /// </summary>
        static void n_Draw_Landroid_graphics_Canvas_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            Com.Valsato.App.HelperClass.HintCase.Shape __this = global::Java.Lang.Object.GetObject<Com.Valsato.App.HelperClass.HintCase.Shape>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // If the canvas lookup yields null, `p0!` still passes null to Draw, so any null
            // handling is up to the override.
            global::Android.Graphics.Canvas? p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Canvas>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.Draw(p0!);
        }
#pragma warning restore 0169

        /// <summary>
        /// Callback cache for isTouchEventInsideTheHint. Its "Z" return in the JNI signature is a
        /// Java boolean.
        /// </summary>
        static Delegate? cb_isTouchEventInsideTheHint_Landroid_view_MotionEvent_;
#pragma warning disable 0169
        static Delegate GetIsTouchEventInsideTheHint_Landroid_view_MotionEvent_Handler()
        {
            if (cb_isTouchEventInsideTheHint_Landroid_view_MotionEvent_ is null)
                cb_isTouchEventInsideTheHint_Landroid_view_MotionEvent_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, bool>)n_IsTouchEventInsideTheHint_Landroid_view_MotionEvent_);
            return cb_isTouchEventInsideTheHint_Landroid_view_MotionEvent_;
        }

        /// <summary>
        /// Bridges the Java hit test to the managed override and returns its bool as the Java
        /// boolean result.
        /// </summary>
        static bool n_IsTouchEventInsideTheHint_Landroid_view_MotionEvent_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            Com.Valsato.App.HelperClass.HintCase.Shape __this = global::Java.Lang.Object.GetObject<Com.Valsato.App.HelperClass.HintCase.Shape>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The motion event belongs to the Java caller and is only borrowed for this call.
            global::Android.Views.MotionEvent? p0 = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent>(native_p0, JniHandleOwnership.DoNotTransfer);
            bool __ret = __this.IsTouchEventInsideTheHint(p0!);
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// Callback cache for setMinimumValue, which takes no arguments.
        /// </summary>
        static Delegate? cb_setMinimumValue;
#pragma warning disable 0169
        static Delegate GetSetMinimumValueHandler()
        {
            if (cb_setMinimumValue is null)
                cb_setMinimumValue = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_SetMinimumValue);
            return cb_setMinimumValue;
        }

        /// <summary>
        /// Only `this` needs wrapping, because the Java method has no parameters.
        /// </summary>
        static void n_SetMinimumValue(IntPtr jnienv, IntPtr native__this)
        {
            Com.Valsato.App.HelperClass.HintCase.Shape __this = global::Java.Lang.Object.GetObject<Com.Valsato.App.HelperClass.HintCase.Shape>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.SetMinimumValue();
        }
#pragma warning restore 0169

        /// <summary>
        /// Callback cache for setShapeInfo, whose four parameters are View, ViewGroup, int and
        /// Context in that order.
        /// </summary>
        static Delegate? cb_setShapeInfo_Landroid_view_View_Landroid_view_ViewGroup_ILandroid_content_Context_;
#pragma warning disable 0169
        static Delegate GetSetShapeInfo_Landroid_view_View_Landroid_view_ViewGroup_ILandroid_content_Context_Handler()
        {
            if (cb_setShapeInfo_Landroid_view_View_Landroid_view_ViewGroup_ILandroid_content_Context_ is null)
                cb_setShapeInfo_Landroid_view_View_Landroid_view_ViewGroup_ILandroid_content_Context_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr, int, IntPtr>)n_SetShapeInfo_Landroid_view_View_Landroid_view_ViewGroup_ILandroid_content_Context_);
            return cb_setShapeInfo_Landroid_view_View_Landroid_view_ViewGroup_ILandroid_content_Context_;
        }

        /// <summary>
        /// Wraps the three object arguments without taking ownership and passes p2 through as a
        /// plain int, then calls the managed SetShapeInfo with the same argument order.
        /// </summary>
        static void n_SetShapeInfo_Landroid_view_View_Landroid_view_ViewGroup_ILandroid_content_Context_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, IntPtr native_p3)
        {
            Com.Valsato.App.HelperClass.HintCase.Shape __this = global::Java.Lang.Object.GetObject<Com.Valsato.App.HelperClass.HintCase.Shape>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Android.Views.View? p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View>(native_p0, JniHandleOwnership.DoNotTransfer);
            global::Android.Views.ViewGroup? p1 = global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup>(native_p1, JniHandleOwnership.DoNotTransfer);
            global::Android.Content.Context? p3 = global::Java.Lang.Object.GetObject<global::Android.Content.Context>(native_p3, JniHandleOwnership.DoNotTransfer);
            // Each `!` only silences a nullable warning; a null View, ViewGroup or Context still
            // arrives as null.
            __this.SetShapeInfo(p0!, p1!, p2, p3!);
        }
#pragma warning restore 0169

        /// <summary>
        /// Per-class JNI member table. It holds the Java class reference and caches method IDs by
        /// "name.signature". Every accessor in Shape uses this field directly, while ShapeInvoker's
        /// overrides use the invoker's own table.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/valsato/app/helperClass/hintCase/Shape", typeof(Shape));

        /// <summary>
        /// Handle of the Java class reference held by the member table, available to other code in
        /// the same assembly.
        /// </summary>
        internal static IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Wraps an existing Java object instead of creating one; `transfer` says whether the
        /// wrapper takes ownership of `javaReference`. ShapeInvoker's constructor goes through
        /// here.
        /// </summary>
        protected Shape (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            // Hands the static table to the Java.Lang.Object base so its own JNI calls resolve
            // against this Java class.
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override nint ThresholdClass {
            // Same class handle as class_ref, exposed through the base class override.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType {
            // The managed type recorded in this table, which is Shape.
            get { return _members.ManagedPeerType; }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.helperClass.hintCase']/class[@name='Shape']/method[@name='draw' and count(parameter)=1 and parameter[1][@type='android.graphics.Canvas']]"
        [Register("draw", "(Landroid/graphics/Canvas;)V", "GetDraw_Landroid_graphics_Canvas_Handler")]
        public abstract void Draw(global::Android.Graphics.Canvas? p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.helperClass.hintCase']/class[@name='Shape']/method[@name='isTouchEventInsideTheHint' and count(parameter)=1 and parameter[1][@type='android.view.MotionEvent']]"
        [Register("isTouchEventInsideTheHint", "(Landroid/view/MotionEvent;)Z", "GetIsTouchEventInsideTheHint_Landroid_view_MotionEvent_Handler")]
        public abstract bool IsTouchEventInsideTheHint(global::Android.Views.MotionEvent? p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.helperClass.hintCase']/class[@name='Shape']/method[@name='setMinimumValue' and count(parameter)=0]"
        [Register("setMinimumValue", "()V", "GetSetMinimumValueHandler")]
        public abstract void SetMinimumValue();

        // Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.helperClass.hintCase']/class[@name='Shape']/method[@name='setShapeInfo' and count(parameter)=4 and parameter[1][@type='android.view.View'] and parameter[2][@type='android.view.ViewGroup'] and parameter[3][@type='int'] and parameter[4][@type='android.content.Context']]"
        [Register("setShapeInfo", "(Landroid/view/View;Landroid/view/ViewGroup;ILandroid/content/Context;)V", "GetSetShapeInfo_Landroid_view_View_Landroid_view_ViewGroup_ILandroid_content_Context_Handler")]
        public abstract void SetShapeInfo(global::Android.Views.View? p0, global::Android.Views.ViewGroup? p1, int p2, global::Android.Content.Context? p3);
    }

    [global::Android.Runtime.Register ("com/valsato/app/helperClass/hintCase/Shape", DoNotGenerateAcw=true)]
    internal class ShapeInvoker : Shape {
        /// <summary>
        /// Separate table built with typeof(ShapeInvoker), so ManagedPeerType reports the invoker
        /// rather than Shape.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/valsato/app/helperClass/hintCase/Shape", typeof (ShapeInvoker));

        [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            // Makes base-class JNI calls use the invoker's table.
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType {
            // Reports ShapeInvoker as the managed type.
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// The only constructor. It always wraps an existing Java object and never creates one.
        /// </summary>
        public ShapeInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
        {
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.helperClass.hintCase']/class[@name='Shape']/method[@name='draw' and count(parameter)=1 and parameter[1][@type='android.graphics.Canvas']]"
        [Register ("draw", "(Landroid/graphics/Canvas;)V", "GetDraw_Landroid_graphics_Canvas_Handler")]
        public override unsafe void Draw (global::Android.Graphics.Canvas? p0)
        {
            // Same key as the Register attribute on Draw, so the table resolves Java's
            // draw(Canvas).
            const string __id = "draw.(Landroid/graphics/Canvas;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null canvas becomes IntPtr.Zero, which Java receives as null; otherwise the
                // wrapper's current handle is passed.
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                // The abstract variant dispatches through the Java object's own class, so the Java
                // subclass's draw is what runs.
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            } finally {
                // Keeps the canvas wrapper reachable until the JNI call has returned, so its
                // handle is not released while Java is still using it.
                global::System.GC.KeepAlive (p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.helperClass.hintCase']/class[@name='Shape']/method[@name='isTouchEventInsideTheHint' and count(parameter)=1 and parameter[1][@type='android.view.MotionEvent']]"
        [Register ("isTouchEventInsideTheHint", "(Landroid/view/MotionEvent;)Z", "GetIsTouchEventInsideTheHint_Landroid_view_MotionEvent_Handler")]
        public override unsafe bool IsTouchEventInsideTheHint (global::Android.Views.MotionEvent? p0)
        {
            // Key for the hit test; "Z" marks the boolean return.
            const string __id = "isTouchEventInsideTheHint.(Landroid/view/MotionEvent;)Z";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                // Returns straight from inside the try; the finally block still runs before the
                // caller gets the result.
                return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
            } finally {
                // Keeps the motion event wrapper alive until after the call, as in Draw.
                global::System.GC.KeepAlive (p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.helperClass.hintCase']/class[@name='Shape']/method[@name='setMinimumValue' and count(parameter)=0]"
        [Register ("setMinimumValue", "()V", "GetSetMinimumValueHandler")]
        public override unsafe void SetMinimumValue ()
        {
            // No arguments, so there is no try block and nothing to keep alive.
            const string __id = "setMinimumValue.()V";
            // A null argument pointer matches the empty parameter list in "()V".
            _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.helperClass.hintCase']/class[@name='Shape']/method[@name='setShapeInfo' and count(parameter)=4 and parameter[1][@type='android.view.View'] and parameter[2][@type='android.view.ViewGroup'] and parameter[3][@type='int'] and parameter[4][@type='android.content.Context']]"
        [Register ("setShapeInfo", "(Landroid/view/View;Landroid/view/ViewGroup;ILandroid/content/Context;)V", "GetSetShapeInfo_Landroid_view_View_Landroid_view_ViewGroup_ILandroid_content_Context_Handler")]
        public override unsafe void SetShapeInfo (global::Android.Views.View? p0, global::Android.Views.ViewGroup? p1, int p2, global::Android.Content.Context? p3)
        {
            // The signature lists View, ViewGroup, int and Context, and the four slots below
            // follow that order.
            const string __id = "setShapeInfo.(Landroid/view/View;Landroid/view/ViewGroup;ILandroid/content/Context;)V";
            try {
                // Four stack slots, one per Java parameter.
                JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                __args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                // The int is passed by value, so it needs no handle and no keep-alive below.
                __args [2] = new JniArgumentValue (p2);
                __args [3] = new JniArgumentValue ((p3 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
                // Dispatches to the Java subclass's setShapeInfo with all four slots.
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            } finally {
                // Only the three object arguments carry handles that could be released early, so
                // only they are kept alive.
                global::System.GC.KeepAlive (p0);
                global::System.GC.KeepAlive (p1);
                global::System.GC.KeepAlive (p3);
            }
        }

    }
}
