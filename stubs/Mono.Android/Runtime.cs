// Stand-in for Android and its Java VM (Xamarin's Mono.Android): Android.Runtime, the JNI calls
// the binding makes, carried by the handle table and classes of JavaVM.cs.
using System;
using System.Collections.Generic;
using System.Linq;
using Java.Interop;

namespace Android.Runtime
{
    [AttributeUsage(AttributeTargets.All, AllowMultiple = false)]
    public sealed class RegisterAttribute : Attribute
    {
        public RegisterAttribute(string name) { Name = name; }
        public RegisterAttribute(string name, string signature, string connector) : this(name)
        {
            Signature = signature;
            Connector = connector;
        }
        public string Name { get; }
        public string Signature { get; }
        public string Connector { get; }
        public bool DoNotGenerateAcw { get; set; }
    }

    [AttributeUsage(AttributeTargets.Parameter | AttributeTargets.ReturnValue)]
    public sealed class GeneratedEnumAttribute : Attribute { }

    public interface IJavaObject : IDisposable
    {
        IntPtr Handle { get; }
    }

    public enum JniHandleOwnership
    {
        DoNotTransfer = 0,
        TransferLocalRef = 1,
        TransferGlobalRef = 2,
    }

    public struct JValue
    {
        internal readonly long Value;
        public JValue(IntPtr handle) { Value = handle.ToInt64(); }
        public JValue(int value) { Value = value; }
        public JValue(bool value) { Value = value ? 1 : 0; }
    }

    public class XAPeerMembers : JniPeerMembers
    {
        public XAPeerMembers(string jniPeerTypeName, Type managedPeerType) : base(jniPeerTypeName, managedPeerType) { }
    }

    public static class JNINativeWrapper
    {
        /// <summary>
        /// Returns the delegate unchanged, while Mono.Android wraps it so that a managed exception
        /// thrown in a callback is handed on to the Java side.
        /// </summary>
        public static Delegate CreateDelegate(Delegate dlg) => dlg;
    }

    public static class JNIEnv
    {
        public static IntPtr NewString(string text) => JavaVM.NewRef(text);

        public static string GetString(IntPtr handle, JniHandleOwnership transfer)
        {
            var text = (string)JavaVM.Resolve(handle);
            Release(handle, transfer);
            return text;
        }

        internal static void Release(IntPtr handle, JniHandleOwnership transfer)
        {
            if (handle != IntPtr.Zero && transfer != JniHandleOwnership.DoNotTransfer)
                JavaVM.DeleteRef(handle);
        }

        public static void DeleteLocalRef(IntPtr handle) => JavaVM.DeleteRef(handle);
        public static void DeleteGlobalRef(IntPtr handle) => JavaVM.DeleteRef(handle);
        public static IntPtr NewGlobalRef(IntPtr handle) => JavaVM.NewRef(JavaVM.Resolve(handle));

        public static IntPtr ToLocalJniHandle(IJavaObject value) =>
            value == null ? IntPtr.Zero : JavaVM.NewRef(JavaVM.Resolve(value.Handle));

        public static IntPtr GetObjectClass(IntPtr handle) => JavaVM.ClassRef(JavaVM.ClassName(JavaVM.Resolve(handle)));

        public static string GetClassNameFromInstance(IntPtr handle) => JavaVM.ClassName(JavaVM.Resolve(handle)).Replace('/', '.');

        public static bool IsInstanceOf(IntPtr handle, IntPtr classHandle)
        {
            var o = JavaVM.Resolve(handle);
            return o != null && JavaVM.IsInstanceOf(o, ((JavaClass)JavaVM.Resolve(classHandle)).Name);
        }

        /// <summary>
        /// classHandle is ignored here and the ID comes from name and signature alone, while a real
        /// JNI lookup searches that class and fails for a method it lacks.
        /// </summary>
        public static IntPtr GetMethodID(IntPtr classHandle, string name, string signature) => JavaVM.MethodId(name, signature);

        public static unsafe void CallVoidMethod(IntPtr handle, IntPtr methodId, JValue* args)
        {
            var (name, signature) = JavaVM.Method(methodId);
            var kinds = JavaVM.Parameters(signature, out _);
            JavaVM.Call(JavaVM.Resolve(handle), name, signature, kinds.Select((k, i) => JavaVM.Value(k, args[i].Value)).ToArray());
        }

        /// <summary>Makes an object of a Java class, or, for a class the VM lacks, the Java side of a managed callable wrapper.</summary>
        public static IntPtr StartCreateInstance(string jniClassName, string signature) =>
            JavaVM.NewRef(JavaVM.IsJavaClass(jniClassName)
                ? JavaVM.Construct(jniClassName, signature, new object[0])
                : JavaVM.NewCallableWrapper(jniClassName));

        /// <summary>The constructor already ran in StartCreateInstance.</summary>
        public static void FinishCreateInstance(IntPtr handle, string signature) { }

        public static IntPtr NewArray<T>(T[] array) =>
            array == null ? IntPtr.Zero : JavaVM.NewRef(array.Select(e => (object)ToJava(e)).ToArray());

        public static Array GetArray(IntPtr handle, JniHandleOwnership transfer, Type elementType)
        {
            var source = (object[])JavaVM.Resolve(handle);
            Release(handle, transfer);
            if (source == null)
                return null;
            var result = Array.CreateInstance(elementType, source.Length);
            for (int i = 0; i < source.Length; i++)
                result.SetValue(FromJava(source[i], elementType), i);
            return result;
        }

        public static void CopyArray<T>(IntPtr source, T[] destination)
        {
            var items = (object[])JavaVM.Resolve(source);
            for (int i = 0; i < destination.Length && i < items.Length; i++)
                destination[i] = (T)FromJava(items[i], typeof(T));
        }

        public static void CopyArray<T>(T[] source, IntPtr destination)
        {
            var items = (object[])JavaVM.Resolve(destination);
            for (int i = 0; i < source.Length && i < items.Length; i++)
                items[i] = ToJava(source[i]);
        }

        internal static object ToJava(object managed) =>
            managed is IJavaObject peer ? JavaVM.Resolve(peer.Handle) : managed;

        internal static object FromJava(object java, Type type) =>
            java == null || type.IsInstanceOfType(java) && !(java is IJavaObject) ? java
                : typeof(JavaVM).GetMethod(nameof(JavaVM.PeerOf)).MakeGenericMethod(type).Invoke(null, new[] { java });
    }

    /// <summary>A java.util.List seen from managed code; its Java side is a List of Java objects.</summary>
    public class JavaList<T> : List<T>
    {
        public JavaList(IEnumerable<T> items) : base(items) { }

        public static IntPtr ToLocalJniHandle(IList<T> items) =>
            items == null ? IntPtr.Zero : JavaVM.NewRef(items.Select(i => JNIEnv.ToJava(i)).ToList());

        /// <summary>
        /// Copies the items into a plain managed list, so later changes on either side are not seen
        /// by the other, unlike Mono.Android's JavaList, which reads and writes through to the Java
        /// object.
        /// </summary>
        public static JavaList<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
        {
            var items = (System.Collections.IEnumerable)JavaVM.Resolve(handle);
            JNIEnv.Release(handle, transfer);
            return items == null ? null : new JavaList<T>(items.Cast<object>().Select(i => (T)JNIEnv.FromJava(i, typeof(T))));
        }
    }

    /// <summary>A java.util.Map seen from managed code; its Java side is a Dictionary of Java objects.</summary>
    public class JavaDictionary<K, V> : Dictionary<K, V>
    {
        /// <summary>
        /// Copies the entries into a managed dictionary, so it is a snapshot and not a live view of
        /// the Java map as in Mono.Android.
        /// </summary>
        public static JavaDictionary<K, V> FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
        {
            var map = (Dictionary<object, object>)JavaVM.Resolve(handle);
            JNIEnv.Release(handle, transfer);
            if (map == null)
                return null;
            var result = new JavaDictionary<K, V>();
            foreach (var pair in map)
                result[(K)JNIEnv.FromJava(pair.Key, typeof(K))] = (V)JNIEnv.FromJava(pair.Value, typeof(V));
            return result;
        }
    }
}
