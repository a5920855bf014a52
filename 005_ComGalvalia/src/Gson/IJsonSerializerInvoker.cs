/*
 * Calls serialize(Object, Type, JsonSerializationContext) on the wrapped Java serializer and
 * returns the result as a JsonElement wrapper. The three arguments become JNI local references
 * placed in signature order. After the call they are deleted, and their managed wrappers are kept
 * alive until then.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Galvalia.Gson {
	partial class IJsonSerializerInvoker
	{
		#region I_methods_serialize_Ljava_lang_Object_Ljava_lang_reflect_Type_Lcom_galvalia_gson_JsonSerializationContext_
		public unsafe global::Com.Galvalia.Gson.JsonElement Serialize (Java.Lang.Object p0, global::Java.Lang.Reflect.IType p1, global::Com.Galvalia.Gson.IJsonSerializationContext p2)
		{
			const string __id = "serialize.(Ljava/lang/Object;Ljava/lang/reflect/Type;Lcom/galvalia/gson/JsonSerializationContext;)Lcom/galvalia/gson/JsonElement;";

			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			IntPtr native_p1 = JNIEnv.ToLocalJniHandle (p1);
			IntPtr native_p2 = JNIEnv.ToLocalJniHandle (p2);
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (native_p0);
			__args [1] = new JniArgumentValue (native_p1);
			__args [2] = new JniArgumentValue (native_p2);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			var __rsval = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Gson.JsonElement> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p2);
			// Without these KeepAlive calls the managed arguments could be finalized during the
			// JNI call, which would release the Java objects that native_p0 to native_p2 refer to.
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p1);
			global::System.GC.KeepAlive (p2);

			return __rsval;
		}
		#endregion
	}
}
