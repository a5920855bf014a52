// Stand-in for Android.Runtime.XAPeerMembers (Xamarin.Android): the peer members of a bound Java type.
using System;
using Java.Interop;

namespace Android.Runtime
{
    public partial class XAPeerMembers : JniPeerMembers
    {
        public XAPeerMembers(string jniPeerTypeName, Type managedPeerType) : base(jniPeerTypeName, managedPeerType)
        {
        }
    }
}
