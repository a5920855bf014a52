// Stand-in for Android.Runtime.JNIEnv (Xamarin.Android): the JNI calls of the bindings, carried to the JVM
// bridge (Jvm.JavaVM) and its stand-in Java classes.
using System;
using System.Collections.Generic;

namespace Android.Runtime
{
    public static partial class JNIEnv
    {
        public static IntPtr FindClass(string classname)
        {
            return Jvm.JavaVM.FindClass(classname);
        }

        public static IntPtr FindClass(string className, ref IntPtr cachedJniClassHandle)
        {
            if (cachedJniClassHandle == IntPtr.Zero)
                cachedJniClassHandle = Jvm.JavaVM.FindClass(className);
            return cachedJniClassHandle;
        }

        public static IntPtr GetMethodID(IntPtr kls, string name, string signature)
        {
            return Jvm.JavaVM.GetMethodID(kls, name, signature, false);
        }

        public static IntPtr GetStaticMethodID(IntPtr kls, string name, string signature)
        {
            return Jvm.JavaVM.GetMethodID(kls, name, signature, true);
        }

        public static IntPtr GetStaticFieldID(IntPtr kls, string name, string signature)
        {
            return Jvm.JavaVM.GetFieldID(kls, name, signature);
        }

        public static IntPtr GetStaticObjectField(IntPtr jclass, IntPtr jfieldID)
        {
            return Jvm.JavaVM.GetStaticObjectField(jclass, jfieldID);
        }

        public static unsafe IntPtr StartCreateInstance(IntPtr jclass, IntPtr constructorId, JValue* constructorParameters)
        {
            // Here the Java constructor runs at once, so the object is fully built when this
            // returns; the library only allocates the object here and runs the constructor in
            // FinishCreateInstance.
            return Jvm.JavaVM.NewObject(Jvm.JavaVM.ClassOf(jclass), Jvm.JavaVM.Signature(constructorId), constructorParameters);
        }

        public static unsafe IntPtr StartCreateInstance(IntPtr jclass, IntPtr constructorId, params JValue[] constructorParameters)
        {
            fixed (JValue* p = constructorParameters)
                return StartCreateInstance(jclass, constructorId, p);
        }

        public static unsafe IntPtr StartCreateInstance(Type type, string jniCtorSignature, JValue* constructorParameters)
        {
            return Jvm.JavaVM.NewObject(type, jniCtorSignature, constructorParameters);
        }

        public static unsafe IntPtr StartCreateInstance(Type type, string jniCtorSignature, params JValue[] constructorParameters)
        {
            fixed (JValue* p = constructorParameters)
                return StartCreateInstance(type, jniCtorSignature, p);
        }

        public static unsafe IntPtr StartCreateInstance(string jniClassName, string jniCtorSignature, JValue* constructorParameters)
        {
            return Jvm.JavaVM.NewObject(jniClassName, jniCtorSignature, constructorParameters);
        }

        public static unsafe IntPtr StartCreateInstance(string jniClassName, string jniCtorSignature, params JValue[] constructorParameters)
        {
            fixed (JValue* p = constructorParameters)
                return StartCreateInstance(jniClassName, jniCtorSignature, p);
        }

        // The Java constructor already ran in StartCreateInstance.
        public static unsafe void FinishCreateInstance(IntPtr instance, IntPtr jclass, IntPtr constructorId, JValue* constructorParameters)
        {
        }

        public static void FinishCreateInstance(IntPtr instance, IntPtr jclass, IntPtr constructorId, params JValue[] constructorParameters)
        {
        }

        public static unsafe void FinishCreateInstance(IntPtr instance, string jniCtorSignature, JValue* constructorParameters)
        {
        }

        public static void FinishCreateInstance(IntPtr instance, string jniCtorSignature, params JValue[] constructorParameters)
        {
        }

        public static unsafe void CallVoidMethod(IntPtr jobject, IntPtr jmethod, JValue* parms)
        {
            Jvm.JavaVM.Call(jobject, jmethod, parms);
        }

        public static unsafe void CallVoidMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms)
        {
            fixed (JValue* p = parms)
                CallVoidMethod(jobject, jmethod, p);
        }

        public static unsafe void CallNonvirtualVoidMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms)
        {
            // Here jclass is ignored and the call is dispatched virtually through Call; a JNI
            // nonvirtual call runs the given class's implementation even when a subclass overrides
            // it.
            Jvm.JavaVM.Call(jobject, jmethod, parms);
        }

        public static unsafe void CallNonvirtualVoidMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms)
        {
            fixed (JValue* p = parms)
                CallNonvirtualVoidMethod(jobject, jclass, jmethod, p);
        }

        public static unsafe void CallStaticVoidMethod(IntPtr jclass, IntPtr jmethod, JValue* parms)
        {
            Jvm.JavaVM.CallStatic(jclass, jmethod, parms);
        }

        public static unsafe void CallStaticVoidMethod(IntPtr jclass, IntPtr jmethod, params JValue[] parms)
        {
            fixed (JValue* p = parms)
                CallStaticVoidMethod(jclass, jmethod, p);
        }

        public static unsafe IntPtr CallObjectMethod(IntPtr jobject, IntPtr jmethod, JValue* parms)
        {
            return (IntPtr)Jvm.JavaVM.Call(jobject, jmethod, parms);
        }

        public static unsafe IntPtr CallObjectMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms)
        {
            fixed (JValue* p = parms)
                return CallObjectMethod(jobject, jmethod, p);
        }

        public static unsafe IntPtr CallNonvirtualObjectMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms)
        {
            return (IntPtr)Jvm.JavaVM.Call(jobject, jmethod, parms);
        }

        public static unsafe IntPtr CallNonvirtualObjectMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms)
        {
            fixed (JValue* p = parms)
                return CallNonvirtualObjectMethod(jobject, jclass, jmethod, p);
        }

        public static unsafe IntPtr CallStaticObjectMethod(IntPtr jclass, IntPtr jmethod, JValue* parms)
        {
            return (IntPtr)Jvm.JavaVM.CallStatic(jclass, jmethod, parms);
        }

        public static unsafe IntPtr CallStaticObjectMethod(IntPtr jclass, IntPtr jmethod, params JValue[] parms)
        {
            fixed (JValue* p = parms)
                return CallStaticObjectMethod(jclass, jmethod, p);
        }

        public static unsafe bool CallBooleanMethod(IntPtr jobject, IntPtr jmethod, JValue* parms)
        {
            return (bool)Jvm.JavaVM.Call(jobject, jmethod, parms);
        }

        public static unsafe bool CallBooleanMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms)
        {
            fixed (JValue* p = parms)
                return CallBooleanMethod(jobject, jmethod, p);
        }

        public static unsafe bool CallNonvirtualBooleanMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms)
        {
            return (bool)Jvm.JavaVM.Call(jobject, jmethod, parms);
        }

        public static unsafe bool CallNonvirtualBooleanMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms)
        {
            fixed (JValue* p = parms)
                return CallNonvirtualBooleanMethod(jobject, jclass, jmethod, p);
        }

        public static unsafe int CallIntMethod(IntPtr jobject, IntPtr jmethod, JValue* parms)
        {
            return Convert.ToInt32(Jvm.JavaVM.Call(jobject, jmethod, parms));
        }

        public static unsafe int CallIntMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms)
        {
            fixed (JValue* p = parms)
                return CallIntMethod(jobject, jmethod, p);
        }

        public static unsafe int CallNonvirtualIntMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms)
        {
            return Convert.ToInt32(Jvm.JavaVM.Call(jobject, jmethod, parms));
        }

        public static unsafe int CallNonvirtualIntMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms)
        {
            fixed (JValue* p = parms)
                return CallNonvirtualIntMethod(jobject, jclass, jmethod, p);
        }

        public static unsafe long CallLongMethod(IntPtr jobject, IntPtr jmethod, JValue* parms)
        {
            return Convert.ToInt64(Jvm.JavaVM.Call(jobject, jmethod, parms));
        }

        public static unsafe long CallLongMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms)
        {
            fixed (JValue* p = parms)
                return CallLongMethod(jobject, jmethod, p);
        }

        public static IntPtr NewString(string text)
        {
            return Jvm.JavaVM.ToHandle(text);
        }

        public static string GetString(IntPtr value, JniHandleOwnership transfer)
        {
            // Here transfer is not used; in the library it decides whether the handle is released
            // after the string is read.
            return Jvm.JavaVM.ToJava(value, typeof(object))?.ToString();
        }

        public static IntPtr ToLocalJniHandle(IJavaObject value)
        {
            return Jvm.JavaVM.ToHandle(value);
        }

        public static IntPtr NewGlobalRef(IntPtr jobject)
        {
            // Here the same handle comes back; JNI gives a separate global reference that must
            // later be released.
            return jobject;
        }

        // One handle per Java object for its whole life: references need no freeing.
        public static void DeleteGlobalRef(IntPtr jobject)
        {
        }

        public static void DeleteLocalRef(IntPtr jobject)
        {
        }

        public static bool IsInstanceOf(IntPtr obj, IntPtr clazz)
        {
            return Jvm.JavaVM.IsInstanceOf(obj, clazz);
        }

        public static IntPtr GetObjectClass(IntPtr jobject)
        {
            return Jvm.JavaVM.GetObjectClass(jobject);
        }

        public static string GetClassNameFromInstance(IntPtr jobject)
        {
            return Jvm.JavaVM.ClassName(jobject).Replace('/', '.');
        }

        /// <summary>
        /// Here a type without RegisterAttribute takes the name of its nearest registered base
        /// type, or java/lang/Object when there is none; the library generates a Java name of its
        /// own for such a type.
        /// </summary>
        public static string GetJniName(Type type)
        {
            for (Type t = type; t != null; t = t.BaseType) {
                var a = (RegisterAttribute)Attribute.GetCustomAttribute(t, typeof(RegisterAttribute), false);
                if (a != null)
                    return a.Name;
            }
            return "java/lang/Object";
        }

        // Java arrays: the Java side holds its own copy; CopyArray carries elements between the two.
        public static IntPtr NewArray<T>(T[] array)
        {
            if (array == null)
                return IntPtr.Zero;
            Array java = typeof(T).IsPrimitive || typeof(T) == typeof(string) ? (Array)array.Clone() : new object[array.Length];
            if (!(java is T[]))
                for (int i = 0; i < array.Length; i++)
                    java.SetValue(Jvm.JavaVM.FromManaged(array[i]), i);
            return Jvm.JavaVM.ToHandle(java);
        }

        public static Array GetArray(IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
        {
            var java = (Array)Jvm.JavaVM.ToJava(array_ptr, typeof(Array));
            if (java == null)
                return null;
            Array result = Array.CreateInstance(element_type, java.Length);
            for (int i = 0; i < java.Length; i++)
                result.SetValue(Jvm.JavaVM.ToManaged(java.GetValue(i), element_type), i);
            return result;
        }

        public static void CopyArray<T>(IntPtr src, T[] dest)
        {
            Array java = (Array)Jvm.JavaVM.ToJava(src, typeof(Array));
            for (int i = 0; i < dest.Length && i < java.Length; i++)
                dest[i] = (T)Jvm.JavaVM.ToManaged(java.GetValue(i), typeof(T));
        }

        public static void CopyArray<T>(T[] src, IntPtr dest)
        {
            Array java = (Array)Jvm.JavaVM.ToJava(dest, typeof(Array));
            for (int i = 0; i < src.Length && i < java.Length; i++)
                java.SetValue(Jvm.JavaVM.FromManaged(src[i]), i);
        }
    }
}
