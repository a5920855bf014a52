// Stand-in for Java.Interop.JniPeerMembers, JniType and IJavaPeerable: members of a bound Java type, called by
// "name.signature" through the JVM bridge.
using System;
using Android.Runtime;

namespace Java.Interop
{
    public partial interface IJavaPeerable : IDisposable
    {
        JniObjectReference PeerReference { get; }
    }

    public partial class JniType
    {
        public JniType(string name)
        {
            Name = name;
            PeerReference = new JniObjectReference(JNIEnv.FindClass(name));
        }

        public string Name { get; private set; }

        public JniObjectReference PeerReference { get; private set; }
    }

    public partial class JniPeerMembers
    {
        JniType type;

        /// <summary>
        /// Unlike Java.Interop's JniPeerMembers, this stub builds only InstanceMethods, with no
        /// static methods and no fields of either kind.
        /// </summary>
        public JniPeerMembers(string jniPeerTypeName, Type managedPeerType)
        {
            JniPeerTypeName = jniPeerTypeName;
            ManagedPeerType = managedPeerType;
            InstanceMethods = new JniInstanceMethods(this);
        }

        public string JniPeerTypeName { get; private set; }

        public Type ManagedPeerType { get; private set; }

        public JniType JniPeerType {
            get { return type ?? (type = new JniType(JniPeerTypeName)); }
        }

        public JniInstanceMethods InstanceMethods { get; private set; }

        public sealed partial class JniInstanceMethods
        {
            readonly JniPeerMembers members;

            internal JniInstanceMethods(JniPeerMembers members)
            {
                this.members = members;
            }

            /// <summary>
            /// Unlike Java.Interop, which caches each method ID by its encoded member, this stub
            /// looks the ID up again on every call.
            /// </summary>
            unsafe object Invoke(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
            {
                int dot = encodedMember.IndexOf(".(", StringComparison.Ordinal);
                IntPtr id = JNIEnv.GetMethodID(members.JniPeerType.PeerReference.Handle, encodedMember.Substring(0, dot), encodedMember.Substring(dot + 1));
                return Jvm.JavaVM.Call(self.PeerReference.Handle, id, (JValue*)parameters);
            }

            public unsafe void InvokeAbstractVoidMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
            {
                Invoke(encodedMember, self, parameters);
            }

            public unsafe bool InvokeAbstractBooleanMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
            {
                return (bool)Invoke(encodedMember, self, parameters);
            }

            public unsafe double InvokeAbstractDoubleMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
            {
                return Convert.ToDouble(Invoke(encodedMember, self, parameters));
            }

            public unsafe JniObjectReference InvokeAbstractObjectMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
            {
                return new JniObjectReference((IntPtr)Invoke(encodedMember, self, parameters));
            }
        }
    }
}
