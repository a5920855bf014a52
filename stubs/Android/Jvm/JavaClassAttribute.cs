// Stand-in for a class file of the JVM: marks a C# class or interface of the stand-in as the Java class
// (or interface) of that name, which JNIEnv.FindClass finds. Its members carry the Java names ("getIcon",
// constructors for "<init>"); overloads are told apart by the JNI signature. A Java method taking a Java
// interface type (itself marked [JavaClass]) may be handed a managed listener: its calls reach the listener.
using System;

namespace Jvm
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface, Inherited = false)]
    public sealed partial class JavaClassAttribute : Attribute
    {
        public JavaClassAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }
    }
}
