// Stand-in for Java.Lang.Reflect.IType and Field (Xamarin.Android): types the Galvalia binding names.
using System;
using Android.Runtime;

namespace Java.Lang.Reflect
{
    [Register("java/lang/reflect/Type", "", "Java.Lang.Reflect.ITypeInvoker")]
    public partial interface IType : IJavaObject, IDisposable
    {
    }

    [Register("java/lang/reflect/Field", DoNotGenerateAcw = true)]
    public sealed partial class Field : Object
    {
        internal Field(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}
