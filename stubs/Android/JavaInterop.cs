// Compile-only stand-in for the Android host (Mono.Android / Java.Interop): no JVM or Android runs here.
// It holds only the surface the binding projects call; every call into Java throws.
using System;
using Android.Runtime;

namespace Java.Interop
{
    static class NoHost
    {
        internal static Exception Error () => new PlatformNotSupportedException ("Android host stand-in: there is no JVM here.");
    }

    public interface IJavaPeerable : IDisposable { }

    public enum JniObjectReferenceType { Invalid, Local, Global, WeakGlobal }

    public struct JniObjectReference
    {
        /// <summary>
        /// The type argument is ignored and only the handle is kept, so there is no Type property;
        /// Java.Interop's JniObjectReference records and exposes the reference type it is given.
        /// </summary>
        public JniObjectReference (IntPtr handle, JniObjectReferenceType type = JniObjectReferenceType.Invalid) { Handle = handle; }
        public IntPtr Handle { get; }
    }

    public struct JniArgumentValue
    {
        readonly IntPtr value;
        public JniArgumentValue (IntPtr value) { this.value = value; }
        public JniArgumentValue (bool value) { this.value = value ? 1 : 0; }
        public JniArgumentValue (int value) { this.value = value; }
        public JniArgumentValue (long value) { this.value = (IntPtr) value; }
        public JniArgumentValue (float value) { this.value = (IntPtr) BitConverter.SingleToInt32Bits (value); }
        public JniArgumentValue (double value) { this.value = (IntPtr) BitConverter.DoubleToInt64Bits (value); }
        public JniArgumentValue (IJavaPeerable value) { this.value = (value as IJavaObject)?.Handle ?? IntPtr.Zero; }
    }

    public sealed class JniType
    {
        internal JniType () { }
        public JniObjectReference PeerReference => throw NoHost.Error ();
    }

    [AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface, AllowMultiple = false)]
    public sealed class JniTypeSignatureAttribute : Attribute
    {
        public JniTypeSignatureAttribute (string simpleReference) { SimpleReference = simpleReference; }
        public string SimpleReference { get; }
        public bool GenerateJavaPeer { get; set; } = true;
    }

    public class JniPeerMembers
    {
        /// <summary>
        /// The jniPeerTypeName argument is ignored: no Java class is looked up, and the JniType and
        /// member sets built here have no Java class behind them. Java.Interop's JniPeerMembers
        /// keeps that name as JniPeerTypeName and resolves the class and its members through it.
        /// </summary>
        public JniPeerMembers (string jniPeerTypeName, Type managedPeerType)
        {
            ManagedPeerType = managedPeerType;
            JniPeerType = new JniType ();
            InstanceMethods = new JniInstanceMethods ();
            StaticMethods = new JniStaticMethods ();
            InstanceFields = new JniInstanceFields ();
            StaticFields = new JniStaticFields ();
        }

        public Type ManagedPeerType { get; }
        public JniType JniPeerType { get; }
        public JniInstanceMethods InstanceMethods { get; }
        public JniStaticMethods StaticMethods { get; }
        public JniInstanceFields InstanceFields { get; }
        public JniStaticFields StaticFields { get; }

        public sealed unsafe class JniInstanceMethods
        {
            internal JniInstanceMethods () { }
            public JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArgumentValue* parameters) => throw NoHost.Error ();
            public void FinishCreateInstance (string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters) => throw NoHost.Error ();
            public void InvokeVirtualVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => throw NoHost.Error ();
            public JniObjectReference InvokeVirtualObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => throw NoHost.Error ();
            public bool InvokeVirtualBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => throw NoHost.Error ();
            public int InvokeVirtualInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => throw NoHost.Error ();
            public long InvokeVirtualInt64Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => throw NoHost.Error ();
            public float InvokeVirtualSingleMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => throw NoHost.Error ();
            public double InvokeVirtualDoubleMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => throw NoHost.Error ();
            public void InvokeAbstractVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => throw NoHost.Error ();
            public JniObjectReference InvokeAbstractObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => throw NoHost.Error ();
            public bool InvokeAbstractBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => throw NoHost.Error ();
        }

        public sealed unsafe class JniStaticMethods
        {
            internal JniStaticMethods () { }
            public void InvokeVoidMethod (string encodedMember, JniArgumentValue* parameters) => throw NoHost.Error ();
            public JniObjectReference InvokeObjectMethod (string encodedMember, JniArgumentValue* parameters) => throw NoHost.Error ();
            public bool InvokeBooleanMethod (string encodedMember, JniArgumentValue* parameters) => throw NoHost.Error ();
            public int InvokeInt32Method (string encodedMember, JniArgumentValue* parameters) => throw NoHost.Error ();
            public long InvokeInt64Method (string encodedMember, JniArgumentValue* parameters) => throw NoHost.Error ();
            public double InvokeDoubleMethod (string encodedMember, JniArgumentValue* parameters) => throw NoHost.Error ();
        }

        public sealed class JniInstanceFields
        {
            internal JniInstanceFields () { }
            public JniObjectReference GetObjectValue (string encodedMember, IJavaPeerable self) => throw NoHost.Error ();
            public bool GetBooleanValue (string encodedMember, IJavaPeerable self) => throw NoHost.Error ();
            public int GetInt32Value (string encodedMember, IJavaPeerable self) => throw NoHost.Error ();
            public long GetInt64Value (string encodedMember, IJavaPeerable self) => throw NoHost.Error ();
            public float GetSingleValue (string encodedMember, IJavaPeerable self) => throw NoHost.Error ();
            public double GetDoubleValue (string encodedMember, IJavaPeerable self) => throw NoHost.Error ();
            public void SetValue (string encodedMember, IJavaPeerable self, JniObjectReference value) => throw NoHost.Error ();
            public void SetValue (string encodedMember, IJavaPeerable self, bool value) => throw NoHost.Error ();
            public void SetValue (string encodedMember, IJavaPeerable self, int value) => throw NoHost.Error ();
            public void SetValue (string encodedMember, IJavaPeerable self, long value) => throw NoHost.Error ();
            public void SetValue (string encodedMember, IJavaPeerable self, float value) => throw NoHost.Error ();
            public void SetValue (string encodedMember, IJavaPeerable self, double value) => throw NoHost.Error ();
        }

        public sealed class JniStaticFields
        {
            internal JniStaticFields () { }
            public JniObjectReference GetObjectValue (string encodedMember) => throw NoHost.Error ();
            public bool GetBooleanValue (string encodedMember) => throw NoHost.Error ();
            public int GetInt32Value (string encodedMember) => throw NoHost.Error ();
            public float GetSingleValue (string encodedMember) => throw NoHost.Error ();
            public double GetDoubleValue (string encodedMember) => throw NoHost.Error ();
            public void SetValue (string encodedMember, JniObjectReference value) => throw NoHost.Error ();
            public void SetValue (string encodedMember, bool value) => throw NoHost.Error ();
            public void SetValue (string encodedMember, int value) => throw NoHost.Error ();
            public void SetValue (string encodedMember, float value) => throw NoHost.Error ();
            public void SetValue (string encodedMember, double value) => throw NoHost.Error ();
        }
    }

    public static class EventHelper
    {
        public static void AddEventHandler<TInterface, TImplementor> (ref WeakReference implementor, Func<TImplementor> creator, Action<TInterface> setListener, Action<TImplementor> add)
            where TImplementor : class, TInterface
        {
            TImplementor impl = implementor?.Target as TImplementor;
            if (impl == null) {
                impl = creator ();
                implementor = new WeakReference (impl, true);
                setListener (impl);
            }
            add (impl);
        }

        public static void RemoveEventHandler<TInterface, TImplementor> (ref WeakReference implementor, Func<TImplementor, bool> empty, Action<TInterface> unsetListener, Action<TImplementor> remove)
            where TImplementor : class, TInterface
        {
            TImplementor impl = implementor?.Target as TImplementor;
            if (impl == null)
                return;
            remove (impl);
            if (empty (impl)) {
                unsetListener (default);
                implementor = null;
            }
        }
    }
}
