/*
 * Mirrors a Java enum that has the constants GLOW and RUBBER_BAND as a sealed C# class. Each
 * constant property reads the Java static field on every access and returns the managed wrapper
 * for it. ValueOf and Values call the enum's standard Java lookup methods through the shared
 * _members table. The only constructor wraps an existing Java object, so every instance stands for
 * an object that Java already made.
 */
using System;
using Android.Animation;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Graphics;
using Android.Views.Animations;
using Java.Interop;
using Java.Lang;

namespace Com.Valsato.App.Animation
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.valsato.app.animation']/class[@name='OverFlipMode']"
    [global::Android.Runtime.Register("com/valsato/app/animation/OverFlipMode", DoNotGenerateAcw=true)]
    public sealed class OverFlipMode : global::Java.Lang.Enum
    {

        // Metadata.xml XPath field reference: path="/api/package[@name='com.valsato.app.animation']/class[@name='OverFlipMode']/field[@name='GLOW']"
        [Register ("GLOW")]
        public static global::Com.Valsato.App.Animation.OverFlipMode Glow {
            get {
                // The field id pairs the field name GLOW with its Java type. The returned local
                // reference is handed to GetObject with TransferLocalRef, so the wrapper takes
                // ownership of it instead of leaking it.
                return global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Animation.OverFlipMode> (_members.StaticFields.GetObjectValue ("GLOW.Lcom/valsato/app/animation/OverFlipMode;").Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.valsato.app.animation']/class[@name='OverFlipMode']/field[@name='RUBBER_BAND']"
        [Register ("RUBBER_BAND")]
        public static global::Com.Valsato.App.Animation.OverFlipMode RubberBand {
            get {
                // Same read as Glow, for the RUBBER_BAND field, and it is repeated on every
                // access.
                return global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Animation.OverFlipMode> (_members.StaticFields.GetObjectValue ("RUBBER_BAND.Lcom/valsato/app/animation/OverFlipMode;").Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        /// <summary>
        /// Shared table for the enum's static fields and static methods, keyed by "name.signature"
        /// strings.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/valsato/app/animation/OverFlipMode", typeof (OverFlipMode));

        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "CA1908:AvoidTypeNamesInParameters", Justification="Required to match managed API")]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "CA1908:AvoidTypeNamesInParameters", Justification="Required to match managed API")]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "CA1908:AvoidTypeNamesInParameters", Justification="Required to match managed API")]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Internal, so code outside this assembly cannot build an OverFlipMode. Instances arise
        /// from wrapping enum objects that Java returns.
        /// </summary>
        internal OverFlipMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        // Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.animation']/class[@name='OverFlipMode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("valueOf", "(Ljava/lang/String;)Lcom/valsato/app/animation/OverFlipMode;", "")]
        public static unsafe global::Com.Valsato.App.Animation.OverFlipMode ValueOf (string name)
        {
            // Makes a new Java string as a local reference. It has to be deleted in finally
            // whatever the call does, or the reference would leak.
            IntPtr native_name = JNIEnv.NewString (name);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_name);
                // Calls the enum's static valueOf. The name "GLOW" gives the Glow constant, while
                // a name that matches no constant, including a different letter case, makes Java
                // throw, and that surfaces here as an exception.
                var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/valsato/app/animation/OverFlipMode;", __args);
                return global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Animation.OverFlipMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            } finally {
                JNIEnv.DeleteLocalRef (native_name);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.valsato.app.animation']/class[@name='OverFlipMode']/method[@name='values' and count(parameter)=0]"
        [Register ("values", "()[Lcom/valsato/app/animation/OverFlipMode;", "")]
        public static unsafe global::Com.Valsato.App.Animation.OverFlipMode[] Values ()
        {
            const string __id = "values.()[Lcom/valsato/app/animation/OverFlipMode;";
            try {
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
                // GetArray copies the Java array into a new managed array of OverFlipMode wrappers
                // and takes ownership of the array's local reference.
                return (global::Com.Valsato.App.Animation.OverFlipMode[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Valsato.App.Animation.OverFlipMode));
            } finally {
            }
        }

    }
}
