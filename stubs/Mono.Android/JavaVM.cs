// Stand-in for Android and its Java VM (Xamarin's Mono.Android), which no registry serves.
// This file is the VM: one table of JNI handles to Java-side objects, the Java classes (C# classes
// of stubs/ marked [JavaClass]) found by their JNI names, their members found by the exact id
// strings the binding passes, and calls from the Java side into managed implementations of bound
// interfaces through the interfaces' [Register] connectors.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using Android.Runtime;

namespace Java.Interop
{
    /// <summary>Marks a C# class of stubs/ as the Java-side class with this JNI name.</summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface)]
    public sealed class JavaClassAttribute : Attribute
    {
        public JavaClassAttribute(string name) { Name = name; }
        public string Name { get; }
    }

    /// <summary>A Java-side constructor, method or field, by its id ("scan.(Ljava/lang/String;)I", "()V", "CLEAN.I").</summary>
    [AttributeUsage(AttributeTargets.Constructor | AttributeTargets.Method | AttributeTargets.Field | AttributeTargets.Property, AllowMultiple = true)]
    public sealed class JniMemberAttribute : Attribute
    {
        public JniMemberAttribute(string id) { Id = id; }
        public string Id { get; }
    }

    /// <summary>A bean constructor: its signature and the fields its parameters fill, in order.</summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class JavaBeanConstructorAttribute : Attribute
    {
        public JavaBeanConstructorAttribute(string signature, params string[] fields) { Signature = signature; Fields = fields; }
        public string Signature { get; }
        public string[] Fields { get; }
    }

    /// <summary>A Java object whose fields and plain getX/isX/setX methods share one store.</summary>
    public class JavaBean
    {
        readonly Dictionary<string, object> fields = new Dictionary<string, object>();

        public object Get(string field) => fields.TryGetValue(field, out var v) ? v : null;

        public void Set(string field, object value) => fields[field] = Store(field, value);

        /// <summary>What a setter keeps of the value it is given.</summary>
        protected virtual object Store(string field, object value) => value;
    }

    /// <summary>An object made on the Java side for a managed class (an Android callable wrapper).</summary>
    sealed class CallableWrapper
    {
        public CallableWrapper(string className) { ClassName = className; }
        public string ClassName { get; }
    }

    sealed class JavaClass
    {
        public JavaClass(string name) { Name = name; }
        public string Name { get; }
    }

    public static class JavaVM
    {
        static readonly object gate = new object();
        static readonly Dictionary<IntPtr, object> refs = new Dictionary<IntPtr, object>();
        static readonly ConditionalWeakTable<object, IJavaObject> peers = new ConditionalWeakTable<object, IJavaObject>();
        static readonly Dictionary<string, JavaClass> classes = new Dictionary<string, JavaClass>();
        static readonly List<(string name, string sig)> methodIds = new List<(string, string)>();
        static long next = 0x1000;
        static Dictionary<string, Type> javaTypes;
        static Dictionary<string, List<Type>> managedTypes;

        // ---- handles ----

        public static IntPtr NewRef(object javaObject)
        {
            if (javaObject == null)
                return IntPtr.Zero;
            lock (gate)
            {
                var handle = new IntPtr(next += 8);
                refs[handle] = javaObject;
                return handle;
            }
        }

        public static object Resolve(IntPtr handle)
        {
            if (handle == IntPtr.Zero)
                return null;
            lock (gate)
            {
                if (refs.TryGetValue(handle, out var o))
                    return o;
            }
            // An unknown or deleted handle throws here; with JNI, using such a reference is an
            // error that CheckJNI aborts on.
            throw new InvalidOperationException($"JNI handle 0x{handle.ToInt64():x} is not a live reference");
        }

        public static void DeleteRef(IntPtr handle)
        {
            lock (gate)
                refs.Remove(handle);
        }

        internal static IntPtr ClassRef(string name)
        {
            lock (gate)
            {
                if (!classes.TryGetValue(name, out var c))
                    classes[name] = c = new JavaClass(name);
                return NewRef(c);
            }
        }

        internal static IntPtr MethodId(string name, string sig)
        {
            lock (gate)
            {
                // Each call adds a new id, even for a name and signature already seen, and no
                // method is looked up, where JNI's GetMethodID gives the same id for the same
                // method and fails when the method does not exist.
                methodIds.Add((name, sig));
                return new IntPtr(methodIds.Count);
            }
        }

        internal static (string name, string sig) Method(IntPtr id)
        {
            lock (gate)
                return methodIds[(int)id - 1];
        }

        // ---- peers ----

        /// <summary>Binds a managed peer to the Java object of a handle; returns the peer's own global reference.</summary>
        internal static IntPtr Attach(IJavaObject peer, IntPtr handle, JniHandleOwnership transfer)
        {
            if (handle == IntPtr.Zero)
                return IntPtr.Zero;
            var javaObject = Resolve(handle);
            var global = NewRef(javaObject);
            if (transfer == JniHandleOwnership.TransferLocalRef || transfer == JniHandleOwnership.TransferGlobalRef)
                DeleteRef(handle);
            lock (gate)
                peers.AddOrUpdate(javaObject, peer);
            return global;
        }

        /// <summary>The managed peer of a Java object: its own, or one made through the (IntPtr, JniHandleOwnership) constructor.</summary>
        public static T PeerOf<T>(object javaObject) where T : class
        {
            if (javaObject == null)
                return null;
            if (javaObject is IJavaObject && javaObject is T self)
                return self;
            IJavaObject known;
            lock (gate)
                peers.TryGetValue(javaObject, out known);
            if (known is T peer)
                return peer;
            var type = PeerType(javaObject, typeof(T))
                ?? throw new InvalidCastException($"Unable to convert instance of type '{ClassName(javaObject)}' to type '{typeof(T).FullName}'.");
            var handle = NewRef(javaObject);
            return (T)Activator.CreateInstance(type, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null,
                new object[] { handle, JniHandleOwnership.TransferLocalRef }, null);
        }

        static Type PeerType(object javaObject, Type wanted)
        {
            Scan();
            foreach (var name in ClassNames(javaObject.GetType()))
            {
                var candidates = managedTypes.TryGetValue(name, out var registered) ? registered : new List<Type>();
                foreach (var t in candidates.Append(TypeManager.Lookup(name)))
                    if (t != null && !t.IsInterface && !t.IsAbstract && wanted.IsAssignableFrom(t) && HasPeerConstructor(t))
                        return t;
            }
            if (wanted.IsInterface)
            {
                var invoker = wanted.GetCustomAttribute<RegisterAttribute>()?.Connector;
                if (!string.IsNullOrEmpty(invoker))
                    return wanted.Assembly.GetType(invoker.Replace('/', '+'), true);
            }
            return !wanted.IsAbstract && HasPeerConstructor(wanted) ? wanted : null;
        }

        static bool HasPeerConstructor(Type t) =>
            t.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null,
                new[] { typeof(IntPtr), typeof(JniHandleOwnership) }, null) != null;

        // ---- classes ----

        static void Scan()
        {
            lock (gate)
            {
                if (javaTypes != null)
                    return;
                // A binding carries its jar: load the assemblies beside the program that build on this VM.
                foreach (var file in Directory.GetFiles(AppContext.BaseDirectory, "*.dll"))
                {
                    try { Assembly.Load(AssemblyName.GetAssemblyName(file)); }
                    catch (Exception) { }
                }
                var java = new Dictionary<string, Type>();
                var managed = new Dictionary<string, List<Type>>();
                var self = typeof(JavaVM).Assembly.GetName().Name;
                foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies())
                {
                    if (assembly != typeof(JavaVM).Assembly && !assembly.GetReferencedAssemblies().Any(a => a.Name == self))
                        continue;
                    // As the runtime does at start-up, each binding registers its Java packages.
                    assembly.GetType("Java.Interop.__TypeRegistrations")?.GetMethod("RegisterPackages", BindingFlags.Static | BindingFlags.Public)?.Invoke(null, null);
                    Type[] types;
                    try { types = assembly.GetTypes(); }
                    catch (ReflectionTypeLoadException e) { types = e.Types.Where(t => t != null).ToArray(); }
                    foreach (var t in types)
                    {
                        var javaClass = t.GetCustomAttribute<JavaClassAttribute>(false);
                        if (javaClass != null)
                            java[javaClass.Name] = t;
                        var register = t.GetCustomAttribute<RegisterAttribute>(false);
                        if (register != null)
                        {
                            if (!managed.TryGetValue(register.Name, out var list))
                                managed[register.Name] = list = new List<Type>();
                            list.Add(t);
                        }
                    }
                }
                managedTypes = managed;
                javaTypes = java;
            }
        }

        internal static Type JavaType(string name)
        {
            Scan();
            return javaTypes.TryGetValue(name, out var t) ? t
                : throw new TypeLoadException($"java.lang.NoClassDefFoundError: {name}");
        }

        internal static bool IsJavaClass(string name)
        {
            Scan();
            return javaTypes.ContainsKey(name);
        }

        /// <summary>The JNI names a type answers to: its own, its base classes' and its interfaces'.</summary>
        static IEnumerable<string> ClassNames(Type type)
        {
            foreach (var t in new[] { type }.Concat(BaseTypes(type)).Concat(type.GetInterfaces()))
            {
                var name = t.GetCustomAttribute<JavaClassAttribute>(false)?.Name ?? t.GetCustomAttribute<RegisterAttribute>(false)?.Name;
                if (name != null)
                    yield return name;
            }
        }

        static IEnumerable<Type> BaseTypes(Type t)
        {
            for (t = t.BaseType; t != null; t = t.BaseType)
                yield return t;
        }

        internal static string ClassName(object o)
        {
            switch (o)
            {
                case string _: return "java/lang/String";
                case List<object> _: return "java/util/ArrayList";
                case Dictionary<object, object> _: return "java/util/HashMap";
                case object[] _: return "[Ljava/lang/Object;";
                case CallableWrapper w: return w.ClassName;
                case JavaClass _: return "java/lang/Class";
                default: return ClassNames(o.GetType()).FirstOrDefault() ?? "java/lang/Object";
            }
        }

        /// <summary>
        /// Only the object's own class and the JNI names carried by its C# type, that type's bases
        /// and its interfaces count, so a check against java/lang/Object or a Java superclass with
        /// no C# counterpart is false here, where Java's instanceof holds for every superclass of
        /// the object.
        /// </summary>
        internal static bool IsInstanceOf(object o, string className)
        {
            if (o is CallableWrapper w)
            {
                IJavaObject peer;
                lock (gate)
                    peers.TryGetValue(o, out peer);
                return w.ClassName == className || (peer != null && ClassNames(peer.GetType()).Contains(className));
            }
            return ClassName(o) == className || ClassNames(o.GetType()).Contains(className);
        }

        internal static object NewCallableWrapper(string className) => new CallableWrapper(className);

        // ---- calls ----

        /// <summary>Calls a method on a Java object, as Java code does: a managed object is reached
        /// through the [Register] connector of the bound interface that declares the method.</summary>
        public static object Call(object target, string name, string signature, params object[] args)
        {
            IJavaObject peer = target as IJavaObject;
            if (target is CallableWrapper)
                lock (gate)
                    peers.TryGetValue(target, out peer);
            if (peer != null)
                return CallManaged(peer, target, name, signature, args);
            return CallJava(target.GetType(), target, name + "." + signature, args);
        }

        static object CallManaged(IJavaObject peer, object target, string name, string signature, object[] args)
        {
            // Only methods of bound interfaces are searched, so a Java call to a bound class's
            // method that a managed subclass overrides throws MissingMethodException here, where
            // Android reaches the override through its connector.
            var register = peer.GetType().GetInterfaces()
                .SelectMany(i => i.GetMethods())
                .Select(m => m.GetCustomAttribute<RegisterAttribute>())
                .FirstOrDefault(r => r != null && r.Name == name && r.Signature == signature)
                ?? throw new MissingMethodException($"{peer.GetType().FullName} implements no Java method {name}{signature}");
            var parts = register.Connector.Split(new[] { ':' }, 2);
            var invoker = Type.GetType(parts[1].Replace('/', '+'), true);
            var handler = (Delegate)invoker.GetMethod(parts[0], BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).Invoke(null, null);
            var kinds = Parameters(signature, out var ret);
            var handles = new List<IntPtr>();
            var values = new object[args.Length + 2];
            // The JNI environment argument is always zero in this stub, where Android passes the
            // calling thread's JNIEnv pointer.
            values[0] = IntPtr.Zero;
            handles.Add(NewRef(target));
            values[1] = handles[0];
            for (int i = 0; i < args.Length; i++)
            {
                if (IsObject(kinds[i]))
                {
                    handles.Add(NewRef(args[i]));
                    values[i + 2] = handles[handles.Count - 1];
                }
                else
                    values[i + 2] = args[i];
            }
            try
            {
                var result = Unwrap(() => handler.DynamicInvoke(values));
                return IsObject(ret) ? Resolve((IntPtr)result) : result;
            }
            finally
            {
                foreach (var h in handles)
                    DeleteRef(h);
            }
        }

        internal static object CallJava(Type type, object target, string id, object[] args)
        {
            var flags = BindingFlags.Public | BindingFlags.NonPublic | (target == null ? BindingFlags.Static : BindingFlags.Instance);
            foreach (var t in new[] { type }.Concat(BaseTypes(type)))
            {
                var method = t.GetMethods(flags | BindingFlags.DeclaredOnly).FirstOrDefault(m => Ids(m).Contains(id));
                if (method != null)
                    return Unwrap(() => method.Invoke(target, args));
            }
            if (target is JavaBean bean)
            {
                var dot = id.IndexOf('.');
                var name = id.Substring(0, dot);
                var sig = id.Substring(dot + 1);
                var prefix = name.StartsWith("is") ? 2 : name.StartsWith("get") || name.StartsWith("set") ? 3 : 0;
                if (prefix > 0 && name.Length > prefix)
                {
                    // Java's bean rule: "VDFPath" stays as it is, "DetName" becomes "detName".
                    var field = name.Length > prefix + 1 && char.IsUpper(name[prefix + 1]) ? name.Substring(prefix)
                        : char.ToLowerInvariant(name[prefix]) + name.Substring(prefix + 1);
                    if (name.StartsWith("set") && args.Length == 1 && sig.EndsWith(")V"))
                    {
                        bean.Set(field, args[0]);
                        return null;
                    }
                    if (!name.StartsWith("set") && args.Length == 0)
                        return bean.Get(field);
                }
            }
            throw new MissingMethodException($"java.lang.NoSuchMethodError: {(target == null ? type.Name : ClassName(target))}.{id}");
        }

        internal static object Construct(string className, string signature, object[] args)
        {
            var type = JavaType(className);
            var ctor = type.GetConstructors(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                .FirstOrDefault(c => Ids(c).Contains(signature));
            if (ctor != null)
                return Unwrap(() => ctor.Invoke(args));
            var bean = type.GetCustomAttributes<JavaBeanConstructorAttribute>().FirstOrDefault(b => b.Signature == signature)
                ?? throw new MissingMethodException($"java.lang.NoSuchMethodError: {className}.<init>{signature}");
            var o = (JavaBean)Activator.CreateInstance(type, true);
            for (int i = 0; i < bean.Fields.Length; i++)
                o.Set(bean.Fields[i], args[i]);
            return o;
        }

        internal static object GetField(Type type, object target, string id)
        {
            var member = FieldMember(type, target, id);
            if (member is FieldInfo f)
                return f.GetValue(target);
            if (member is PropertyInfo p)
                return p.GetValue(target);
            return target is JavaBean bean ? bean.Get(id.Substring(0, id.IndexOf('.')))
                : throw new MissingFieldException($"java.lang.NoSuchFieldError: {type.Name}.{id}");
        }

        internal static void SetField(Type type, object target, string id, object value)
        {
            var member = FieldMember(type, target, id);
            if (member is FieldInfo f)
                f.SetValue(target, value);
            else if (member is PropertyInfo p)
                p.SetValue(target, value);
            else if (target is JavaBean bean)
                bean.Set(id.Substring(0, id.IndexOf('.')), value);
            else
                throw new MissingFieldException($"java.lang.NoSuchFieldError: {type.Name}.{id}");
        }

        static MemberInfo FieldMember(Type type, object target, string id)
        {
            var flags = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.FlattenHierarchy | (target == null ? BindingFlags.Static : BindingFlags.Instance);
            return type.GetFields(flags).Cast<MemberInfo>().Concat(type.GetProperties(flags)).FirstOrDefault(m => Ids(m).Contains(id));
        }

        static IEnumerable<string> Ids(MemberInfo m) => m.GetCustomAttributes<JniMemberAttribute>().Select(a => a.Id);

        /// <summary>Runs Java-side code; a Java exception it throws reaches managed code as its bound peer.</summary>
        static object Unwrap(Func<object> call)
        {
            try
            {
                return call();
            }
            catch (TargetInvocationException e) when (e.InnerException != null)
            {
                var inner = e.InnerException;
                if (inner.GetType().GetCustomAttribute<JavaClassAttribute>() != null)
                    throw PeerOf<Java.Lang.Throwable>(inner);
                ExceptionDispatchInfo.Capture(inner).Throw();
                throw;
            }
        }

        // ---- signatures ----

        /// <summary>The kinds of a signature's parameters ('I', 'Z', 'J', 'L' for objects and arrays) and of its result.</summary>
        internal static List<char> Parameters(string signature, out char result)
        {
            var kinds = new List<char>();
            int i = signature.IndexOf('(') + 1;
            while (signature[i] != ')')
                kinds.Add(Kind(signature, ref i));
            i++;
            result = Kind(signature, ref i);
            return kinds;
        }

        static char Kind(string s, ref int i)
        {
            char c = s[i];
            if (c == '[')
            {
                while (s[i] == '[') i++;
                Kind(s, ref i);
                return 'L';
            }
            i = c == 'L' ? s.IndexOf(';', i) + 1 : i + 1;
            return c;
        }

        internal static bool IsObject(char kind) => kind == 'L';

        internal static unsafe object[] Arguments(string id, JniArgumentValue* args)
        {
            var kinds = Parameters(id, out _);
            var values = new object[kinds.Count];
            for (int i = 0; i < kinds.Count; i++)
                values[i] = Value(kinds[i], args[i].Value);
            return values;
        }

        /// <summary>
        /// Only 'Z', 'I' and 'J' are read as values here; every other kind, including the
        /// primitives 'B', 'C', 'S', 'F' and 'D', is taken as a handle and resolved, where JNI
        /// passes those primitives by value.
        /// </summary>
        internal static object Value(char kind, long raw)
        {
            switch (kind)
            {
                case 'Z': return raw != 0;
                case 'I': return (int)raw;
                case 'J': return raw;
                default: return Resolve(new IntPtr(raw));
            }
        }
    }
}
