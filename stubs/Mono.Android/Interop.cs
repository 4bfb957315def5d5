// Stand-in for Android and its Java VM (Xamarin's Mono.Android): the Java.Interop members the
// binding calls. Each call is carried to the Java-side class in JavaVM.cs by its exact id string.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;

namespace Java.Interop
{
    public struct JniObjectReference
    {
        public JniObjectReference(IntPtr handle) { Handle = handle; }
        public IntPtr Handle { get; }
    }

    public struct JniArgumentValue
    {
        internal readonly long Value;
        public JniArgumentValue(IntPtr handle) { Value = handle.ToInt64(); }
        public JniArgumentValue(int value) { Value = value; }
        public JniArgumentValue(bool value) { Value = value ? 1 : 0; }
    }

    public sealed class JniType
    {
        /// <summary>
        /// Any name gets a class reference in this stub, even one with no Java-side class, where
        /// Java.Interop's JniType looks the class up and throws if it is not found.
        /// </summary>
        internal JniType(string name) { PeerReference = new JniObjectReference(JavaVM.ClassRef(name)); }
        public JniObjectReference PeerReference { get; }
    }

    public class JniPeerMembers
    {
        public JniPeerMembers(string jniPeerTypeName, Type managedPeerType)
        {
            JniPeerTypeName = jniPeerTypeName;
            ManagedPeerType = managedPeerType;
            JniPeerType = new JniType(jniPeerTypeName);
            InstanceMethods = new JniInstanceMethods(this);
            StaticMethods = new JniStaticMethods(this);
            InstanceFields = new JniInstanceFields();
            StaticFields = new JniStaticFields(this);
        }

        public string JniPeerTypeName { get; }
        public Type ManagedPeerType { get; }
        public JniType JniPeerType { get; }
        public JniInstanceMethods InstanceMethods { get; }
        public JniStaticMethods StaticMethods { get; }
        public JniInstanceFields InstanceFields { get; }
        public JniStaticFields StaticFields { get; }

        internal Type JavaType => JavaVM.JavaType(JniPeerTypeName);
    }

    public sealed unsafe class JniInstanceMethods
    {
        readonly JniPeerMembers members;
        internal JniInstanceMethods(JniPeerMembers members) { this.members = members; }

        /// <summary>
        /// declaringType is ignored in this stub, so a managed subclass gets an instance of the
        /// bound Java class itself, where Android makes an instance of the subclass's own Java
        /// class.
        /// </summary>
        public JniObjectReference StartCreateInstance(string constructorSignature, Type declaringType, JniArgumentValue* parameters) =>
            new JniObjectReference(JavaVM.NewRef(JavaVM.Construct(members.JniPeerTypeName, constructorSignature,
                JavaVM.Arguments(constructorSignature, parameters))));

        /// <summary>The Java constructor already ran in StartCreateInstance.</summary>
        public void FinishCreateInstance(string constructorSignature, IJavaObject self, JniArgumentValue* parameters) { }

        object Invoke(string id, IJavaObject self, JniArgumentValue* parameters)
        {
            var dot = id.IndexOf('.');
            return JavaVM.Call(JavaVM.Resolve(self.Handle), id.Substring(0, dot), id.Substring(dot + 1), JavaVM.Arguments(id, parameters));
        }

        public void InvokeVirtualVoidMethod(string id, IJavaObject self, JniArgumentValue* parameters) => Invoke(id, self, parameters);
        public int InvokeVirtualInt32Method(string id, IJavaObject self, JniArgumentValue* parameters) => (int)Invoke(id, self, parameters);
        public bool InvokeVirtualBooleanMethod(string id, IJavaObject self, JniArgumentValue* parameters) => (bool)Invoke(id, self, parameters);
        public JniObjectReference InvokeVirtualObjectMethod(string id, IJavaObject self, JniArgumentValue* parameters) =>
            new JniObjectReference(JavaVM.NewRef(Invoke(id, self, parameters)));
    }

    public sealed unsafe class JniStaticMethods
    {
        readonly JniPeerMembers members;
        internal JniStaticMethods(JniPeerMembers members) { this.members = members; }

        object Invoke(string id, JniArgumentValue* parameters) => JavaVM.CallJava(members.JavaType, null, id, JavaVM.Arguments(id, parameters));

        public void InvokeVoidMethod(string id, JniArgumentValue* parameters) => Invoke(id, parameters);
        public int InvokeInt32Method(string id, JniArgumentValue* parameters) => (int)Invoke(id, parameters);
        public bool InvokeBooleanMethod(string id, JniArgumentValue* parameters) => (bool)Invoke(id, parameters);
        public JniObjectReference InvokeObjectMethod(string id, JniArgumentValue* parameters) =>
            new JniObjectReference(JavaVM.NewRef(Invoke(id, parameters)));
    }

    public sealed class JniInstanceFields
    {

        public JniObjectReference GetObjectValue(string id, IJavaObject self)
        {
            var target = JavaVM.Resolve(self.Handle);
            return new JniObjectReference(JavaVM.NewRef(JavaVM.GetField(target.GetType(), target, id)));
        }

        public void SetValue(string id, IJavaObject self, JniObjectReference value)
        {
            var target = JavaVM.Resolve(self.Handle);
            JavaVM.SetField(target.GetType(), target, id, JavaVM.Resolve(value.Handle));
        }
    }

    public sealed class JniStaticFields
    {
        readonly JniPeerMembers members;
        internal JniStaticFields(JniPeerMembers members) { this.members = members; }

        public int GetInt32Value(string id) => (int)JavaVM.GetField(members.JavaType, null, id);
        public void SetValue(string id, int value) => JavaVM.SetField(members.JavaType, null, id, value);
        public JniObjectReference GetObjectValue(string id) =>
            new JniObjectReference(JavaVM.NewRef(JavaVM.GetField(members.JavaType, null, id)));
    }

    public static class EventHelper
    {
        public static void AddEventHandler<TInterface, TImplementor>(ref WeakReference implementor, Func<TImplementor> creator,
            Action<TInterface> setListener, Action<TImplementor> add)
            where TImplementor : Java.Lang.Object, TInterface
        {
            var impl = implementor?.Target as TImplementor;
            if (impl == null)
            {
                impl = creator();
                implementor = new WeakReference(impl, true);
                setListener(impl);
            }
            add(impl);
        }

        public static void RemoveEventHandler<TInterface, TImplementor>(ref WeakReference implementor, Func<TImplementor, bool> empty,
            Action<TInterface> unsetListener, Action<TImplementor> remove)
            where TImplementor : Java.Lang.Object, TInterface
        {
            var impl = implementor?.Target as TImplementor;
            if (impl == null)
                return;
            remove(impl);
            if (empty(impl))
            {
                unsetListener(impl);
                implementor = null;
                impl.Dispose();
            }
        }
    }

    /// <summary>Java package to managed type mappings, as a binding's __TypeRegistrations hands them in.</summary>
    public static class TypeManager
    {
        static readonly List<(string package, Converter<string, Type> lookup)> packages = new List<(string, Converter<string, Type>)>();

        public static void RegisterPackages(string[] packageNames, Converter<string, Type>[] lookups)
        {
            lock (packages)
                packages.AddRange(packageNames.Zip(lookups, (p, l) => (p, l)));
        }

        /// <summary>The managed type that a registered package's lookup gives for a Java class, if any.</summary>
        internal static Type Lookup(string javaType)
        {
            lock (packages)
                return packages.Where(p => javaType.StartsWith(p.package + "/")).Select(p => p.lookup(javaType)).FirstOrDefault(t => t != null);
        }

        /// <summary>Each mapping is "java/Name:Managed.Type, Assembly".</summary>
        public static string LookupTypeMapping(string[] mappings, string javaType) =>
            mappings.Select(m => m.Split(new[] { ':' }, 2)).FirstOrDefault(p => p[0] == javaType)?[1];
    }
}
