// Stand-in for Java.Lang.Object.ToString of Xamarin.Android (added for the Galvalia calls' states, end causes and
// details): the text of the Java object's toString(), that is the stand-in Java object's own text.
using System;

namespace Java.Lang
{
    public partial class Object
    {
        public override string ToString()
        {
            object java = Handle == IntPtr.Zero ? null : Jvm.JavaVM.ToJava(Handle, typeof(object));
            return java != null && java != this ? java.ToString() : base.ToString();
        }
    }
}
