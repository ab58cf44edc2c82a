/*
 * Binds managed code to the Java activity class com/valsato/app/ui/BaseActivity through its own
 * JNI member table. The table supplies the class handle used by the base, and the public
 * constructor creates and binds a new Java instance only when none is bound yet.
 */
using Android.App;
using Android.Runtime;
using AndroidX.AppCompat.App;
using Java.Interop;
using System;
using System.ComponentModel;
using System.Diagnostics;

namespace Com.Valsato.App.UI
{
    [Register("com/valsato/app/ui/BaseActivity", DoNotGenerateAcw = true)]
    public class BaseActivity : AppCompatActivity
    {
        /// <summary>
        /// Resolved by the exact JNI class name. Both the class handle and construction go through
        /// this table.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/valsato/app/ui/BaseActivity", typeof(BaseActivity));

        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        protected BaseActivity(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe BaseActivity()
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skips creation when the base constructor has already attached a Java object.
            if (Handle != IntPtr.Zero)
                return;

            // GetType() lets subclasses construct their own Java class. SetHandle takes ownership
            // of the local reference before FinishCreateInstance runs the Java constructor.
            JniObjectReference instance = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }
    }
}
