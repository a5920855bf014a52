// Stand-in for the JVM behind JNIEnv: Java objects live in a handle table, a Java class is a C# class of the
// stand-in marked [JavaClass("java/name")], calls reach its methods by Java name and JNI signature.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using Android.Runtime;

namespace Jvm
{
    // The java.lang.Class object of a Java class; Type is null for a class only managed code implements.
    public sealed partial class JavaClass
    {
        internal JavaClass(string name, Type type)
        {
            Name = name;
            Type = type;
        }

        public string Name { get; private set; }

        public Type Type { get; private set; }
    }

    sealed partial class JavaMember
    {
        public JavaClass Class;
        public string Name;
        public string Signature;
    }

    sealed partial class JavaRef
    {
        public object Java;
        public IJavaObject Peer;
        public Dictionary<Type, object> Proxies;
    }

    // What a Java method sees of a managed object that implements a bound interface: calls on it reach the
    // managed method whose Register attribute names the Java method.
    public partial class JavaInterfaceProxy : DispatchProxy
    {
        internal IJavaObject Target;

        protected override object Invoke(MethodInfo targetMethod, object[] args)
        {
            return JavaVM.CallManaged(Target, targetMethod.Name, null, args ?? new object[0], targetMethod.ReturnType);
        }
    }

    // A managed exception passing through Java code on its way back to managed code.
    sealed partial class ManagedThrowable : Exception
    {
        public ManagedThrowable(Exception inner) : base(inner.Message, inner)
        {
        }
    }

    public static partial class JavaVM
    {
        const BindingFlags AllInstance = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;
        const BindingFlags AllStatic = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.FlattenHierarchy;

        static readonly object gate = new object();
        static readonly Dictionary<IntPtr, JavaRef> refs = new Dictionary<IntPtr, JavaRef>();
        static readonly Dictionary<object, IntPtr> handles = new Dictionary<object, IntPtr>(ReferenceEqualityComparer.Instance);
        static long nextHandle = 0x10000;
        static readonly Dictionary<string, JavaClass> classes = new Dictionary<string, JavaClass>();
        static readonly Dictionary<string, Type> javaTypes = new Dictionary<string, Type>();
        static readonly Dictionary<string, List<Type>> boundTypes = new Dictionary<string, List<Type>>();
        static readonly HashSet<Assembly> scanned = new HashSet<Assembly>();
        static readonly Dictionary<string, MethodBase> methods = new Dictionary<string, MethodBase>();
        internal static readonly List<KeyValuePair<string, Converter<string, Type>>> packageLookups = new List<KeyValuePair<string, Converter<string, Type>>>();

        static readonly Dictionary<string, Type> builtins = new Dictionary<string, Type> {
            { "java/lang/Object", typeof(object) },
            { "java/lang/String", typeof(string) },
            { "java/lang/CharSequence", typeof(string) },
            { "java/lang/Integer", typeof(int) },
            { "java/lang/Long", typeof(long) },
            { "java/lang/Boolean", typeof(bool) },
            { "java/lang/Double", typeof(double) },
            { "java/lang/Float", typeof(float) },
            { "java/lang/RuntimeException", typeof(Exception) },
            { "java/lang/Exception", typeof(Exception) },
            { "java/lang/Throwable", typeof(Exception) },
            { "java/util/Collection", typeof(ICollection) },
            { "java/util/List", typeof(IList) },
            { "java/util/ArrayList", typeof(IList) },
            { "java/util/Map", typeof(IDictionary) },
            { "java/util/HashMap", typeof(IDictionary) },
        };

        // ---- handle table ----

        public static IntPtr ToHandle(object java)
        {
            if (java == null)
                return IntPtr.Zero;
            if (java is JavaInterfaceProxy proxy)
                return proxy.Target.Handle;
            if (java is Java.Lang.Object peer)
                return peer.EnsureHandle();
            if (java is IJavaObject other)
                return other.Handle;
            lock (gate) {
                if (handles.TryGetValue(java, out IntPtr h))
                    return h;
                h = NewRef(new JavaRef { Java = java });
                handles[java] = h;
                return h;
            }
        }

        // A handle for a managed object that has no Java object of a stand-in class behind it.
        public static IntPtr NewPeer(IJavaObject peer)
        {
            lock (gate)
                return NewRef(new JavaRef { Peer = peer });
        }

        static IntPtr NewRef(JavaRef r)
        {
            IntPtr h = new IntPtr(nextHandle);
            nextHandle += 8;
            refs[h] = r;
            return h;
        }

        internal static void SetPeer(IntPtr handle, IJavaObject peer)
        {
            lock (gate) {
                if (refs.TryGetValue(handle, out JavaRef r) && r.Peer == null)
                    r.Peer = peer;
            }
        }

        static JavaRef Ref(IntPtr handle)
        {
            lock (gate) {
                if (refs.TryGetValue(handle, out JavaRef r))
                    return r;
            }
            // A handle missing from the table throws ArgumentException here, whereas JNI leaves
            // the use of an invalid reference undefined.
            throw new ArgumentException("Not a JNI handle: 0x" + handle.ToString("x"));
        }

        // The Java object behind a handle, as a Java method taking `type` sees it.
        public static object ToJava(IntPtr handle, Type type)
        {
            if (handle == IntPtr.Zero)
                return null;
            JavaRef r = Ref(handle);
            if (type == null || type == typeof(object))
                return r.Java ?? r.Peer;
            if (r.Java != null && type.IsInstanceOfType(r.Java))
                return r.Java;
            if (r.Peer != null && type.IsInstanceOfType(r.Peer))
                return r.Peer;
            // An array or typed collection is handed over as a converted copy, so changes the
            // called method makes to it do not reach the caller's object, unlike the JVM, where
            // the method gets the same array or list.
            if (r.Java is Array array && type.IsArray)
                return ConvertArray(array, type.GetElementType());
            if (r.Java is IEnumerable items && !(r.Java is string) && type.IsGenericType) {
                object copy = ConvertCollection(items, type);
                if (copy != null)
                    return copy;
            }
            if (r.Peer != null && type.IsInterface) {
                lock (gate) {
                    if (r.Proxies == null)
                        r.Proxies = new Dictionary<Type, object>();
                    if (!r.Proxies.TryGetValue(type, out object proxy)) {
                        proxy = DispatchProxy.Create(type, typeof(JavaInterfaceProxy));
                        ((JavaInterfaceProxy)proxy).Target = r.Peer;
                        r.Proxies[type] = proxy;
                    }
                    return proxy;
                }
            }
            throw new InvalidCastException(string.Format("{0} cannot be cast to {1}", ClassName(handle), type));
        }

        static Array ConvertArray(Array array, Type elementType)
        {
            Array result = Array.CreateInstance(elementType, array.Length);
            for (int i = 0; i < array.Length; i++)
                result.SetValue(ToJavaValue(array.GetValue(i), elementType), i);
            return result;
        }

        // A Java list or map handed to a Java method that takes a typed collection: a typed copy.
        static object ConvertCollection(IEnumerable items, Type type)
        {
            Type[] args = type.GetGenericArguments();
            if (args.Length == 2 && items is IDictionary map) {
                var dict = (IDictionary)Activator.CreateInstance(typeof(Dictionary<,>).MakeGenericType(args));
                foreach (DictionaryEntry e in map)
                    dict[ToJavaValue(e.Key, args[0])] = ToJavaValue(e.Value, args[1]);
                return type.IsInstanceOfType(dict) ? dict : null;
            }
            if (args.Length == 1) {
                var list = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(args));
                foreach (object item in items)
                    list.Add(ToJavaValue(item, args[0]));
                return type.IsInstanceOfType(list) ? list : null;
            }
            return null;
        }

        static object ToJavaValue(object value, Type type)
        {
            if (value == null || type.IsInstanceOfType(value))
                return value;
            if (type.IsPrimitive)
                return Convert.ChangeType(value, type);
            return ToJava(ToHandle(value), type);
        }

        // The Java value a managed value stands for (element of an array or collection handed to Java).
        public static object FromManaged(object managed)
        {
            if (managed is IJavaObject peer)
                return ToJava(ToHandle(peer), null);
            return managed;
        }

        // The managed value of a Java value (element of an array or collection handed back to managed code).
        public static object ToManaged(object java, Type type)
        {
            if (java == null)
                return null;
            if (type.IsPrimitive || type == typeof(string) || type.IsEnum)
                return type.IsInstanceOfType(java) ? java : Convert.ChangeType(java, type);
            if (type.IsInstanceOfType(java) && !(java is JavaInterfaceProxy))
                return java;
            return GetObject(ToHandle(java), type);
        }

        // ---- classes ----

        public static IntPtr FindClass(string name)
        {
            return ToHandle(Class(name.Replace('.', '/')));
        }

        public static JavaClass Class(string name)
        {
            lock (gate) {
                if (classes.TryGetValue(name, out JavaClass c))
                    return c;
            }
            Scan();
            Type type;
            lock (gate) {
                if (!javaTypes.TryGetValue(name, out type))
                    builtins.TryGetValue(name, out type);
                if (!classes.TryGetValue(name, out JavaClass c)) {
                    c = new JavaClass(name, type);
                    classes[name] = c;
                }
                return classes[name];
            }
        }

        internal static JavaClass ClassOf(IntPtr classRef)
        {
            if (Ref(classRef).Java is JavaClass c)
                return c;
            throw new ArgumentException("Not a class reference: 0x" + classRef.ToString("x"));
        }

        // Java names of a Java object's class, its superclasses and interfaces, most specific first.
        static List<string> JavaNames(JavaRef r)
        {
            var names = new List<string>();
            if (r.Java == null && r.Peer != null) {
                for (Type t = r.Peer.GetType(); t != null; t = t.BaseType)
                    AddRegistered(names, t);
                foreach (Type i in r.Peer.GetType().GetInterfaces())
                    AddRegistered(names, i);
            } else if (r.Java != null) {
                Type type = r.Java.GetType();
                for (Type t = type; t != null; t = t.BaseType) {
                    var a = t.GetCustomAttribute<JavaClassAttribute>(false);
                    if (a != null && !names.Contains(a.Name))
                        names.Add(a.Name);
                }
                foreach (Type i in type.GetInterfaces()) {
                    var a = i.GetCustomAttribute<JavaClassAttribute>(false);
                    if (a != null && !names.Contains(a.Name))
                        names.Add(a.Name);
                }
                if (r.Java is JavaClass)
                    names.Add("java/lang/Class");
                foreach (var b in builtins)
                    if (b.Value != typeof(object) && b.Value.IsInstanceOfType(r.Java) && !names.Contains(b.Key))
                        names.Add(b.Key);
            }
            names.Add("java/lang/Object");
            return names;
        }

        static void AddRegistered(List<string> names, Type t)
        {
            var a = t.GetCustomAttribute<RegisterAttribute>(false);
            if (a != null && !names.Contains(a.Name))
                names.Add(a.Name);
        }

        public static string ClassName(IntPtr handle)
        {
            return JavaNames(Ref(handle))[0];
        }

        public static IntPtr GetObjectClass(IntPtr handle)
        {
            return FindClass(ClassName(handle));
        }

        public static bool IsInstanceOf(IntPtr handle, IntPtr classRef)
        {
            // A null object gives false here, while JNI IsInstanceOf returns true for null, since
            // null can be cast to any class.
            if (handle == IntPtr.Zero)
                return false;
            JavaClass c = ClassOf(classRef);
            JavaRef r = Ref(handle);
            if (c.Type != null && c.Type != typeof(object) && r.Java != null && c.Type.IsInstanceOfType(r.Java))
                return true;
            return JavaNames(r).Contains(c.Name);
        }

        // Every loaded assembly is searched once for stand-in Java classes and bound managed types.
        static void Scan()
        {
            foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies()) {
                lock (gate) {
                    if (!scanned.Add(assembly))
                        continue;
                }
                string an = assembly.GetName().Name;
                if (assembly.IsDynamic || an.StartsWith("System") || an.StartsWith("Microsoft") || an.StartsWith("xunit") || an == "netstandard" || an == "mscorlib")
                    continue;
                Type[] types;
                try {
                    types = assembly.GetTypes();
                } catch (ReflectionTypeLoadException e) {
                    types = e.Types.Where(t => t != null).ToArray();
                }
                lock (gate) {
                    foreach (Type t in types) {
                        var j = t.GetCustomAttribute<JavaClassAttribute>(false);
                        if (j != null)
                            javaTypes[j.Name] = t;
                        var r = t.GetCustomAttribute<RegisterAttribute>(false);
                        if (r != null) {
                            if (!boundTypes.TryGetValue(r.Name, out List<Type> list))
                                boundTypes[r.Name] = list = new List<Type>();
                            list.Add(t);
                        }
                    }
                }
                Type registrations = assembly.GetType("Java.Interop.__TypeRegistrations");
                if (registrations != null)
                    registrations.GetMethod("RegisterPackages", AllStatic)?.Invoke(null, null);
            }
        }

        static IEnumerable<Type> BoundTypes(string javaName)
        {
            var found = new List<Type>();
            lock (gate) {
                if (boundTypes.TryGetValue(javaName, out List<Type> list))
                    found.AddRange(list);
                foreach (var lookup in packageLookups)
                    if (javaName.StartsWith(lookup.Key + "/")) {
                        Type t = lookup.Value(javaName);
                        if (t != null)
                            found.Add(t);
                    }
            }
            return found;
        }

        // ---- managed peers ----

        // The managed object for a handle: its peer, or a new wrapper of the bound type (an invoker for
        // interfaces and abstract classes) that fits `type`.
        public static IJavaObject GetObject(IntPtr handle, Type type)
        {
            if (handle == IntPtr.Zero)
                return null;
            JavaRef r = Ref(handle);
            if (r.Peer != null && type.IsInstanceOfType(r.Peer))
                return r.Peer;
            Scan();
            Type wrapper = null;
            foreach (string name in JavaNames(r)) {
                foreach (Type bound in BoundTypes(name)) {
                    if (!type.IsAssignableFrom(bound))
                        continue;
                    wrapper = bound.IsInterface ? Invoker(bound) : Concrete(bound);
                    if (wrapper != null)
                        break;
                }
                if (wrapper != null)
                    break;
            }
            if (wrapper == null)
                wrapper = type.IsInterface ? Invoker(type) : Concrete(type);
            if (wrapper == null)
                throw new InvalidCastException(string.Format("No managed type wraps {0} as {1}", ClassName(handle), type));
            var obj = (IJavaObject)Activator.CreateInstance(wrapper, AllInstance, null, new object[] { handle, JniHandleOwnership.DoNotTransfer }, null);
            SetPeer(handle, obj);
            return obj;
        }

        static Type Concrete(Type type)
        {
            if (!type.IsAbstract)
                return type;
            return type.Assembly.GetType(type.FullName + "Invoker");
        }

        static Type Invoker(Type iface)
        {
            var a = iface.GetCustomAttribute<RegisterAttribute>(false);
            Type t = null;
            if (a != null && !string.IsNullOrEmpty(a.Connector))
                t = ResolveType(a.Connector, iface.Assembly);
            return t ?? iface.Assembly.GetType(iface.FullName + "Invoker");
        }

        // "Full.Type.Name, Assembly": found in the given assembly first, then in any loaded one.
        static Type ResolveType(string name, Assembly first)
        {
            string typeName = name.Split(',')[0].Trim();
            Type t = first.GetType(typeName);
            if (t != null)
                return t;
            foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies()) {
                t = assembly.GetType(typeName);
                if (t != null)
                    return t;
            }
            return null;
        }

        // ---- members ----

        public static IntPtr GetMethodID(IntPtr classRef, string name, string signature, bool isStatic)
        {
            JavaClass c = ClassOf(classRef);
            // Only static methods are looked up when the ID is made; an instance method ID is made
            // for any name and signature, so a missing method shows up only when it is called,
            // whereas JNI GetMethodID fails at once with NoSuchMethodError.
            if (isStatic && FindMethod(c.Type, name, signature, true) == null)
                throw new MissingMethodException(c.Name, name + signature);
            return ToHandle(new JavaMember { Class = c, Name = name, Signature = signature });
        }

        public static IntPtr GetFieldID(IntPtr classRef, string name, string signature)
        {
            // The field is not looked up here, unlike JNI GetFieldID, which fails with
            // NoSuchFieldError when the class has no such field; a missing field is found only
            // when it is read.
            return ToHandle(new JavaMember { Class = ClassOf(classRef), Name = name, Signature = signature });
        }

        static JavaMember Member(IntPtr id)
        {
            return (JavaMember)Ref(id).Java;
        }

        internal static string Signature(IntPtr id)
        {
            return Member(id).Signature;
        }

        static MethodBase FindMethod(Type type, string name, string signature, bool isStatic)
        {
            if (type == null)
                return null;
            string key = type.AssemblyQualifiedName + "|" + name + signature + isStatic;
            lock (gate) {
                if (methods.TryGetValue(key, out MethodBase cached))
                    return cached;
            }
            List<string> parameters = ParameterDescriptors(signature);
            IEnumerable<MethodBase> candidates = name == "<init>"
                ? type.GetConstructors(AllInstance)
                : type.GetMethods(isStatic ? AllStatic : AllInstance).Where(m => m.Name == name);
            MethodBase found = candidates.FirstOrDefault(m => Matches(m.GetParameters(), parameters));
            lock (gate)
                methods[key] = found;
            return found;
        }

        static bool Matches(ParameterInfo[] ps, List<string> descriptors)
        {
            if (ps.Length != descriptors.Count)
                return false;
            for (int i = 0; i < ps.Length; i++) {
                string d = Descriptor(ps[i].ParameterType);
                // A parameter whose managed type has no descriptor matches any descriptor, so this
                // lookup is looser than JNI's, where the signature must match exactly.
                if (d != null && d != descriptors[i])
                    return false;
            }
            return true;
        }

        static string Descriptor(Type t)
        {
            if (t == typeof(bool)) return "Z";
            if (t == typeof(sbyte) || t == typeof(byte)) return "B";
            if (t == typeof(char)) return "C";
            if (t == typeof(short)) return "S";
            if (t == typeof(int)) return "I";
            if (t == typeof(long)) return "J";
            if (t == typeof(float)) return "F";
            if (t == typeof(double)) return "D";
            if (t == typeof(string)) return "Ljava/lang/String;";
            if (t.IsArray) {
                string e = Descriptor(t.GetElementType());
                return e == null ? null : "[" + e;
            }
            var j = t.GetCustomAttribute<JavaClassAttribute>(false);
            if (j != null)
                return "L" + j.Name + ";";
            var r = t.GetCustomAttribute<RegisterAttribute>(false);
            if (r != null)
                return "L" + r.Name + ";";
            return null;
        }

        public static List<string> ParameterDescriptors(string signature)
        {
            var list = new List<string>();
            int i = signature.IndexOf('(') + 1;
            while (signature[i] != ')') {
                int start = i;
                while (signature[i] == '[')
                    i++;
                if (signature[i] == 'L')
                    i = signature.IndexOf(';', i);
                i++;
                list.Add(signature.Substring(start, i - start));
            }
            return list;
        }

        static string ReturnDescriptor(string signature)
        {
            return signature.Substring(signature.IndexOf(')') + 1);
        }

        internal static unsafe object[] Arguments(ParameterInfo[] ps, string signature, JValue* args)
        {
            List<string> descriptors = ParameterDescriptors(signature);
            var result = new object[descriptors.Count];
            for (int i = 0; i < descriptors.Count; i++) {
                Type type = ps != null ? ps[i].ParameterType : null;
                object value;
                switch (descriptors[i][0]) {
                case 'Z': value = args[i].z != 0; break;
                case 'B': value = args[i].b; break;
                case 'C': value = args[i].c; break;
                case 'S': value = args[i].s; break;
                case 'I': value = args[i].i; break;
                case 'J': value = args[i].j; break;
                case 'F': value = args[i].f; break;
                case 'D': value = args[i].d; break;
                default: result[i] = ToJava(args[i].l, type); continue;
                }
                result[i] = type != null && type != value.GetType() && type.IsPrimitive ? Convert.ChangeType(value, type) : value;
            }
            return result;
        }

        static object Invoke(MethodBase method, object target, object[] args)
        {
            try {
                if (method is ConstructorInfo ctor)
                    return ctor.Invoke(args);
                return method.Invoke(target, args);
            } catch (TargetInvocationException e) {
                // The exception is thrown straight to the managed caller, whereas a JNI call
                // returns with the Java exception left pending for the caller to check.
                throw Thrown(e.InnerException);
            }
        }

        // A Java exception surfaces as the managed type bound to its Java class.
        static Exception Thrown(Exception e)
        {
            if (e is ManagedThrowable m)
                ExceptionDispatchInfo.Capture(m.InnerException).Throw();
            if (e is IJavaObject)
                ExceptionDispatchInfo.Capture(e).Throw();
            return (Exception)GetObject(ToHandle(e), typeof(Java.Lang.Throwable));
        }

        static object Result(object value, string signature)
        {
            string d = ReturnDescriptor(signature);
            if (d == "V")
                return null;
            if (d[0] == 'L' || d[0] == '[')
                return ToHandle(value);
            return value;
        }

        // Instance call (virtual: reaches the method of the object's own class).
        public static unsafe object Call(IntPtr self, IntPtr methodId, JValue* args)
        {
            JavaMember m = Member(methodId);
            JavaRef r = Ref(self);
            if (r.Java == null && r.Peer != null) {
                object[] javaArgs = Arguments(null, m.Signature, args);
                object ret = CallManaged(r.Peer, m.Name, m.Signature, javaArgs, null);
                return Result(ret, m.Signature);
            }
            MethodBase method = FindMethod(r.Java.GetType(), m.Name, m.Signature, false);
            if (method == null)
                throw new MissingMethodException(ClassName(self), m.Name + m.Signature);
            return Result(Invoke(method, r.Java, Arguments(method.GetParameters(), m.Signature, args)), m.Signature);
        }

        public static unsafe object CallStatic(IntPtr classRef, IntPtr methodId, JValue* args)
        {
            JavaMember m = Member(methodId);
            MethodBase method = FindMethod(m.Class.Type, m.Name, m.Signature, true);
            return Result(Invoke(method, null, Arguments(method.GetParameters(), m.Signature, args)), m.Signature);
        }

        public static IntPtr GetStaticObjectField(IntPtr classRef, IntPtr fieldId)
        {
            JavaMember m = Member(fieldId);
            Type type = m.Class.Type ?? ClassOf(classRef).Type;
            FieldInfo field = type.GetField(m.Name, AllStatic);
            if (field != null)
                return ToHandle(field.GetValue(null));
            // Static properties are read as well as static fields, which GetStaticObjectField on a
            // JVM does not do.
            PropertyInfo property = type.GetProperty(m.Name, AllStatic);
            if (property == null)
                throw new MissingFieldException(m.Class.Name, m.Name);
            return ToHandle(property.GetValue(null));
        }

        // A new Java object of the class; its constructor runs here, FinishCreateInstance has nothing left to do.
        public static unsafe IntPtr NewObject(JavaClass c, string signature, JValue* args)
        {
            if (c.Type == null || c.Type.IsInterface || c.Type.IsAbstract)
                throw new InvalidOperationException("Cannot instantiate " + c.Name);
            MethodBase ctor = FindMethod(c.Type, "<init>", signature, false);
            if (ctor == null)
                throw new MissingMethodException(c.Name, "<init>" + signature);
            object obj = Invoke(ctor, null, Arguments(ctor.GetParameters(), signature, args));
            lock (gate) {
                IntPtr h = NewRef(new JavaRef { Java = obj });
                handles[obj] = h;
                return h;
            }
        }

        // The Java object for a managed type: the nearest bound class with a stand-in, else a bare peer.
        public static unsafe IntPtr NewObject(Type managedType, string signature, JValue* args)
        {
            for (Type t = managedType; t != null; t = t.BaseType) {
                var a = t.GetCustomAttribute<RegisterAttribute>(false);
                if (a == null)
                    continue;
                JavaClass c = Class(a.Name);
                if (c.Type != null && !c.Type.IsInterface && !c.Type.IsAbstract && c.Type != typeof(object))
                    return NewObject(c, signature, args);
            }
            lock (gate)
                return NewRef(new JavaRef());
        }

        public static unsafe IntPtr NewObject(string jniClassName, string signature, JValue* args)
        {
            JavaClass c = Class(jniClassName);
            if (c.Type != null && !c.Type.IsInterface && !c.Type.IsAbstract && c.Type != typeof(object))
                return NewObject(c, signature, args);
            lock (gate)
                return NewRef(new JavaRef());
        }

        // ---- Java calling managed code ----

        // Java calls `javaMethod` on a managed object: the managed method whose Register attribute names it
        // runs, through the binding's native callback (connector) when it has one.
        public static object CallManaged(IJavaObject target, string javaMethod, string signature, object[] javaArgs, Type returnType)
        {
            MethodInfo method = null;
            RegisterAttribute attr = null;
            var types = new List<Type>();
            for (Type t = target.GetType(); t != null; t = t.BaseType)
                types.Add(t);
            types.AddRange(target.GetType().GetInterfaces());
            foreach (Type t in types) {
                foreach (MethodInfo mi in t.GetMethods(AllInstance | BindingFlags.DeclaredOnly)) {
                    var a = mi.GetCustomAttribute<RegisterAttribute>(false);
                    if (a == null || a.Name != javaMethod || mi.GetParameters().Length != javaArgs.Length)
                        continue;
                    if (signature != null && a.Signature != signature)
                        continue;
                    method = mi;
                    attr = a;
                    break;
                }
                if (method != null)
                    break;
            }
            if (method == null)
                throw new MissingMethodException(target.GetType().FullName, javaMethod);
            try {
                Delegate handler = Connector(method, attr);
                if (handler != null) {
                    ParameterInfo[] ps = handler.Method.GetParameters();
                    int skip = ps.Length - javaArgs.Length;
                    var args = new object[ps.Length];
                    args[0] = IntPtr.Zero;
                    args[1] = target.Handle;
                    for (int i = 0; i < javaArgs.Length; i++) {
                        Type pt = ps[i + skip].ParameterType;
                        args[i + skip] = pt == typeof(IntPtr) ? ToHandle(javaArgs[i]) : (javaArgs[i] == null || pt.IsInstanceOfType(javaArgs[i]) ? javaArgs[i] : Convert.ChangeType(javaArgs[i], pt));
                    }
                    object ret = handler.DynamicInvoke(args);
                    if (ret is IntPtr h && returnType != typeof(IntPtr))
                        return returnType != null ? ToJava(h, returnType) : ToJava(h, null);
                    return ret;
                } else {
                    ParameterInfo[] ps = method.GetParameters();
                    var args = new object[ps.Length];
                    for (int i = 0; i < ps.Length; i++)
                        args[i] = ToManaged(javaArgs[i], ps[i].ParameterType);
                    object ret = method.Invoke(target, args);
                    if (method.ReturnType == typeof(void))
                        return null;
                    return returnType != null && (returnType.IsPrimitive || returnType == typeof(string)) ? ret : ToJava(ToHandle(ret), returnType);
                }
            } catch (TargetInvocationException e) {
                throw new ManagedThrowable(e.InnerException);
            }
        }

        static Delegate Connector(MethodInfo method, RegisterAttribute attr)
        {
            if (string.IsNullOrEmpty(attr.Connector) || attr.Connector.StartsWith("__"))
                return null;
            string[] parts = attr.Connector.Split(new[] { ':' }, 2);
            Type type = parts.Length == 2 ? ResolveType(parts[1], method.DeclaringType.Assembly) : method.DeclaringType;
            MethodInfo getter = type?.GetMethod(parts[0], AllStatic);
            return getter?.Invoke(null, null) as Delegate;
        }
    }
}
