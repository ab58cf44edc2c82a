/*
 * Exposes a Java class to managed code as a peer object. One static member table resolves the Java
 * class and creates instances through JNI, and the class-handle, peer-member and threshold
 * properties all read from it. The public constructor builds a Java object only when no handle is
 * already attached.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;

using Android.Runtime;
using Java.Interop;

namespace Com.Valsato.App.Core
{
    /// <summary>
    /// Compressor
    /// </summary>
    [Register("com/valsato/app/core/Compressor", DoNotGenerateAcw = true)]
    public class Compressor : Java.Lang.Object
    {
        /// <summary>
        /// Returns the JNI handle of the Java class that the shared member table resolved.
        /// </summary>
        internal static IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Wraps an existing Java reference; transfer decides whether this wrapper takes ownership
        /// of it.
        /// </summary>
        protected Compressor(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        [Android.Runtime.Register(".ctor", "()V", "")]
        public unsafe Compressor() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero handle means a Java object is already attached, so creating another would
            // duplicate it.
            if (Handle != IntPtr.Zero)
            {
                return;
            }

            // "()V" is the JNI signature of a no-argument constructor. The returned local
            // reference becomes this object's handle before FinishCreateInstance runs the Java
            // constructor on it.
            var __o = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(__o.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        /// <summary>
        /// Static, so every instance shares one lookup of the Java class and its methods.
        /// </summary>
        static readonly JniPeerMembers _members = new Android.Runtime.XAPeerMembers("com/valsato/app/core/Compressor", typeof(Compressor));
    }
}
