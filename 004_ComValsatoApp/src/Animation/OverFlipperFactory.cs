/*
 * Exposes a Java class with a no-argument constructor to C#. No methods are bound here, so a
 * managed instance can only create a Java object or wrap an existing one. The shared _members
 * table serves that lifecycle.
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
    // Metadata.xml XPath class reference: path="/api/package[@name='com.valsato.app.animation']/class[@name='OverFlipperFactory']"
    [global::Android.Runtime.Register("com/valsato/app/animation/OverFlipperFactory", DoNotGenerateAcw=true)]
    public class OverFlipperFactory : global::Java.Lang.Object
    {
        /// <summary>
        /// Class-wide table that ties the Java class name to this managed type and caches the
        /// constructor lookup.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/valsato/app/animation/OverFlipperFactory", typeof (OverFlipperFactory));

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

        /// <summary>
        /// With ThresholdType, this tells the runtime whether the object is exactly this type or a
        /// managed subclass.
        /// </summary>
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
        /// Wraps an existing Java object without constructing it. The transfer value decides
        /// whether the reference's ownership passes to the wrapper.
        /// </summary>
        protected OverFlipperFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.valsato.app.animation']/class[@name='OverFlipperFactory']/constructor[@name='OverFlipperFactory' and count(parameter)=0]"
        [Register (".ctor", "()V", "")]
        public unsafe OverFlipperFactory () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skips creation when a Java object is already attached, as happens when Java made the
            // object and this peer is built for it.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // The "()V" id selects the no-argument Java constructor. Passing GetType() lets a
                // managed subclass instantiate its own Java class, and SetHandle takes over the
                // local reference that comes back.
                var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
            } finally {
            }
        }

    }
}
