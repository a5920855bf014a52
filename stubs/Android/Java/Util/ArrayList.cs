// Stand-in for Java.Util.ArrayList, Date and Java.Lang.IIterable (Xamarin.Android): the members the app calls.
using System;
using System.Collections;
using System.Collections.Generic;
using Android.Runtime;

namespace Java.Lang
{
    [Register("java/lang/Iterable", "", "Java.Lang.IIterableInvoker")]
    public partial interface IIterable : IJavaObject, IDisposable
    {
    }
}

namespace Java.Util
{
    [Register("java/util/ArrayList", DoNotGenerateAcw = true)]
    public partial class ArrayList : Java.Lang.Object, Java.Lang.IIterable, IEnumerable
    {
        public ArrayList() : base(Jvm.JavaVM.ToHandle(new List<object>()), JniHandleOwnership.TransferLocalRef)
        {
        }

        public ArrayList(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        IList Items {
            get { return (IList)Jvm.JavaVM.ToJava(Handle, typeof(IList)); }
        }

        public virtual bool Add(Java.Lang.Object @object)
        {
            Items.Add(Jvm.JavaVM.FromManaged(@object));
            return true;
        }

        public IEnumerator GetEnumerator()
        {
            foreach (object item in Items)
                yield return Jvm.JavaVM.ToManaged(item, typeof(Java.Lang.Object));
        }
    }

    [Register("java/util/Date", DoNotGenerateAcw = true)]
    public partial class Date : Java.Lang.Object
    {
        public Date(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}

namespace Java.Util.Concurrent
{
    [Register("java/util/concurrent/Executor", "", "Java.Util.Concurrent.IExecutorInvoker")]
    public partial interface IExecutor : IJavaObject, IDisposable
    {
    }
}
