/*
 * Two overloads call serialize on the wrapped Java context: one passes just the object, the other
 * the object plus its Type. Both turn their arguments into JNI local references, wrap the returned
 * JsonElement, then delete the references and keep the managed arguments alive until the call has
 * finished.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Galvalia.Gson {
	partial class IJsonSerializationContextInvoker
	{
		#region I_fields_serialize_Ljava_lang_Object_
		public unsafe global::Com.Galvalia.Gson.JsonElement Serialize (Java.Lang.Object p0)
		{
			// The id joins the Java method name to its JNI signature. The second overload's id
			// differs only by the extra Type parameter, and that difference is how the two Java
			// overloads are told apart.
			const string __id = "serialize.(Ljava/lang/Object;)Lcom/galvalia/gson/JsonElement;";

			IntPtr native_p0 = global::Android.Runtime.JNIEnv.ToLocalJniHandle (p0);
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_p0);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			var __rsval = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Gson.JsonElement> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			global::System.GC.KeepAlive (p0);
			return __rsval;
		}
		#endregion
		#region I_fields_serialize_Ljava_lang_Object_Ljava_lang_reflect_Type_
		public unsafe global::Com.Galvalia.Gson.JsonElement Serialize (Java.Lang.Object p0, global::Java.Lang.Reflect.IType p1)
		{
			const string __id = "serialize.(Ljava/lang/Object;Ljava/lang/reflect/Type;)Lcom/galvalia/gson/JsonElement;";

			IntPtr native_p0 = global::Android.Runtime.JNIEnv.ToLocalJniHandle (p0);
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.ToLocalJniHandle (p1);
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_p0);
			__args [1] = new JniArgumentValue (native_p1);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			// GetObject with TransferLocalRef hands the returned reference to the JsonElement
			// wrapper. So, unlike the argument references below, it is not deleted here.
			var __rsval = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Gson.JsonElement> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p1);
			return __rsval;
		}
		#endregion
	}
}
