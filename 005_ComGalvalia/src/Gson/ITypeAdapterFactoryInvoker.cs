/*
 * Calls create(Gson, TypeToken) on the wrapped Java factory and returns the TypeAdapter it
 * produces as a managed wrapper.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Galvalia.Gson {
	partial class ITypeAdapterFactoryInvoker
	{
		#region I_fields_create_Lcom_galvalia_gson_Gson_Lcom_galvalia_gson_reflect_TypeToken_
		public unsafe global::Com.Galvalia.Gson.TypeAdapter Create (global::Com.Galvalia.Gson.Gson p0, global::Com.Galvalia.Gson.Reflect.TypeToken p1)
		{
			const string __id = "create.(Lcom/galvalia/gson/Gson;Lcom/galvalia/gson/reflect/TypeToken;)Lcom/galvalia/gson/TypeAdapter;";

			// Each argument gets its own local reference. Both are released after the call, and
			// the managed objects are kept alive until then, so neither Java peer can be released
			// while its handle is in use.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.ToLocalJniHandle (p0);
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.ToLocalJniHandle (p1);
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_p0);
			__args [1] = new JniArgumentValue (native_p1);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			// The result is wrapped before the argument references are deleted, and
			// TransferLocalRef leaves the freeing of the returned reference to the wrapper.
			var __rsval = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Gson.TypeAdapter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p1);
			return __rsval;
		}
		#endregion
	}
}
