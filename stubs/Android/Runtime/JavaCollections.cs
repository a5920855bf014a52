// Stand-in for Android.Runtime.JavaList, JavaDictionary, JavaCollection and JavaArray (Xamarin.Android):
// managed views of a Java list, map, collection or array held by the JVM bridge.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Android.Runtime
{
    [Register("java/util/ArrayList", DoNotGenerateAcw = true)]
    public partial class JavaList<T> : Java.Lang.Object, IList<T>
    {
        public JavaList(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        public JavaList(IEnumerable<T> items) : base(Jvm.JavaVM.ToHandle(items.Select(i => Jvm.JavaVM.FromManaged(i)).ToList()), JniHandleOwnership.TransferLocalRef)
        {
        }

        IList Items {
            get { return (IList)Jvm.JavaVM.ToJava(Handle, typeof(IList)); }
        }

        public static IList<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
        {
            return handle == IntPtr.Zero ? null : new JavaList<T>(handle, transfer);
        }

        public static IntPtr ToLocalJniHandle(IList<T> items)
        {
            if (items == null)
                return IntPtr.Zero;
            // Gives the handle a JavaList already owns, or the handle of a new JavaList copied
            // from the items, where Xamarin.Android returns a new local reference made by
            // JNIEnv.ToLocalJniHandle.
            return items is JavaList<T> list ? list.Handle : new JavaList<T>(items).Handle;
        }

        public T this[int index] {
            get { return (T)Jvm.JavaVM.ToManaged(Items[index], typeof(T)); }
            set { Items[index] = Jvm.JavaVM.FromManaged(value); }
        }

        public int Count {
            get { return Items.Count; }
        }

        public bool IsReadOnly {
            get { return false; }
        }

        public void Add(T item)
        {
            Items.Add(Jvm.JavaVM.FromManaged(item));
        }

        public void Clear()
        {
            Items.Clear();
        }

        public bool Contains(T item)
        {
            return IndexOf(item) >= 0;
        }

        public void CopyTo(T[] array, int arrayIndex)
        {
            foreach (T item in this)
                array[arrayIndex++] = item;
        }

        public int IndexOf(T item)
        {
            for (int i = 0; i < Count; i++)
                if (Equals(this[i], item))
                    return i;
            return -1;
        }

        public void Insert(int index, T item)
        {
            Items.Insert(index, Jvm.JavaVM.FromManaged(item));
        }

        public bool Remove(T item)
        {
            int i = IndexOf(item);
            if (i >= 0)
                Items.RemoveAt(i);
            return i >= 0;
        }

        public void RemoveAt(int index)
        {
            Items.RemoveAt(index);
        }

        public IEnumerator<T> GetEnumerator()
        {
            for (int i = 0; i < Count; i++)
                yield return this[i];
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    [Register("java/util/HashMap", DoNotGenerateAcw = true)]
    public partial class JavaDictionary<K, V> : Java.Lang.Object, IDictionary<K, V>
    {
        public JavaDictionary(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        public JavaDictionary(IDictionary<K, V> items) : base(Jvm.JavaVM.ToHandle(new Hashtable()), JniHandleOwnership.TransferLocalRef)
        {
            foreach (var item in items)
                Add(item);
        }

        IDictionary Items {
            get { return (IDictionary)Jvm.JavaVM.ToJava(Handle, typeof(IDictionary)); }
        }

        public static IDictionary<K, V> FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
        {
            return handle == IntPtr.Zero ? null : new JavaDictionary<K, V>(handle, transfer);
        }

        public static IntPtr ToLocalJniHandle(IDictionary<K, V> items)
        {
            if (items == null)
                return IntPtr.Zero;
            // Gives the handle a JavaDictionary already owns, or the handle of a new
            // JavaDictionary filled from the items, where Xamarin.Android returns a new local
            // reference made by JNIEnv.ToLocalJniHandle.
            return items is JavaDictionary<K, V> map ? map.Handle : new JavaDictionary<K, V>(items).Handle;
        }

        public V this[K key] {
            get { return (V)Jvm.JavaVM.ToManaged(Items[Jvm.JavaVM.FromManaged(key)], typeof(V)); }
            set { Items[Jvm.JavaVM.FromManaged(key)] = Jvm.JavaVM.FromManaged(value); }
        }

        public ICollection<K> Keys {
            get { return this.Select(p => p.Key).ToList(); }
        }

        public ICollection<V> Values {
            get { return this.Select(p => p.Value).ToList(); }
        }

        public int Count {
            get { return Items.Count; }
        }

        public bool IsReadOnly {
            get { return false; }
        }

        public void Add(K key, V value)
        {
            Items.Add(Jvm.JavaVM.FromManaged(key), Jvm.JavaVM.FromManaged(value));
        }

        public void Add(KeyValuePair<K, V> item)
        {
            Add(item.Key, item.Value);
        }

        public void Clear()
        {
            Items.Clear();
        }

        public bool Contains(KeyValuePair<K, V> item)
        {
            return TryGetValue(item.Key, out V value) && Equals(value, item.Value);
        }

        public bool ContainsKey(K key)
        {
            return Items.Contains(Jvm.JavaVM.FromManaged(key));
        }

        public void CopyTo(KeyValuePair<K, V>[] array, int arrayIndex)
        {
            foreach (var item in this)
                array[arrayIndex++] = item;
        }

        public bool Remove(K key)
        {
            bool found = ContainsKey(key);
            Items.Remove(Jvm.JavaVM.FromManaged(key));
            return found;
        }

        public bool Remove(KeyValuePair<K, V> item)
        {
            return Contains(item) && Remove(item.Key);
        }

        public bool TryGetValue(K key, out V value)
        {
            bool found = ContainsKey(key);
            value = found ? this[key] : default(V);
            return found;
        }

        public IEnumerator<KeyValuePair<K, V>> GetEnumerator()
        {
            foreach (DictionaryEntry e in Items)
                yield return new KeyValuePair<K, V>((K)Jvm.JavaVM.ToManaged(e.Key, typeof(K)), (V)Jvm.JavaVM.ToManaged(e.Value, typeof(V)));
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    // A Java collection as a read-only managed collection.
    [Register("java/util/Collection", DoNotGenerateAcw = true)]
    public partial class JavaCollection<T> : Java.Lang.Object, ICollection<T>
    {
        public JavaCollection(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        IEnumerable Items {
            get { return (IEnumerable)Jvm.JavaVM.ToJava(Handle, typeof(IEnumerable)); }
        }

        public static ICollection<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
        {
            return handle == IntPtr.Zero ? null : new JavaCollection<T>(handle, transfer);
        }

        public static IntPtr ToLocalJniHandle(ICollection<T> items)
        {
            if (items == null)
                return IntPtr.Zero;
            return items is JavaCollection<T> c ? c.Handle : Jvm.JavaVM.ToHandle(items.Select(i => Jvm.JavaVM.FromManaged(i)).ToList());
        }

        public int Count {
            get { return Items.Cast<object>().Count(); }
        }

        public bool IsReadOnly {
            get { return true; }
        }

        public void Add(T item)
        {
            throw new NotSupportedException();
        }

        public void Clear()
        {
            throw new NotSupportedException();
        }

        public bool Contains(T item)
        {
            return Enumerable.Contains(this, item);
        }

        public void CopyTo(T[] array, int arrayIndex)
        {
            foreach (T item in this)
                array[arrayIndex++] = item;
        }

        public bool Remove(T item)
        {
            throw new NotSupportedException();
        }

        public IEnumerator<T> GetEnumerator()
        {
            foreach (object item in Items)
                yield return (T)Jvm.JavaVM.ToManaged(item, typeof(T));
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    // A Java array as a managed list of fixed size.
    public partial class JavaArray<T> : Java.Lang.Object, IList<T>
    {
        public JavaArray(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        Array Items {
            get { return (Array)Jvm.JavaVM.ToJava(Handle, typeof(Array)); }
        }

        public static IList<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
        {
            return handle == IntPtr.Zero ? null : new JavaArray<T>(handle, transfer);
        }

        public T this[int index] {
            get { return (T)Jvm.JavaVM.ToManaged(Items.GetValue(index), typeof(T)); }
            set { Items.SetValue(Jvm.JavaVM.FromManaged(value), index); }
        }

        public int Count {
            get { return Items.Length; }
        }

        public bool IsReadOnly {
            get { return false; }
        }

        public void Add(T item)
        {
            throw new NotSupportedException();
        }

        public void Clear()
        {
            throw new NotSupportedException();
        }

        public bool Contains(T item)
        {
            return IndexOf(item) >= 0;
        }

        public void CopyTo(T[] array, int arrayIndex)
        {
            foreach (T item in this)
                array[arrayIndex++] = item;
        }

        public int IndexOf(T item)
        {
            for (int i = 0; i < Count; i++)
                if (Equals(this[i], item))
                    return i;
            return -1;
        }

        public void Insert(int index, T item)
        {
            throw new NotSupportedException();
        }

        public bool Remove(T item)
        {
            throw new NotSupportedException();
        }

        public void RemoveAt(int index)
        {
            throw new NotSupportedException();
        }

        public IEnumerator<T> GetEnumerator()
        {
            for (int i = 0; i < Count; i++)
                yield return this[i];
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
