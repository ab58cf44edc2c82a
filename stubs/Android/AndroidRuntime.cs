// Compile-only stand-in for the Android host (Mono.Android: Android.Runtime, Java.Lang, Java.IO, Java.Util): no Android runs here.
// It holds only the surface the binding projects call; every call into Java throws.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using Java.Interop;

namespace Android.Runtime
{
    [AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Constructor | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
    public sealed class RegisterAttribute : Attribute
    {
        public RegisterAttribute (string name) { Name = name; }
        public RegisterAttribute (string name, string signature, string connector) { Name = name; Signature = signature; Connector = connector; }
        public string Name { get; }
        public string Signature { get; }
        public string Connector { get; }
        public bool DoNotGenerateAcw { get; set; }
    }

    public enum JniHandleOwnership { DoNotTransfer = 0, TransferLocalRef = 1, TransferGlobalRef = 2 }

    public interface IJavaObject : IDisposable
    {
        IntPtr Handle { get; }
    }

    public class XAPeerMembers : JniPeerMembers
    {
        public XAPeerMembers (string jniPeerTypeName, Type managedPeerType) : base (jniPeerTypeName, managedPeerType) { }
    }

    public static class JNINativeWrapper
    {
        /// <summary>
        /// Returns the delegate unchanged. Xamarin.Android instead wraps it, so that a managed
        /// exception escaping a Java callback goes to the runtime's unhandled-exception handling
        /// rather than crossing JNI.
        /// </summary>
        public static Delegate CreateDelegate (Delegate dlg) => dlg ?? throw new ArgumentNullException (nameof (dlg));
    }

    public struct JValue
    {
        readonly IntPtr value;
        public JValue (IntPtr value) { this.value = value; }
        public JValue (bool value) { this.value = value ? 1 : 0; }
        public JValue (int value) { this.value = value; }
        public JValue (long value) { this.value = (IntPtr) value; }
        public JValue (float value) { this.value = (IntPtr) BitConverter.SingleToInt32Bits (value); }
        public JValue (IJavaObject value) { this.value = value?.Handle ?? IntPtr.Zero; }
    }

    public static class JNIEnv
    {
        static Exception NoHost () => new PlatformNotSupportedException ("Android host stand-in: there is no JVM here.");

        public static IntPtr NewString (string text) => throw NoHost ();
        public static string GetString (IntPtr value, JniHandleOwnership transfer) => throw NoHost ();
        public static IntPtr ToLocalJniHandle (IJavaObject value) => throw NoHost ();
        public static void DeleteLocalRef (IntPtr jobject) => throw NoHost ();
        public static void DeleteGlobalRef (IntPtr jobject) => throw NoHost ();
        public static IntPtr NewGlobalRef (IntPtr jobject) => throw NoHost ();
        public static IntPtr StartCreateInstance (string jniClassName, string signature, params JValue[] constructorParameters) => throw NoHost ();
        public static void FinishCreateInstance (IntPtr instance, string signature, params JValue[] constructorParameters) => throw NoHost ();
        public static IntPtr GetObjectClass (IntPtr jobject) => throw NoHost ();
        public static IntPtr GetMethodID (IntPtr kls, string name, string signature) => throw NoHost ();
        public static bool IsInstanceOf (IntPtr obj, IntPtr clazz) => throw NoHost ();
        public static string GetClassNameFromInstance (IntPtr jobject) => throw NoHost ();
        public static string GetJniName (Type type) => throw NoHost ();
        public static unsafe void CallVoidMethod (IntPtr jobject, IntPtr jmethod) => throw NoHost ();
        public static unsafe void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => throw NoHost ();
        public static unsafe IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod) => throw NoHost ();
        public static unsafe IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => throw NoHost ();
        public static unsafe float CallFloatMethod (IntPtr jobject, IntPtr jmethod) => throw NoHost ();
        public static unsafe float CallFloatMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => throw NoHost ();
        public static unsafe bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => throw NoHost ();
        public static Array GetArray (IntPtr array_ptr, JniHandleOwnership transfer, Type element_type) => throw NoHost ();
        public static IntPtr NewArray<T> (T[] array) => throw NoHost ();
        public static void CopyArray<T> (IntPtr src, T[] dest) => throw NoHost ();
        public static void CopyArray<T> (T[] src, IntPtr dest) => throw NoHost ();
    }

    public class JavaList : Java.Lang.Object
    {
        public JavaList (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
        public static IList FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => throw Java.Lang.Object.NoHost ();
        public static IntPtr ToLocalJniHandle (IList items) => throw Java.Lang.Object.NoHost ();
    }

    public class JavaList<T> : JavaList
    {
        public JavaList (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
        public JavaList (IEnumerable<T> items) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) => throw Java.Lang.Object.NoHost ();
        public static new IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => throw Java.Lang.Object.NoHost ();
        public static IntPtr ToLocalJniHandle (IList<T> items) => throw Java.Lang.Object.NoHost ();
    }

    public sealed class JavaArray<T> : Java.Lang.Object
    {
        public JavaArray (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
        public static IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => throw Java.Lang.Object.NoHost ();
        public static IntPtr ToLocalJniHandle (IList<T> value) => throw Java.Lang.Object.NoHost ();
    }

    public class JavaDictionary<K, V> : Java.Lang.Object
    {
        public JavaDictionary (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
        public JavaDictionary (IDictionary<K, V> items) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) => throw Java.Lang.Object.NoHost ();
        public static IntPtr ToLocalJniHandle (IDictionary<K, V> dictionary) => throw Java.Lang.Object.NoHost ();
    }

    public static class CharSequence
    {
        public static IntPtr ToLocalJniHandle (Java.Lang.ICharSequence value) => throw Java.Lang.Object.NoHost ();
    }

    public static class InputStreamAdapter
    {
        public static IntPtr ToLocalJniHandle (Stream value) => throw Java.Lang.Object.NoHost ();
    }
}

namespace Java.Lang
{
    using Android.Runtime;

    [Register ("java/lang/Object", DoNotGenerateAcw = true)]
    public class Object : IJavaObject, IJavaPeerable
    {
        internal static System.Exception NoHost () => new PlatformNotSupportedException ("Android host stand-in: there is no JVM here.");

        public Object () { }
        public Object (IntPtr handle, JniHandleOwnership transfer) { SetHandle (handle, transfer); }

        public IntPtr Handle { get; private set; }
        public virtual JniPeerMembers JniPeerMembers => null;
        protected virtual IntPtr ThresholdClass => IntPtr.Zero;
        protected virtual Type ThresholdType => GetType ();

        /// <summary>
        /// Stores the handle as given and ignores transfer. Xamarin.Android's Java.Lang.Object also
        /// registers the peer and turns a transferred local reference into a global one.
        /// </summary>
        protected void SetHandle (IntPtr value, JniHandleOwnership transfer) { Handle = value; }

        /// <summary>
        /// A zero handle gives null, as in Xamarin.Android. Any other handle throws here, where the
        /// real method looks up or creates the managed peer.
        /// </summary>
        public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
            => handle == IntPtr.Zero ? null : throw NoHost ();
        public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
            => GetObject<T> (handle, transfer);

        public void Dispose () { Dispose (true); GC.SuppressFinalize (this); }
        /// <summary>
        /// Only clears Handle; the real Dispose also deletes the JNI global reference and drops the
        /// peer registration.
        /// </summary>
        protected virtual void Dispose (bool disposing) { Handle = IntPtr.Zero; }
    }

    public interface ICharSequence : IJavaObject { }
    public interface IRunnable : IJavaObject { }

    public sealed class String : Object, ICharSequence
    {
        /// <summary>
        /// Keeps the text in a managed property and creates no java.lang.String, so Handle stays
        /// zero. The real Java.Lang.String creates the Java string, and its ToString calls into
        /// Java.
        /// </summary>
        public String (string value) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) { Value = value; }
        string Value { get; }
        public override string ToString () => Value ?? base.ToString ();
    }

    public abstract class Enum : Object
    {
        protected Enum (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
    }

    public class Throwable : System.Exception, IJavaObject
    {
        public Throwable (IntPtr handle, JniHandleOwnership transfer) { Handle = handle; }
        public IntPtr Handle { get; }
        /// <summary>
        /// Empty here, so the Handle set by the constructor is never released. The real Throwable
        /// releases its JNI reference on dispose.
        /// </summary>
        public void Dispose () { }
    }

    public class Exception : Throwable
    {
        public Exception (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
    }

    public sealed class Class : Object { public Class (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { } }
    public sealed class Integer : Object { public Integer (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { } }
    public sealed class Boolean : Object { public Boolean (bool value) => throw NoHost (); }
    public sealed class Double : Object { public Double (double value) => throw NoHost (); }

    public class Thread : Object
    {
        public Thread (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
        public interface IUncaughtExceptionHandler : IJavaObject { }
    }
}

namespace Java.IO
{
    using Android.Runtime;

    public interface ISerializable : IJavaObject { }
    public class File : Java.Lang.Object { public File (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { } }
}

namespace Java.Util
{
    using Android.Runtime;
    public sealed partial class Locale : Java.Lang.Object { Locale (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { } }
}

namespace Java.Sql
{
    using Android.Runtime;
    public class Timestamp : Java.Lang.Object { public Timestamp (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { } }
}
