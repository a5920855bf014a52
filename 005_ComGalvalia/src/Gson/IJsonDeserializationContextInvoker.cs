/*
 * Calls deserialize(JsonElement, Type) on the wrapped Java context. The result comes back typed
 * only as Java.Lang.Object, whatever type was requested.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Galvalia.Gson {
	partial class IJsonDeserializationContextInvoker
	{
		#region I_fields_deserialize_Lcom_galvalia_gson_JsonElement_Ljava_lang_reflect_Type_
		public unsafe Java.Lang.Object Deserialize (global::Com.Galvalia.Gson.JsonElement p0, global::Java.Lang.Reflect.IType p1)
		{
			const string __id = "deserialize.(Lcom/galvalia/gson/JsonElement;Ljava/lang/reflect/Type;)Ljava/lang/Object;";

			IntPtr native_p0 = global::Android.Runtime.JNIEnv.ToLocalJniHandle (p0);
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.ToLocalJniHandle (p1);
			// The slots follow the order of the JNI signature: slot 0 holds the JsonElement and
			// slot 1 the Type. Swapping them would pass the wrong objects to Java.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_p0);
			__args [1] = new JniArgumentValue (native_p1);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			var __rsval = global::Java.Lang.Object.GetObject<Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			// Both argument references are deleted only after GetObject has taken the result, so
			// they stay valid for the whole call.
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p1);
			return __rsval;
		}
		#endregion
	}
}
