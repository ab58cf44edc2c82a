using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valsato.App.Nowvelsdk {
    /// <summary>
    /// Enum representing the various acceptable photo sizes available through Valsato.
    /// </summary>
    [global::Android.Runtime.Register ("com/valsato/app/nowvelsdk/ValsatoCloudPhotoSize", DoNotGenerateAcw=true)]
    public sealed class ValsatoCloudPhotoSize : global::Java.Lang.Enum {
    

        /// <summary>
        /// Static field for the size of the photo that should be stored.
        /// </summary>
        [global::Android.Runtime.Register ("MEDIUM")]
    	public static global::Com.Valsato.App.Nowvelsdk.ValsatoCloudPhotoSize Medium => global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Nowvelsdk.ValsatoCloudPhotoSize> (_members.StaticFields.GetObjectValue ("MEDIUM.Lcom/valsato/app/nowvelsdk/ValsatoCloudPhotoSize;").Handle, JniHandleOwnership.TransferLocalRef);

        /// <summary>
        /// Static field for the size of the photo that should be stored.
        /// </summary>
        [global::Android.Runtime.Register ("ORIGINAL")]
    	public static global::Com.Valsato.App.Nowvelsdk.ValsatoCloudPhotoSize Original => global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Nowvelsdk.ValsatoCloudPhotoSize> (_members.StaticFields.GetObjectValue ("ORIGINAL.Lcom/valsato/app/nowvelsdk/ValsatoCloudPhotoSize;").Handle, JniHandleOwnership.TransferLocalRef);

        /// <summary>
        /// Static field for the size of the photo that should be stored.
        /// </summary>
        [global::Android.Runtime.Register ("THUMB")]
    	public static global::Com.Valsato.App.Nowvelsdk.ValsatoCloudPhotoSize Thumb => global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Nowvelsdk.ValsatoCloudPhotoSize> (_members.StaticFields.GetObjectValue ("THUMB.Lcom/valsato/app/nowvelsdk/ValsatoCloudPhotoSize;").Handle, JniHandleOwnership.TransferLocalRef);

        /// <summary>
        /// Exposes the JNI class handle for other binding code in the assembly; the handle is owned
        /// by the peer members and must not be deleted by callers.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            // Threshold members tell the runtime which Java class and managed type mark the
            // boundary for virtual dispatch; both come from the same peer members so they always
            // agree.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used by the runtime to wrap an existing Java enum instance. The transfer value decides
        /// whether the wrapper takes over the incoming reference or copies it.
        /// </summary>
        internal ValsatoCloudPhotoSize (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)  {}

        /// <summary>
        /// All field reads and method calls in this class resolve through this one peer-members
        /// instance keyed by the Java class name, so that name must stay identical to the Register
        /// attribute on the class.
        /// </summary>
        static readonly JniPeerMembers _members =  new XAPeerMembers ("com/valsato/app/nowvelsdk/ValsatoCloudPhotoSize", typeof (ValsatoCloudPhotoSize));

        /// <summary>
        /// Returns the enum constant of this type with the specified name.
        ///
        /// <para tool="javadoc-to-mdoc">Returns the enum constant of this type with the specified name.
        /// The string must match <i>exactly</i> an identifier used to declare an
        /// enum constant in this type.  (Extraneous whitespace characters are 
        /// not permitted.)</para>
        /// <para tool="javadoc-to-mdoc">Returns the enum constant of this type with the specified name.
        /// The string must match <i>exactly</i> an identifier used to declare an
        /// enum constant in this type.  (Extraneous whitespace characters are 
        /// not permitted.)</para>
        /// </summary>
        /// <param name="name">the name of the enum constant to be returned.</param>
        /// <returns>the enum constant with the specified name</returns>
        ///<remarks><para tool="javadoc-to-mdoc">Returns the enum constant of this type with the specified name.
        /// The string must match <i>exactly</i> an identifier used to declare an
        /// enum constant in this type.  (Extraneous whitespace characters are 
        /// not permitted.)</para>
        ///<para tool="javadoc-to-mdoc">Returns the enum constant of this type with the specified name.
        /// The string must match <i>exactly</i> an identifier used to declare an
        /// enum constant in this type.  (Extraneous whitespace characters are 
        /// not permitted.)</para>
        ///</remarks>
        [Register ("valueOf", "(Ljava/lang/String;)Lcom/valsato/app/nowvelsdk/ValsatoCloudPhotoSize;", "")]
        public static unsafe global::Com.Valsato.App.Nowvelsdk.ValsatoCloudPhotoSize ValueOf (string name)
        {
            // The managed string is copied into a new JNI local reference; it must be released in
            // the finally block even when valueOf throws, or the local reference table can fill up
            // on repeated lookups.
            var native_name = JNIEnv.NewString (name);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // The argument block has exactly one slot, matching the single String parameter in
                // the signature below.
                __args [0] = new JniArgumentValue (native_name);
                // The JNI name and signature string must match the Java method exactly; a mismatch
                // is only detected at runtime, when the method lookup fails.
                var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/valsato/app/nowvelsdk/ValsatoCloudPhotoSize;", __args);
                // TransferLocalRef hands the returned local reference to the wrapper, which frees
                // it, so no separate DeleteLocalRef is needed here. Java's valueOf throws for a
                // name that matches no constant, so a lookup such as "Thumb" or "THUMB " fails;
                // only the exact upper-case name succeeds.
                return global::Java.Lang.Object.GetObject<global::Com.Valsato.App.Nowvelsdk.ValsatoCloudPhotoSize> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                            JNIEnv.DeleteLocalRef (native_name);
            }
        }

        /// <summary>
        /// Returns an array containing the constants of this enum type, in
        /// the order they are declared.  This method may be used to iterate
        /// over the constants as follows:
        /// <code>
        ///for (ValsatoCloudPhotoSize c : ValsatoCloudPhotoSize.values())
        ///    System.out.println(c);
        /// </code>
        ///
        /// <para tool="javadoc-to-mdoc">Returns an array containing the constants of this enum type, in
        /// the order they are declared.  This method may be used to iterate
        /// over the constants as follows:
        /// <code>
        ///for (ValsatoCloudPhotoSize c : ValsatoCloudPhotoSize.values())
        ///    System.out.println(c);
        /// </code></para>
        /// </summary>
        /// <returns>an array containing the constants of this enum type, in the order they are declared</returns>
        ///<remarks>
        ///<para tool="javadoc-to-mdoc">Returns an array containing the constants of this enum type, in
        /// the order they are declared.  This method may be used to iterate
        /// over the constants as follows:
        /// <code>
        ///for (ValsatoCloudPhotoSize c : ValsatoCloudPhotoSize.values())
        ///    System.out.println(c);
        /// </code></para>
        ///</remarks>
        [Register ("values", "()[Lcom/valsato/app/nowvelsdk/ValsatoCloudPhotoSize;", "")]
        public static unsafe global::Com.Valsato.App.Nowvelsdk.ValsatoCloudPhotoSize[] Values ()
        {
            // Each call crosses into Java and builds a new managed array of wrappers from the
            // returned Java array. Callers that loop should cache the result rather than call this
            // per iteration.
            return (global::Com.Valsato.App.Nowvelsdk.ValsatoCloudPhotoSize[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/valsato/app/nowvelsdk/ValsatoCloudPhotoSize;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Valsato.App.Nowvelsdk.ValsatoCloudPhotoSize));
        }

    }
}
